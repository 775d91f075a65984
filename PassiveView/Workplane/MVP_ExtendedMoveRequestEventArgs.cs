/*
 * Event data constructed from two vectors and an ArrayList; it adds no fields or properties.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_ExtendedMoveRequestEventArgs : EventArgs
    {

        public MVP_ExtendedMoveRequestEventArgs(FenreRia.Vector vector, FenreRia.Vector vector2, System.Collections.ArrayList arrayList)
        {
        }
    }
}
