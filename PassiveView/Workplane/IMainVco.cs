/*
 * Contract for one workplane view: the caller fills its action list with AddAction, clears it with
 * ClearActions, and pushes direction and grid name lists plus visibility flags through write-only
 * properties. The view exposes its IModelWorkplane and raises requests for display modes, results,
 * saving and enabling or disabling. Selected action, direction and grid are read-write strings,
 * each with a plain-EventArgs change event, so handlers read the property for the new choice.
 */
using System;

namespace PassiveView.Workplane
{
    public interface IMainVco
    {
        void AddAction(string str, ACTION_TYPE type);
        void ClearActions();
        void SetEnabledActions(bool enable);
        void SetTempSelText(string res);
        string SelectedAction { get; set; }
        string SelectedDirection { get; set; }
        string SelectedGrid { get; set; }
        /// <summary>
        /// Get-only; the drawing surface behind this view, through which camera, selection and file
        /// export are driven.
        /// </summary>
        IModelWorkplane WorkPlane { get; }
        bool ActionsCollectionVisible { set; }
        bool ActionsVisible { set; }
        string CopyDestinationCoordinates { set; }
        event System.EventHandler DetailedResults_Requested;
        System.Collections.Generic.IEnumerable<string> DirectionList { set; }
        bool DirectionListVisible { set; }
        event System.EventHandler Disable_Requested;
        event System.EventHandler Disposed;
        /// <summary>
        /// Carries file and layer in the public DWG_Save_Args fields.
        /// </summary>
        event DWG_Save_Handler DWG_Save_Requested;
        bool ElementToAddVisible { set; }
        event System.EventHandler Enable_Requested;
        bool EnableMirror { set; }
        System.Collections.Generic.IEnumerable<string> GridNameList { set; }
        bool GridNameListVisible { set; }
        string InfoText { set; }
        event System.EventHandler InstantResults_Requested;
        event IsMirrorChangedHandler IsMirrorChange_Requested;
        event System.EventHandler Loaded;
        event System.EventHandler Redraw_Requested;
        event System.EventHandler SelectedAction_Changed;
        event System.EventHandler SelectedDirection_Changed;
        event System.EventHandler SelectedGrid_Changed;
        event ShowHideElementsChangedHandler ShowHideElements_Requested;
        event ShowHideChangedHandler ShowHideGridLinesChange_Requested;
        event ShowHideChangedHandler ShowHideGridsChange_Requested;
        event ShowHideChangedHandler ShowHideLocalAxisChange_Requested;
        event ShowHideChangedHandler ShowHideStudsChange_Requested;
        event System.EventHandler ShowLoaded_Requested;
        event System.EventHandler ShowLoads_Requested;
        event System.EventHandler ShowProperties_Requested;
        event System.EventHandler ShowRegular_Requested;
        event System.EventHandler ViewActivated;
        bool ViewOptionsVisible { set; }
    }
}
