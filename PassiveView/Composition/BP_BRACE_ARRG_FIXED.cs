/*
 * Three-valued choice numbered 0 to 2 in declaration order; its default is I.
 */
using System;

namespace PassiveView.Composition
{
    public enum BP_BRACE_ARRG_FIXED
    {
        I,
        IX,
        X
    }
}
