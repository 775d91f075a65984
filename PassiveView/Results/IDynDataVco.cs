/*
 * Form for dynamic load input. Dumping, NModes, Track and the four velocity values are read and
 * written directly, while Table and TrackList are only pushed in and IncludeCrit is only read.
 * Edits raise AnyValueChanged, AnyVelocityChanged, CommercialVelocityChanged or StepOrTimeChanged.
 * User requests arrive as ReqRun, ReqSaveExit, ReqModesHigh, ReqModesLow and ReqTrainDB, and
 * setting Close asks the view to close.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Results
{
    public interface IDynDataVco
    {
        double Dumping { get; set; }
        bool IncludeCrit { get; }
        int NModes { get; set; }
        int Track { get; set; }
        double VelCom { get; set; }
        double VelCrit1 { get; set; }
        double VelCrit2 { get; set; }
        double VelProp { get; set; }
        event System.EventHandler AnyValueChanged;
        event System.EventHandler AnyVelocityChanged;
        bool Close { set; }
        event System.EventHandler CommercialVelocityChanged;
        event System.EventHandler Loaded;
        event System.EventHandler ReqModesHigh;
        event System.EventHandler ReqModesLow;
        event System.EventHandler ReqRun;
        event System.EventHandler ReqSaveExit;
        event System.EventHandler ReqTrainDB;
        event CellValChangedHandler StepOrTimeChanged;
        DataSetDynLC.tblDynLCDataTable Table { set; }
        System.Collections.Generic.List<int> TrackList { set; }
    }
}
