/*
 * Defines a steel profile view with two editable dimensions, L and T, each reporting its changes.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_BarWelded_Vco : IModelVco, ISteelProfVco
    {
        double L { get; set; }
        double T { get; set; }
        event System.EventHandler L_Changed;
        event System.EventHandler T_Changed;
    }
}
