using System;

namespace PassiveView.Workplane
{
    public class MVP_DrawNodeChangedEventArgs : EventArgs
    {
        public FenreRia.Vector point { get; set; }

        public MVP_DrawNodeChangedEventArgs(FenreRia.Vector vector)
        {
        }

        public MVP_DrawNodeChangedEventArgs(object val)
        {
        }
    }
}
