/*
 * Catalog and SName are read-write strings with change events, while the two lists and the B, H
 * and T dimensions are set-only, so those values are only pushed into the view and never read back
 * through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_RRolled_Vco : IModelVco, ISteelProfVco
    {
        string Catalog { get; set; }
        string SName { get; set; }
        double B { set; }
        event System.EventHandler Catalog_Changed;
        System.Collections.Generic.List<string> CatalogList { set; }
        double H { set; }
        event System.EventHandler SName_Changed;
        System.Collections.Generic.List<string> SNameList { set; }
        double T { set; }
    }
}
