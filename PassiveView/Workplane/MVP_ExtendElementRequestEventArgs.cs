/*
 * Event data constructed from two vectors and an element object; it adds no fields or properties.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_ExtendElementRequestEventArgs : EventArgs
    {

        public MVP_ExtendElementRequestEventArgs(FenreRia.Vector vector, FenreRia.Vector vector2, object val)
        {
        }
    }
}
