/*
 * Force units; values follow declaration order, MN 0 through kgf 5, not magnitude, and MN is the
 * default.
 */
using System;

namespace PassiveView.Tools
{
    public enum Unit_Force
    {
        MN,
        N,
        Tf,
        daN,
        kN,
        kgf
    }
}
