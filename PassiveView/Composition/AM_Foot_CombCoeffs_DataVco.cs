/*
 * Describes a dialog for a grid of combination coefficients: three Psi rows (0, 1, 2) over the
 * same four keys Q_SV, Q_Trot, Te and W, plus seven Y factors. Every value is a read-write double
 * with its own change event, so the driver can track each edit. ShowDlg returns nothing; ExitOnOk
 * is the only way to learn how the dialog ended.
 */
using System;

namespace PassiveView.Composition
{
    public interface AM_Foot_CombCoeffs_DataVco
    {
        void ShowDlg();
        bool ExitOnOk { get; }
        /// <summary>
        /// Twelve Psi values: row number times key, with matching names in the change events below.
        /// </summary>
        double Psi0_Q_SV { get; set; }
        double Psi0_Q_Trot { get; set; }
        double Psi0_Te { get; set; }
        double Psi0_W { get; set; }
        double Psi1_Q_SV { get; set; }
        double Psi1_Q_Trot { get; set; }
        double Psi1_Te { get; set; }
        double Psi1_W { get; set; }
        double Psi2_Q_SV { get; set; }
        double Psi2_Q_Trot { get; set; }
        double Psi2_Te { get; set; }
        double Psi2_W { get; set; }
        /// <summary>
        /// Y factors come in SLS and ULS pairs for G, Q and W, but YTe exists only for SLS.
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
        event System.EventHandler Psi0_Q_SV_Changed;
        event System.EventHandler Psi0_Q_Trot_Changed;
        event System.EventHandler Psi0_Te_Changed;
        event System.EventHandler Psi0_W_Changed;
        event System.EventHandler Psi1_Q_SV_Changed;
        event System.EventHandler Psi1_Q_Trot_Changed;
        event System.EventHandler Psi1_Te_Changed;
        event System.EventHandler Psi1_W_Changed;
        event System.EventHandler Psi2_Q_SV_Changed;
        event System.EventHandler Psi2_Q_Trot_Changed;
        event System.EventHandler Psi2_Te_Changed;
        event System.EventHandler Psi2_W_Changed;
        event System.EventHandler YG_SLS_Changed;
        event System.EventHandler YG_ULS_Changed;
        event System.EventHandler YQ_SLS_Changed;
        event System.EventHandler YQ_ULS_Changed;
        event System.EventHandler YTe_SLS_Changed;
        event System.EventHandler YW_SLS_Changed;
        event System.EventHandler YW_ULS_Changed;
    }
}
