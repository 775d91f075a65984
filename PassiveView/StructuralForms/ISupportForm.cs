/*
 * Declares no members of its own, so it is exactly the ISupportVco contract.
 */
using System;

namespace PassiveView.StructuralForms
{
    public interface ISupportForm : ISupportVco
    {

    }
}
