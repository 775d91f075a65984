/*
 * Write-only properties push data into a design check view: the design table, result type names,
 * the selected item, column visibility flags and the criterion header. Events report loading,
 * disposal, result type changes and selection requests back to whoever listens. ResultType and
 * IsEuler are the values read back from the view, and Close dismisses it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView;

namespace PassiveView.Results
{
    public interface IDesignResultsVco
    {
        void Close();
        bool IsEuler { get; }
        string ResultType { get; set; }
        DataSetChecksResults.tblDesignCheckDataTable DesignList { set; }
        event System.EventHandler Disposed;
        bool EnableEnvironment { set; }
        event System.EventHandler Loaded;
        event System.EventHandler ResultType_Changed;
        System.Collections.Generic.List<string> ResutlsTypes_list { set; }
        string SelectedItem { set; }
        event RemoveElementHandler SelectedItemChange_Requested;
        bool SetColumnsHidden { set; }
        bool SetColumnsHiddenCheck { set; }
        bool SetColumnsHiddenLoad { set; }
        bool SetColumnsHiddenSec { set; }
        string SetCritHeader { set; }
    }
}
