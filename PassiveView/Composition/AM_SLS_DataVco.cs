/*
 * Dialog view contract in which each double (D0CB, D0Tie, Dh, Dv, V) has a read/write property and
 * a matching _Changed event.
 */
using System;

namespace PassiveView.Composition
{
    public interface AM_SLS_DataVco
    {
        void ShowDlg();
        double D0CB { get; set; }
        double D0Tie { get; set; }
        double Dh { get; set; }
        double Dv { get; set; }
        bool ExitOnOk { get; }
        double V { get; set; }
        event System.EventHandler D0CB_Changed;
        event System.EventHandler D0Tie_Changed;
        event System.EventHandler Dh_Changed;
        event System.EventHandler Disposed;
        event System.EventHandler Dv_Changed;
        /// <summary>
        /// Write-only enable switch, spelled DV although its value property is Dv.
        /// </summary>
        bool DV_Enabled { set; }
        event System.EventHandler Loaded;
        event System.EventHandler V_Changed;
        bool V_Enabled { set; }
    }
}
