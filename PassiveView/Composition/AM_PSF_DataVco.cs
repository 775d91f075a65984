/*
 * Describes a dialog for a set of safety factors. Each Gamma value and RA is a read-write double
 * with its own change event, and ICON is a choice with a string list. The driver shows the dialog
 * with ShowDlg, which returns nothing, and then reads ExitOnOk and the values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Composition
{
    public interface AM_PSF_DataVco
    {
        void ShowDlg();
        bool ExitOnOk { get; }
        double Gamma_c { get; set; }
        double Gamma_m0 { get; set; }
        double Gamma_m1_buckling { get; set; }
        double Gamma_m1_class4 { get; set; }
        double Gamma_m2 { get; set; }
        double Gamma_mw { get; set; }
        double Gamma_s { get; set; }
        double Gamma_v { get; set; }
        /// <summary>
        /// ICON is exchanged as an int while its choices arrive as strings in ICON_list; unlike
        /// AM_NA_DataVco it also has a change event.
        /// </summary>
        int ICON { get; set; }
        double RA { get; set; }
        event System.EventHandler Disposed;
        event System.EventHandler Gamma_c_Changed;
        event System.EventHandler Gamma_m0_Changed;
        event System.EventHandler Gamma_m1_buckling_Changed;
        event System.EventHandler Gamma_m1_class4_Changed;
        event System.EventHandler Gamma_m2_Changed;
        event System.EventHandler Gamma_mw_Changed;
        event System.EventHandler Gamma_s_Changed;
        event System.EventHandler Gamma_v_Changed;
        event System.EventHandler ICON_Changed;
        System.Collections.Generic.List<string> ICON_list { set; }
        event System.EventHandler Loaded;
        event System.EventHandler RA_Changed;
    }
}
