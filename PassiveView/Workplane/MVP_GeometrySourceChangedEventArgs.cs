using System;

namespace PassiveView.Workplane
{
    public class MVP_GeometrySourceChangedEventArgs : EventArgs
    {
        public bool changeview { get; set; }

        public MVP_GeometrySourceChangedEventArgs(bool val)
        {
        }
    }
}
