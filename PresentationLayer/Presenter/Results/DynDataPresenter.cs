/*
 * Edits the dynamic-analysis settings of a rail bridge on a working copy. The constructor
 * deep-copies the bridge's Dyn data, and the copy is written back only by the save-and-exit and
 * run requests. View events flow through GatherData, which copies the scalar fields from the view
 * into the copy, and ShowModel, which pushes them back and rebuilds the load-case table. Velocity
 * changes regenerate the load list from the unit trains in the convoy library and recheck each
 * load's time against span plus train length. Eigenmode, train database and run requests are
 * passed on to the operator.
 */
using System;
using System.Collections.Generic;
using BowStringApp;
using BowStringApp.Struct;
using SupervisingController.Results;
using SupervisingController.WorkSpace;
using PassiveView.Results;
using PassiveView.Composition;
using PassiveView.Utilities;

using BowstringStaticAnalysis;
using ConvoyLib;
using BuildingApp.Structure.AM.Dynamic;

using CalveVia;

namespace PresentationLayer.Presenter.Results
{
    public class DynDataPresenter : IDynDataPresenter
    {
        /// <summary>
        /// Column index of the step cell in the load-case grid; an edit in any other column is
        /// taken as a time.
        /// </summary>
        private const int StepColumn = 3;

        private IOperator m_operator;
        private AM_RailBridge m_bridge;
        private IDynDataVco m_view;

        private Rail_DynData m_data;

        private ConvoyLib.ConvoyLib m_lib;
        private List<String> m_trains;
        private Resourcer m_rm;

        public DynDataPresenter(IDynDataVco view, AM_RailBridge br, IOperator op, Resourcer rm)
        {
            m_rm = rm;
            m_view = view;
            m_bridge = br;
            m_operator = op;

            // The deep copy keeps edits in the dialog out of m_bridge.Dyn until save or run
            // assigns the copy back.
            m_data = Rail_DynData.DeepCopy(m_bridge.Dyn);

            String strCvyDir = PelraNex.DirectoriesManager.Instance.ConvoysDir;

            m_lib = new ConvoyLib.ConvoyLib(strCvyDir);
            m_trains = m_lib.GetUniTrains();

            // Each load's time is then checked against Lb plus the train's total length times
            // 1000. For example, Lb 30000 and a train length of 120 give 150000. The same step
            // follows RegenLoadList in both velocity handlers.
            m_data.RegenLoadList(m_trains, m_view.IncludeCrit);

            foreach (Rail_DynLoad rail in m_data.Load_list)
            {
                double len = m_lib.GetUnitrain(rail.Train).GetTotalLen();
                rail.CheckUpdateTime(m_bridge.CompositionData.Lb + len * 1000);
            }

            InitViewBindings();
        }

        private void InitViewBindings()
        {
            // The tracks offered are 1, or 1 and 2 when the second rail track exists.
            Int32 maxTracks = m_bridge.CompositionData.Load_data.Rail_t2_exists ? 2 : 1;

            List<Int32> tracks = new List<Int32>();

            for (int from1To = 1; from1To <= maxTracks; from1To++)
                tracks.Add(from1To);

            m_view.TrackList = tracks;

            m_view.Loaded += new EventHandler(M_view_Loaded);
            m_view.AnyValueChanged += new EventHandler(M_view_AnyValueChanged);
            m_view.AnyVelocityChanged += new EventHandler(M_view_AnyVelocityChanged);
            m_view.CommercialVelocityChanged += new EventHandler(M_view_CommercialVelocityChanged);
            m_view.ReqModesHigh += new EventHandler(M_view_ReqModesHigh);
            m_view.ReqModesLow += new EventHandler(M_view_ReqModesLow);
            m_view.ReqRun += new EventHandler(M_view_ReqRun);
            m_view.ReqSaveExit += new EventHandler(M_view_ReqSaveExit);
            m_view.ReqTrainDB += new EventHandler(M_view_ReqTrainDB);
            m_view.StepOrTimeChanged += new CellValChangedHandler(M_view_StepOrTimeChanged);
        }

        private void M_view_StepOrTimeChanged(object obj, CellChangedEventArgs args)
        {
            int row = args.row;
            int column = args.column;

            double val = Convert.ToDouble(args.value);

            Rail_DynLoad rail = m_data.Load_list[row];

            if (column == StepColumn)
                rail.Step = val;
            else
            {
                // A typed time is stored and then checked with the same span-plus-train-length
                // limit the constructor uses.
                double len = m_lib.GetUnitrain(rail.Train).GetTotalLen();
                rail.Time = val;
                rail.CheckUpdateTime(m_bridge.CompositionData.Lb + len * 1000);
            }

            ShowModel();
        }

