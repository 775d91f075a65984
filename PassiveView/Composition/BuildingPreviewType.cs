/*
 * Kinds of preview output, carried by BuildingPreviewEventArgs and HangerPrestressEventArgs.
 */
using System;

namespace PassiveView.Composition
{
    public enum BuildingPreviewType
    {
        AS_DXF,
        GeometricalView,
        Preview,
        ProfileView,
        SimpleSection
    }
}
