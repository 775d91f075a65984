/*
 * Event data constructed from two vectors, adding no fields or properties.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_LineRequestEventArgs : EventArgs
    {

        public MVP_LineRequestEventArgs(FenreRia.Vector vector, FenreRia.Vector vector2)
        {
        }
    }
}
