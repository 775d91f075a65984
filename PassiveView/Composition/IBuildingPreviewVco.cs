/*
 * Contract for a dialog that is opened by ShowDlg, exposes its 3D view and raises Loaded and
 * Disposed.
 */
using System;
using PassiveView.Results;

namespace PassiveView.Composition
{
    public interface IBuildingPreviewVco
    {
        void ShowDlg();
        IDisplacementsBuildingPlane View3D { get; }
        event System.EventHandler Disposed;
        event System.EventHandler Loaded;
    }
}
