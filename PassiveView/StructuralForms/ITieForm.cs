/*
 * Combines ITieVco with ApplicationGUI.IApplicationForm and declares nothing else.
 */
using System;

namespace PassiveView.StructuralForms
{
    public interface ITieForm : ITieVco, ApplicationGUI.IApplicationForm
    {

    }
}
