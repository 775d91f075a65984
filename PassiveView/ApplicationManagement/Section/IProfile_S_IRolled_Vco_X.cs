/*
 * Defines a steel profile view where Catalog, SName and an IsH flag are edited and report changes,
 * and the flag's enabled state is set through IsH_Enabled. B, H, R, Tf, Tw and both choice lists
 * are write-only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_IRolled_Vco_X : IModelVco, ISteelProfVco
    {
        string Catalog { get; set; }
        bool IsH { get; set; }
        string SName { get; set; }
        double B { set; }
        event System.EventHandler Catalog_Changed;
        System.Collections.Generic.IList<string> CatalogList { set; }
        double H { set; }
        event System.EventHandler IsH_Changed;
        bool IsH_Enabled { set; }
        double R { set; }
        event System.EventHandler SName_Changed;
        System.Collections.Generic.IList<string> SNameList { set; }
        double Tf { set; }
        double Tw { set; }
    }
}
