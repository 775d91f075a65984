/*
 * Declares seven read-write double dimensions, Bf1, Bf2, D, H, Tf1, Tf2 and Tw, each with its own
 * Changed event; through ISteelProfVco the view also accepts a dsSectChars data set via the
 * set-only Ds.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_WeldedBox_Vco : IModelVco, ISteelProfVco
    {
        double Bf1 { get; set; }
        double Bf2 { get; set; }
        double D { get; set; }
        double H { get; set; }
        double Tf1 { get; set; }
        double Tf2 { get; set; }
        double Tw { get; set; }
        event System.EventHandler Bf1_Changed;
        event System.EventHandler Bf2_Changed;
        event System.EventHandler D_Changed;
        event System.EventHandler H_Changed;
        event System.EventHandler Tf1_Changed;
        event System.EventHandler Tf2_Changed;
        event System.EventHandler Tw_Changed;
    }
}
