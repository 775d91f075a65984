/*
 * Defines a steel profile view where Catalog and SName are edited and report changes, while R1, R2
 * and both choice lists are write-only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_CRolled_Vco : IModelVco, ISteelProfVco
    {
        string Catalog { get; set; }
        string SName { get; set; }
        event System.EventHandler Catalog_Changed;
        System.Collections.Generic.IList<string> CatalogList { set; }
        double R1 { set; }
        double R2 { set; }
        event System.EventHandler SName_Changed;
        System.Collections.Generic.IList<string> SNameList { set; }
    }
}
