/*
 * Four members with implicit values 0 to 3, in declared order.
 */
using System;

namespace PassiveView.Composition
{
    public enum brace_type_enum
    {
        Brace_Type_IK,
        Brace_Type_IK2,
        Brace_Type_K,
        Brace_Type_X
    }
}
