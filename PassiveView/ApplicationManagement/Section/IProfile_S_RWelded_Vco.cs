/*
 * Declares three read-write double dimensions, B, H and T, each paired with its own Changed event
 * for reacting to edits.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_RWelded_Vco : IModelVco, ISteelProfVco
    {
        double B { get; set; }
        double H { get; set; }
        double T { get; set; }
        event System.EventHandler B_Changed;
        event System.EventHandler H_Changed;
        event System.EventHandler T_Changed;
    }
}
