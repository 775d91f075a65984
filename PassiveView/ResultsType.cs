/*
 * Four result kinds with default numbering, so BEAM is 0, SIGMA is 3 and default(ResultsType) is
 * BEAM.
 */
using System;

namespace PassiveView
{
    public enum ResultsType
    {
        BEAM,
        NODE,
        REAC,
        SIGMA
    }
}
