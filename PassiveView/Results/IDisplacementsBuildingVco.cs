/*
 * Extends IModelVco with a displacement view. Load and load type lists are pushed in. The active
 * load, load type and scale are read back, each announced by a matching _Changed event, and
 * animation start and stop arrive as request events. View3D exposes the drawing surface, and
 * _BeginThread, _EndThread and SendMessage complete the contract.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.Results
{
    public interface IDisplacementsBuildingVco : IModelVco
    {
        void _BeginThread();
        void _EndThread();
        void SendMessage(Message message);
        string ActiveLoad { get; set; }
        string ActiveLoadType { get; set; }
        double Scale { get; set; }
        IDisplacementsBuildingPlane View3D { get; }
        event System.EventHandler ActiveLoad_Changed;
        event System.EventHandler ActiveLoadType_Changed;
        System.Collections.Generic.IEnumerable<string> LoadList { set; }
        System.Collections.Generic.IEnumerable<string> LoadTypeList { set; }
        event System.EventHandler Scale_Changed;
        event System.EventHandler StartAnimation_Requested;
        event System.EventHandler StopAnimation_Requested;
    }
}
