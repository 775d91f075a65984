/*
 * Adds a Windows Forms ShowDialog, which returns a DialogResult, to the AM_NA_DataVco contract.
 */
using System;

namespace PassiveView.Composition
{
    public interface AM_NA_DataForm : AM_NA_DataVco
    {
        System.Windows.Forms.DialogResult ShowDialog();
    }
}
