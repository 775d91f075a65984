/*
 * Gives ISlabVco the ISlabForm name without adding any members.
 */
using System;
using PassiveView.StructuralForms;

namespace PassiveView
{
    public interface ISlabForm : ISlabVco
    {

    }
}
