/*
 * Adds modal display to the section view contract, returning a WinForms DialogResult.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public interface ISectionForm : ISectionVco
    {
        System.Windows.Forms.DialogResult ShowDialog();
    }
}
