/*
 * Describes a larger coefficient dialog of the same shape as AM_Foot_CombCoeffs_DataVco: three Psi
 * rows over twelve keys, plus the same seven Y factors. That gives 36 Psi values and 7 factors, 43
 * read-write doubles in all, each with its own change event, so the event list is exactly as long
 * as the value list. Q_Trot, Te and W appear in both interfaces, while the rest are found only
 * here. ShowDlg returns nothing; ExitOnOk tells the driver how the dialog ended.
 */
using System;

namespace PassiveView.Composition
{
    public interface AM_Rail_CombCoeffs_DataVco
    {
        void ShowDlg();
        /// <summary>
        /// Get-only, so the view alone decides it and the driver can only read it.
        /// </summary>
        bool ExitOnOk { get; }
        /// <summary>
        /// Row Psi0 over the twelve keys; the Psi1 and Psi2 blocks repeat the keys in the same
        /// order.
        /// </summary>
        double Psi0_HSLM_v1 { get; set; }
        double Psi0_HSLM_v2 { get; set; }
        double Psi0_LM71_v1 { get; set; }
        double Psi0_LM71_v2 { get; set; }
        double Psi0_NOSING { get; set; }
        /// <summary>
        /// Q_Trot, Te and W match the keys of the foot interface and form its common subset here.
        /// </summary>
        double Psi0_Q_Trot { get; set; }
        double Psi0_SW0_v1 { get; set; }
        double Psi0_SW0_v2 { get; set; }
        double Psi0_SW2 { get; set; }
        double Psi0_Te { get; set; }
        double Psi0_UNLOADED { get; set; }
        double Psi0_W { get; set; }
        double Psi1_HSLM_v1 { get; set; }
        double Psi1_HSLM_v2 { get; set; }
        double Psi1_LM71_v1 { get; set; }
        double Psi1_LM71_v2 { get; set; }
        double Psi1_NOSING { get; set; }
        double Psi1_Q_Trot { get; set; }
        double Psi1_SW0_v1 { get; set; }
        double Psi1_SW0_v2 { get; set; }
        double Psi1_SW2 { get; set; }
        double Psi1_Te { get; set; }
        double Psi1_UNLOADED { get; set; }
        double Psi1_W { get; set; }
        /// <summary>
        /// Psi2 block, the last twelve of the 36 Psi values.
        /// </summary>
        double Psi2_HSLM_v1 { get; set; }
        double Psi2_HSLM_v2 { get; set; }
        double Psi2_LM71_v1 { get; set; }
        double Psi2_LM71_v2 { get; set; }
        double Psi2_NOSING { get; set; }
        double Psi2_Q_Trot { get; set; }
        double Psi2_SW0_v1 { get; set; }
        double Psi2_SW0_v2 { get; set; }
        double Psi2_SW2 { get; set; }
        double Psi2_Te { get; set; }
        double Psi2_UNLOADED { get; set; }
        double Psi2_W { get; set; }
        /// <summary>
        /// Same seven factors as the foot interface: SLS and ULS for G, Q and W, SLS only for Te.
        /// </summary>
        double YG_SLS { get; set; }
        double YG_ULS { get; set; }
        double YQ_SLS { get; set; }
        double YQ_ULS { get; set; }
        double YTe_SLS { get; set; }
        double YW_SLS { get; set; }
        double YW_ULS { get; set; }
        event System.EventHandler Disposed;
        event System.EventHandler Loaded;
        /// <summary>
        /// One change event per value in declaration order, so adding a coefficient means adding
        /// both a property and an event.
        /// </summary>
        event System.EventHandler Psi0_HSLM_v1_Changed;
        event System.EventHandler Psi0_HSLM_v2_Changed;
        event System.EventHandler Psi0_LM71_v1_Changed;
        event System.EventHandler Psi0_LM71_v2_Changed;
        event System.EventHandler Psi0_NOSING_Changed;
        event System.EventHandler Psi0_Q_Trot_Changed;
        event System.EventHandler Psi0_SW0_v1_Changed;
        event System.EventHandler Psi0_SW0_v2_Changed;
        event System.EventHandler Psi0_SW2_Changed;
        event System.EventHandler Psi0_Te_Changed;
        event System.EventHandler Psi0_UNLOADED_Changed;
        event System.EventHandler Psi0_W_Changed;
        event System.EventHandler Psi1_HSLM_v1_Changed;
        event System.EventHandler Psi1_HSLM_v2_Changed;
        event System.EventHandler Psi1_LM71_v1_Changed;
        event System.EventHandler Psi1_LM71_v2_Changed;
        event System.EventHandler Psi1_NOSING_Changed;
        event System.EventHandler Psi1_Q_Trot_Changed;
        event System.EventHandler Psi1_SW0_v1_Changed;
        event System.EventHandler Psi1_SW0_v2_Changed;
        event System.EventHandler Psi1_SW2_Changed;
        event System.EventHandler Psi1_Te_Changed;
        event System.EventHandler Psi1_UNLOADED_Changed;
        event System.EventHandler Psi1_W_Changed;
        event System.EventHandler Psi2_HSLM_v1_Changed;
        event System.EventHandler Psi2_HSLM_v2_Changed;
        event System.EventHandler Psi2_LM71_v1_Changed;
        event System.EventHandler Psi2_LM71_v2_Changed;
        event System.EventHandler Psi2_NOSING_Changed;
        event System.EventHandler Psi2_Q_Trot_Changed;
        event System.EventHandler Psi2_SW0_v1_Changed;
        event System.EventHandler Psi2_SW0_v2_Changed;
        event System.EventHandler Psi2_SW2_Changed;
        event System.EventHandler Psi2_Te_Changed;
        event System.EventHandler Psi2_UNLOADED_Changed;
        event System.EventHandler Psi2_W_Changed;
        /// <summary>
        /// The Y-factor events close the list, matching the seven factor properties one for one.
        /// </summary>
        event System.EventHandler YG_SLS_Changed;
        event System.EventHandler YG_ULS_Changed;
        event System.EventHandler YQ_SLS_Changed;
        event System.EventHandler YQ_ULS_Changed;
        event System.EventHandler YTe_SLS_Changed;
        event System.EventHandler YW_SLS_Changed;
        event System.EventHandler YW_ULS_Changed;
    }
}
