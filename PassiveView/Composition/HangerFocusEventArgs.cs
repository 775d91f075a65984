using System;

namespace PassiveView.Composition
{
    public class HangerFocusEventArgs : EventArgs
    {
        public int Index { get; set; }

        public HangerFocusEventArgs(int val)
        {
        }
    }
}
