/*
 * Combines IBrLoadsVco with ApplicationGUI.IApplicationForm and declares nothing else.
 */
using System;

namespace PassiveView.StructuralForms
{
    public interface IBrLoadsForm : IBrLoadsVco, ApplicationGUI.IApplicationForm
    {

    }
}
