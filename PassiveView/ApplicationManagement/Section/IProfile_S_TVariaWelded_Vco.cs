/*
 * Declares seven read-write double dimensions (two B values, three H values, Tf and Tw), each
 * paired with a Changed event, so a listener can read the edited value and respond to that single
 * field changing.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_TVariaWelded_Vco : IModelVco, ISteelProfVco
    {
        double B1 { get; set; }
        double B2 { get; set; }
        double H1 { get; set; }
        double H2 { get; set; }
        double H3 { get; set; }
        double Tf { get; set; }
        double Tw { get; set; }
        event System.EventHandler B1_Changed;
        event System.EventHandler B2_Changed;
        event System.EventHandler H1_Changed;
        event System.EventHandler H2_Changed;
        event System.EventHandler H3_Changed;
        event System.EventHandler Tf_Changed;
        event System.EventHandler Tw_Changed;
    }
}
