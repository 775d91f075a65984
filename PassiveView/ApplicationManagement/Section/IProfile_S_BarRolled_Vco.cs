/*
 * Defines a steel profile view where Catalog and SName are edited and report changes, while L, T
 * and both choice lists are only pushed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_BarRolled_Vco : IModelVco, ISteelProfVco
    {
        string Catalog { get; set; }
        string SName { get; set; }
        event System.EventHandler Catalog_Changed;
        System.Collections.Generic.IList<string> CatalogList { set; }
        double L { set; }
        event System.EventHandler SName_Changed;
        System.Collections.Generic.IList<string> SNameList { set; }
        double T { set; }
    }
}
