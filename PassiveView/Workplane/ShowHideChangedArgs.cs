using System;

namespace PassiveView.Workplane
{
    public class ShowHideChangedArgs : EventArgs
    {
        public bool show { get; set; }
    }
}
