/*
 * Declares a dialog view contract for many double inputs grouped by a prefix. Most groups (Arch,
 * Arch_s, Brace1 to Brace3, Hanger, Tie, Tie_s) carry Delta_sigma_c, Delta_t_c, Gamma_mf and
 * Lamda, and Gamma_ff and Phi2 stand alone. Each read/write value has an event named after it plus
 * _Changed, so a caller writes values in and hears of edits through those events. A second kind of
 * member is write-only: Active flags, descriptive strings and lists of doubles that are pushed
 * into the view and cannot be read back.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Composition
{
    public interface AM_Road_Fat_DataVco
    {
        void ShowDlg();
        double Arch_Delta_sigma_c { get; set; }
        double Arch_Delta_t_c { get; set; }
        double Arch_Gamma_mf { get; set; }
        double Arch_Lamda { get; set; }
        double Arch_s_Delta_sigma_c { get; set; }
        double Arch_s_Delta_t_c { get; set; }
        double Arch_s_Gamma_mf { get; set; }
        double Arch_s_Lamda { get; set; }
        double Brace1_Delta_sigma_c { get; set; }
        double Brace1_Delta_t_c { get; set; }
        double Brace1_Gamma_mf { get; set; }
        double Brace1_Lamda { get; set; }
        double Brace2_Delta_sigma_c { get; set; }
        double Brace2_Delta_t_c { get; set; }
        double Brace2_Gamma_mf { get; set; }
        double Brace2_Lamda { get; set; }
        double Brace3_Delta_sigma_c { get; set; }
        double Brace3_Delta_t_c { get; set; }
        double Brace3_Gamma_mf { get; set; }
        double Brace3_Lamda { get; set; }
        double CB_Delta_sigma_c { get; set; }
        double CB_Delta_t_c { get; set; }
        /// <summary>
        /// CB and ECB each have three _v members (Delta_t_c_v, Gamma_mf_v, Lamda_v) on top of the
        /// four-member set the other groups have, and each of these has its own _Changed event.
        /// </summary>
        double CB_Delta_t_c_v { get; set; }
        double CB_Gamma_mf { get; set; }
        double CB_Gamma_mf_v { get; set; }
        double CB_Lamda { get; set; }
        double CB_Lamda_v { get; set; }
        /// <summary>
        /// CrossBeamToTie has only Delta_sigma_c and Delta_t_c, with no Gamma_mf or Lamda member
        /// and only two matching events.
        /// </summary>
        double CrossBeamToTie_Delta_sigma_c { get; set; }
        double CrossBeamToTie_Delta_t_c { get; set; }
        double ECB_Delta_sigma_c { get; set; }
        double ECB_Delta_t_c { get; set; }
        double ECB_Delta_t_c_v { get; set; }
        double ECB_Gamma_mf { get; set; }
        double ECB_Gamma_mf_v { get; set; }
        double ECB_Lamda { get; set; }
        double ECB_Lamda_v { get; set; }
        /// <summary>
        /// Read-only; no other value in this contract lacks a setter.
        /// </summary>
        bool ExitOnOk { get; }
        /// <summary>
        /// Gamma_ff is paired with the event Gammaff_Changed, which drops the underscore, so code
        /// that matches properties to events by name alone misses this pair.
        /// </summary>
        double Gamma_ff { get; set; }
        double Hanger_Delta_sigma_c { get; set; }
        double Hanger_Delta_t_c { get; set; }
        double Hanger_Gamma_mf { get; set; }
        double Hanger_Lamda { get; set; }
        double Phi2 { get; set; }
        double Tie_Delta_sigma_c { get; set; }
        double Tie_Delta_t_c { get; set; }
        double Tie_Gamma_mf { get; set; }
        double Tie_Lamda { get; set; }
        double Tie_s_Delta_sigma_c { get; set; }
        double Tie_s_Delta_t_c { get; set; }
        double Tie_s_Gamma_mf { get; set; }
        double Tie_s_Lamda { get; set; }
        event System.EventHandler Arch_Delta_sigma_c_Changed;
        event System.EventHandler Arch_Delta_t_c_Changed;
        event System.EventHandler Arch_Gamma_mf_Changed;
        event System.EventHandler Arch_Lamda_Changed;
        /// <summary>
        /// Write-only flag: the view can be told the Arch_s group is active but cannot report it
        /// back, so a caller that needs the state must keep its own copy. Arch has no such flag.
        /// </summary>
        bool Arch_s_Active { set; }
        event System.EventHandler Arch_s_Delta_sigma_c_Changed;
        event System.EventHandler Arch_s_Delta_t_c_Changed;
        event System.EventHandler Arch_s_Gamma_mf_Changed;
        event System.EventHandler Arch_s_Lamda_Changed;
        event System.EventHandler Brace1_Delta_sigma_c_Changed;
        event System.EventHandler Brace1_Delta_t_c_Changed;
        event System.EventHandler Brace1_Gamma_mf_Changed;
        event System.EventHandler Brace1_Lamda_Changed;
        /// <summary>
        /// Brace2 and Brace3 each get a write-only Active flag, while Brace1 has none.
        /// </summary>
        bool Brace2_Active { set; }
        event System.EventHandler Brace2_Delta_sigma_c_Changed;
        event System.EventHandler Brace2_Delta_t_c_Changed;
        event System.EventHandler Brace2_Gamma_mf_Changed;
        event System.EventHandler Brace2_Lamda_Changed;
        bool Brace3_Active { set; }
        event System.EventHandler Brace3_Delta_sigma_c_Changed;
        event System.EventHandler Brace3_Delta_t_c_Changed;
        event System.EventHandler Brace3_Gamma_mf_Changed;
        event System.EventHandler Brace3_Lamda_Changed;
        /// <summary>
        /// Three write-only strings, one for each brace group, with no getter and no change event.
        /// </summary>
        string BraceDesc { set; }
        string BraceDesc2 { set; }
        string BraceDesc3 { set; }
        event System.EventHandler CB_Delta_sigma_c_Changed;
        event System.EventHandler CB_Delta_t_c_Changed;
        event System.EventHandler CB_Delta_t_c_v_Changed;
        event System.EventHandler CB_Gamma_mf_Changed;
        event System.EventHandler CB_Gamma_mf_v_Changed;
        event System.EventHandler CB_Lamda_Changed;
        event System.EventHandler CB_Lamda_v_Changed;
        event System.EventHandler CrossBeamToTie_Delta_sigma_c_Changed;
        event System.EventHandler CrossBeamToTie_Delta_t_c_Changed;
        /// <summary>
        /// Write-only lists of doubles, like Gamma_mf_list further down; none has a getter or a
        /// _Changed event.
        /// </summary>
        System.Collections.Generic.List<double> Delta_sigma_c_list { set; }
        System.Collections.Generic.List<double> Delta_t_c_list { set; }
        event System.EventHandler Disposed;
        event System.EventHandler ECB_Delta_sigma_c_Changed;
        event System.EventHandler ECB_Delta_t_c_Changed;
        event System.EventHandler ECB_Delta_t_c_v_Changed;
        event System.EventHandler ECB_Gamma_mf_Changed;
        event System.EventHandler ECB_Gamma_mf_v_Changed;
        event System.EventHandler ECB_Lamda_Changed;
        event System.EventHandler ECB_Lamda_v_Changed;
        System.Collections.Generic.List<double> Gamma_mf_list { set; }
        event System.EventHandler Gammaff_Changed;
        event System.EventHandler Hanger_Delta_sigma_c_Changed;
        event System.EventHandler Hanger_Delta_t_c_Changed;
        event System.EventHandler Hanger_Gamma_mf_Changed;
        event System.EventHandler Hanger_Lamda_Changed;
        event System.EventHandler Loaded;
        event System.EventHandler Phi2_Changed;
        /// <summary>
        /// The only event here that carries a typed payload, InfoEventArgs, rather than plain
        /// EventArgs.
        /// </summary>
        event System.EventHandler<PassiveView.Composition.InfoEventArgs> Request_Info;
        /// <summary>
        /// Write-only switch with no value property or change event tied to it.
        /// </summary>
        bool StudsActive { set; }
        event System.EventHandler Tie_Delta_sigma_c_Changed;
        event System.EventHandler Tie_Delta_t_c_Changed;
        event System.EventHandler Tie_Gamma_mf_Changed;
        event System.EventHandler Tie_Lamda_Changed;
        bool Tie_s_Active { set; }
        event System.EventHandler Tie_s_Delta_sigma_c_Changed;
        event System.EventHandler Tie_s_Delta_t_c_Changed;
        event System.EventHandler Tie_s_Gamma_mf_Changed;
        event System.EventHandler Tie_s_Lamda_Changed;
    }
}
