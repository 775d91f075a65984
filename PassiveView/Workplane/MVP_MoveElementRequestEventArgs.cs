/*
 * Event data constructed from a vector, an element object and a workplane, adding no fields.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_MoveElementRequestEventArgs : EventArgs
    {
        public MVP_MoveElementRequestEventArgs(FenreRia.Vector vector, object element, IModelWorkplane workplane)
        {
        }
    }
}
