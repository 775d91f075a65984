/*
 * Declares no members of its own, so it is exactly the ISteelBeamVco contract.
 */
using System;

namespace PassiveView.StructuralForms
{
    public interface ISteelBeamForm : ISteelBeamVco
    {

    }
}
