/*
 * Links an editing view to a bridge composition data object by moving values back and forth
 * through a typed DataSet. The constructor builds the DataSet from the caller's object and makes a
 * DeepCopy of it. All edits go into that working copy (m_data_util). `_bind_from_view` reads the
 * view's DataSet into the working copy, and `_bind_to_view` rebuilds a fresh DataSet from the copy
 * and shows it. A unit change is bridged in two steps: the data is converted to internal units
 * before the change and back to display units after it. The caller's object (m_data) is only
 * written when the view is disposed in CreatePreview exit mode.
 */
using System;
using System.Data;

using SupervisingController.WorkSpace;
using CalveVia;
using BowStringApp.Struct;
using PassiveView.Composition;

namespace PresentationLayer.Presenter.Composition
{
	/// <summary>
	/// Presenter that owns the translation between BP_DataSet rows and the composition data object,
	/// and reacts to view and unit-system events.
	/// </summary>
	public class BP_Presenter
	{
		/// <summary>
		/// The order matters: the fields must be set before `_attachViewLists` and `_initBindings`
		/// touch m_view. The DataSet is then built from inData itself, and only afterwards is the
		/// working copy taken, so both start from the same values. Nothing is shown to the view
		/// yet; that happens in the Loaded handler.
		/// </summary>
		public BP_Presenter(BPRail_Composition_Data inData, BP_DataVco view,Resourcer res, IOperator oper)
		{
			m_operator = oper;
			m_data = inData;
			m_view = view;
			m_res = res;

			// The view's lists are assigned before any event is hooked, so no handler can run
			// against lists that are not set yet.
			_attachViewLists();
			_initBindings();

			// A new DataSet receives a single bridge row from `_generateDataSet`; it stays in
			// m_data_set until the view is loaded.
			m_data_set = new BP_DataSet();
			_generateDataSet(m_data_set, m_data);
			// m_data_util is the object every later edit is written to. Keeping it apart from
			// m_data lets the view be closed without changing the caller's object unless the exit
			// mode says so.
			m_data_util = (BPRail_Composition_Data)BPRail_Composition_Data.DeepCopy(m_data);
		}

		/// <summary>
		/// Subscribes to the global unit events only once the view exists; `m_view_Disposed`
		/// removes the same subscriptions. It then pushes the constructor-built DataSet to the
		/// view.
		/// </summary>
		private void m_view_Loaded(object sender, EventArgs e)
		{
			VELVORIX_UNITS.OnBeforeUnitsChanged +=new UnitsChangedEventHandler(OnBeforeUnitsChanged);
			VELVORIX_UNITS.OnUnitsChanged +=new UnitsChangedEventHandler(OnUnitsChanged);

			ShowModel();
			// The enabled state of the Fat_AutoData control is made to follow its current value,
			// read right after the data is shown.
			bool val = m_view.Fat_AutoData;
			m_view.Fat_AutoDataEnabled = val;
		}

		/// <summary>
		/// Gives the view its choice lists: an empty coefficient list, an empty section-type list,
		/// and a supports-type list with four entries in a fixed order (L, TZ, TS, TSpec).
		/// </summary>
		private void _attachViewLists()
		{
			// A new list is created on each construction, so no list is shared between two
			// presenters.
			m_view.CoefficientsDeClassification_List = new System.Collections.Generic.List<double>();
			System.Collections.Generic.List<string> types_b = new System.Collections.Generic.List<string>();
			m_view.SectionTypes_List = types_b;
			string typL = "";//Solidarisation latérale
			string typTZ = "";//Ossature vers Poutre de Rive Inférieure
			string typTS = "";//Ossature vers Poutre de Rive Supérieure
			string typTSpec = "";//Cas spécial
			System.Collections.Generic.List<string> types_arc = new System.Collections.Generic.List<string>();
			types_arc.Add(typL);
			types_arc.Add(typTZ);
			types_arc.Add(typTS);
			types_arc.Add(typTSpec);
			m_view.SupportsTypes_List = types_arc;
		}

		/// <summary>
		/// Hooks every view event this presenter handles; `m_view_Disposed` is the only place that
		/// removes the unit-event hooks.
		/// </summary>
		private void _initBindings()
		{
			m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.Loaded += new EventHandler(m_view_Loaded);
			m_view.Travees_Number_Changed += new EventHandler(m_view_Travees_Number_Changed);
			m_view.Value_Changed += new EventHandler(m_view_Value_Changed);
			m_view.LengthPortion_Changed += new EventHandler(m_view_LengthPortion_Changed);
			m_view.LengthRow_Deleted +=new EventHandler(m_view_LengthRow_Deleted);
			m_view.SpanLengths_Changed +=new EventHandler(m_view_SpanLengths_Changed);
			m_view.SupportsAngles_Changed +=new EventHandler(m_view_SupportsAngles_Changed);
			m_view.BeforeTriggeredAction_Applied += new EventHandler(m_view_BeforeTriggeredAction_Applied);
			m_view.Requested_CloseSaveUpdate +=new EventHandler(m_view_Requested_CloseSaveUpdate);
			m_view.CopySections_Requested +=new EventHandler(m_view_CopySections_Requested);
		}

