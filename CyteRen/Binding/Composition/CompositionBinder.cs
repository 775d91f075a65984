/*
 * Opens the composition data dialogs for one bridge of a chosen type (rail, road or foot) and
 * rebuilds the model from what the user enters. The constructor finds or creates that bridge in
 * the active bridge collection and makes sure it has composition data and a grid. Load then asks
 * for a national annex if none is set, filling load and safety factors from an XML table. It then
 * shows the form for the bridge's type and, when the form returns data, removes the other bridges,
 * prunes unused sections and materials and synchronizes the geometry. State is shared through the
 * bridge, construction and the flag that records whether this binder created the bridge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BowStringApp;
using CalveVia;
using PresentationLayer.Presenter.Composition;
using SupervisingController.WorkSpace;
using System.Windows.Forms;
using BowStringApp.Struct;
using TP_Common.Enums;
using System.Data;
using System.Data.OleDb;
using TP_Common;
using BowStringApp.Struct.Section;
using ApplicationGUI;
using ApplicationGUI.Factories;
using PassiveView.Composition;
using PelraNex;
using BowstringStaticAnalysis;
using BowStringShell;
using DalsaRo;
using BowStringApp.Composition;
using System.Globalization;

using System.Threading;
using System.IO;



namespace CyteRen.Binding.Composition
{
    /// <summary>
    /// Binds one bridge's composition data to its input forms; an instance works on the bridge
    /// picked in its constructor, and Load is the entry point that drives the dialogs and the model
    /// update.
    /// </summary>
    public class CompositionBinder
    {
        /// <summary>
        /// The bridge being edited: either the first existing bridge of the requested type or a new
        /// one from the factory.
        /// </summary>
        AM_Bridge m_bridge;
        Resourcer m_resourcer;
        /// <summary>
        /// The document's construction, cast from the application's document; all bridge, section
        /// and material removals act on it.
        /// </summary>
        Construction m_construction;
        BowStringApplication m_app;
        IOperator m_operator;
        /// <summary>
        /// Passed only to the road presenter; the rail and foot forms do not receive it.
        /// </summary>
        bool m_expert = false;
        /// <summary>
        /// If we create a bridge anew, we must remove it if the load has failed... 
        /// </summary>
        bool m_created_bridge = false;


        /// <summary>
        /// Picks the bridge to edit: it scans the active bridges for the first one whose runtime
        /// type matches brt and stops at that match, so with two rail bridges only the earlier
        /// child is used. If none matches, or the collection is empty, a new bridge of that type is
        /// created and m_created_bridge records this so a later cancel can take it out again.
        /// </summary>
        public CompositionBinder(TP_Common.Enums.AppTypes.BridgeType brt, Resourcer res, BowStringApplication a, IOperator oper, bool expert)
        {
            m_expert = expert;
            m_operator = oper;
            m_app = a;
            m_construction = m_app.Document.Construction as Construction;
            m_resourcer = res;
            m_bridge = null;

            // A fresh scan on each construction; the child order of this composite decides which
            // bridge wins when several have the same type.
            Composite c = m_construction.ActiveBridgeCollection.Bridges;
            if (c.NumberOfChildren > 0)
            {
                if (brt == TP_Common.Enums.AppTypes.BridgeType.Rail)
                {
                    foreach (AM_Bridge b in c.GetChildren())
                    {
                        if (b is AM_RailBridge)
                        {
                            m_bridge = b as AM_RailBridge;
                            break;
                        }
                    }
                }
                else if (brt == TP_Common.Enums.AppTypes.BridgeType.Road)
                {
                    foreach (AM_Bridge b in c.GetChildren())
                    {
                        if (b is AM_RoadBridge)
                        {
                            m_bridge = b as AM_RoadBridge;
                            break;
                        }
                    }
                }
                else if (brt == TP_Common.Enums.AppTypes.BridgeType.Foot)
                {
                    foreach (AM_Bridge b in c.GetChildren())
                    {
                        if (b is AM_FootBridge)
                        {
                            m_bridge = b as AM_FootBridge;
                            break;
                        }
                    }
                }
            }

            // Reset before the fallback so the flag is true only when the factory call below made
            // the bridge.
            m_created_bridge = false;
            if (m_bridge == null)
            {
                if (brt == TP_Common.Enums.AppTypes.BridgeType.Rail)
                    m_bridge = BowStringShell.BowStringFactory.Create_A_Rail_Bridge(m_app);
                else if (brt == TP_Common.Enums.AppTypes.BridgeType.Road)
                    m_bridge = BowStringShell.BowStringFactory.Create_A_Road_Bridge(m_app);
                else if (brt == TP_Common.Enums.AppTypes.BridgeType.Foot)
                    m_bridge = BowStringShell.BowStringFactory.Create_A_Foot_Bridge(m_app);

                m_created_bridge = true;
            }


            // A bridge from the model may lack composition data; InitComposition gives it a set so
            // Load can read Composition_data.Na without a null check.
            if (m_bridge.Composition_data == null)
            {
                m_bridge.InitComposition();
            }



            // Ensures the construction has at least one grid; nothing is added when a grid already
            // exists.
            if (m_construction.ActiveBridgeCollection.Grids.NumberOfChildren == 0)
                BowStringShell.BowStringFactory.Create_A_Grid(m_app, 1.0);
        }

        /// <summary>
        /// Runs the whole edit: national annex choice if needed, then the type-specific form.
        /// notify and loads are outputs set by the form methods; the return value is the form's
        /// ExitMode, or Cancel when the annex dialog is dismissed or the bridge is of none of the
        /// three types.
        /// </summary>
        internal ExitMode Load( ref bool notify, ref bool loads)
        {
            // The annex dialog is shown only while no annex is chosen; once set, later calls go
            // straight to the bridge form.
            if (m_bridge.Composition_data.Na == NA.UNDEF)
            {
                AM_NA_DataForm v =  ApplicationGUI.Factories.ViewFactory.GenarateAM_NA_DataVco() as AM_NA_DataForm ;
                AM_NA_Presenter p = new AM_NA_Presenter(m_bridge.Composition_data, v, m_resourcer);
                DialogResult d = v.ShowDialog();

                // Only an OK result copies the annex values; any other result aborts before the
                // bridge form opens, leaving the model untouched.
                if (d == DialogResult.OK) //update data from DB
                {
                    _updateFromDB();
                }
                else
                {
                    return PassiveView.Composition.ExitMode.Cancel;
                }
            }

            // Dispatch is on the runtime type of the bridge, not on the brt given to the
            // constructor.
            if (m_bridge is AM_RailBridge)
            {
                return _loadBPoutre(m_bridge as AM_RailBridge, ref notify, ref loads);
            }

            else if (m_bridge is AM_RoadBridge)
            {
                return _loadBPoutreRoad(m_bridge as AM_RoadBridge, ref notify, ref loads);
            }
            else if (m_bridge is AM_FootBridge)
            {
                return _loadBPoutreFoot(m_bridge as AM_FootBridge, ref notify, ref loads);
            }

            else return PassiveView.Composition.ExitMode.Cancel;
        }

       

        /// <summary>
        /// Builds a construction for the given data and bridge type through CompositionFactory; it
        /// does not touch m_bridge or the removal steps that Load performs.
        /// </summary>
        internal Construction LoadDummyGeometry(CommonComposition_Data compData, TP_Common.Enums.AppTypes.BridgeType brt)
        {
          

            return CompositionFactory.SynchronizeDummyGeometry(m_app, brt, compData);
        }

        /// <summary>
        /// Foot variant of the form step; it follows the same sequence as the road and rail methods
        /// and differs only in the form and presenter types.
        /// </summary>
        private ExitMode _loadBPoutreFoot(AM_FootBridge bp, ref bool notify, ref bool loads)
        {

            AMFoot_DataForm v = ApplicationGUI.Factories.ViewFactory.GenerateAMFootDataView() as AMFoot_DataForm;
            AMFoot_Presenter p = new AMFoot_Presenter(bp.CompositionData, v, m_resourcer, m_operator);
            DialogResult d = v.ShowDialog();
            // Cleared before any outcome so it is true only after a successful synchronization.
            loads = false;

            // The form's own ExitMode decides the branch, not the DialogResult from ShowDialog.
            if (v.ExitMode == PassiveView.Composition.ExitMode.HasData)
            {
                // The steps run in this order so the section and material usage checks see the
                // model after the other bridges are removed and this bridge's structural objects
                // are cleared.
                _remove_bridges_except(bp);
                bp.ClearStructuralObjects();
                _remove_unused_sections();
                _remove_unused_materials();
                // Rebuilds the bridge's geometry from its edited composition data; on failure an
                // error message is posted and both flags stay false.
                bool success = CompositionFactory.Synchronize(m_app, bp);
                if (!success)
                {
                    bp.IsSynchronized = false;
                    notify = false;
                    string s = bp.Mediator.ResourcesAccess.GetResourceString("_MSG_ERROR_IN_SYNCHRONIZATION");
                    MessageBroadcaster.AddMessage(s, MESSAGE_TYPE.ERROR);

                }
                else
                {
                    bp.IsSynchronized = true;
                    notify = true;
                    loads = true;
                }
            }
            else
            {
                // Anything other than HasData counts as a cancel; a bridge this binder created is
                // removed so no empty bridge is left in the model.
                _manageCancel(bp );
                notify = false;
            }

            // ExitMode is read before Dispose so the result comes from the form while it is still
            // live.
            ExitMode er = v.ExitMode;
            v.Dispose();
            return er;
        }


        /// <summary>
        /// Road variant; its presenter also receives m_expert, and it otherwise runs the same
        /// remove, prune and synchronize sequence as the foot and rail methods.
        /// </summary>
        private ExitMode _loadBPoutreRoad(AM_RoadBridge bp, ref bool notify, ref bool loads)
        {

            AMRoad_DataForm v = ApplicationGUI.Factories.ViewFactory.GenerateAMRoadDataView() as AMRoad_DataForm;
            AMRoad_Presenter p = new AMRoad_Presenter(bp.CompositionData, v, m_resourcer, m_operator, m_expert);
            DialogResult d = v.ShowDialog();

            // Set false here so that a cancel or a failed synchronization reports no loads.
            loads = false;

            if ( v.ExitMode == PassiveView.Composition.ExitMode.HasData)
            {


                _remove_bridges_except(bp);
                bp.ClearStructuralObjects();
                _remove_unused_sections();
                _remove_unused_materials();
                // Success marks the bridge as synchronized and sets both notify and loads to true;
                // failure marks it unsynchronized.
                bool success = CompositionFactory.Synchronize(m_app, bp);
                if (!success)
                {
                    bp.IsSynchronized = false;
                    notify = false;
                    string s = bp.Mediator.ResourcesAccess.GetResourceString("_MSG_ERROR_IN_SYNCHRONIZATION");
                    MessageBroadcaster.AddMessage(s, MESSAGE_TYPE.ERROR);

                }
                else
                {
                    bp.IsSynchronized = true;
                    notify = true;
                    loads = true;
                }

            }
            else
            {
                _manageCancel(bp);
                notify = false;
            }

            ExitMode er = v.ExitMode;
            v.Dispose();
            return er;
        }

        /// <summary>
        /// Takes a bridge out of the active collection only if it was created by this binder's
        /// constructor; a bridge that already existed stays in the model even when the user
        /// cancels.
        /// </summary>
        private void _manageCancel(AM_Bridge bp)
        {
            if (m_created_bridge)
                m_construction.ActiveBridgeCollection.Bridges.Remove(bp);
        }

        /// <summary>
        /// Removes unused sections
        /// </summary>
        private void _remove_unused_sections()
        {
            // Keys are gathered first and removed in a second pass, because removing entries while
            // enumerating Keys would invalidate the enumeration.
            List<string> sect_to_remove = new List<string>();

            foreach (string type in m_construction.Sections.Keys)
            {
                SectionType sect = (SectionType)m_construction.Sections[type];

                // A section is kept if the construction reports any use of it; with no sections
                // both loops do nothing.
                bool isUsed = m_construction.CheckIfSectionTypeIsUsed(sect);
                if (!isUsed)
                {
                    sect_to_remove.Add(type);
                }
            }
            foreach (string type in sect_to_remove)
            {
                m_construction.Sections.Remove(type);
            }
        }
        /// <summary>
        /// Drops every material the construction reports as unused, using the same
        /// collect-then-remove pattern as the section pruning.
        /// </summary>
        private void _remove_unused_materials()
        {
            List<string> mats = new List<string>();

            foreach (string key in m_construction.Materials.Keys)
            {
                MaterialBase mat = (MaterialBase)m_construction.Materials[key];
                bool isUsed = m_construction.CheckIfMaterialIsUsed(mat);
                if (!isUsed)
                {
                    mats.Add(key);
                }
            }

            foreach (string key in mats)
            {
                m_construction.Materials.Remove(key);
            }
        }

        /// <summary>
        /// Rail variant of the form step; loads is cleared before the dialog opens, and the rest
        /// matches the road and foot methods.
        /// </summary>
        private ExitMode _loadBPoutre( AM_RailBridge bp, ref bool notify, ref bool loads)
        {
            AMRail_DataForm v = ApplicationGUI.Factories.ViewFactory.GenerateAMRailDataView() as AMRail_DataForm;
            AMRail_Presenter p = new AMRail_Presenter(bp.CompositionData, v, m_resourcer, m_operator);
            loads = false;
            DialogResult d = v.ShowDialog();
            if (v.ExitMode == PassiveView.Composition.ExitMode.HasData )
            {
                // The other bridges go first, then this bridge's objects are cleared, then unused
                // sections and materials are pruned, before synchronization rebuilds the geometry.
                _remove_bridges_except(bp);
                bp.ClearStructuralObjects();
                _remove_unused_sections();
                _remove_unused_materials();
                bool success = CompositionFactory.Synchronize(m_app, bp);
                if (!success)
                {
                    bp.IsSynchronized = false;
                    notify = false;
                    string s = bp.Mediator.ResourcesAccess.GetResourceString("_MSG_ERROR_IN_SYNCHRONIZATION");
                    MessageBroadcaster.AddMessage(s, MESSAGE_TYPE.ERROR);

                }
                else
                {
                    bp.IsSynchronized = true;
                    notify = true;
                    loads = true;
                }
            }
            else
            {
                _manageCancel(bp);
                notify = false;
            }
            ExitMode er = v.ExitMode;
            v.Dispose();
            return er;
        }

        /// <summary>
        /// Removes every bridge in the active collection except bp, compared by reference, and
        /// returns how many were removed; for example with three bridges where one is bp, two are
        /// removed and the result is 2.
        /// </summary>
        private int _remove_bridges_except(AM_Bridge bp)
        {
            // Candidates are collected first since removing children while iterating GetChildren
            // could disturb the enumeration.
            List<ModelComponent> comps2remove = new List<ModelComponent>();

            foreach (AM_Bridge b in m_construction.ActiveBridgeCollection.Bridges.GetChildren())
            {
                if (b != bp)
                    comps2remove.Add(b);
            }
            int j = 0;
            foreach (ModelComponent mc in comps2remove)
            {
                j++;
                m_construction.ActiveBridgeCollection.Bridges.Remove(mc);

            }
            return j;
        }

        /// <summary>
        /// Fills the bridge's load, serviceability, general and fatigue factors from the national
        /// annex XML file, choosing the table by bridge kind and the row by the annex's
        /// description.
        /// </summary>
        private void _updateFromDB()
        {

            CultureInfo currentCI = Thread.CurrentThread.CurrentCulture;
            CultureInfo newCI = (CultureInfo)currentCI.Clone();
            newCI.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture = newCI;
           

            AMBowString.Composition.NationalAnnexesDs dsTest = new AMBowString.Composition.NationalAnnexesDs();
  

            // NADir is checked with File.Exists, so it must name the XML file itself; when that
            // file is missing no values are changed.
            string dir = DirectoriesManager.Instance.NADir;

            if (!File.Exists(dir))
            {
                return;
            }

            dsTest.ReadXml(dir);



            // The table follows the type of the composition data: foot data reads FootBridge, rail
            // data reads RailwayBridge, and any other type reads RoadBridge.
            DataTable dt = null;

            if (m_bridge.Composition_data is BPFoot_Composition_Data)
            {
                dt = dsTest.FootBridge;
            }
            else if (m_bridge.Composition_data is BPRail_Composition_Data)
            {
                dt = dsTest.RailwayBridge;
            }
            else
            {
                dt = dsTest.RoadBridge;
            }

            // With no annex chosen nothing is copied.
            if (m_bridge.Composition_data.Na == NA.UNDEF)
            { return; }

            // Any annex value not matched below keeps this default description.
            string stringToFind = "EC - Defaults";

            if (m_bridge.Composition_data.Na == NA.BEL)
            {
                stringToFind = "Belgium";
            }
            else if (m_bridge.Composition_data.Na == NA.FR)
            {
                stringToFind = "France";
            }
            else if (m_bridge.Composition_data.Na == NA.GE)
            {
                stringToFind = "Germany";
            }
            else if (m_bridge.Composition_data.Na == NA.IT)
            {
                stringToFind = "Italy";
            }
            else if (m_bridge.Composition_data.Na == NA.LUX)
            {
                stringToFind = "Luxembourg";
            }
            else if (m_bridge.Composition_data.Na == NA.POL)
            {
                stringToFind = "Poland";
            }
            else if (m_bridge.Composition_data.Na == NA.UK)
            {
                stringToFind = "UK";
            }

            // Now we find the value we are looking for:
            dt.PrimaryKey = new DataColumn[1] { dt.Columns["description"] };
            // Find uses the primary key just set on the description column, so each annex maps to
            // the row whose description equals the chosen text.
            DataRow dr = dt.Rows.Find(stringToFind);


            // Foot branch: sets partial factors, psi combination factors for service vehicle,
            // pedestrian, wind and temperature loads, deflection limits, material factors and wind
            // coefficients.
            if (m_bridge.Composition_data is BPFoot_Composition_Data)
            {
                // Set Gamma G for PernamentLoadsConcrete:
                BPFoot_Composition_Data bp = m_bridge.Composition_data as BPFoot_Composition_Data;
                // Values are written into the load data object held by the composition data, so
                // the forms opened afterwards show them as their starting values.
                BPFoot_LoadData blb = bp.LoadData as BPFoot_LoadData;
                blb.YG_ULS = Convert.ToDouble(dr["gammaG_PernamentLoadsConcrete"]);
                blb.YQ_ULS = Convert.ToDouble(dr["gammaQ_TrafficLoads"]);
                blb.YW_ULS = Convert.ToDouble(dr["gammaQ_Wind"]);
                blb.Psi0_Q_SV = Convert.ToDouble(dr["psi0_Service_vehicle"]);
                blb.Psi1_Q_SV = Convert.ToDouble(dr["psi1_Service_vehicle"]);
                blb.Psi2_Q_SV = Convert.ToDouble(dr["psi2_Service_vehicle"]);
                blb.Psi0_Q_Trot = Convert.ToDouble(dr["psi0_Pedestrian_ct_loads"]);
                blb.Psi1_Q_Trot = Convert.ToDouble(dr["psi1_Pedestrian_ct_loads"]);
                blb.Psi2_Q_Trot = Convert.ToDouble(dr["psi2_Pedestrian_ct_loads"]);
                blb.Psi0_W = Convert.ToDouble(dr["psi0_Fwk"]);
                blb.Psi1_W = Convert.ToDouble(dr["psi1_Fwk"]);
                blb.Psi2_W = Convert.ToDouble(dr["psi2_Fwk"]);
                blb.Psi0_Te = Convert.ToDouble(dr["psi0_tk"]);
                blb.Psi1_Te = Convert.ToDouble(dr["psi1_tk"]);
                blb.Psi2_Te = Convert.ToDouble(dr["psi2_tk"]);
                // Serviceability deflection coefficients go to Sls_data and material safety
                // factors to General_data, not to the load data.
                bp.Sls_data.DvCoef = Convert.ToDouble(dr["deflection_limitation_vertical"]);
                bp.Sls_data.DhCoef = Convert.ToDouble(dr["deflection_limitation_horizontal"]);
                bp.General_data.Gamma_m0 = Convert.ToDouble(dr["gammaMO_resistance_cross_sections"]);
                bp.General_data.Gamma_m1_buckling = Convert.ToDouble(dr["gamma_M1_buckling_resistance_members_instability"]);
                bp.General_data.Gamma_m1_class4 = Convert.ToDouble(dr["gamma_M1_Class4_resistance_members_instability"]);
                bp.General_data.Gamma_m2 = Convert.ToDouble(dr["gamma_M2_resistance_connections"]);
                bp.General_data.Gamma_mw = Convert.ToDouble(dr["gammaMw_resistance_welds"]);
                bp.General_data.Gamma_c = Convert.ToDouble(dr["gammaC_resistance_concrete"]);
                bp.General_data.Gamma_s = Convert.ToDouble(dr["gammaS_resistance_reinforcement"]);
                bp.General_data.Gamma_v = Convert.ToDouble(dr["gammaV_resistance_connectors"]);
                blb.W_cdir = Convert.ToDouble(dr["Cdir_Direction_factor"]);
                blb.W_cseason = Convert.ToDouble(dr["Cseason_season_factor"]);
                blb.W_co = Convert.ToDouble(dr["Co_Orography_factor"]);
                blb.W_kj = Convert.ToDouble(dr["Kl_Turbulence_factor"]);


            }
            else if (m_bridge.Composition_data is BPRail_Composition_Data)
            {
                // Set Gamma G for PernamentLoadsConcrete:
                BPRail_Composition_Data bp = m_bridge.Composition_data as BPRail_Composition_Data;
                // Rail branch: besides the common factors it sets psi factors per load model and
                // per rail, train speed terms, dynamic mass coefficients and fatigue factors;
                // column names here differ in spelling from the road and foot tables.
                BPRail_LoadData blb = bp.LoadData as BPRail_LoadData;
               
                blb.YG_ULS = Convert.ToDouble(dr["gammaG_PernamentLoadsConcrete"]);
                blb.YQ_ULS = Convert.ToDouble(dr["gammaQ_traffic_loads_LM71_SW0"]);
                blb.YW_ULS = Convert.ToDouble(dr["gammaQ_Wind"]);
               

                // Each load model gets psi0, psi1 and psi2 values, with separate columns for the
                // first and second rail.
                blb.Psi0_LM71_v1 = Convert.ToDouble(dr["psi0_LM71_Rail1"]);
                blb.Psi1_LM71_v1 = Convert.ToDouble(dr["psi1_LM71_Rail1"]);
                blb.Psi2_LM71_v1 = Convert.ToDouble(dr["psi2_LM71_Rail1"]);

                blb.Psi0_LM71_v2 = Convert.ToDouble(dr["psi0_LM71_Rail2"]);
                blb.Psi1_LM71_v2 = Convert.ToDouble(dr["psi1_LM71_Rail2"]);
                blb.Psi2_LM71_v2 = Convert.ToDouble(dr["psi2_LM71_Rail2"]);


                blb.Psi0_SW0_v1 = Convert.ToDouble(dr["psi0_SW0_Rail1"]);
                blb.Psi1_SW0_v1 = Convert.ToDouble(dr["psi1_SW0_Rail1"]);
                blb.Psi2_SW0_v1 = Convert.ToDouble(dr["psi2_SW0_Rail1"]);

                blb.Psi0_SW0_v2 = Convert.ToDouble(dr["psi0_SW0_Rail2"]);
                blb.Psi1_SW0_v2 = Convert.ToDouble(dr["psi1_SW0_Rail2"]);
                blb.Psi2_SW0_v2 = Convert.ToDouble(dr["psi2_SW0_Rail2"]);



                blb.Psi0_HSLM_v1 = Convert.ToDouble(dr["psi0_HSLM_Rail1"]);
                blb.Psi1_HSLM_v1 = Convert.ToDouble(dr["psi1_HSLM_Rail1"]);
                blb.Psi2_HSLM_v1 = Convert.ToDouble(dr["psi2_HSLM_Rail1"]);


                blb.Psi0_HSLM_v2 = Convert.ToDouble(dr["psi0_HSLM_Rail2"]);
                blb.Psi1_HSLM_v2 = Convert.ToDouble(dr["psi1_HSLM_Rail2"]);
                blb.Psi2_HSLM_v2 = Convert.ToDouble(dr["psi2_HSLM_Rail2"]);

                blb.Psi0_SW2 = Convert.ToDouble(dr["psi0_SW2"]);
                blb.Psi1_SW2 = Convert.ToDouble(dr["psi1_SW2"]);
                blb.Psi2_SW2 = Convert.ToDouble(dr["psi2_SW2"]);

                blb.Psi0_UNLOADED = Convert.ToDouble(dr["psi0_Unloaded_Train"]);
                blb.Psi1_UNLOADED = Convert.ToDouble(dr["psi1_Unloaded_Train"]);
                blb.Psi2_UNLOADED = Convert.ToDouble(dr["psi2_Unloaded_Train"]);
                blb.Psi0_NOSING = Convert.ToDouble(dr["psi0_Nosing"]);
                blb.Psi1_NOSING = Convert.ToDouble(dr["psi1_Nosing"]);
                blb.Psi2_NOSING = Convert.ToDouble(dr["psi2_Nosing"]);
                blb.Psi0_Trot = Convert.ToDouble(dr["psi0_Pavement"]);
                blb.Psi1_Trot = Convert.ToDouble(dr["psi1_Pavement"]);
                blb.Psi2_Trot = Convert.ToDouble(dr["psi2_Pavement"]);
                blb.Psi0_W = Convert.ToDouble(dr["psi0_Fwk_Wind"]);
                blb.Psi1_W = Convert.ToDouble(dr["psi1_Fwk_Wind"]);
                blb.Psi2_W = Convert.ToDouble(dr["psi2_Fwk_Wind"]);

                blb.Psi0_Te = Convert.ToDouble(dr["psi0_TK"]);
                blb.Psi1_Te = Convert.ToDouble(dr["psi1_TK"]);
                blb.Psi2_Te = Convert.ToDouble(dr["psi2_TK"]);

                // Train speed coefficients for the LM71 and SW0 load models, read from separate
                // columns.
                blb.Train_speed_a_lm71_uls = Convert.ToDouble(dr["a_LM71_ULS"]);
                blb.Train_speed_a_lm71_sls = Convert.ToDouble(dr["a_LM71_SLS"]);
                blb.Train_speed_a_sw0_uls = Convert.ToDouble(dr["a_SW0_ULS"]);
             
               
                // Dynamic analysis mass factors come in high and low pairs for each self weight
                // and superimposed dead load category.
                bp.Dyn_data.High_ssw = Convert.ToDouble(dr["highMass_Steel_Self_Weight"]);
                bp.Dyn_data.Low_ssw = Convert.ToDouble(dr["lowMass_Steel_Self_Weight"]);

                bp.Dyn_data.High_csw = Convert.ToDouble(dr["highMass_Concrete_Self_Weight"]);
                bp.Dyn_data.Low_csw = Convert.ToDouble(dr["lowMass_Concrete_Self_Weight"]);

                bp.Dyn_data.High_sdl1_ins = Convert.ToDouble(dr["highMass_Insulation_SDL1"]);
                bp.Dyn_data.Low_sdl1_ins = Convert.ToDouble(dr["lowMass_Insulation_SDL1"]);

                bp.Dyn_data.High_sdl1_walk = Convert.ToDouble(dr["highMass_Walkways_SDL1"]);
                bp.Dyn_data.Low_sdl1_walk = Convert.ToDouble(dr["lowMass_Walkways_SDL1"]);

                bp.Dyn_data.High_sdl1_bal = Convert.ToDouble(dr["highMass_Ballast_SDL1"]);
                bp.Dyn_data.Low_sdl1_bal = Convert.ToDouble(dr["lowMass_Ballast_SDL1"]);

          
                bp.Dyn_data.High_sdl2 = Convert.ToDouble(dr["highMass_SDL2"]);
                bp.Dyn_data.Low_sdl2 = Convert.ToDouble(dr["lowMass_SDL2"]);
                // Only the horizontal deflection coefficient is read in this branch.
                bp.Sls_data.DhCoef = Convert.ToDouble(dr["deflection_limitation_horizontal"]);
                bp.General_data.Gamma_m0 = Convert.ToDouble(dr["gammaMO_resistance_cross_sections"]);
                bp.General_data.Gamma_m1_buckling = Convert.ToDouble(dr["gammaM1_Buckling_Resistance_members_instability"]);
                bp.General_data.Gamma_m1_class4 = Convert.ToDouble(dr["gammaM1_Class4_Resistance_members_instability"]);
                bp.General_data.Gamma_m2 = Convert.ToDouble(dr["gammaM2_Resistance_connections"]);
                bp.General_data.Gamma_mw = Convert.ToDouble(dr["gammaMW_Resistance_welds"]);
                bp.General_data.Gamma_c = Convert.ToDouble(dr["gammaC_Resistane_concrete"]);
                bp.General_data.Gamma_s = Convert.ToDouble(dr["gammaS_Resistance_reinforcement"]);
                bp.General_data.Gamma_v = Convert.ToDouble(dr["gammaV_Resistance_connectors"]);
             
                blb.W_cdir = Convert.ToDouble(dr["Cdir_Direction_factor"]);
                blb.W_cseason = Convert.ToDouble(dr["C_season_season_factor"]);
                blb.W_co = Convert.ToDouble(dr["Co_Orography_factor"]);
                blb.W_kj = Convert.ToDouble(dr["Kl_Turbulence_factor"]);
                //FATIGUE

                bp.Fat_data.Gamma_ff = Convert.ToDouble(dr["gammaFf_partial_safety_factor_loading"]);
                // A single strength factor is read once and copied to every fatigue section data
                // object below; the connector factor goes only to the two objects that have a
                // Gamma_mf_v.
                double gamma_Mf = Convert.ToDouble(dr["gammaMf_partial_safety_factor_strength"]);
                double gamma_Mf_v = Convert.ToDouble(dr["gammaVF_partial_safety_factor_strength_connectors"]);
                // The same value is assigned to each member group so all fatigue checks in the
                // bridge share one strength factor.
                bp.Fat_data.Sdata_tie.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_tie_s.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_arch.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_arch_s.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_cb.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_cb.Gamma_mf_v = gamma_Mf_v;
                bp.Fat_data.Sdata_ecb.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_ecb.Gamma_mf_v = gamma_Mf_v;
                bp.Fat_data.Sdata_hanger.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_brace1.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_brace2.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_brace3.Gamma_mf = gamma_Mf;
         




            }
            else
            {
                // Road branch, also used for any composition data that is neither foot nor rail;
                // it reads tandem system and UDL factors, load model combinations and adjustment
                // factors, then the same serviceability, material, wind and fatigue values as the
                // rail branch.
                BPRoad_Composition_Data bp = m_bridge.Composition_data as BPRoad_Composition_Data;
                BPRoad_LoadData blb = bp.LoadData as BPRoad_LoadData;
                blb.YG_ULS = Convert.ToDouble(dr["gammaG_PernamentLoadsConcrete"]);
                blb.YQ_ULS = Convert.ToDouble(dr["gammaQ_TrafficLoads"]);
                blb.YW_ULS = Convert.ToDouble(dr["gammaQ_Wind"]);
                blb.Psi0_Q_TS = Convert.ToDouble(dr["psi0_TS"]);
                blb.Psi1_Q_TS = Convert.ToDouble(dr["psi1_TS"]);
                blb.Psi2_Q_TS = Convert.ToDouble(dr["psi2_TS"]);
                blb.Psi0_Q_UDL = Convert.ToDouble(dr["psi0_UDL"]);
                blb.Psi1_Q_UDL = Convert.ToDouble(dr["psi1_UDL"]);
                blb.Psi2_Q_UDL = Convert.ToDouble(dr["psi2_UDL"]);
                blb.Psi0_W = Convert.ToDouble(dr["psi0_Fwk"]);
                blb.Psi1_W = Convert.ToDouble(dr["psi1_Fwk"]);
                blb.Psi2_W = Convert.ToDouble(dr["psi2_Fwk"]);
                blb.Psi0_Te = Convert.ToDouble(dr["psi0_tk"]);
                blb.Psi1_Te = Convert.ToDouble(dr["psi1_tk"]);
                blb.Psi2_Te = Convert.ToDouble(dr["psi2_tk"]);

                // Combination coefficient applied to live loads on the footways.
                blb.Live_comb_coeff = Convert.ToDouble(dr["combination_coefficients_live_loads_footways"]);


                // Combination coefficients between the LM1 tandem system and UDL and the special
                // vehicle or abnormal load cases.
                blb.Lm3_lm1_coeffts = Convert.ToDouble(dr["SVAL_combination_SV_LM1_TS"]);
                blb.Lm3_lm1_coeff_udl = Convert.ToDouble(dr["SVAL_combination_SV_LM1_UDL"]);
                blb.Abn_lm1_coeffts = Convert.ToDouble(dr["SVAL_combination_AL_LM1_TS"]);
                blb.Abn_lm1_coeff_udl = Convert.ToDouble(dr["SVAL_combination_AL_LM1_UDL"]);

                // Adjustment factors for the tandem system lanes, read from the Class1 columns.
                blb.Lm1_ts_aq_1 = Convert.ToDouble(dr["aQ1_Class1"]);
                blb.Lm1_ts_aq_2 = Convert.ToDouble(dr["aQ2_Class1"]);
                blb.Lm1_ts_aq_i = Convert.ToDouble(dr["aQi_Class1"]);


                // These UDL columns differ from the tandem columns above only by lower-case
                // letters.
                blb.Lm1_udl_aq_1 = Convert.ToDouble(dr["aq1_Class1"]);
                blb.Lm1_udl_aq_2 = Convert.ToDouble(dr["aq2_Class1"]);
                blb.Lm1_udl_aq_i = Convert.ToDouble(dr["aqi_Class1"]);
                blb.Lm1_udl_aq_r = Convert.ToDouble(dr["aqr_Class1"]);


                bp.Sls_data.DvCoef = Convert.ToDouble(dr["deflection_limitation_vertical"]);
                bp.Sls_data.DhCoef = Convert.ToDouble(dr["deflection_limitation_horizontal"]);
                bp.General_data.Gamma_m0 = Convert.ToDouble(dr["gammaMO_resistance_cross_sections"]);
                bp.General_data.Gamma_m1_buckling = Convert.ToDouble(dr["gamma_M1_buckling_resistance_members_instability"]);
                bp.General_data.Gamma_m1_class4 = Convert.ToDouble(dr["gamma_M1_Class4_resistance_members_instability"]);
                bp.General_data.Gamma_m2 = Convert.ToDouble(dr["gamma_M2_resistance_connections"]);
                bp.General_data.Gamma_mw = Convert.ToDouble(dr["gammaMw_resistance_welds"]);
                bp.General_data.Gamma_c = Convert.ToDouble(dr["gammaC_resistance_concrete"]);
                bp.General_data.Gamma_s = Convert.ToDouble(dr["gammaS_resistance_reinforcement"]);
                bp.General_data.Gamma_v = Convert.ToDouble(dr["gammaV_resistance_connectors"]);
                blb.W_cdir = Convert.ToDouble(dr["Cdir_direction_factor"]);
                blb.W_cseason = Convert.ToDouble(dr["Cseason_season_factor"]);
                blb.W_co = Convert.ToDouble(dr["Co_orography_factor"]);
                blb.W_kj = Convert.ToDouble(dr["Kl_turbulence_factor"]);


                bp.Fat_data.Gamma_ff = Convert.ToDouble(dr["gammaFf_partial_safety_factor_loading"]);
                // As in the rail branch, one strength factor fills every fatigue section object
                // and the connector factor fills only the two that carry it.
                double gamma_Mf = Convert.ToDouble(dr["gammaMf_partial_safety_factor_strength"]);
                double gamma_Mf_v = Convert.ToDouble(dr["gammaVF_partial_safety_factor_strength_connectors"]);
              
                bp.Fat_data.Sdata_tie.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_tie_s.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_arch.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_arch_s.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_cb.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_cb.Gamma_mf_v = gamma_Mf_v;
                bp.Fat_data.Sdata_ecb.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_ecb.Gamma_mf_v = gamma_Mf_v;
                bp.Fat_data.Sdata_hanger.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_brace1.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_brace2.Gamma_mf = gamma_Mf;
                bp.Fat_data.Sdata_brace3.Gamma_mf = gamma_Mf;

            }

            // Restores the culture saved on entry so later parsing and display on this thread use
            // the user's settings again.
            Thread.CurrentThread.CurrentCulture = currentCI;
        }
    }
}
