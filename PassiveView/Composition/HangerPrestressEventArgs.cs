using System;

namespace PassiveView.Composition
{
    public class HangerPrestressEventArgs : EventArgs
    {
        public object Type { get; set; } // type?

        public HangerPrestressEventArgs(object val)
        {
        }
    }
}
