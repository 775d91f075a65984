/*
 * Angle units; deg, grad and rad take values 0, 1 and 2, so deg is the default.
 */
using System;

namespace PassiveView.Tools
{
    public enum Unit_Angle
    {
        deg,
        grad,
        rad
    }
}
