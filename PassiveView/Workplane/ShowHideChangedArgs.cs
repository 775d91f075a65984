/*
 * Event data carrying a single show flag, set at construction, in a public field.
 */
using System;

namespace PassiveView.Workplane
{
    public class ShowHideChangedArgs : EventArgs
    {
        public bool show;

        public ShowHideChangedArgs(bool show)
        {
            this.show = show;
        }
    }
}
