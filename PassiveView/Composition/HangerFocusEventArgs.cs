/*
 * Event data for IHangerPrestressVco.HangerFocusChanged, carrying an integer Index that is fixed
 * at construction.
 */
using System;

namespace PassiveView.Composition
{
    public class HangerFocusEventArgs : EventArgs
    {
        public int Index { get; private set; }

        public HangerFocusEventArgs(int index)
        {
            Index = index;
        }
    }
}
