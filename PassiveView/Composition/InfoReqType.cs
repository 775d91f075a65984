/*
 * Keys carried by InfoEventArgs.Action. The members have no explicit values, so each takes its
 * position from zero: ANALYSINGTASK_MANAGER is 0 and Top is 29. Inserting or reordering members
 * shifts the number of every member after it.
 */
using System;

namespace PassiveView.Composition
{
    public enum InfoReqType
    {
        ANALYSINGTASK_MANAGER,
        ArchSpring,
        BRACE_EXPLAIN,
        BRIDGE_LEN,
        CB_EXPLAIN,
        CONNECTIONS,
        DAT_TEMPL_SOLVER,
        ECCE,
        ECCE_CB2T,
        ECCE_H2T,
        EquivFrames,
        FATIGUE_CB2T,
        Fatigue,
        FiberStressStrain,
        HANGER_EXPLAIN,
        Hanger,
        Insert,
        LIVE_COMB_INFO,
        LIVE_INFO,
        Phi,
        RebarSteel,
        SBC_JOINT_LONGITUDINAL,
        SBC_JOINT_TRANSVERSAL,
        SECTION_PROPERTIES,
        SLICE_WIND,
        STIFFNESS_SAME,
        ShearConnector,
        Strenth,
        TieSup,
        Top
    }
}
