/*
 * Defines a steel profile view where Catalog, SName, L and T are edited and report changes, while
 * B, H, R, Tf, Tw and both choice lists are write-only. Its members match
 * IProfile_S_IRolledWith2Bars_Vco one for one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_IRolledWithBar_Vco : IModelVco, ISteelProfVco
    {
        string Catalog { get; set; }
        double L { get; set; }
        string SName { get; set; }
        double T { get; set; }
        double B { set; }
        event System.EventHandler Catalog_Changed;
        System.Collections.Generic.IList<string> CatalogList { set; }
        double H { set; }
        event System.EventHandler L_Changed;
        double R { set; }
        event System.EventHandler SName_Changed;
        System.Collections.Generic.IList<string> SNameList { set; }
        event System.EventHandler T_Changed;
        double Tf { set; }
        double Tw { set; }
    }
}
