/*
 * Event data constructed from one vector, adding no fields or properties.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_PointRequestEventArgs : EventArgs
    {

        public MVP_PointRequestEventArgs(FenreRia.Vector vector)
        {
        }
    }
}
