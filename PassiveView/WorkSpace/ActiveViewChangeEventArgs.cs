using System;
using PassiveView.Workplane;

namespace PassiveView.WorkSpace
{
    public class ActiveViewChangeEventArgs : EventArgs
    {
        public IMainVco ActiveView { get; set; }
    }
}
