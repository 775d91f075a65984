using System;

namespace PassiveView.Composition
{
    public class BuildingPreviewEventArgs : EventArgs
    {
        public BuildingPreviewOption Option { get; set; }
        public object Type { get; set; } // type?

        public BuildingPreviewEventArgs(object val, object val2)
        {
        }
    }
}
