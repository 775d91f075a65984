/*
 * Defines a steel profile view whose five dimensions A, B, H, Tb and Th are all editable, each
 * with its own change event.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_2LWelded_Vco : IModelVco, ISteelProfVco
    {
        double A { get; set; }
        double B { get; set; }
        double H { get; set; }
        double Tb { get; set; }
        double Th { get; set; }
        event System.EventHandler A_Changed;
        event System.EventHandler B_Changed;
        event System.EventHandler H_Changed;
        event System.EventHandler Tb_Changed;
        event System.EventHandler Th_Changed;
    }
}
