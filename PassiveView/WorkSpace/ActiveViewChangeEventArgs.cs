/*
 * Event data naming the view to activate as an IMainVco, fixed at construction; a null view is
 * stored as given.
 */
using System;
using PassiveView.Workplane;

namespace PassiveView.WorkSpace
{
    public class ActiveViewChangeEventArgs : EventArgs
    {
        public IMainVco ActiveView { get; private set; }

        public ActiveViewChangeEventArgs(IMainVco activeView)
        {
            ActiveView = activeView;
        }
    }
}
