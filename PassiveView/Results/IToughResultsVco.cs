/*
 * Toughness results view. DTe, DTr, DTR, DTs and Tmd are read and written, while DT, Ecf1, Ecf2,
 * Radius, SecH and the display table are only pushed in. DTr and DTR are separate members that
 * differ only in case. CalculationRequested and SelectedItemChange_Requested, which carries a
 * name, report user actions.
 */
using System;
using PassiveView;

namespace PassiveView.Results
{
    public interface IToughResultsVco
    {
        double DTe { get; set; }
        double DTr { get; set; }
        double DTR { get; set; }
        double DTs { get; set; }
        double Tmd { get; set; }
        event System.EventHandler CalculationRequested;
        event System.EventHandler Disposed;
        double DT { set; }
        double Ecf1 { set; }
        double Ecf2 { set; }
        event System.EventHandler Loaded;
        double Radius { set; }
        double SecH { set; }
        event SelectedItemChangedHandler SelectedItemChange_Requested;
        DataSetChecksResults.tblToughnessDisplayDataTable Table { set; }
    }
}
