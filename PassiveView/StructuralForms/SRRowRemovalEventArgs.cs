using System;

namespace PassiveView.StructuralForms
{
    public class SRRowRemovalEventArgs : EventArgs
    {
        public int Index { get; set; }

        public SRRowRemovalEventArgs(int val)
        {
        }
    }
}
