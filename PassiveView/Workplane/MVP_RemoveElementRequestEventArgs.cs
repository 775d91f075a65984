/*
 * Event data constructed from one element object, adding no fields or properties.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_RemoveElementRequestEventArgs : EventArgs
    {

        public MVP_RemoveElementRequestEventArgs(object val)
        {
        }
    }
}
