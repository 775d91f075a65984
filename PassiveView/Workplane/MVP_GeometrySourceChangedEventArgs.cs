/*
 * Event data carrying a changeview flag, set at construction and stored in a public field.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_GeometrySourceChangedEventArgs : EventArgs
    {
        public bool changeview;

        public MVP_GeometrySourceChangedEventArgs(bool changeview)
        {
            this.changeview = changeview;
        }
    }
}
