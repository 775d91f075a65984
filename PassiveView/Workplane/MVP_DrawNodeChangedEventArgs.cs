/*
 * Event data carrying one node position in a public field that handlers can overwrite.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_DrawNodeChangedEventArgs : EventArgs
    {
        public FenreRia.Vector point;

        public MVP_DrawNodeChangedEventArgs(FenreRia.Vector point)
        {
            this.point = point;
        }
    }
}
