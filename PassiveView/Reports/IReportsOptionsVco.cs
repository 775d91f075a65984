/*
 * Contract for a view that exposes the selected culture and a workplane, accepts a list of
 * cultures, and raises events for report generation and culture changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView.Workplane;

namespace PassiveView.Reports
{
    public interface IReportsOptionsVco
    {
        string Selected_Culture { get; }
        IModelWorkplane WorkPlane_bld { get; }
        System.Collections.Generic.List<string> CultureList { set; }
        event System.EventHandler GenerateReports_Requested;
        event System.EventHandler Selected_Culture_Changed;
    }
}
