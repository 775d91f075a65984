/*
 * Specializes the composition presenter for the foot case. It moves foot-load values between the
 * BPFoot_LoadData model and the tblFootLoads table of AM_DataSet in both directions, and adds the
 * SV name list to the view. _generateDataSet fills the table from the model through the _getOut*
 * converters, and _generateData reads it back through the matching _getIn* converters, so a column
 * added to one method needs its twin in the other. Both methods call the base method first, and
 * the geometry row used here is expected to exist after that call. A fat-data request is ignored,
 * and a combination-coefficient request opens a dialog that has its own presenter.
 */
using System;
using SupervisingController.Results;
using PassiveView.Composition;
using CalveVia;

using BowStringApp.Struct;
using SupervisingController.WorkSpace;

namespace PresentationLayer.Presenter.Composition
{
    public class AMFoot_Presenter : AM_Presenter
    {
        /// <summary>
        /// Recovers the foot-specific view type from the base class's m_view field with an as-cast,
        /// so any other view type yields null.
        /// </summary>
        private AMFoot_DataVco View { get { return m_view as AMFoot_DataVco; } }

        public AMFoot_Presenter(BPFoot_Composition_Data inData, AMFoot_DataVco view, Resourcer res, IOperator oper)
            : base(inData, view, res, oper, true)
        {            
        }

        /// <summary>
        /// Left empty so that a fat-data request from the foot view has no effect.
        /// </summary>
        protected override void M_view_Request_FatData(object sender, EventArgs e)
        {
            // none
        }

        protected override void M_view_Request_CombCoeffData(object sender, EventArgs e)
        {
            // The operator supplies the coefficient view, and the coefficient presenter is created
            // on the same m_data_util whose LoadData it receives before ShowDlg is called.
            AM_Foot_CombCoeffs_DataVco viewcc = m_operator.RequireFoot_CombCoeff_DataVco();

            AM_Foot_CombCoeff_Presenter ccp = new AM_Foot_CombCoeff_Presenter(m_data_util.LoadData as BPFoot_LoadData, m_data_util, viewcc, m_res);

            viewcc.ShowDlg();            
        }

        protected override void _attachViewLists(CommonComposition_Data data)
        {
            base._attachViewLists(data);

            // Adds the SV names from _lib on top of the lists the base call has already attached.
            View.SV_List = _lib.GetSVNames();
        }

        protected override void _generateDataSet(AM_DataSet ds, CommonComposition_Data data)
        {
            base._generateDataSet(ds, data);


            // Requires LoadData to be a BPFoot_LoadData; with any other type loads is null and the
            // first read below throws NullReferenceException.
            BPFoot_LoadData loads = data.LoadData as BPFoot_LoadData;
            // Row 0 of tblGeometry is expected to exist after the base call; its footloadsId and
            // the new row's id share the string "footloads", which ties the two rows together.
            AM_DataSet.tblGeometryRow geomRow = (AM_DataSet.tblGeometryRow )ds.tblGeometry.Rows[0];
            geomRow.footloadsId = "footloads";

            // tblFootLoads
            AM_DataSet.tblFootLoadsRow footRow = ds.tblFootLoads.NewtblFootLoadsRow();
            footRow.id = "footloads";
            // Lengths go through _getOutLen, per-length forces through _getOutForLen and densities
            // through _getOutDensity; _generateData reads each column back with the matching
            // _getIn* converter.
            footRow.restraint_dd = this._getOutLen(loads.Sdl2_restraint_system_dd);
            footRow.restraint_dg = this._getOutLen(loads.Sdl2_restraint_system_dg);
            footRow.restraint_fd = this._getOutForLen(loads.Sdl2_restraint_system_fd);
            footRow.restraint_fg = this._getOutForLen(loads.Sdl2_restraint_system_fg);
            footRow.sdl1_surfacing_density = this._getOutDensity(loads.Sdl1_surfacing_density);
            footRow.sdl1_waterproofing_density = this._getOutDensity(loads.Sdl1_waterproofing_density);
            footRow.sdl1_foot_density = this._getOutDensity(loads.Sdl1_foot_density);
            footRow.sdl2_cornices_dd = this._getOutLen(loads.Sdl2_cornices_dd);
            footRow.sdl2_cornices_dg = this._getOutLen(loads.Sdl2_cornices_dg);
            footRow.sdl2_cornices_fd = this._getOutForLen(loads.Sdl2_cornices_fd);
            footRow.sdl2_cornices_fg = this._getOutForLen(loads.Sdl2_cornices_fg);
            footRow.sdl2_parapets_h = this._getOutLen(loads.Sdl2_parapets_h);
            footRow.sdl2_parapets_dd = this._getOutLen(loads.Sdl2_parapets_dd);
            footRow.sdl2_parapets_dg = this._getOutLen(loads.Sdl2_parapets_dg);
            footRow.sdl2_parapets_fd = this._getOutForLen(loads.Sdl2_parapets_fd);
            footRow.sdl2_parapets_fg = this._getOutForLen(loads.Sdl2_parapets_fg);
            footRow.sdl2_drains_dd = this._getOutLen(loads.Sdl2_drains_dd);
            footRow.sdl2_drains_dg = this._getOutLen(loads.Sdl2_drains_dg);
            footRow.sdl2_drains_fd = this._getOutForLen(loads.Sdl2_drains_fd);
            footRow.sdl2_drains_fg = this._getOutForLen(loads.Sdl2_drains_fg);            
            footRow.sdl2_utils_dd = this._getOutLen(loads.Sdl2_utils_dd);
            footRow.sdl2_utils_dg = this._getOutLen(loads.Sdl2_utils_dg);
            footRow.sdl2_utils_fd = this._getOutForLen(loads.Sdl2_utils_fd);
            footRow.sdl2_utils_fg = this._getOutForLen(loads.Sdl2_utils_fg);
            footRow.sdl2_other_dd = this._getOutLen(loads.Sdl2_other_dd);
            footRow.sdl2_other_dg = this._getOutLen(loads.Sdl2_other_dg);
            footRow.sdl2_other_fd = this._getOutForLen(loads.Sdl2_other_fd);
            footRow.sdl2_other_fg = this._getOutForLen(loads.Sdl2_other_fg);
            footRow.sv_load = loads.Sv_name;
            // sv_load_active and sv_include both come from Sv_exists, but only sv_include is read
            // back into the model.
            footRow.sv_load_active = loads.Sv_exists;
            footRow.sv_include = loads.Sv_exists;
            // Weight and width are looked up in the convoy library by the SV name and shown as
            // inactive fields; _generateData does not read them back.
            footRow.sv_weight = _getOutFor(_lib.GetConvoyWeight(loads.Sv_name));
            footRow.sv_weight_active = false;
            footRow.sv_width = this._getOutLen(_lib.GetConvoyWidth(loads.Sv_name));
            footRow.sv_width_active = false;
            footRow.uni_auto = loads.Uni_auto;
            // The force field is active only when automatic mode is off. For example, Uni_auto
            // true gives uni_force_active false.
            footRow.uni_force_active = !loads.Uni_auto;
            footRow.uni_force = this._getOutPressure(loads.Uni_force);

            ds.tblFootLoads.Rows.Add(footRow);
        }

