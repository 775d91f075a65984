/*
 * Signature for selected-case changes, reusing SelectionByNameEventArgs from the PassiveView
 * namespace.
 */
using System;
using PassiveView;

namespace PassiveView.StructuralForms
{
    public delegate void SelectedCaseChangeHandler(object sender, SelectionByNameEventArgs e);
}
