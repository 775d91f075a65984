/*
 * Defines a steel profile view where Catalog, SName and D are edited and report changes, while B,
 * H, R, Tf, Tw and both choice lists are write-only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_IRolledDouble_Vco : IModelVco, ISteelProfVco
    {
        string Catalog { get; set; }
        double D { get; set; }
        string SName { get; set; }
        double B { set; }
        event System.EventHandler Catalog_Changed;
        System.Collections.Generic.IList<string> CatalogList { set; }
        event System.EventHandler D_Changed;
        double H { set; }
        double R { set; }
        event System.EventHandler SName_Changed;
        System.Collections.Generic.IList<string> SNameList { set; }
        double Tf { set; }
        double Tw { set; }
    }
}
