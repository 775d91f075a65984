/*
 * Contract for a results view. The caller fills its choice lists and tables through write-only
 * properties and reads or sets the active element, load, load type, result and result type as
 * strings. It hears about selection changes and display requests through EventHandler events that
 * carry no payload.
 */
using System;
using PassiveView;

namespace PassiveView.Controls
{
    public interface IResultsVco
    {
        void SendMessage(Message m);
        /// <summary>
        /// Each Active* string has a matching Active*_Changed event below, and its public setter
        /// lets the caller also set that selection directly.
        /// </summary>
        string ActiveElement { get; set; }
        string ActiveLoad { get; set; }
        string ActiveLoadType { get; set; }
        string ActiveResult { get; set; }
        string ActiveResultType { get; set; }
        object ChartViewer { get; }
        event System.EventHandler ActiveElement_Changed;
        event System.EventHandler ActiveLoad_Changed;
        event System.EventHandler ActiveLoadType_Changed;
        event System.EventHandler ActiveResult_Changed;
        event System.EventHandler ActiveResultType_Changed;
        event System.EventHandler Disposed;
        /// <summary>
        /// Takes the typed tblResultNode table from ResDataSet, whose rows hold id, parentId, name
        /// and two bool flags.
        /// </summary>
        ResDataSet.tblResultNodeDataTable ElementTable { set; }
        event System.EventHandler Loaded;
        System.Collections.Generic.IEnumerable<string> LoadList { set; }
        System.Collections.Generic.IEnumerable<string> LoadTypeList { set; }
        event System.EventHandler PropsDisplay_Requested;
        System.Collections.Generic.IEnumerable<string> ResultList { set; }
        event System.EventHandler ResultsDisplay_Requested;
        System.Data.DataTable ResultsTable { set; }
        System.Collections.Generic.IEnumerable<string> ResultTypeList { set; }
    }
}
