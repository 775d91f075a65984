using System;
using CalveVia;
using PassiveView.Workplane;

namespace CyteRen
{
    /// <summary>
    /// Carries the projection plane to show and the workplane to show it in.
    /// </summary>
    internal class UpdateViewEventArgs : EventArgs
    {
        public ProjectionPlaneInfo info;
        public IModelWorkplane view;

        public UpdateViewEventArgs(ProjectionPlaneInfo info, IModelWorkplane view)
        {
            this.info = info;
            this.view = view;
        }
    }
}
