/*
 * Combines IBrCombinationsVco with ApplicationGUI.IApplicationForm and declares nothing else.
 */
using System;

namespace PassiveView.StructuralForms
{
    public interface IBrCombinationsForm : IBrCombinationsVco, ApplicationGUI.IApplicationForm
    {

    }
}
