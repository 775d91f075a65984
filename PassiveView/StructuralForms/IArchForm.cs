/*
 * Declares no members of its own, so it is exactly the IArchVco contract.
 */
using System;

namespace PassiveView.StructuralForms
{
    public interface IArchForm : IArchVco
    {

    }
}
