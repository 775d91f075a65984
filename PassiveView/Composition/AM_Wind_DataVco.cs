/*
 * Dialog view contract that pairs each read/write value with a _Changed event; TerType is the one
 * string value among doubles.
 */
using System;

namespace PassiveView.Composition
{
    public interface AM_Wind_DataVco
    {
        void ShowDlg();
        double Cdir { get; set; }
        double Co { get; set; }
        double Cseason { get; set; }
        bool ExitOnOk { get; }
        double Kj { get; set; }
        string TerType { get; set; }
        double Vb0 { get; set; }
        /// <summary>
        /// Vb0_ is separate from Vb0, and its event carries a double underscore, Vb0__Changed.
        /// </summary>
        double Vb0_ { get; set; }
        double Z { get; set; }
        event System.EventHandler Cdir_Changed;
        event System.EventHandler Co_Changed;
        event System.EventHandler Cseason_Changed;
        event System.EventHandler Disposed;
        event System.EventHandler Kj_Changed;
        event System.EventHandler Loaded;
        event System.EventHandler TerType_Changed;
        /// <summary>
        /// Write-only set of choices for TerType, with no getter or change event.
        /// </summary>
        System.Collections.Generic.IEnumerable<string> TerType_list { set; }
        event System.EventHandler Vb0__Changed;
        event System.EventHandler Vb0_Changed;
        event System.EventHandler Z_Changed;
    }
}
