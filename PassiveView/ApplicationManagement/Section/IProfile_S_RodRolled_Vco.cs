/*
 * Catalog and SName are read-write strings with change events, while CatalogList, SNameList and R1
 * are set-only values pushed into the view and never read back through this contract.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_RodRolled_Vco : IModelVco, ISteelProfVco
    {
        string Catalog { get; set; }
        string SName { get; set; }
        event System.EventHandler Catalog_Changed;
        System.Collections.Generic.List<string> CatalogList { set; }
        double R1 { set; }
        event System.EventHandler SName_Changed;
        System.Collections.Generic.List<string> SNameList { set; }
    }
}
