/*
 * Carries one BuildingPreviewOption and one BuildingPreviewType. Both are set once by the
 * constructor and are read-only to listeners.
 */
using System;

namespace PassiveView.Composition
{
    public class BuildingPreviewEventArgs : EventArgs
    {
        public BuildingPreviewOption Option { get; private set; }
        public BuildingPreviewType Type { get; private set; }

        public BuildingPreviewEventArgs(BuildingPreviewOption option, BuildingPreviewType type)
        {
            Option = option;
            Type = type;
        }
    }
}
