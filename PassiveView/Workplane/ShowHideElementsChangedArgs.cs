/*
 * Event data pairing an ELEMENT_TYPE with a show flag, both set once at construction into public
 * writable fields.
 */
using System;

namespace PassiveView.Workplane
{
    public class ShowHideElementsChangedArgs : EventArgs
    {
        public ELEMENT_TYPE type;
        public bool show;

        public ShowHideElementsChangedArgs(ELEMENT_TYPE type, bool show)
        {
            this.type = type;
            this.show = show;
        }
    }
}
