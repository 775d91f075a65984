/*
 * Three members with implicit values 0 to 2, in declared order.
 */
using System;

namespace PassiveView.Composition
{
    public enum crossbeam_arrangement_enum
    {
        latticebeams,
        polygonalbeams,
        singlebeam
    }
}
