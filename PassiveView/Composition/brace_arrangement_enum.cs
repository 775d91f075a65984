/*
 * Three members with implicit values 0 to 2, in declared order.
 */
using System;

namespace PassiveView.Composition
{
    public enum brace_arrangement_enum
    {
        fixed_bracing,
        free_bracing,
        mixed_bracing
    }
}
