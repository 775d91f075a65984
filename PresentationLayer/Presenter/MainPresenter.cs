/*
 * Drives a 3D model workplane view from user requests. The constructor fills a direction table and
 * an action table keyed by localized labels, then subscribes to the view's events; the view's
 * Loaded event hooks the workplane, units and background worker and calls ShowModel. Grid,
 * direction and mirror choices are kept in fields and turned into a camera orientation and a
 * ProjectionPlaneInfo sent to the request manager before each redraw. Per-element-type show flags
 * are stored in fields and reapplied in full whenever the workplane reports an update or a redraw
 * finishes. Disable and ReEnable save and restore the current action.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BowStringApp;
using BowStringApp.Struct;
using SupervisingController.MainView;
using BowStringShell;
using CalveVia;
using PassiveView.Workplane;
using PelraNex;
using CS_Exports;
using FenreRia;
using FenreRia.Math;
using SupervisingController.WorkSpace;
using System.Windows.Forms;
using System.ComponentModel;

namespace PresentationLayer.Presenter
{
	public class MainPresenter :IMainPresenter, IDBObserver
	{
		private IRequestManager m_requestManager;
		private IGridInfoProvider m_gridInfoProvider;
		private IOperator m_operator;
		private BackgroundWorker m_worker;
		/// <summary>
		/// Action chosen in the actions list, kept in step with the workplane's MVP_Mode by
		/// ChangeActiveAction. It is reset to NONE whenever the action list is rebuilt.
		/// </summary>
		private ACTION_TYPE currentAction;
		/// <summary>
		/// hashMVPModes maps action labels to ACTION_TYPE values and is rebuilt by
		/// InitializeActionCombo. hashDirections maps direction labels to GRIDPLANE_PROJECTION
		/// values and is filled once in the constructor. Both are keyed by resource strings, so the
		/// text the view sends back is what gets looked up.
		/// </summary>
		private Hashtable hashMVPModes, hashDirections;
		private Resourcer m_RM;
		private IMainVco m_view;

		public MainPresenter(IMainVco view, 
			IRequestManager rman, 
			IXtraSectionInfoProvider sprov, 
			IGridInfoProvider griprov,
			Resourcer res,
			IOperator oper)
		{
			// The worker is created here, but its handlers are attached and it is started only
			// once the view has loaded.
			m_worker = new BackgroundWorker();
			m_worker.WorkerReportsProgress = true;
			m_worker.WorkerSupportsCancellation = true;

			InitUnits();
			m_operator = oper;
			currentAction = ACTION_TYPE.NONE;
			m_gridInfoProvider = griprov;
			m_requestManager = rman;
			m_RM = res;

			m_view = view;


			hashMVPModes = new Hashtable();
			hashDirections = new Hashtable();
			// Must run after m_RM is assigned, because the labels come from it. It must also run
			// before DirectionList is set, because that list is built from this table's keys.
			InitializeHashDirs();

			m_view.DirectionList = KeysToList(hashDirections);

			// Runs before the view bindings exist, so setting the initial action does not call
			// back into this presenter. It reaches m_view.WorkPlane through
			// SetCorrectPendingAction, so the view's workplane must already be available.
			MakeActionsList();
			InitViewBindings();
		}

		private void InitializeHashDirs()
		{
			// Hashtable.Add throws ArgumentException on a repeated key, so the four resource
			// strings must be distinct. The label, not the enum, is what the view shows and sends
			// back.
			hashDirections.Add(m_RM.GetResourceString("NAME_FULLPROJECTION"), GRIDPLANE_PROJECTION.PLANE_ALL);
			hashDirections.Add(m_RM.GetResourceString("NAME_ELEVATION"), GRIDPLANE_PROJECTION.PLANE_XY);
			hashDirections.Add(m_RM.GetResourceString("NAME_XDIR"), GRIDPLANE_PROJECTION.PLANE_YZ);
			hashDirections.Add(m_RM.GetResourceString("NAME_YDIR"), GRIDPLANE_PROJECTION.PLANE_ZX);
		}

		#region IMainPresenter members

		public IMainVco View
		{
			get
			{
				return m_view;
			}
		}

		#endregion

		#region IMainPresenter operation members

		private bool m_showBeams = true;
		private bool m_showTies = true;
		private bool m_showArches = true;
		private bool m_showBraces = true;
		private bool m_showHangers = true;
		private bool m_showSlabs = true;
		private bool m_showDimensions = true;
		private bool m_showFoot = true;
		private bool m_showSupports = true;
        private bool m_showGrids = true;
		private bool m_showSectionLabels = false;

		private GRIDPLANE_PROJECTION m_gridPlaneProjection = GRIDPLANE_PROJECTION.PLANE_ALL;
		private int m_level = -1;
		private string m_gridName = null;

		public IRequestManager RequestManager
		{
			set { m_requestManager = value; }
		}

		public IGridInfoProvider GridInfoProvider
		{
			set { m_gridInfoProvider = value; }
		}

		public void NotifyDBModified()
		{
		}


		/// <summary>
		/// Resets to the full projection with level -1 and hides every panel. With no basic grids
		/// it resets the view and falls back to the NONE action; otherwise it shows the panels
		/// again, selects the first grid and draws it. Example: grids "G1","G2" leave m_gridName as
		/// "G1" with PLANE_ALL, so the camera goes to perspective.
		/// </summary>
		public void ShowModel()
		{
			m_gridPlaneProjection = GRIDPLANE_PROJECTION.PLANE_ALL;
			m_level = -1;
			HideAll();
			// The cast requires the provider to return a List<string>; any other list type throws
			// InvalidCastException. A null result passes the cast and takes the empty branch.
			IList<string> list = (List<string>)m_gridInfoProvider.GetBasicGridNameList();
			if (list == null || list.Count == 0)
			{
				m_gridName = null;
				// With no grid there is nothing to project onto, so the request manager is asked
				// to reset the view instead of drawing a projection.
				Reset(View.WorkPlane);
				currentAction = ACTION_TYPE.NONE;
				m_view.SelectedAction = getAction(currentAction);
				ChangeActiveAction(getAction(currentAction));
			}
			else
			{
				m_view.GridNameListVisible = true;
				m_view.GridNameList = list;
				m_view.SelectedGrid = list[0];				
				m_view.DirectionListVisible = true;
				// Only the displayed direction changes here. m_gridPlaneProjection was already set
				// to PLANE_ALL above, and ChangeActiveGrid then draws with it.
				m_view.SelectedDirection = m_RM.GetResourceString("NAME_FULLPROJECTION");
				ChangeActiveGrid(list[0]);
				m_view.ActionsVisible = true;
				// Rebuilding the actions list also forces currentAction back to NONE, through
				// InitializeActionCombo.
				MakeActionsList();
				m_view.ViewOptionsVisible = true;
			}
		}
		#endregion

		#region private operation members
		#region View Binding


		/// <summary>
		/// Subscribes the presenter to every view event it handles. On disposal, only the units
		/// handler and the worker's ProgressChanged handler are removed.
		/// </summary>
		private void InitViewBindings()
		{
			View.Disposed += new EventHandler(m_view_Disposed);
			m_view.Disable_Requested += new EventHandler(m_view_Disable_Requested);
			m_view.Enable_Requested += new EventHandler(m_view_Enable_Requested);
			m_view.DWG_Save_Requested += new DWG_Save_Handler(m_view_DWG_Save_Requested);
			m_view.IsMirrorChange_Requested += new IsMirrorChangedHandler(m_view_IsMirrorChange_Requested);
			m_view.Redraw_Requested += new EventHandler(m_view_Redraw_Requested);
			m_view.DetailedResults_Requested += new EventHandler(m_view_DetailedResults_Requested);
			m_view.InstantResults_Requested += new EventHandler(m_view_Results_Requested);
			m_view.SelectedAction_Changed += new EventHandler(m_view_SelectedAction_Changed);
			m_view.SelectedDirection_Changed += new EventHandler(m_view_SelectedDirection_Changed);
			m_view.SelectedGrid_Changed += new EventHandler(m_view_SelectedGrid_Changed);
			m_view.ShowHideElements_Requested += new ShowHideElementsChangedHandler(m_view_ShowHideElements_Requested);
			m_view.ShowHideGridLinesChange_Requested += new ShowHideChangedHandler(m_view_ShowHideGridLinesChange_Requested);
			m_view.ShowHideGridsChange_Requested += new ShowHideChangedHandler(m_view_ShowHideGridsChange_Requested);
			m_view.ShowHideLocalAxisChange_Requested += new ShowHideChangedHandler(m_view_ShowHideLocalAxisChange_Requested);
			m_view.ShowHideStudsChange_Requested += new ShowHideChangedHandler(m_view_ShowHideStudsChange_Requested);
			m_view.ShowLoads_Requested += new EventHandler(m_view_ShowLoads_Requested);
			m_view.ShowProperties_Requested += new EventHandler(m_view_ShowProperties_Requested);
			m_view.ViewActivated += new EventHandler(m_view_ViewActivated);
			View.Loaded += new EventHandler(m_view_Loaded);
			m_view.ShowLoaded_Requested += new EventHandler(m_view_ShowLoaded_Requested);
			m_view.ShowRegular_Requested += new EventHandler(m_view_ShowRegular_Requested);
		}

		#region m_view Peers

		private void m_view_ShowHideStudsChange_Requested(object obj, ShowHideChangedArgs args)
        {
			ShowHideStuds(args.show, false);
        }

		/// <summary>
		/// silent is passed through to the request manager; the view handler always passes false.
		/// </summary>
		private void ShowHideStuds(bool show, bool silent)
		{
			m_requestManager.RequestShowHideStuds(m_view.WorkPlane, show, silent);
		}

		/// <summary>
		/// If the layer name contains "wireframe" (a case-sensitive ordinal match), the workplane
		/// is switched to linear display for the write and back to regular display afterwards. Any
		/// other layer name is written in the current display mode.
		/// </summary>
		private void m_view_DWG_Save_Requested(object obj, DWG_Save_Args args)
		{
			bool check_lin=args.layer.Contains("wireframe");
			if(check_lin)
				showReg_or_Lin(true); //linear
			m_view.WorkPlane.WriteAutodesk(args.file, args.layer);
			if(check_lin)
				showReg_or_Lin(false); //regular
		}

		private void m_view_ShowRegular_Requested(object sender, EventArgs e)
		{
			showReg_or_Load(false);
		}
		/// <summary>
		/// Brackets the load-sensitivity request between _BeginLoud and _EndLoud, using LOADS or
		/// NORMAL. View options are pushed first so the request uses them, and updateShowStatus
		/// afterwards hides the grids.
		/// </summary>
		private void showReg_or_Load(bool load)
		{
			m_operator._BeginLoud(load?LOUD_CHECK.LOADS:LOUD_CHECK.NORMAL);
			setViewOptions();
			m_requestManager.RequestLoadSensitivity(m_view.WorkPlane, load);
			m_operator._EndLoud();
			updateShowStatus();
		}

		/// <summary>
		/// Unlike showReg_or_Load, no _BeginLoud/_EndLoud bracket or grid-status update surrounds
		/// this request.
		/// </summary>
		private void showReg_or_Lin(bool lin)
		{
			setViewOptions();
			m_requestManager.RequestLinearOrNot(m_view.WorkPlane, lin);
		}



		private void m_view_ShowLoaded_Requested(object sender, EventArgs e)
		{
			showReg_or_Load(true);
		}

		private void m_view_ShowHideTempSupportsChange_Requested(object obj, ShowHideChangedArgs args)
		{
			ShowHideTemporarySupports(args.show, false);
		}

		/// <summary>
		/// The workplane's events are hooked before ShowModel draws, so its updates already reach
		/// ApplyVisibility. The worker handlers are attached before RunWorkerAsync starts it.
		/// </summary>
		private void m_view_Loaded(object sender, EventArgs e)
		{
			InitializeWorkplane();
			
			VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
			ShowModel();
			m_worker.DoWork += new DoWorkEventHandler(m_worker_DoWork);
			m_worker.ProgressChanged += new ProgressChangedEventHandler(m_worker_ProgressChanged);

			m_worker.RunWorkerAsync();
		}

		private void m_worker_DoWork(object sender, DoWorkEventArgs e)
		{
		}

		private void m_worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// UserState must be a boxed bool, or the cast throws.
			m_view.WorkPlane.SetVisibilityStatus((bool)e.UserState);
		}

		private void m_view_ViewActivated(object sender, EventArgs e)
		{
			ViewActivated();
		}

		private void m_view_ShowProperties_Requested(object sender, EventArgs e)
		{
			RequestShowProperties();
		}

		private void m_view_ShowLoads_Requested(object sender, EventArgs e)
		{
			RequestShowLoads();
		}

		private void m_view_ShowHideLocalAxisChange_Requested(object obj, ShowHideChangedArgs args)
		{
			ShowHideLocalAxis(args.show, false);
		}

		private void m_view_ShowHideGridsChange_Requested(object obj, ShowHideChangedArgs args)
		{
			ShowHideGrids(args.show);
		}

		private void m_view_ShowHideSectLabsChange_Requested(object obj, ShowHideChangedArgs args)
		{
			ShowHideSectionLabels(args.show);
		}

		private void m_view_ShowHideGridLinesChange_Requested(object obj, ShowHideChangedArgs args)
		{
			ShowHideGridLines(args.show, false);
		}

		private void m_view_ShowHideElements_Requested(object obj, ShowHideElementsChangedArgs args)
		{
			ShowHideElements(args.type, args.show);
		}

		private void m_view_SelectedGrid_Changed(object sender, EventArgs e)
		{
			ChangeActiveGrid(m_view.SelectedGrid);
		}

		private void m_view_SelectedDirection_Changed(object sender, EventArgs e)
		{
			ChangeActiveDirection(m_view.SelectedDirection);
		}

		private void m_view_SelectedAction_Changed(object sender, EventArgs e)
		{
			ChangeActiveAction(m_view.SelectedAction);
		}

		/// <summary>
		/// Results are requested only when the operator's VersionCheck passes. Detailed and instant
		/// results differ only in the flag passed on.
		/// </summary>
		private void m_view_DetailedResults_Requested(object sender, EventArgs e)
		{
			if (!m_operator.VersionCheck()) return;
			RequestShowRes(true);
		}

		private void m_view_Results_Requested(object sender, EventArgs e)
		{
			if (!m_operator.VersionCheck()) return;
			RequestShowRes(false);
		}

		/// <summary>
		/// Leaves any pending workplane action and drops all drawings, then rebuilds them inside an
		/// ALL bracket and hides the grids. Every stored per-type flag is reapplied last so the
		/// rebuilt drawings honour the show/hide choices. Grids stay hidden because
		/// updateShowStatus has just cleared m_showGrids.
		/// </summary>
		private void m_view_Redraw_Requested(object sender, EventArgs e)
		{

			View.WorkPlane.DoLeaveActions();

			m_requestManager.RequestResetAllDrawings(true);

			m_operator._BeginLoud(LOUD_CHECK.ALL);
			setViewOptions();
			Redraw();
			m_operator._EndLoud();
			updateShowStatus();

			ApplyVisibility();
		}

		private void m_view_IsMirrorChange_Requested(object obj, IsMirrorChangedArgs args)
		{
			ChangeIsMirror(args.isMirror);
		}

		private void m_view_Disable_Requested(object sender, EventArgs e)
		{
			Disable();
		}

		private void m_view_Enable_Requested(object sender, EventArgs e)
		{
			ReEnable();
		}

		/// <summary>
		/// The selection is read before Redraw and handed back to the request manager afterwards,
		/// so the same items are reported as selected after the redraw.
		/// </summary>
		private void ViewActivated() //Called if this view is activated 
		{
			ArrayList arrList = View.WorkPlane.GetSelectedItems();
			Redraw();
			m_requestManager.RequestSelection(arrList);
		}



		/// <summary>
		/// Removing a newly created delegate works because delegates compare by target and method.
		/// Cancellation is only requested; the worker is not waited for. Disposed is re-raised with
		/// this presenter as sender.
		/// </summary>
		private void m_view_Disposed(object sender, EventArgs e)
		{
			
			VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
			m_worker.CancelAsync();
			m_worker.ProgressChanged -= new ProgressChangedEventHandler(m_worker_ProgressChanged);
			if (Disposed != null)
				Disposed(this, e);
		}
		#endregion
		#endregion
		#region utilities

		#region general utilities

		/// <summary>
		/// Sorts with Array.Sort's default string comparison, so the direction list follows the
		/// alphabetical order of the localized labels, not the enum order. Example: keys
		/// "X","Full","Elevation" come back as "Elevation","Full","X".
		/// </summary>
		private IEnumerable<string> KeysToList(Hashtable hash)
		{
			IList<string> al = new List<string>();
			string[] keys = new string[hash.Keys.Count];
			hash.Keys.CopyTo(keys, 0);
			Array.Sort(keys);
			for (int k = 0; k < keys.Length;k++ )
				al.Add(keys[k]);
			return al;
		}
		#endregion


		#region Unit conversion


		private void InitUnits()
		{
		}

		/// <summary>
		/// Clears the copy destination text whenever the units change.
		/// </summary>
		public void OnUnitsChanged(Object anObj, EventArgs args)
		{
				m_view.CopyDestinationCoordinates = "";
		}


		#endregion
		#region Workplane funcs
		/// <summary>
		/// Any action value not listed here maps to MODE_NONE.
		/// </summary>
		private MVP_MODE ActionToMode(ACTION_TYPE type)
		{
			if (type == ACTION_TYPE.EDIT) return MVP_MODE.E_MODEL_MODE;
			if (type == ACTION_TYPE.NONE) return MVP_MODE.MODE_NONE;
			if (type == ACTION_TYPE.CREATE) return MVP_MODE.C_MODEL_MODE;
			if (type == ACTION_TYPE.SELECT) return MVP_MODE.S_MODEL_MODE;
			return MVP_MODE.MODE_NONE;
		}
		/// <summary>
		/// The mode is taken from currentAction, which every caller has just set to the same value
		/// as type. The workplane is written only when its mode differs.
		/// </summary>
		private void SetCorrectPendingAction(ACTION_TYPE type)
		{
			MVP_MODE newACTION = ActionToMode(currentAction);
			if (m_view.WorkPlane.MVP_Mode != newACTION)
				m_view.WorkPlane.MVP_Mode = newACTION;
		}

		/// <summary>
		/// IsoView sets the starting camera. The five handlers feed the info text and the temporary
		/// selection text, and trigger visibility reapplication.
		/// </summary>
		private void InitializeWorkplane()
		{
			m_view.WorkPlane.IsoView();
			m_view.WorkPlane.OnDrawLineChanged += new OnDrawLineChangedHandler(Workplane_OnDrawLineChanged);
			m_view.WorkPlane.OnDrawNodeChanged += new OnDrawNodeChangedHandler(Workplane_OnDrawNodeChanged);
			m_view.WorkPlane.OnUpdated += new OnUpdatedHandler(Workplane_OnUpdated);
			m_view.WorkPlane.OnGeometrySource_Changed += new OnGeometrySource_ChangedHandler(WorkPlane_OnGeometrySource_Changed);
			m_view.WorkPlane.OnTempSelectionChanged += new OnSelectionChangedHandler(WorkPlane_OnTempSelectionChanged);
		}

		/// <summary>
		/// Joins the names of ModelComponent items with " - " and skips anything else; cnt puts
		/// separators only between names. Example: [A, 5, B] gives "A - B", and no components gives
		/// an empty string.
		/// </summary>
		private void WorkPlane_OnTempSelectionChanged(object obj, MVP_SelectionChangedEventArgs args)
		{
			ArrayList selItems = args.selectedItems;
			string str = "";
			int cnt=0;
			foreach (object o in selItems)
			{
				if(o is ModelComponent)
				{
					ModelComponent item = o as ModelComponent;
					if(cnt>0)
						str+=" - ";
					cnt++;
					str +=item.Name;
				}
			}
			m_view.SetTempSelText(str);
		}

		/// <summary>
		/// Converts both endpoints and the length from internal to display length units, rounding
		/// to two more decimals than U_Format reports. For example, if U_Format returns 2, values
		/// are rounded to 4 decimals. The length comes from the internal difference vector before
		/// conversion. A missing endpoint shows a single space instead.
		/// </summary>
		private void Workplane_OnDrawLineChanged(object obj, MVP_DrawLineChangedEventArgs args)
		{
			Vector s = args.start;
			Vector e = args.end;
			if (s != null && e != null){
			Vector sub = e - s;
			int sz = VELVORIX_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH) + 2;
			double l = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, sub.Length()), sz);
			double x1 = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, s.X), sz);
			double y1 = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, s.Y), sz);
			double z1 = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, s.Z), sz);

			double x2 = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, e.X), sz);
			double y2 = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, e.Y), sz);
			double z2 = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, e.Z), sz);
			
			m_view.InfoText = " (x1 = "+x1+" , y1 = "+y1+" , z1 = "+z1+") (x2 = "+x2+" , y2 = "+y2+" , z2 = "+z2+")" +
				"             "+l.ToString() ;

			}
			else m_view.InfoText = " ";
		}

		/// <summary>
		/// Uses the same conversion and rounding as the line handler, applied to a single point.
		/// </summary>
		private void Workplane_OnDrawNodeChanged(object obj, MVP_DrawNodeChangedEventArgs args)
		{
			
			Vector p = args.point;
			int sz = VELVORIX_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH) + 2;
			if (p != null)
			{
				double x = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p.X), sz);
				double y = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p.Y), sz);
				double z = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, p.Z), sz);

				m_view.InfoText = "x = " + x + " , y = " + y + " , z = " + z ;

			}
			else m_view.InfoText = " ";
		}

		/// <summary>
		/// Every workplane update reapplies the stored flags, so hidden element types stay hidden
		/// after any update.
		/// </summary>
		private void Workplane_OnUpdated(object obj, EventArgs args)
		{
			ApplyVisibility();
		}

		private void ApplyVisibility(Type type, bool show)
		{
			m_view.WorkPlane.ApplyVisibility(type, show);
			m_view.WorkPlane.Invalidate();
		}

		/// <summary>
		/// Also records the flag, so the next full ApplyVisibility keeps the same state.
		/// </summary>
		private void ApplySectionVisibility(bool show)
		{
			m_view.WorkPlane.ApplyVisibilityInSectionLabels(show);
			m_showSectionLabels = show;
			m_view.WorkPlane.Invalidate();
		}

        /// <summary>
        /// Applies show to the items matched by the full grid name list and to the grid labels,
        /// then records the flag. As in ShowModel, the cast needs a List&lt;string&gt;.
        /// </summary>
        private void ApplyGridVisibility(bool show)
        {
			IList<string> list = (List<string>)m_gridInfoProvider.GetGridNameList();

			m_view.WorkPlane.ApplyVisibilityIfContainsAny(list, show);
			
			m_view.WorkPlane.ApplyVisibilityInGridLabels(show);
			m_showGrids = show;
			m_view.WorkPlane.Invalidate();
        }

		/// <summary>
		/// Some types share one flag: slabs cover Deck and CompositeSlab, and beams cover CrossBeam
		/// and CompositeCrossBeam. So hiding DECKS alone sets m_showSlabs false, and this method
		/// then hides composite slabs too.
		/// </summary>
		private void ApplyVisibility()
		{

			ApplySectionVisibility(m_showSectionLabels);
			ApplyVisibility(typeof(Deck), m_showSlabs);
			ApplyVisibility(typeof(CompositeSlab), m_showSlabs);
			ApplyVisibility(typeof(Support), m_showSupports);
			ApplyVisibility(typeof(Hanger), m_showHangers);
			ApplyVisibility(typeof(Tie), m_showTies);
			ApplyVisibility(typeof(Brace), m_showBraces);
			ApplyVisibility(typeof(Arch), m_showArches);
			ApplyVisibility(typeof(Dimension), m_showDimensions);
			ApplyVisibility(typeof(FootWay), m_showFoot);
			ApplyVisibility(typeof(CrossBeam), m_showBeams);
			ApplyVisibility(typeof(CompositeCrossBeam), m_showBeams);
            
            ApplyGridVisibility(m_showGrids);
		}

		/// <summary>
		/// When changeview is set, the view restarts from ShowModel (first grid, full projection).
		/// Otherwise the current grid, direction and level are redrawn.
		/// </summary>
		private void WorkPlane_OnGeometrySource_Changed(object obj, MVP_GeometrySourceChangedEventArgs args)
		{
			if (args.changeview)
				ShowModel();
			else ShowAppropriateProjection(true);
		}
		#endregion

		
		#region Manage Actions And Views
		


		/// <summary>
		/// Hides every panel; ShowModel shows them again only when grids exist.
		/// </summary>
		private void HideAll()
		{
			m_view.GridNameListVisible = false;
			m_view.DirectionListVisible = false;
			m_view.ActionsVisible = false;
			m_view.ElementToAddVisible = false;
			m_view.ViewOptionsVisible = false;
			m_view.ActionsCollectionVisible = false;
		}

		/// <summary>
		/// InitializeActionCombo ends by activating the NONE label. So currentAction is already
		/// NONE when getAction runs, and the view's selection becomes the NONE label.
		/// </summary>
		private void MakeActionsList()
		{
			InitializeActionCombo((m_gridPlaneProjection != GRIDPLANE_PROJECTION.PLANE_XY) ? true : false);
			m_view.SelectedAction = getAction(currentAction);
			ChangeActiveAction(getAction(currentAction));
		}

		/// <summary>
		/// Reverse lookup from action to label. Only NONE and SELECT are ever added, so for EDIT or
		/// CREATE the action is reset to NONE, the view and workplane are updated, and the NONE
		/// label is returned.
		/// </summary>
		private string getAction(ACTION_TYPE a)
		{
			foreach(string str in hashMVPModes.Keys)
				if((ACTION_TYPE)(hashMVPModes[str])==a)
					return str;
			currentAction = ACTION_TYPE.NONE;
			m_view.SelectedAction = getAction(currentAction);
			ChangeActiveAction(getAction(currentAction));
			return getAction(ACTION_TYPE.NONE);
			
		}

		/// <summary>
		/// Clears and refills both the presenter's table and the view's list with two entries, NONE
		/// and SELECT, then activates NONE.
		/// </summary>
		private void InitializeActionCombo(bool filtered)
		{
			hashMVPModes.Clear();
			m_view.ClearActions();
			string[] strActions = {m_RM.GetResourceString("MVP_MODE_MODE_NONE"),
									  m_RM.GetResourceString("MVP_MODE_MODE_SELECT")
			};
			hashMVPModes.Add(strActions[0], ACTION_TYPE.NONE);
			hashMVPModes.Add(strActions[1], ACTION_TYPE.SELECT);
			m_view.AddAction(strActions[0], ACTION_TYPE.NONE);
			m_view.AddAction(strActions[1], ACTION_TYPE.SELECT);
			ChangeActiveAction(strActions[0]);
		}
        #endregion

		#region showing

		#region showgarbage

		#region optional
		/// <summary>
		/// When raise is true, the current level, grid name and projection are published to the
		/// request manager before drawing. Mouse activity is allowed only in PLANE_ALL and denied
		/// in every planar projection. The camera is oriented before Show asks for the view update.
		/// </summary>
		private void ShowAppropriateProjection(bool raise)
		{
			if (raise)
			{
                ProjectionPlaneInfo b = new ProjectionPlaneInfo();
                b.level = m_level;
                b.gridName = m_gridName;
                b.projection = m_gridPlaneProjection;
                m_requestManager.SetProjectionInfo(b);
			}

			m_view.WorkPlane.DenyMouseActivity = (m_gridPlaneProjection == GRIDPLANE_PROJECTION.PLANE_ALL ? false : true);
			ShowCorrectModelProjection();
			Show(View.WorkPlane);
		}
		#endregion
		#region must_do_IT
		/// <summary>
		/// Makes the projection of the model to the correct plane
		/// </summary>
		private void ShowCorrectModelProjection()
		{
			// The grid angle is read only for planar projections; PLANE_ALL just switches to
			// perspective.
			if (m_gridPlaneProjection != GRIDPLANE_PROJECTION.PLANE_ALL)
			{
				//Level of grid plane is normale, Viewer's Front is the normale too.
				//Always the Viewer looks in -ve direction of the normale (i.e. Front is at -Y)
				double ang = m_gridInfoProvider.GetGridAngle(m_gridName);
				m_view.WorkPlane.MakeParallel();
				if (m_gridPlaneProjection == GRIDPLANE_PROJECTION.PLANE_XY)
				{
					m_view.WorkPlane.TopView();

					// Turning about Z by the negative grid angle lines the grid up with the
					// screen. A mirrored view is then flipped 180 degrees about Y.
					m_view.WorkPlane.Rotate( new Vector3D(0,0,1),-ang);
					if(isMirrored)
						m_view.WorkPlane.Rotate(new Vector3D(0,1,0),180);
				}
				else if (m_gridPlaneProjection == GRIDPLANE_PROJECTION.PLANE_ZX)
				{
					m_view.WorkPlane.FrontView();
					if(isMirrored)
						m_view.WorkPlane.Rotate( new Vector3D(0,1,0),180-ang);
					else 
						m_view.WorkPlane.Rotate( new Vector3D(0,1,0),-ang);
				}
				else
				{
					// This branch covers PLANE_YZ and any other planar value, and it is the only
					// branch that also fits the zoom here.
					m_view.WorkPlane.SideView();
					if(isMirrored)
						m_view.WorkPlane.Rotate( new Vector3D(0,1,0),180-ang);
					else 
						m_view.WorkPlane.Rotate( new Vector3D(0,1,0),-ang);
					m_view.WorkPlane.ZoomFit();
				}
			}
			else
			{
				m_view.WorkPlane.MakePerspective();
			}
			m_view.WorkPlane.Invalidate();
		}
		#endregion

		#region can_be_simplified but good One Arg
		/// <summary>
		/// Resets rather than updates the view; ShowModel uses it when there is no grid to project
		/// onto.
		/// </summary>
		private void Reset(IModelWorkplane View)
		{
			
			setViewOptions();
			m_requestManager.RequestResetView(View);
			updateShowStatus();
		}
		#endregion

		/// <summary>
		/// The four flags are always pushed as false, so grid lines, local axes, temporary supports
		/// and studs are off for every request that follows this call. Mirroring is offered only in
		/// planar projections.
		/// </summary>
		private void setViewOptions()
		{
			bool bShowingGridLines = false;
			bool bShowingLocalAxis = false;
			bool bShowingTmpSupports = false;
			bool bShowingStuds = false;
			m_requestManager.ShowGridLines = bShowingGridLines;
			m_requestManager.ShowLocalAxis = bShowingLocalAxis;
			m_requestManager.ShowTempSupports = bShowingTmpSupports;
			m_requestManager.ShowStuds = bShowingStuds;
			m_view.EnableMirror = (m_gridPlaneProjection != GRIDPLANE_PROJECTION.PLANE_ALL ? true : false);
		}
		/// <summary>
		/// Always hides the grids and records m_showGrids as false. The grids then stay hidden
		/// through later ApplyVisibility calls until the user shows them again.
		/// </summary>
		private void updateShowStatus()
		{
			bool bGrid = false;
			ShowHideGrids(bGrid);
		}

		/// <summary>
		/// Same sequence as Reset, but it asks for a view update instead of a reset.
		/// </summary>
		private void Show(IModelWorkplane View)
		{
			setViewOptions();
			m_requestManager.RequestUpdateView(View);
			updateShowStatus();
		}

		#endregion

		#endregion

		#region gui changes

		private void ChangeActiveDirection(string str)
		{
			// str must be a key of hashDirections. An unknown label yields null, and unboxing null
			// to the enum throws NullReferenceException.
			m_gridPlaneProjection = (GRIDPLANE_PROJECTION)hashDirections[str];
			MakeActionsList();
			ShowAppropriateProjection(true);
			// After the redraw, the full projection gets a fixed angled camera: front view, -33
			// degrees about Y, 33 about X, zoom factor 0.9, then fit.
			if (m_gridPlaneProjection == GRIDPLANE_PROJECTION.PLANE_ALL)
			{
				m_view.WorkPlane.FrontView();
				m_view.WorkPlane.Rotate(Vector3D.YAxis, -33);
				m_view.WorkPlane.Rotate(Vector3D.XAxis, 33);
				m_view.WorkPlane.ZoomFctr(0.9);
				m_view.WorkPlane.ZoomFit();
			}
		}
		private void ChangeActiveLevel(string pos)
		{
			if (m_gridPlaneProjection == GRIDPLANE_PROJECTION.PLANE_XY)
			{
				double p = VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToDouble(pos));
				m_level = m_gridInfoProvider.GetZLevelIndex(m_gridName, p);
				ShowAppropriateProjection(true);
			}
			else
			{
				m_level = Convert.ToInt32(pos) - 1;
				ShowAppropriateProjection(true);
			}
		}

        /// <summary>
        /// The actions collection is shown only for EDIT and SELECT.
        /// </summary>
        private void ShowHideActionBars(ACTION_TYPE type)
        {
            switch (type)
            {
                case ACTION_TYPE.EDIT:
                case ACTION_TYPE.SELECT:
                    {
                        m_view.ActionsCollectionVisible = true;
                        break;
                    }
                default:
                    {
                        m_view.ActionsCollectionVisible = false;
                        break;
                    }
            }
        }

		private void ChangeActiveAction(string str)
		{
			// A null label is ignored. Any other label must be in hashMVPModes, since unboxing a
			// missing entry throws.
			if (str == null) return;
			currentAction = (ACTION_TYPE)hashMVPModes[str];
			SetCorrectPendingAction(currentAction);
			ShowHideActionBars(currentAction);
		}
		#endregion

		#region Requests

		#region Requests
		#region Properties
		public event OnAskedPropertiesHandler OnAskedProperties;

        /// <summary>
        /// Raises OnAskedProperties only when the workplane has a selected item and a listener is
        /// attached.
        /// </summary>
        private void RequestShowProperties()
		{
			object o=View.WorkPlane.GetSelectedItem();
			if(o==null)
				return;
			if (OnAskedProperties != null)
                OnAskedProperties(this, new ModelEventArgs(o));
		}
		#endregion

		#region Loads
		public event OnAskedLoadsHandler OnAskedLoads;

        /// <summary>
        /// Same as RequestShowProperties, but for loads.
        /// </summary>
        private void RequestShowLoads()
		{
			object o=View.WorkPlane.GetSelectedItem();
			if(o==null)
				return;
			if (OnAskedLoads != null)
                OnAskedLoads(this, new ModelEventArgs(o));
		}
		#endregion
		#endregion



		#endregion

		#region gui requests
		#region hideShow functions

		/// <summary>
		/// Updates the stored flag and applies it at once to the one mapped type. The partner type
		/// sharing that flag, such as CompositeCrossBeam for BEAMS, changes only on the next full
		/// ApplyVisibility. Unlisted element types fall back to supports.
		/// </summary>
		private void ShowHideElements(ELEMENT_TYPE etd, bool show)
		{
			System.Type type = null;
			switch (etd)
			{
				case ELEMENT_TYPE.SUPPORTS:
                    {
                        type = typeof(Support);
                        m_showSupports = show;
                        break;
                    }

				case ELEMENT_TYPE.BEAMS:
                    {
                        type=typeof(CrossBeam);
                        m_showBeams = show;
                        break;
                    }

				case ELEMENT_TYPE.CBEAMS:
                    {
                        type=typeof(CompositeCrossBeam);
                        m_showBeams = show;
                        break;
                    }

				case ELEMENT_TYPE.DECKS:
                    {
                        type=typeof(Deck);
                        m_showSlabs = show;
                        break;
                    }

				case ELEMENT_TYPE.TIES:
                    {
                        type=typeof(Tie);
                        m_showTies = show;
                        break;
                    }

				case ELEMENT_TYPE.HANGERS:
                    {
                        type=typeof(Hanger);
                        m_showHangers = show;
                        break;
                    }

				case ELEMENT_TYPE.ARCHES:
                    {
                        type=typeof(Arch);
                        m_showArches = show;
                        break;
                    }

				case ELEMENT_TYPE.BRACES:
                    {
                        type=typeof(Brace);
                        m_showBraces = show;
                        break;
                    }

				case ELEMENT_TYPE.CSLABS:
                    {
                        type=typeof(CompositeSlab);
                        m_showSlabs = show;
                        break;
                    }

				case ELEMENT_TYPE.DIMENSIONS:
                    {
                        type=typeof(Dimension);
                        m_showDimensions = show;
                        break;
                    }

				case ELEMENT_TYPE.FOOTS:
                    {
                        type=typeof(FootWay);
                        m_showFoot = show;
                        break;
                    }

				default:
                    {
                        type = typeof(Support);
                        m_showSupports = show;
                        break;
                    }
			}
			ApplyVisibility(type, show);
		}


		private void ShowHideGrids(bool p)
		{
			ApplyGridVisibility(p);
		}


		private void ShowHideSectionLabels(bool p)
		{
			ApplySectionVisibility(p);
		}

		/// <summary>
		/// silent is passed through; the view handler passes false.
		/// </summary>
		private void ShowHideGridLines(bool show, bool silent)
		{
			m_requestManager.RequestShowHideGridLines(m_view.WorkPlane, show, silent);
		}

		private void ShowHideLocalAxis(bool show, bool silent)
		{
			m_requestManager.RequestShowHideLocalAxis(m_view.WorkPlane, show, silent);
		}

		private void ShowHideTemporarySupports(bool show, bool silent)
		{
			m_requestManager.RequestShowHideTemporarySupports(m_view.WorkPlane, show, silent);
		}
		#endregion

		#region ActiveGrid Change

		/// <summary>
		/// Keeps the current direction and level and redraws with the new grid name.
		/// </summary>
		private void ChangeActiveGrid(string gridName)
		{
			m_gridName = gridName;
			ShowAppropriateProjection(true);
		}
		#endregion

		#region IsMirror
		private bool isMirrored = false;

		/// <summary>
		/// Only the camera is re-oriented; no projection info is published and no view update is
		/// requested.
		/// </summary>
		private void ChangeIsMirror(bool p)
		{
			isMirrored = p;
			ShowCorrectModelProjection();
		}
		#endregion

		#region Results
		private void RequestShowRes(bool detailed)
		{
			// Needs a selected item; with none, nothing is requested.
			object o=View.WorkPlane.GetSelectedItem();
			if(o==null)
				return;
			m_requestManager.RequestShowResults(o, detailed);
		}
		#endregion

		#endregion

	#region operations

		#region Disable and ReEnable
		/// <summary>
		/// Action in force before the last Disable, restored by ReEnable.
		/// </summary>
		private ACTION_TYPE previous_action=ACTION_TYPE.NONE;
		/// <summary>
		/// Restores the saved action through getAction, so an action without a label falls back to
		/// NONE.
		/// </summary>
		private void ReEnable()
		{
			currentAction = previous_action;
			ChangeActiveAction(getAction(currentAction));
			m_view.SelectedAction = getAction(currentAction);
		}

		/// <summary>
		/// Saves the current action and forces NONE. Calling Disable twice saves NONE the second
		/// time, so ReEnable then restores NONE.
		/// </summary>
		private void Disable()
		{
			previous_action = currentAction;
			currentAction = ACTION_TYPE.NONE;
			ChangeActiveAction(getAction(currentAction));
			m_view.SelectedAction = getAction(currentAction);
		}
		#endregion
		#region Modelview Activities

		/// <summary>
		/// Always republishes the projection info before drawing.
		/// </summary>
		private void Redraw()
		{
			ShowAppropriateProjection(true);
		}
		#endregion
		#region CopyDest

		private void ChangeCopyDestination(string val)
		{
		}



		#endregion



		#endregion




		#endregion
		#endregion

		#region IDBObserver Members

		public void NotifyAdded(object obj)
		{
		}

		

		public void NotifyRemoved(object obj)
		{
		}

		#endregion

		#region IMainPresenter Members


		/// <summary>
		/// Raised from m_view_Disposed.
		/// </summary>
		public event EventHandler Disposed;

		/// <summary>
		/// Replacing the resourcer does not rebuild the direction or action tables, which keep the
		/// labels read when they were filled.
		/// </summary>
		public Resourcer ResourceMan
		{
			set
			{
				m_RM = value;
			}
		}

		public IOperator Operator
		{
			set
			{
				m_operator = value;
			}
		}
		#endregion
	}
}
