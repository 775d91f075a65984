/*
 * Event data carrying the new mirror flag, set at construction in a public field.
 */
using System;

namespace PassiveView.Workplane
{
    public class IsMirrorChangedArgs : EventArgs
    {
        public bool isMirror;

        public IsMirrorChangedArgs(bool isMirror)
        {
            this.isMirror = isMirror;
        }
    }
}
