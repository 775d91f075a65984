/*
 * Describes a dialog for choosing eccentricity and restraint options: the driver fills the choice
 * lists, shows the dialog with ShowDlg, and reads the chosen types and distances back. ShowDlg
 * returns nothing, so the outcome comes only through ExitOnOk and the getters.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Composition
{
    public interface AM_EcceConstraint_DataVco
    {
        void ShowDlg();
        /// <summary>
        /// Each Ecce pair has a distance and a type with separate change events; the distance's
        /// editability is set from outside through its _enabled flag.
        /// </summary>
        double Ecce_CB2T_d { get; set; }
        string Ecce_CB2T_type { get; set; }
        double Ecce_H2T_d { get; set; }
        string Ecce_H2T_type { get; set; }
        bool ExitOnOk { get; }
        /// <summary>
        /// Restraint entries have only a type, chosen from the matching Rest_*_list, with no
        /// distance.
        /// </summary>
        string Rest_BR2A_type { get; set; }
        string Rest_CB2T_type { get; set; }
        string Rest_H2T_type { get; set; }
        event System.EventHandler Disposed;
        event System.EventHandler Ecce_CB2T_d_Changed;
        bool Ecce_CB2T_d_enabled { set; }
        System.Collections.Generic.IList<string> Ecce_CB2T_list { set; }
        event System.EventHandler Ecce_CB2T_type_Changed;
        event System.EventHandler Ecce_H2T_d_Changed;
        bool Ecce_H2T_d_enabled { set; }
        System.Collections.Generic.IList<string> Ecce_H2T_list { set; }
        event System.EventHandler Ecce_H2T_type_Changed;
        event System.EventHandler Loaded;
        event System.EventHandler<InfoEventArgs> Request_Info;
        System.Collections.Generic.IList<string> Rest_BR2A_list { set; }
        event System.EventHandler Rest_BR2A_type_Changed;
        System.Collections.Generic.IList<string> Rest_CB2T_list { set; }
        event System.EventHandler Rest_CB2T_type_Changed;
        System.Collections.Generic.IList<string> Rest_H2T_list { set; }
        event System.EventHandler Rest_H2T_type_Changed;
    }
}
