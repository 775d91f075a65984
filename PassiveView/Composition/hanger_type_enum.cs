/*
 * Five members with implicit values 0 to 4, in declared order.
 */
using System;

namespace PassiveView.Composition
{
    public enum hanger_type_enum
    {
        Hanger_Type_C2,
        Hanger_Type_CS,
        LS_Type_C,
        LS_Type_Double,
        LS_Type_Single
    }
}