        protected override void _generateData(AM_DataSet ds, CommonComposition_Data data)
        {
            base._generateData(ds, data);

            // Reads back the single foot-loads row written by _generateDataSet, so the table must
            // hold at least one row or Rows[0] throws.
            AM_DataSet.tblFootLoadsRow footRow = (AM_DataSet.tblFootLoadsRow)ds.tblFootLoads.Rows[0];
            BPFoot_LoadData loads = data.LoadData as BPFoot_LoadData;

            loads.Sdl2_restraint_system_dd = this._getInLen(footRow.restraint_dd);
            loads.Sdl2_restraint_system_dg = this._getInLen(footRow.restraint_dg);
            loads.Sdl2_restraint_system_fd = this._getInForLen(footRow.restraint_fd);
            loads.Sdl2_restraint_system_fg = this._getInForLen(footRow.restraint_fg);
            loads.Sdl1_surfacing_density = this._getInDensity (footRow.sdl1_surfacing_density);
            loads.Sdl1_waterproofing_density = this._getInDensity (footRow.sdl1_waterproofing_density);
            loads.Sdl1_foot_density = this._getInDensity(footRow.sdl1_foot_density);
            loads.Sdl2_cornices_dd = this._getInLen(footRow.sdl2_cornices_dd);
            loads.Sdl2_cornices_dg = this._getInLen(footRow.sdl2_cornices_dg);
            loads.Sdl2_cornices_fd = this._getInForLen(footRow.sdl2_cornices_fd);
            loads.Sdl2_cornices_fg = this._getInForLen(footRow.sdl2_cornices_fg);
            loads.Sdl2_parapets_h = this._getInLen(footRow.sdl2_parapets_h);
            loads.Sdl2_parapets_dd = this._getInLen(footRow.sdl2_parapets_dd);
            loads.Sdl2_parapets_dg = this._getInLen(footRow.sdl2_parapets_dg);
            loads.Sdl2_parapets_fd = this._getInForLen(footRow.sdl2_parapets_fd);
            loads.Sdl2_parapets_fg = this._getInForLen(footRow.sdl2_parapets_fg);
            loads.Sdl2_drains_dd = this._getInLen(footRow.sdl2_drains_dd);
            loads.Sdl2_drains_dg = this._getInLen(footRow.sdl2_drains_dg);
            loads.Sdl2_drains_fd = this._getInForLen(footRow.sdl2_drains_fd);
            loads.Sdl2_drains_fg = this._getInForLen(footRow.sdl2_drains_fg);
            loads.Sdl2_utils_dd = this._getInLen(footRow.sdl2_utils_dd);
            loads.Sdl2_utils_dg = this._getInLen(footRow.sdl2_utils_dg);
            loads.Sdl2_utils_fd = this._getInForLen(footRow.sdl2_utils_fd);
            loads.Sdl2_utils_fg = this._getInForLen(footRow.sdl2_utils_fg);
            loads.Sdl2_other_dd = this._getInLen(footRow.sdl2_other_dd);
            loads.Sdl2_other_dg = this._getInLen(footRow.sdl2_other_dg);
            loads.Sdl2_other_fd = this._getInForLen(footRow.sdl2_other_fd);
            loads.Sdl2_other_fg = this._getInForLen(footRow.sdl2_other_fg);
            // Only sv_include feeds Sv_exists; sv_load_active and the library-derived weight and
            // width are not read back.
            loads.Sv_name = footRow.sv_load;
            loads.Sv_exists = footRow.sv_include;
            loads.Uni_auto = footRow.uni_auto;
            loads.Uni_force = this._getInPressure(footRow.uni_force);

            // Lb below 3000 is raised to 3000. For example, 2500 becomes 3000 and 3200 is kept.
            if (data.Lb < 3000)
                data.Lb = 3000;
        }
    }
}
