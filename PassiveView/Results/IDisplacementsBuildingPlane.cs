/*
 * Drives a drawing surface that is given a PelraNex visitor host and visitor. It offers redraw,
 * context menu setup and animation start and stop calls.
 */
using System;

namespace PassiveView.Results
{
    public interface IDisplacementsBuildingPlane
    {
        void StopAnimation();
        void StopAnimation_Proc();
        void Redraw();
        void SetupContextMenuBuildingPreview();
        void StartAnimation();
        PelraNex.IVisitorHost AnalysisStructure { set; }
        PelraNex.VisitorBase Visitor { get; set; }
    }
}
