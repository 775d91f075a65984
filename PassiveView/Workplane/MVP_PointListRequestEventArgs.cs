/*
 * Event data constructed from a list of vectors; it derives from EventArgs and adds no fields or
 * properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Workplane
{
    public class MVP_PointListRequestEventArgs : EventArgs
    {

        public MVP_PointListRequestEventArgs(System.Collections.Generic.IList<FenreRia.Vector> vector)
        {
        }
    }
}