        private void M_view_ReqTrainDB(object sender, EventArgs e)
        {
            m_operator.RequestTrainDB();
        }

        private void M_view_ReqSaveExit(object sender, EventArgs e)
        {
            // Hands the working copy itself to the bridge, not a further copy.
            m_bridge.Dyn = m_data;
        }

        private void M_view_ReqRun(object sender, EventArgs e)
        {
            String qMsg = m_rm.GetResourceString("_MSG_ASK_RUN");
            System.Windows.Forms.DialogResult r = System.Windows.Forms.MessageBox.Show(qMsg, "", System.Windows.Forms.MessageBoxButtons.YesNo);

            Boolean bRun = r == System.Windows.Forms.DialogResult.Yes;

            // Close is set before the early return, so the view receives the answer either way; on
            // No, the bridge and the run are left untouched.
            m_view.Close = bRun;

            if (!bRun) return;

            // The edited copy is stored on the bridge before DynRun is called.
            m_bridge.Dyn = m_data;

            m_operator.DynRun();
        }

        private void M_view_ReqModesLow(object sender, EventArgs e)
        {
            m_operator.RequestEigenRes(BowstringStaticAnalysis.Static_Analysis.FVI_TYP.DLOW);
        }

        private void M_view_ReqModesHigh(object sender, EventArgs e)
        {
            m_operator.RequestEigenRes(BowstringStaticAnalysis.Static_Analysis.FVI_TYP.DHIGH);
        }

        private void M_view_CommercialVelocityChanged(object sender, EventArgs e)
        {
            // GatherData runs first so that m_data holds the view's current values before the list
            // is regenerated.
            GatherData();

            m_data.Vel_com = m_view.VelCom;

            m_data.RegenLoadList(m_trains, m_view.IncludeCrit);

            foreach (Rail_DynLoad rail in m_data.Load_list)
            {
                double len = m_lib.GetUnitrain(rail.Train).GetTotalLen();
                rail.CheckUpdateTime(m_bridge.CompositionData.Lb + len * 1000);
            }

            ShowModel();
        }

        private void M_view_AnyVelocityChanged(object sender, EventArgs e)
        {
            GatherData();

            m_data.RegenLoadList(m_trains, m_view.IncludeCrit);

            foreach (Rail_DynLoad rail in m_data.Load_list)
            {
                double len = m_lib.GetUnitrain(rail.Train).GetTotalLen();
                rail.CheckUpdateTime(m_bridge.CompositionData.Lb + len * 1000);
            }

            ShowModel();
        }

        private void M_view_AnyValueChanged(object sender, EventArgs e)
        {
            // Other edits only update m_data; the load list and the table are left as they are.
            GatherData();
        }

        private void M_view_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }

        private void ShowModel()
        {
            m_view.Dumping = m_data.Dump;
            m_view.NModes = m_data.Nmodes;

            m_view.VelCom = m_data.Vel_com;
            m_view.VelProp = m_data.Vel_prop;
            m_view.VelCrit1 = m_data.Vel_crit1;
            m_view.VelCrit2 = m_data.Vel_crit2;

            m_view.Track = m_data.Track;

            // A fresh table is built on every call and replaces the view's table; ids run 1, 2, 3
            // and so on in Load_list order.
            DataSetDynLC.tblDynLCDataTable lt = new DataSetDynLC.tblDynLCDataTable();

            int sno = 1;

            foreach (Rail_DynLoad rail in m_data.Load_list)
            {
                DataSetDynLC.tblDynLCRow r = lt.NewtblDynLCRow();
                r.id = sno.ToString();
                r.Train = rail.Train;
                r.Velocity = rail.Vel;
                r.Step = rail.Step;
                // Time is rounded to 3 decimals for display only, and m_data keeps the full value.
                r.Time = Math.Round( rail.Time, 3);

                sno++;
                lt.AddtblDynLCRow(r);
            }

            m_view.Table = lt;
        }

        private void GatherData()
        {
            // Copies the same scalar fields that ShowModel writes, in the reverse direction. Row
            // edits are not read here because they arrive through M_view_StepOrTimeChanged.
            m_data.Dump = m_view.Dumping;
            m_data.Nmodes = m_view.NModes;

            m_data.Vel_com = m_view.VelCom;
            m_data.Vel_prop = m_view.VelProp;
            m_data.Vel_crit1 = m_view.VelCrit1;
            m_data.Vel_crit2 = m_view.VelCrit2;

            m_data.Track = m_view.Track;
        }
    }
}
