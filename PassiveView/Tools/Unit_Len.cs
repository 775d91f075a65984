/*
 * Length units; cms 0, m 1, mm 2, so numeric order isn't size order, and cms is the default.
 */
using System;

namespace PassiveView.Tools
{
    public enum Unit_Len
    {
        cms,
        m,
        mm
    }
}
