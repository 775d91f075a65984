/*
 * Mode-shape counterpart of the displacement view. The mode list is pushed in, ActiveMode and
 * Scale are read back after their _Changed events, and animation start and stop arrive as
 * requests. View3D returns the same IDisplacementsBuildingPlane surface. Unlike
 * IDisplacementsBuildingVco, it does not extend IModelVco.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.Results
{
    public interface IEigenBuildingVco
    {
        void _BeginThread();
        void _EndThread();
        void SendMessage(Message message);
        int ActiveMode { get; set; }
        double Scale { get; set; }
        IDisplacementsBuildingPlane View3D { get; }
        event System.EventHandler ActiveMode_Changed;
        event System.EventHandler Disposed;
        event System.EventHandler Loaded;
        System.Collections.Generic.IEnumerable<int> ModeList { set; }
        event System.EventHandler Scale_Changed;
        event System.EventHandler StartAnimation_Requested;
        event System.EventHandler StopAnimation_Requested;
    }
}
