/*
 * Defines the contract for a view that edits a BP_DataSet. Its data and settings are read back
 * through getters, option lists and flags are pushed in through write-only properties, and every
 * user action arrives as a plain EventHandler event that carries no payload.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Composition
{
    public interface BP_DataVco
    {
        void ShowMessageError(string str);
        BP_DataSet Data { get; set; }
        ExitMode ExitMode { get; }
        bool Fat_AutoData { get; }
        event System.EventHandler BeforeTriggeredAction_Applied;
        /// <summary>
        /// Write-only: the caller sets these and can't read them back through this interface, so it
        /// must keep its own copy if it needs the value later.
        /// </summary>
        bool CanCloseSaveUpdate { set; }
        System.Collections.Generic.List<double> CoefficientsDeClassification_List { set; }
        event System.EventHandler CopySections_Requested;
        event System.EventHandler Disposed;
        bool Fat_AutoDataEnabled { set; }
        event System.EventHandler LengthPortion_Changed;
        event System.EventHandler LengthRow_Deleted;
        event System.EventHandler Loaded;
        event System.EventHandler Requested_CloseSaveUpdate;
        System.Collections.Generic.List<string> SectionTypes_List { set; }
        event System.EventHandler SpanLengths_Changed;
        event System.EventHandler SupportsAngles_Changed;
        System.Collections.Generic.List<string> SupportsTypes_List { set; }
        event System.EventHandler Travees_Number_Changed;
        event System.EventHandler Value_Changed;
    }
}
