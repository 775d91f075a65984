/*
 * Fills a train database view from a convoy library opened over the configured convoys directory.
 * When the view raises Loaded, it receives all train names, and the first one is shown. Each later
 * selection event rebuilds the details for the named train. ShowRes builds a table from localized
 * labels to values, with totals rounded to three decimals, and then passes the train's coordinate
 * list.
 */
using System;
using System.Collections.Generic;
using SupervisingController.Utilities;
using PassiveView.Tools;
using CalveVia;
using ConvoyLib;
using PelraNex;
using System.Threading;


namespace PresentationLayer.Presenter.Utils
{
    public class TrainsDBPresenter : SupervisingController.Utilities.ITrainsDBPresenter
    {
        private ConvoyLib.ConvoyLib m_lib = null;
        private ITrainDBVco m_view = null;
        public TrainsDBPresenter(ITrainDBVco view)
        {                                    
            m_view = view;
            // The library is built once for each presenter, and every lookup below reads from this
            // one instance.
            String trainFilePath = DirectoriesManager.Instance.ConvoysDir;            
            m_lib = new ConvoyLib.ConvoyLib(trainFilePath);
            InitViewBindings();                       
        }

        private void InitViewBindings()
        {
            ((PassiveView.IModelVco)m_view).Loaded += new EventHandler(M_view_Loaded);
            m_view.SelectedItemChange_Requested += new PassiveView.SelectedItemChangedHandler(M_view_SelectedItemChange_Requested);
        }

        void M_view_SelectedItemChange_Requested(object obj, PassiveView.SelectionByNameEventArgs args)
        {
            ShowRes(args.name);            
        }

        private void ShowRes(String name)
        {
            // Labels come from the non-localizable UI resources for the current thread's UI
            // culture name, and they become the visible property names.
            Resourcer Res = new Resourcer(RESOURCE_TYPE.UI_NON_LOCALIZABLE, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            String procedure  = Res.GetResourceString("UI_TDB_TRAIN_TYPE");
            String st_HSLM    = Res.GetResourceString("UI_TDB_HSLM");
            String np_Wagons  = Res.GetResourceString("UI_TDB_COUNTWAG");
            String wagons_len = Res.GetResourceString("UI_TDB_WAGLEN");
            String bog_dist   = Res.GetResourceString("UI_TDB_BOGDIST");
            String totLen     = Res.GetResourceString("UI_TDB_TOTLEN");
            String eqf        = Res.GetResourceString("UI_TDB_EQF");

            // The GetUnitrain result is used directly, so name must be one that the library can
            // resolve.
            UniTrain uni_train = m_lib.GetUnitrain(name);
            // The keys are the resource labels, so each label must be distinct, or Dictionary.Add
            // throws ArgumentException.
            Dictionary<String, String> props_list = new Dictionary<string, string>();

            // The type row always shows the HSLM label, whichever train is selected.
            props_list.Add(procedure, st_HSLM);
            // N, D and d are written unrounded, through ToString in the current culture.
            props_list.Add(np_Wagons, uni_train.N.ToString());
            props_list.Add(wagons_len, uni_train.D.ToString());
            props_list.Add(bog_dist, uni_train.d.ToString());
            
            double l = uni_train.GetTotalLen();
            double eq = uni_train.GetTotalDistr();
            // Totals are rounded to three decimals: for example, 12.34567 becomes 12.346.
            // Math.Round uses round-half-to-even at exact midpoints.
            l = Math.Round(l, 3);
            eq = Math.Round(eq, 3);
            props_list.Add(totLen, l.ToString());
            props_list.Add(eqf, eq.ToString());

            // The property table is set before the coordinate list, and both are replaced as a
            // whole on each call.
            m_view.PropertyList = props_list;
            
            List<double[]> coords = uni_train.GetLongCoordList();
            m_view.CoordList = coords;
        }

        void M_view_Loaded(object sender, EventArgs e)
        {
            List<String> names = m_lib.GetUniTrains();
            m_view.TrainList = names;
            // With an empty list, no details are shown and ShowRes is never called.
            if (names.Count > 0)
            {
                ShowRes(names[0]);
            }
        }

        public PassiveView.Tools.ITrainDBVco View
        {
            get { return m_view; }
        }
    }
}
