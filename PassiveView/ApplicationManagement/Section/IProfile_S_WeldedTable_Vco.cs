/*
 * Declares seven read-write double dimensions, L1 to L4 and T1 to T3, each paired with a Changed
 * event; like the other profile views, it also takes a dsSectChars through the set-only Ds
 * property from ISteelProfVco.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_WeldedTable_Vco : IModelVco, ISteelProfVco
    {
        double L1 { get; set; }
        double L2 { get; set; }
        double L3 { get; set; }
        double L4 { get; set; }
        double T1 { get; set; }
        double T2 { get; set; }
        double T3 { get; set; }
        event System.EventHandler L1_Changed;
        event System.EventHandler L2_Changed;
        event System.EventHandler L3_Changed;
        event System.EventHandler L4_Changed;
        event System.EventHandler T1_Changed;
        event System.EventHandler T2_Changed;
        event System.EventHandler T3_Changed;
    }
}
