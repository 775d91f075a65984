/*
 * Defines a steel profile view where Catalog, SName and A are edited and report changes, while B,
 * H, T and the two choice lists are write-only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.ApplicationManagement.Section
{
    public interface IProfile_S_2LRolled_Vco : IModelVco, ISteelProfVco
    {
        double A { get; set; }
        string Catalog { get; set; }
        string SName { get; set; }
        event System.EventHandler A_Changed;
        double B { set; }
        event System.EventHandler Catalog_Changed;
        /// <summary>
        /// Typed as List&lt;string&gt; here, where the other profile views use IList&lt;string&gt;.
        /// </summary>
        System.Collections.Generic.List<string> CatalogList { set; }
        double H { set; }
        event System.EventHandler SName_Changed;
        System.Collections.Generic.List<string> SNameList { set; }
        double T { set; }
    }
}