		/// <summary>
		/// A full round trip: the view's rows are written into m_data_util, then a fresh DataSet is
		/// regenerated from it. The view therefore ends up showing only what m_data_util keeps. For
		/// example, if B1 = 3 and B2 = 5 are entered, Bb becomes twice the internal value of 3, and
		/// both B1 and B2 come back as 3.
		/// </summary>
		private void m_view_LengthPortion_Changed(object sender, EventArgs e)
		{
			_bind_from_view();
			_bind_to_view();
		}

		/// <summary>
		/// Same round trip as for a length change: view into m_data_util, then m_data_util back to
		/// the view.
		/// </summary>
		private void m_view_SupportsAngles_Changed(object sender, EventArgs e)
		{
			_bind_from_view();
			_bind_to_view();
		}

		private void m_view_CopySections_Requested(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Gate run before the view may close, save or update. It writes the view's values into
		/// m_data_util and then runs both checks on that copy.
		/// </summary>
		private void m_view_Requested_CloseSaveUpdate(object sender, EventArgs e)
		{
			//Do some check up work on the values
			_bind_from_view();
			// CheckConsistency returns a number; any nonzero result counts as consistent, and zero
			// counts as incompatible lengths.
			bool res1 = (m_data_util.CheckConsistency()!=0)?(true):(false);

			if (res1==false) m_view.ShowMessageError(m_res.GetResourceString("MSG_INCOMPATIBLE_LENGTHS"));
			
			// The EPP check runs even when the length check has already failed, so the user can
			// get both error messages at once.
			bool bEPP_ok = m_data_util.CheckEPPConsistency();

			if (!bEPP_ok) 
				m_view.ShowMessageError(m_res.GetResourceString("MSG_INVALID_EPP"));


			// The non-short-circuit `&` combines the two flags already computed; closing is
			// allowed only when both checks passed.
			m_view.CanCloseSaveUpdate = (res1)&bEPP_ok;
		}

		/// <summary>
		/// Same round trip as the other edit handlers, so after a deletion the view is rebuilt from
		/// whatever m_data_util holds.
		/// </summary>
		private void m_view_LengthRow_Deleted(object sender, EventArgs e)
		{
			_bind_from_view();
			_bind_to_view();
		}

		/// <summary>
		/// Adopts the view's current DataSet as m_data_set and copies its values into m_data_util;
		/// m_data is never touched here.
		/// </summary>
		private void _bind_from_view()
		{
			m_data_set = m_view.Data;

			_generateData(m_data_set, m_data_util);
		}

		/// <summary>
		/// Refreshes the view from m_data_util after a row is added, without reading the view
		/// first.
		/// </summary>
		private void _doAfterRowAddition()
		{
			_bind_to_view();
		}

		/// <summary>
		/// Runs while the old units are still active. It snapshots the view's values converted to
		/// internal units, so they can be shown again in the new units once `OnUnitsChanged` fires.
		/// </summary>
		public void OnBeforeUnitsChanged(object anObj, EventArgs args)
		{
			m_data_set = m_view.Data;
			// m_util_dataset holds the unit-neutral snapshot between the two unit events;
			// `OnUnitsChanged` reads it.
			m_util_dataset = _getInternalDataSet(m_data_set);
		}

		/// <summary>
		/// Converts the snapshot back to display values using the units now in force, then shows
		/// it. For example, a length stored internally as 2.5 is shown as whatever `ULENGTH` maps
		/// 2.5 to after the switch.
		/// </summary>
		public void OnUnitsChanged(object anObj, EventArgs args)
		{
			m_data_set = _getExternalDataSet(m_util_dataset);
			ShowModel();
		}

		/// <summary>
		/// Every display path ends here: the view gets m_data_set, then the length differences are
		/// recomputed on the working copy.
		/// </summary>
		private void ShowModel()
		{
			m_view.Data = m_data_set;
			_showLengthLeftOvers();
		}

		private void _showLengthLeftOvers()
		{
			// The recomputation runs on m_data_util; the boolean it returns is kept only in this
			// local.
			bool bAgreement = m_data_util.CalculateLenDifferences();
		}

		/// <summary>
		/// Final step of the view's life. It reads the last DataSet and drops both unit
		/// subscriptions so the global events no longer reach this presenter. It writes into the
		/// caller's object only when the view exited in CreatePreview mode, and then tells its own
		/// listeners.
		/// </summary>
		void m_view_Disposed(object sender, EventArgs e)
		{
			m_data_set = m_view.Data;
			// Removing with a new delegate works because delegates compare equal when they share
			// target and method.
			VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
			VELVORIX_UNITS.OnBeforeUnitsChanged -= new UnitsChangedEventHandler(OnBeforeUnitsChanged);

			// In any other exit mode m_data keeps the values it had at construction; only
			// m_data_util held the edits.
			if (m_view.ExitMode == ExitMode.CreatePreview) 
				_generateData(m_data_set, m_data);

			// Raised only when someone subscribed, with empty event arguments.
			if (Disposed != null) Disposed(this, new EventArgs());
		}
		/// <summary>
		/// Lets the owner learn that the view and presenter are finished.
		/// </summary>
		public event EventHandler Disposed;

		//Helper methods
		private double _getOutVal(double p)
		{
			// Rounds to three decimals, e.g. 1.23456 becomes 1.235.
			return Math.Round(p, 3);
		}

		/// <summary>
		/// Converts an internal angle to display units, then rounds the displayed value to two
		/// decimals. An angle sent through `_getInAngle` and back can therefore lose digits beyond
		/// the second decimal.
		/// </summary>
		private double _getOutAngle(double inval)
		{
			// Each conversion uses a fresh UnitNumber of the chosen kind; its InternalValue and
			// ExternalValue are the two sides of the conversion.
			UnitNumber aNum = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
			aNum.InternalValue = inval;
			return Math.Round(aNum.ExternalValue, 2);
		}

		/// <summary>
		/// Unlike the angle helper, this rounds the internal value to three decimals before
		/// converting, so the display value itself is not rounded.
		/// </summary>
		private double _getOutForLen(double inval)
		{
			UnitNumber aNum = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
			aNum.InternalValue = Math.Round(inval,3);
			return aNum.ExternalValue;
		}

		/// <summary>
		/// Plain internal-to-display length conversion, with no rounding.
		/// </summary>
		private double _getOutLen(double inval)
		{
			UnitNumber aNum = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			aNum.InternalValue = inval;
			return aNum.ExternalValue;
		}

		/// <summary>
		/// Inverse of `_getOutForLen`: the value is set as external and read back as internal,
		/// without rounding.
		/// </summary>
		private double _getInForLen(double val)//Input contents of view to internal distant object
		{
			UnitNumber aNum = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
			aNum.ExternalValue = val;
			return aNum.InternalValue;
		}

		/// <summary>
		/// Inverse of `_getOutLen`, used for every length-like column on the way in and by
		/// `_gatherGeneralandFatigueData` for B1.
		/// </summary>
		private double _getInLen(double val)//Input contents of view to internal distant object
		{
			UnitNumber aNum = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			aNum.ExternalValue = val;
			return aNum.InternalValue;
		}

		/// <summary>
		/// Inverse of `_getOutAngle`; used only for the support angle column.
		/// </summary>
		private double _getInAngle(double val)//Input contents of view to internal distant object
		{
			UnitNumber aNum = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
			aNum.ExternalValue = val;
			return aNum.InternalValue;
		}

		private void m_view_Value_Changed(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Only pulls the view into m_data_util; unlike the edit handlers, it does not refresh the
		/// view afterwards.
		/// </summary>
		private void m_view_BeforeTriggeredAction_Applied(object sender, System.EventArgs e)
		{
			_bind_from_view();
		}
		
		private void m_view_Travees_Number_Changed(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Builds a brand-new DataSet from m_data_util instead of patching the view's one, so rows
		/// the generator does not create disappear from the view.
		/// </summary>
		private void _bind_to_view()
		{
			BP_DataSet inds = new BP_DataSet();
			_generateDataSet(inds, m_data_util);
			m_data_set = inds;
			ShowModel();
		}

		private void m_view_SpanLengths_Changed(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns a copy of the DataSet with every unit-bearing column turned into internal
		/// values. Loads use `UFORLEN`, the support angle uses `UANGLE`, and all other listed
		/// columns use `ULENGTH`. Tables without a branch here are copied unchanged.
		/// </summary>
		private BP_DataSet _getInternalDataSet(BP_DataSet inds)
		{
			// DataSet.Copy duplicates structure and data, so the DataSet still bound to the view
			// keeps its display values.
			BP_DataSet ds = (BP_DataSet)inds.Copy();

			foreach(DataTable atable in ds.Tables)
			{
				// The table type is tested for each row; an empty table never reaches the
				// branches.
				foreach (DataRow arow in atable.Rows)
				{
					// Bridge row: geometry columns are lengths; each load pair converts the charge
					// as a force per length and its distance as a length.
					if (atable is BP_DataSet.tbl_Railway_BridgeDataTable)
					{
						BP_DataSet.tbl_Railway_BridgeRow arow_ds = arow as BP_DataSet.tbl_Railway_BridgeRow;
						arow_ds.entraxe_voies = _getInLen(arow_ds.entraxe_voies);
						arow_ds.B1 = _getInLen(arow_ds.B1);
						arow_ds.B2 = _getInLen(arow_ds.B2);
						arow_ds.EXW1 = _getInLen(arow_ds.EXW1);
						arow_ds.EXW2 = _getInLen(arow_ds.EXW2);
						arow_ds.ep_raid_vert = _getInLen(arow_ds.ep_raid_vert);
						arow_ds.ep_raid_hor = _getInLen(arow_ds.ep_raid_hor);
						arow_ds.LTH = _getInLen(arow_ds.LTH);
						arow_ds.HTH = _getInLen(arow_ds.HTH);
						arow_ds.ZTH = _getInLen(arow_ds.ZTH);
						arow_ds.epp = _getInLen(arow_ds.epp);
						arow_ds.eppDiaphInter = _getInLen(arow_ds.eppDiaphInter);
						arow_ds.UFW_DiaphInter = _getInLen(arow_ds.UFW_DiaphInter);
						arow_ds.UFT_DiaphInter = _getInLen(arow_ds.UFT_DiaphInter);
						arow_ds.LFW_DiaphInter = _getInLen(arow_ds.LFW_DiaphInter);
						arow_ds.LFT_DiaphInter = _getInLen(arow_ds.LFT_DiaphInter);
						
						// Charges use `_getInForLen` and distances `_getInLen`; mixing them up
						// would scale a value with the wrong unit factor.
						arow_ds.charge_armement_1_voie = _getInForLen(arow_ds.charge_armement_1_voie);
						arow_ds.charge_ballast_charge = _getInForLen(arow_ds.charge_ballast_charge);
						arow_ds.charge_ballast_distance = _getInLen(arow_ds.charge_ballast_distance);
						arow_ds.charge_caniveau_cables_droite_charge=_getInForLen(arow_ds.charge_caniveau_cables_droite_charge);
						arow_ds.charge_caniveau_cables_droite_distance=_getInLen(arow_ds.charge_caniveau_cables_droite_distance);
						arow_ds.charge_caniveau_cables_gauche_charge=_getInForLen(arow_ds.charge_caniveau_cables_gauche_charge);
						arow_ds.charge_caniveau_cables_gauche_distance=_getInLen(arow_ds.charge_caniveau_cables_gauche_distance);
						arow_ds.charge_caniveau_eau_droite_charge=_getInForLen(arow_ds.charge_caniveau_eau_droite_charge);
						arow_ds.charge_caniveau_eau_droite_distance=_getInLen(arow_ds.charge_caniveau_eau_droite_distance);
						arow_ds.charge_caniveau_eau_gauche_charge=_getInForLen(arow_ds.charge_caniveau_eau_gauche_charge);
						arow_ds.charge_caniveau_eau_gauche_distance=_getInLen(arow_ds.charge_caniveau_eau_gauche_distance);
						arow_ds.charge_complement_ossature=_getInForLen(arow_ds.charge_complement_ossature);
						arow_ds.charge_contreventement_inferieur=_getInForLen(arow_ds.charge_contreventement_inferieur);
						arow_ds.charge_corniche_droite_charge=_getInForLen(arow_ds.charge_corniche_droite_charge);
						arow_ds.charge_corniche_droite_distance=_getInLen(arow_ds.charge_corniche_droite_distance);
						arow_ds.charge_corniche_gauche_charge=_getInForLen(arow_ds.charge_corniche_gauche_charge);
						arow_ds.charge_corniche_gauche_distance=_getInLen(arow_ds.charge_corniche_gauche_distance);
						arow_ds.charge_etaincheite_charge=_getInForLen(arow_ds.charge_etaincheite_charge);
						arow_ds.charge_etaincheite_distance=_getInLen(arow_ds.charge_etaincheite_distance);
					}
					else if (atable is BP_DataSet.tblSections_Ame_P1DataTable)
					{
						BP_DataSet.tblSections_Ame_P1Row arow_ds = arow as BP_DataSet.tblSections_Ame_P1Row;
						arow_ds.ep = _getInLen(arow_ds.ep);
						arow_ds.length = _getInLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblSections_Ame_P2DataTable)
					{
						BP_DataSet.tblSections_Ame_P2Row arow_ds = arow as BP_DataSet.tblSections_Ame_P2Row;
						arow_ds.ep = _getInLen(arow_ds.ep);
						arow_ds.length = _getInLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblFatigue_Dat_P1DataTable)
					{
						BP_DataSet.tblFatigue_Dat_P1Row arow_ds = arow as BP_DataSet.tblFatigue_Dat_P1Row;
						arow_ds.length = _getInLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblFatigue_Dat_P2DataTable)
					{
						BP_DataSet.tblFatigue_Dat_P2Row arow_ds = arow as BP_DataSet.tblFatigue_Dat_P2Row;
						arow_ds.length = _getInLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblSections_Thicknesses_SI_P1DataTable)
					{
						BP_DataSet.tblSections_Thicknesses_SI_P1Row arow_ds = arow as BP_DataSet.tblSections_Thicknesses_SI_P1Row;
						arow_ds.ep1 = _getInLen(arow_ds.ep1);
						arow_ds.ep2 = _getInLen(arow_ds.ep2);
						arow_ds.length = _getInLen(arow_ds.length);
						arow_ds.b = _getInLen(arow_ds.b);
					}
					else if (atable is BP_DataSet.tblSections_Thicknesses_SI_P2DataTable)
					{

						BP_DataSet.tblSections_Thicknesses_SI_P2Row arow_ds = arow as BP_DataSet.tblSections_Thicknesses_SI_P2Row;
						arow_ds.ep1 = _getInLen(arow_ds.ep1);
						arow_ds.ep2 = _getInLen(arow_ds.ep2);
						arow_ds.length = _getInLen(arow_ds.length);
						arow_ds.b = _getInLen(arow_ds.b);
						
					}
					else if (atable is BP_DataSet.tblSections_Thicknesses_SS_P1DataTable)
					{

						BP_DataSet.tblSections_Thicknesses_SS_P1Row arow_ds = arow as BP_DataSet.tblSections_Thicknesses_SS_P1Row;
						arow_ds.ep1 = _getInLen(arow_ds.ep1);
						arow_ds.ep2 = _getInLen(arow_ds.ep2);
						arow_ds.length = _getInLen(arow_ds.length);
						arow_ds.b = _getInLen(arow_ds.b);
						
					}
					else if (atable is BP_DataSet.tblSections_Thicknesses_SS_P2DataTable)
					{

						BP_DataSet.tblSections_Thicknesses_SS_P2Row arow_ds = arow as BP_DataSet.tblSections_Thicknesses_SS_P2Row;
						arow_ds.ep1 = _getInLen(arow_ds.ep1);
						arow_ds.ep2 = _getInLen(arow_ds.ep2);
						arow_ds.length = _getInLen(arow_ds.length);
						arow_ds.b = _getInLen(arow_ds.b);
						
					}
					else if (atable is BP_DataSet.tblSections_HeightDataTable)
					{
						BP_DataSet.tblSections_HeightRow arow_ds = arow as BP_DataSet.tblSections_HeightRow;
						arow_ds.length = _getInLen(arow_ds.length);
						arow_ds.h1 = _getInLen(arow_ds.h1);
						arow_ds.h2 = _getInLen(arow_ds.h2);
						arow_ds.h_inter = _getInLen(arow_ds.h_inter);
						arow_ds.inter_position = _getInLen(arow_ds.inter_position);
					}
					else if (atable is BP_DataSet.tblSections_ArmaturesDataTable)
					{
						// As1 and As2 are converted as lengths here, like the other columns of
						// this table.
						BP_DataSet.tblSections_ArmaturesRow arow_ds = arow as BP_DataSet.tblSections_ArmaturesRow;
						arow_ds.length = _getInLen(arow_ds.length);
						arow_ds.As1 = _getInLen(arow_ds.As1);
						arow_ds.As2 = _getInLen(arow_ds.As2);
						arow_ds.e1 = _getInLen(arow_ds.e1);
						arow_ds.e2 = _getInLen(arow_ds.e2);
					}
					else if (atable is BP_DataSet.tblSpanDataTable)
					{
						BP_DataSet.tblSpanRow arow_ds = arow as BP_DataSet.tblSpanRow;
						arow_ds.length = _getInLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblSupportDataTable)
					{
						BP_DataSet.tblSupportRow arow_ds = arow as BP_DataSet.tblSupportRow;
						// The angle is the only column in this method converted with the angle
						// unit; x and denivellation are lengths.
						arow_ds.angle = _getInAngle(arow_ds.angle);
						arow_ds.x = _getInLen(arow_ds.x);
						arow_ds.denivellation = _getInLen(arow_ds.denivellation);
					}
					else if (atable is BP_DataSet.tblDiaphragmDataTable)
					{
						BP_DataSet.tblDiaphragmRow arow_ds = arow as BP_DataSet.tblDiaphragmRow;
						arow_ds.largeur_si = _getInLen(arow_ds.largeur_si);
						arow_ds.largeur_ss = _getInLen(arow_ds.largeur_ss);
						arow_ds.ep_si = _getInLen(arow_ds.ep_si);
						arow_ds.ep_ss = _getInLen(arow_ds.ep_ss);
					}
					else if (atable is BP_DataSet.tblDiaphragmExtraData_VSPDataTable)
					{
						BP_DataSet.tblDiaphragmExtraData_VSPRow arow_ds = arow as BP_DataSet.tblDiaphragmExtraData_VSPRow;
						arow_ds.raidisseurs_ep = _getInLen(arow_ds.raidisseurs_ep);
						arow_ds.raidisseurs_horz_length = _getInLen(arow_ds.raidisseurs_horz_length);
						arow_ds.raidisseurs_soud_thickness = _getInLen(arow_ds.raidisseurs_soud_thickness);
						arow_ds.raidisseurs_vert_height = _getInLen(arow_ds.raidisseurs_vert_height);
						arow_ds.raidisseurs_width = _getInLen(arow_ds.raidisseurs_width);
						arow_ds.ep = _getInLen(arow_ds.ep);
					}
					else if (atable is BP_DataSet.tblDiaphragmExtraData_VSDDataTable)
					{
						BP_DataSet.tblDiaphragmExtraData_VSDRow arow_ds = arow as BP_DataSet.tblDiaphragmExtraData_VSDRow;
						arow_ds.ep1 = _getInLen(arow_ds.ep1);
						arow_ds.ep2 = _getInLen(arow_ds.ep2);
						arow_ds.DV = _getInLen(arow_ds.DV);
						arow_ds.raidisseurs_horz_ep = _getInLen(arow_ds.raidisseurs_horz_ep);
						arow_ds.raidisseurs_horz_soud_thickness = _getInLen(arow_ds.raidisseurs_horz_soud_thickness);
						arow_ds.raidisseurs_horz_width = _getInLen(arow_ds.raidisseurs_horz_width);
						arow_ds.montants_ep = _getInLen(arow_ds.montants_ep);
						arow_ds.montants_soud_thickness = _getInLen(arow_ds.montants_soud_thickness);
						arow_ds.montants_width = _getInLen(arow_ds.montants_width);
					}
				}
			}

			return ds;
		}

		/// <summary>
		/// Mirror of `_getInternalDataSet`, column for column, using the `_getOut` helpers. Only
		/// angles come out rounded (two decimals), and force-per-length values are rounded to three
		/// decimals before conversion.
		/// </summary>
		private BP_DataSet _getExternalDataSet(BP_DataSet inds)
		{
			// Works on a copy, so m_util_dataset keeps its internal values if the handler runs
			// again.
			BP_DataSet ds = (BP_DataSet)inds.Copy();

			foreach(DataTable atable in ds.Tables)
			{
				foreach (DataRow arow in atable.Rows)
				{
					if (atable is BP_DataSet.tbl_Railway_BridgeDataTable)
					{
						BP_DataSet.tbl_Railway_BridgeRow arow_ds = arow as BP_DataSet.tbl_Railway_BridgeRow;
						arow_ds.entraxe_voies = _getOutLen(arow_ds.entraxe_voies);
						arow_ds.B1 = _getOutLen(arow_ds.B1);
						arow_ds.B2 = _getOutLen(arow_ds.B2);
						arow_ds.EXW1 = _getOutLen(arow_ds.EXW1);
						arow_ds.EXW2 = _getOutLen(arow_ds.EXW2);
						arow_ds.ep_raid_vert = _getOutLen(arow_ds.ep_raid_vert);
						arow_ds.ep_raid_hor = _getOutLen(arow_ds.ep_raid_hor);
						arow_ds.LTH = _getOutLen(arow_ds.LTH);
						arow_ds.HTH = _getOutLen(arow_ds.HTH);
						arow_ds.ZTH = _getOutLen(arow_ds.ZTH);
						arow_ds.epp = _getOutLen(arow_ds.epp);
						arow_ds.eppDiaphInter = _getOutLen(arow_ds.eppDiaphInter);
						arow_ds.UFW_DiaphInter = _getOutLen(arow_ds.UFW_DiaphInter);
						arow_ds.UFT_DiaphInter = _getOutLen(arow_ds.UFT_DiaphInter);
						arow_ds.LFW_DiaphInter = _getOutLen(arow_ds.LFW_DiaphInter);
						arow_ds.LFT_DiaphInter = _getOutLen(arow_ds.LFT_DiaphInter);
						
						// Each load pair again splits into a force-per-length charge and a length
						// distance, matching the inward pass.
						arow_ds.charge_armement_1_voie = _getOutForLen(arow_ds.charge_armement_1_voie);
						arow_ds.charge_ballast_charge = _getOutForLen(arow_ds.charge_ballast_charge);
						arow_ds.charge_ballast_distance = _getOutLen(arow_ds.charge_ballast_distance);
						arow_ds.charge_caniveau_cables_droite_charge=_getOutForLen(arow_ds.charge_caniveau_cables_droite_charge);
						arow_ds.charge_caniveau_cables_droite_distance=_getOutLen(arow_ds.charge_caniveau_cables_droite_distance);
						arow_ds.charge_caniveau_cables_gauche_charge=_getOutForLen(arow_ds.charge_caniveau_cables_gauche_charge);
						arow_ds.charge_caniveau_cables_gauche_distance=_getOutLen(arow_ds.charge_caniveau_cables_gauche_distance);
						arow_ds.charge_caniveau_eau_droite_charge=_getOutForLen(arow_ds.charge_caniveau_eau_droite_charge);
						arow_ds.charge_caniveau_eau_droite_distance=_getOutLen(arow_ds.charge_caniveau_eau_droite_distance);
						arow_ds.charge_caniveau_eau_gauche_charge=_getOutForLen(arow_ds.charge_caniveau_eau_gauche_charge);
						arow_ds.charge_caniveau_eau_gauche_distance=_getOutLen(arow_ds.charge_caniveau_eau_gauche_distance);
						arow_ds.charge_complement_ossature=_getOutForLen(arow_ds.charge_complement_ossature);
						arow_ds.charge_contreventement_inferieur=_getOutForLen(arow_ds.charge_contreventement_inferieur);
						arow_ds.charge_corniche_droite_charge=_getOutForLen(arow_ds.charge_corniche_droite_charge);
						arow_ds.charge_corniche_droite_distance=_getOutLen(arow_ds.charge_corniche_droite_distance);
						arow_ds.charge_corniche_gauche_charge=_getOutForLen(arow_ds.charge_corniche_gauche_charge);
						arow_ds.charge_corniche_gauche_distance=_getOutLen(arow_ds.charge_corniche_gauche_distance);
						arow_ds.charge_etaincheite_charge=_getOutForLen(arow_ds.charge_etaincheite_charge);
						arow_ds.charge_etaincheite_distance=_getOutLen(arow_ds.charge_etaincheite_distance);
					}
					else if (atable is BP_DataSet.tblSections_Ame_P1DataTable)
					{
						BP_DataSet.tblSections_Ame_P1Row arow_ds = arow as BP_DataSet.tblSections_Ame_P1Row;
						arow_ds.ep = _getOutLen(arow_ds.ep);
						arow_ds.length = _getOutLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblSections_Ame_P2DataTable)
					{
						BP_DataSet.tblSections_Ame_P2Row arow_ds = arow as BP_DataSet.tblSections_Ame_P2Row;
						arow_ds.ep = _getOutLen(arow_ds.ep);
						arow_ds.length = _getOutLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblFatigue_Dat_P1DataTable)
					{
						BP_DataSet.tblFatigue_Dat_P1Row arow_ds = arow as BP_DataSet.tblFatigue_Dat_P1Row;
						arow_ds.length = _getOutLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblFatigue_Dat_P2DataTable)
					{
						BP_DataSet.tblFatigue_Dat_P2Row arow_ds = arow as BP_DataSet.tblFatigue_Dat_P2Row;
						arow_ds.length = _getOutLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblSections_Thicknesses_SI_P1DataTable)
					{
						BP_DataSet.tblSections_Thicknesses_SI_P1Row arow_ds = arow as BP_DataSet.tblSections_Thicknesses_SI_P1Row;
						arow_ds.ep1 = _getOutLen(arow_ds.ep1);
						arow_ds.ep2 = _getOutLen(arow_ds.ep2);
						arow_ds.length = _getOutLen(arow_ds.length);
						arow_ds.b = _getOutLen(arow_ds.b);
					}
					else if (atable is BP_DataSet.tblSections_Thicknesses_SI_P2DataTable)
					{

						BP_DataSet.tblSections_Thicknesses_SI_P2Row arow_ds = arow as BP_DataSet.tblSections_Thicknesses_SI_P2Row;
						arow_ds.ep1 = _getOutLen(arow_ds.ep1);
						arow_ds.ep2 = _getOutLen(arow_ds.ep2);
						arow_ds.length = _getOutLen(arow_ds.length);
						arow_ds.b = _getOutLen(arow_ds.b);

					}
					else if (atable is BP_DataSet.tblSections_Thicknesses_SS_P1DataTable)
					{

						BP_DataSet.tblSections_Thicknesses_SS_P1Row arow_ds = arow as BP_DataSet.tblSections_Thicknesses_SS_P1Row;
						arow_ds.ep1 = _getOutLen(arow_ds.ep1);
						arow_ds.ep2 = _getOutLen(arow_ds.ep2);
						arow_ds.length = _getOutLen(arow_ds.length);
						arow_ds.b = _getOutLen(arow_ds.b);

					}
					else if (atable is BP_DataSet.tblSections_Thicknesses_SS_P2DataTable)
					{

						BP_DataSet.tblSections_Thicknesses_SS_P2Row arow_ds = arow as BP_DataSet.tblSections_Thicknesses_SS_P2Row;
						arow_ds.ep1 = _getOutLen(arow_ds.ep1);
						arow_ds.ep2 = _getOutLen(arow_ds.ep2);
						arow_ds.length = _getOutLen(arow_ds.length);
						arow_ds.b = _getOutLen(arow_ds.b);

					}
					else if (atable is BP_DataSet.tblSections_HeightDataTable)
					{
						BP_DataSet.tblSections_HeightRow arow_ds = arow as BP_DataSet.tblSections_HeightRow;
						arow_ds.length = _getOutLen(arow_ds.length);
						arow_ds.h1 = _getOutLen(arow_ds.h1);
						arow_ds.h2 = _getOutLen(arow_ds.h2);
						arow_ds.h_inter = _getOutLen(arow_ds.h_inter);
						arow_ds.inter_position = _getOutLen(arow_ds.inter_position);
					}
					else if (atable is BP_DataSet.tblSections_ArmaturesDataTable)
					{
						BP_DataSet.tblSections_ArmaturesRow arow_ds = arow as BP_DataSet.tblSections_ArmaturesRow;
						arow_ds.length = _getOutLen(arow_ds.length);
						arow_ds.As1 = _getOutLen(arow_ds.As1);
						arow_ds.As2 = _getOutLen(arow_ds.As2);
						arow_ds.e1 = _getOutLen(arow_ds.e1);
						arow_ds.e2 = _getOutLen(arow_ds.e2);
					}
					else if (atable is BP_DataSet.tblSpanDataTable)
					{
						BP_DataSet.tblSpanRow arow_ds = arow as BP_DataSet.tblSpanRow;
						arow_ds.length = _getOutLen(arow_ds.length);
					}
					else if (atable is BP_DataSet.tblSupportDataTable)
					{
						BP_DataSet.tblSupportRow arow_ds = arow as BP_DataSet.tblSupportRow;
						// Rounded to two decimals by `_getOutAngle`, so the shown angle may differ
						// slightly from the stored one.
						arow_ds.angle = _getOutAngle(arow_ds.angle);
						arow_ds.x = _getOutLen(arow_ds.x);
						arow_ds.denivellation = _getOutLen(arow_ds.denivellation);
					}
					else if (atable is BP_DataSet.tblDiaphragmDataTable)
					{
						BP_DataSet.tblDiaphragmRow arow_ds = arow as BP_DataSet.tblDiaphragmRow;
						arow_ds.largeur_si = _getOutLen(arow_ds.largeur_si);
						arow_ds.largeur_ss = _getOutLen(arow_ds.largeur_ss);
						arow_ds.ep_si = _getOutLen(arow_ds.ep_si);
						arow_ds.ep_ss = _getOutLen(arow_ds.ep_ss);
					}
					else if (atable is BP_DataSet.tblDiaphragmExtraData_VSPDataTable)
					{
						BP_DataSet.tblDiaphragmExtraData_VSPRow arow_ds = arow as BP_DataSet.tblDiaphragmExtraData_VSPRow;
						arow_ds.raidisseurs_ep = _getOutLen(arow_ds.raidisseurs_ep);
						arow_ds.raidisseurs_horz_length = _getOutLen(arow_ds.raidisseurs_horz_length);
						arow_ds.raidisseurs_soud_thickness = _getOutLen(arow_ds.raidisseurs_soud_thickness);
						arow_ds.raidisseurs_vert_height = _getOutLen(arow_ds.raidisseurs_vert_height);
						arow_ds.raidisseurs_width = _getOutLen(arow_ds.raidisseurs_width);
						arow_ds.ep = _getOutLen(arow_ds.ep);
					}
					else if (atable is BP_DataSet.tblDiaphragmExtraData_VSDDataTable)
					{
						BP_DataSet.tblDiaphragmExtraData_VSDRow arow_ds = arow as BP_DataSet.tblDiaphragmExtraData_VSDRow;
						arow_ds.ep1 = _getOutLen(arow_ds.ep1);
						arow_ds.ep2 = _getOutLen(arow_ds.ep2);
						arow_ds.DV = _getOutLen(arow_ds.DV);
						arow_ds.raidisseurs_horz_ep = _getOutLen(arow_ds.raidisseurs_horz_ep);
						arow_ds.raidisseurs_horz_soud_thickness = _getOutLen(arow_ds.raidisseurs_horz_soud_thickness);
						arow_ds.raidisseurs_horz_width = _getOutLen(arow_ds.raidisseurs_horz_width);
						arow_ds.montants_ep = _getOutLen(arow_ds.montants_ep);
						arow_ds.montants_soud_thickness = _getOutLen(arow_ds.montants_soud_thickness);
						arow_ds.montants_width = _getOutLen(arow_ds.montants_width);
					}
				}
			}

			return ds;
		}

		/// <summary>
		/// Appends one bridge row with the key str_bridge. It fills B1 and B2 with half of Bb each,
		/// converted to display length, e.g. Bb = 12 internal gives B1 = B2 = display value of 6.
		/// Callers always pass a new DataSet, so the table ends up with exactly one row.
		/// </summary>
		private void _generateDataSet(BP_DataSet ds, BPRail_Composition_Data data)
		{
			BP_DataSet.tbl_Railway_BridgeRow brow = ds.tbl_Railway_Bridge.Newtbl_Railway_BridgeRow();
			// The fixed id "bp_bridge" identifies this row.
			brow.id = str_bridge;

			//Dimensions
			brow.B1 = _getOutLen(data.Bb/2.0d);
			brow.B2 = _getOutLen(data.Bb/2.0d);
			
			// The row counts only once it is added; `_generateData` later checks for exactly one
			// such row.
			ds.tbl_Railway_Bridge.Addtbl_Railway_BridgeRow(brow);
		}

		/// <summary>
		/// Writes DataSet values into data only when the bridge table has exactly one row; with
		/// zero or several rows, data is left unchanged.
		/// </summary>
		private void _generateData(BP_DataSet ds, BPRail_Composition_Data data)
		{
			if (ds.tbl_Railway_Bridge.Rows.Count == 1)
			{
				BP_DataSet.tbl_Railway_BridgeRow brow = _gatherGeneralandFatigueData(ds, data);
				// The load data returned here stays in this local; nothing further is written to
				// data in this step.
				BPRail_LoadData aLoadData = _gatherLoadData(data, brow);
			}
		}

		/// <summary>
		/// Returns the object's existing load data as is; the row argument is not read.
		/// </summary>
		private BPRail_LoadData _gatherLoadData(BPRail_Composition_Data data, BP_DataSet.tbl_Railway_BridgeRow brow)
		{
			return data.Load_data;
		}

		/// <summary>
		/// Reads the first bridge row and sets Bb to twice the internal value of B1. B2 is not
		/// read, so e.g. B1 = 4 gives Bb = 2 × internal(4) whatever B2 holds.
		/// </summary>
		private BP_DataSet.tbl_Railway_BridgeRow _gatherGeneralandFatigueData(BP_DataSet ds, BPRail_Composition_Data data)
		{
			BP_DataSet.tbl_Railway_BridgeRow brow = (BP_DataSet.tbl_Railway_BridgeRow)ds.tbl_Railway_Bridge.Rows[0];
			data.Bb = 2.0d *_getInLen(brow.B1);

			return brow;
		}

		/// <summary>
		/// The view the presenter drives; all events come from it and all data goes back to it.
		/// </summary>
		private BP_DataVco m_view;
		/// <summary>
		/// DataSet currently associated with the view, in display units; it is replaced on each
		/// pull from or push to the view.
		/// </summary>
		private BP_DataSet m_data_set;
		private Resourcer m_res;
		private IOperator m_operator;
		/// <summary>
		/// Internal-unit snapshot valid only between `OnBeforeUnitsChanged` and `OnUnitsChanged`.
		/// </summary>
		private BP_DataSet m_util_dataset;
		/// <summary>
		/// Key given to the single bridge row in each generated DataSet.
		/// </summary>
		private string str_bridge = "bp_bridge";
		/// <summary>
		/// The caller's object; written only on dispose in CreatePreview mode.
		/// </summary>
		private BPRail_Composition_Data m_data;
		/// <summary>
		/// Working copy that receives every edit and feeds each regenerated DataSet and both
		/// consistency checks.
		/// </summary>
		private BPRail_Composition_Data m_data_util;
	}
}
