/*
 * Choices carried in BuildingPreviewEventArgs.Option, telling listeners which preview action was
 * picked.
 */
using System;

namespace PassiveView.Composition
{
    public enum BuildingPreviewOption
    {
        ActiveBridge,
        Basement,
        Building,
        Hanger,
        New,
        Remove,
        UNIT_CROSS_SECTION_FRONT,
        UNIT_CROSS_SECTION_SIDE
    }
}
