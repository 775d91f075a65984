/*
 * Describes a dialog for seismic inputs: two doubles, Alpha and Psi, and three string choices,
 * each with a change event. The choices are filled through write-only IEnumerable lists, and the
 * dialog is shown with ShowDlg, which returns nothing.
 */
using System;

namespace PassiveView.Composition
{
    public interface AM_Quake_DataVco
    {
        void ShowDlg();
        double Alpha { get; set; }
        bool ExitOnOk { get; }
        /// <summary>
        /// Each string choice pairs with a *_list setter that supplies its options; the view
        /// reports selections as text, not as an index.
        /// </summary>
        string FrameType { get; set; }
        string GroundType { get; set; }
        string Importance { get; set; }
        double Psi { get; set; }
        event System.EventHandler Alpha_Changed;
        event System.EventHandler Disposed;
        event System.EventHandler FrameType_Changed;
        System.Collections.Generic.IEnumerable<string> FrameType_list { set; }
        event System.EventHandler GroundType_Changed;
        System.Collections.Generic.IEnumerable<string> GroundType_list { set; }
        event System.EventHandler Importance_Changed;
        System.Collections.Generic.IEnumerable<string> Importance_list { set; }
        event System.EventHandler Loaded;
        event System.EventHandler Psi_Changed;
    }
}
