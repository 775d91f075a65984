/*
 * Event data carrying only a BuildingPreviewType, which the constructor sets once and which is
 * read-only afterward.
 */
using System;

namespace PassiveView.Composition
{
    public class HangerPrestressEventArgs : EventArgs
    {
        public BuildingPreviewType Type { get; private set; }

        public HangerPrestressEventArgs(BuildingPreviewType type)
        {
            Type = type;
        }
    }
}
