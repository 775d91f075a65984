/*
 * Five members with implicit values 0 to 4, TYPE_A through TYPE_E.
 */
using System;

namespace PassiveView.Composition
{
    public enum LONGDEGS
    {
        TYPE_A,
        TYPE_B,
        TYPE_C,
        TYPE_D,
        TYPE_E
    }
}
