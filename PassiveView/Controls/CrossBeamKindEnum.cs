using System;

namespace PassiveView.Controls
{
    public enum CrossBeamKindEnum
    {
        GIRDER
    }
}
