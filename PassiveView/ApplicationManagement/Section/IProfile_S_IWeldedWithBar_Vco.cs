/*
 * Declares the same seven read-write double dimensions as IProfile_S_IWeldedWith2Bars_Vco, B
 * through Tw, each with a matching Changed event that lets a listener respond when that one value
 * is edited in the view.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_IWeldedWithBar_Vco : IModelVco, ISteelProfVco
    {
        double B { get; set; }
        double H { get; set; }
        double L { get; set; }
        double T { get; set; }
        double Tfl { get; set; }
        double Tfu { get; set; }
        double Tw { get; set; }
        event System.EventHandler B_Changed;
        event System.EventHandler H_Changed;
        event System.EventHandler L_Changed;
        event System.EventHandler T_Changed;
        event System.EventHandler Tfl_Changed;
        event System.EventHandler Tfu_Changed;
        event System.EventHandler Tw_Changed;
    }
}
