/*
 * Road data view that the caller can also show modally and dispose.
 */
using System;

namespace PassiveView.Composition
{
    public interface AMRoad_DataForm : AMRoad_DataVco
    {
        void Dispose();
        System.Windows.Forms.DialogResult ShowDialog();
    }
}
