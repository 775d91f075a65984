/*
 * Two members: Crossbeam_I is 0 and Crossbeam_Pi is 1.
 */
using System;

namespace PassiveView.Composition
{
    public enum crossbeam_type_enum
    {
        Crossbeam_I,
        Crossbeam_Pi
    }
}
