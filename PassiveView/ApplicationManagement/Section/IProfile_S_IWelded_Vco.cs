/*
 * Declares a view contract of six read-write double dimensions, with separate Bl and Bu in place
 * of a single B, each paired with its own Changed event for reacting to edits.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_IWelded_Vco : IModelVco, ISteelProfVco
    {
        double Bl { get; set; }
        double Bu { get; set; }
        double H { get; set; }
        double Tfl { get; set; }
        double Tfu { get; set; }
        double Tw { get; set; }
        event System.EventHandler Bl_Changed;
        event System.EventHandler Bu_Changed;
        event System.EventHandler H_Changed;
        event System.EventHandler Tfl_Changed;
        event System.EventHandler Tfu_Changed;
        event System.EventHandler Tw_Changed;
    }
}
