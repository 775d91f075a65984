/*
 * Four-valued choice numbered 0 to 3 in declaration order; its default is IK_FREE.
 */
using System;

namespace PassiveView.Composition
{
    public enum BP_BRACE_ARRG_FREE
    {
        IK_FREE,
        I_FREE,
        K_FREE,
        X_FREE
    }
}
