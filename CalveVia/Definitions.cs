using System;
using System.Collections;

namespace CalveVia
{
	#region Delegate classes

	#region Event handler for units change.
	#endregion

	#region Event handler for unit table change.
	/// <summary>
	/// When units change, whoever holds reference to this data structure should be affected.
	/// </summary>
	public delegate void Unit_TableChangeEventHandler(object sender, Unit_TableChangeEventArgs e);
	#endregion

	#region Event handlers for information/error broadcasts.
	#endregion

	#region Request Manager
	/// <summary>
	/// Lets the view and the mouse logic be driven without a concrete view type, so callers pass
	/// views and models as object.
	/// </summary>
	public interface IRequestManager
	{
		/// <summary>
		/// The selected load case is passed by its name.
		/// </summary>
		void RequestLCSelection(string selectedCase);
		/// <summary>
		/// Sets the pending action type of Mediator.
		/// What the pending action is going to do is specified in MouseControl.
		/// </summary>
		/// <param name="type">PENDING_ACTION_TYPE</param>
		void SetPendingActionType(PENDING_ACTION_TYPE type);

		/// <summary>
		/// Again to swith between VELVORIX unit system and GSA's.
		/// The units o f the slab divition grid will be affected.
		/// </summary>
		/// <param name="info">ProjectionPlaneInfo class</param>
		void SetProjectionInfo(ProjectionPlaneInfo info);

		#region show/hide grid/axis/supports/studs
		//if persistence is true, UI will change its status. 
		//For example, isChecked to Check.isChecked
		/// <summary>
		/// This is also for image gallery. Added on 2 Mar 2004.
		/// In gallery the snapshot is taken when the drawing is at top/bottom/front/back side.
		/// If a model is loaded by a Cosimulator user, the previous states of GridLine/ShowTemporary supports
		/// will be used. In addition, if local axes are shown, they will also be captured to the snapshot.
		/// Therefore Cosimulator should tell its RequestManager to hide all those stuffs, take a 
		/// snapshot without showing any of them, and then restore to the previous status.
		/// 
		/// Snapshot will be saved with different name according to the initial index of the Slab
		/// 
		/// </summary>
		/// <param name="silent">No GUI will be present</param>
		void RequestShowHideStuds(object view, bool show, bool silent);

		/// <summary>
		/// These properties are write-only, so callers cannot read back the current visibility
		/// state through this interface.
		/// </summary>
		bool ShowGridLines {set;}
		bool ShowLocalAxis {set;}
		bool ShowTempSupports {set;}
		bool ShowStuds {set;}
		
		/// <summary>
		/// There are two overloads: one selects from a list of items, the other selects by name.
		/// </summary>
		void RequestSelection(System.Collections.ArrayList arrayList);
		void RequestSelection(string name);
		bool RequestUpdateView(object view);
		bool RequestResetView(object view);
		void RequestShowHideGridLines(object view, bool show, bool silent);
		void RequestShowResults(object model, bool detailed);
		void RequestShowHideLocalAxis(object view, bool show, bool silent);
		void RequestShowHideTemporarySupports(object view, bool show, bool silent);
        /// <summary>
        /// The parameter name says it expects a global passive view or a model workplane, typed
        /// only as object.
        /// </summary>
        void RequestLoadSensitivity(object globalPassiveViewWorkplaneIModelWorkplane, bool sensitive);
        void RequestLinearOrNot(object globalPassiveViewWorkplaneIModelWorkplane, bool sensitive);
        void RequestResetAllDrawings(bool visible_set);
		#endregion
	}
	#endregion
	#endregion
}
