/*
 * Three members with implicit values 0 to 2, in declared order.
 */
using System;

namespace PassiveView.Composition
{
    public enum LDS_layouts_enum
    {
        In_the_middle,
        On_both_sides,
        On_the_deck
    }
}
