/*
 * Defines a steel profile view where R1 and R2 are both editable and report their changes.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_CWelded_Vco : IModelVco, ISteelProfVco
    {
        double R1 { get; set; }
        double R2 { get; set; }
        event System.EventHandler R1_Changed;
        event System.EventHandler R2_Changed;
    }
}
