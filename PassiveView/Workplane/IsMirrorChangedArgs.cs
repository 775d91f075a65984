using System;

namespace PassiveView.Workplane
{
    public class IsMirrorChangedArgs : EventArgs
    {
        public bool isMirror { get; set; }

        public IsMirrorChangedArgs(object val)
        {
        }
    }
}
