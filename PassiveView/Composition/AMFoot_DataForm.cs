/*
 * Foot data view that the caller can also show modally and dispose.
 */
using System;

namespace PassiveView.Composition
{
    public interface AMFoot_DataForm : AMFoot_DataVco
    {
        void Dispose();
        System.Windows.Forms.DialogResult ShowDialog();
    }
}
