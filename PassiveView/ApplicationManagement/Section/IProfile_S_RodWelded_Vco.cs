/*
 * Declares one read-write double dimension, R1, with its own Changed event.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_RodWelded_Vco : IModelVco, ISteelProfVco
    {
        double R1 { get; set; }
        event System.EventHandler R1_Changed;
    }
}
