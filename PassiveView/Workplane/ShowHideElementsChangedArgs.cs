using System;

namespace PassiveView.Workplane
{
    public class ShowHideElementsChangedArgs : EventArgs
    {
        public bool show { get; set; }
        public ELEMENT_TYPE type { get; set; }

        public ShowHideElementsChangedArgs(ELEMENT_TYPE eLEMENTTYPE, bool val)
        {
        }
    }
}
