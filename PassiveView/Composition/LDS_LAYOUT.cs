/*
 * Five members with implicit values 0 to 4, LDS_A through LDS_E.
 */
using System;

namespace PassiveView.Composition
{
    public enum LDS_LAYOUT
    {
        LDS_A,
        LDS_B,
        LDS_C,
        LDS_D,
        LDS_E
    }
}
