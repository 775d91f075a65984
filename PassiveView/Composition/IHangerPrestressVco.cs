/*
 * Contract for a dialog that is shown by ShowDlg and edits a list of double values. It exposes
 * ExitOnOk and its 3D view, and it raises HangerFocusChanged with the index as
 * HangerFocusEventArgs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView.Results;

namespace PassiveView.Composition
{
    public interface IHangerPrestressVco
    {
        void ShowDlg();
        bool ExitOnOk { get; }
        System.Collections.Generic.List<double> values { get; set; }
        IDisplacementsBuildingPlane View3D { get; }
        /// <summary>
        /// Write-only: the caller sets count and cannot read it back through this interface.
        /// </summary>
        int count { set; }
        event System.EventHandler Disposed;
        event System.EventHandler<HangerFocusEventArgs> HangerFocusChanged;
        event System.EventHandler Loaded;
    }
}
