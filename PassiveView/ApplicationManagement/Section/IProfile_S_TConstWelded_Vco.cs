/*
 * Declares four read-write double dimensions, B, H, Tf and Tw, each with its own Changed event so
 * a listener can react to edits of each one.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_TConstWelded_Vco : IModelVco, ISteelProfVco
    {
        double B { get; set; }
        double H { get; set; }
        double Tf { get; set; }
        double Tw { get; set; }
        event System.EventHandler B_Changed;
        event System.EventHandler H_Changed;
        event System.EventHandler Tf_Changed;
        event System.EventHandler Tw_Changed;
    }
}
