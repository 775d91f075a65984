/*
 * Defines a steel profile view with seven editable dimensions, each paired with its own change
 * event.
 */
using System;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_CrossWelded_Vco : IModelVco, ISteelProfVco
    {
        double B1 { get; set; }
        double B1_ { get; set; }
        double B2 { get; set; }
        double B2_ { get; set; }
        double P { get; set; }
        double T1 { get; set; }
        double T2 { get; set; }
        /// <summary>
        /// B1__Changed belongs to B1_ and B1_Changed to B1; B2__Changed and B2_Changed pair with
        /// B2_ and B2 the same way.
        /// </summary>
        event System.EventHandler B1__Changed;
        event System.EventHandler B1_Changed;
        event System.EventHandler B2__Changed;
        event System.EventHandler B2_Changed;
        event System.EventHandler P_Changed;
        event System.EventHandler T1_Changed;
        event System.EventHandler T2_Changed;
    }
}
