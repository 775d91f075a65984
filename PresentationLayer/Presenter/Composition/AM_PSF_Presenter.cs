/*
 * Edits a set of Gamma factors plus ICON and RA for a BP_GeneralData record through a passive
 * view. The constructor fills the view's ICON choices, subscribes to the view's events, and then
 * stores the DeepCopy result of the input as the working object m_data_util. Loading the view
 * pushes the working values into it. Each subscribed change event pulls all ten values back and
 * pushes them out again. When the view is disposed with ExitOnOk set, a DeepCopy of the working
 * object replaces theSource.General_data, and the presenter then raises its own Disposed event.
 */
using System;
using System.Collections.Generic;


namespace PresentationLayer.Presenter.Composition
{
    public class AM_PSF_Presenter
    {
        protected CalveVia.Resourcer m_res = null;

        /// <summary>
        /// Passive view: the presenter only reads and writes its properties and listens to its
        /// events.
        /// </summary>
        private PassiveView.Composition.AM_PSF_DataVco m_view;
        private BowStringApp.Struct.BP_GeneralData m_data;
        /// <summary>
        /// Working object that all view edits go to; it is set last in the constructor, after the
        /// event subscriptions, and both ShowModel and _collect read it.
        /// </summary>
        private BowStringApp.Struct.BP_GeneralData m_data_util;
                
        /// <summary>
        /// Receives the edited data only when the view closes with ExitOnOk.
        /// </summary>
        private BowStringApp.Struct.CommonComposition_Data theSource;

        public AM_PSF_Presenter(
            BowStringApp.Struct.BP_GeneralData inData,
            BowStringApp.Struct.CommonComposition_Data s, 
            PassiveView.Composition.AM_PSF_DataVco view, 
            CalveVia.Resourcer res)
        {
            theSource = s;
            m_view = view;
            m_res = res;
            m_data = inData;

            _attachViewLists();
            _initBindings();

            // Edits are written to this object rather than to m_data, which this class never
            // writes after storing it.
            m_data_util = BowStringApp.Struct.BP_GeneralData.DeepCopy(m_data);
            
        }


        private void m_view_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }

        protected void _attachViewLists()
        {            
            // Fixed choices offered for ICON, handed to the view before any value is shown.
            List<string> IconList = new List<string>();            
            IconList.Add("A");
            IconList.Add("B");
            IconList.Add("C");

            m_view.ICON_list = IconList;
        }
               

        /// <summary>
        /// Writes every working value into the view; it runs on Loaded and after each _collect, so
        /// the view shows what was actually stored.
        /// </summary>
        private void ShowModel()
        {
           m_view.Gamma_c = m_data_util.Gamma_c;
           m_view.Gamma_m0 = m_data_util.Gamma_m0;
           m_view.Gamma_m1_buckling = m_data_util.Gamma_m1_buckling;
           m_view.Gamma_m1_class4 = m_data_util.Gamma_m1_class4;
           m_view.Gamma_m2 = m_data_util.Gamma_m2;
           m_view.Gamma_mw = m_data_util.Gamma_mw;
           m_view.Gamma_s = m_data_util.Gamma_s;
           m_view.Gamma_v = m_data_util.Gamma_v;
           m_view.ICON = m_data_util.ICON;
           m_view.RA = m_data_util.RA;
        }

        private void _initBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Loaded += new EventHandler(m_view_Loaded);


            m_view.Gamma_c_Changed += new EventHandler(M_view_Gamma_c_Changed);
            m_view.Gamma_m0_Changed += new EventHandler(M_view_Gamma_m0_Changed);
            m_view.Gamma_m1_buckling_Changed += new EventHandler(M_view_Gamma_m1_buckling_Changed);
            m_view.Gamma_m1_class4_Changed += new EventHandler(M_view_Gamma_m1_class4_Changed);
            m_view.Gamma_m2_Changed += new EventHandler(M_view_Gamma_m2_Changed);
            m_view.Gamma_mw_Changed += new EventHandler(M_view_Gamma_mw_Changed);
            m_view.Gamma_s_Changed += new EventHandler(M_view_Gamma_s_Changed);
            m_view.Gamma_v_Changed += new EventHandler(M_view_Gamma_v_Changed);
            m_view.ICON_Changed += new EventHandler(M_view_ICON_Changed);
            m_view.RA_Changed += new EventHandler(M_view_RA_Changed);
        }

        private void M_view_RA_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_ICON_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_Importance_Changed(object sender, EventArgs e)
        {
            _collect();
        }
        
        /// <summary>
        /// Reads all ten view values, not just the one that changed, so any single edit also stores
        /// the current state of the other fields, then echoes the stored values back through
        /// ShowModel.
        /// </summary>
        private void _collect()
        {
             m_data_util.Gamma_c = m_view.Gamma_c;
             m_data_util.Gamma_m0 = m_view.Gamma_m0;
             m_data_util.Gamma_m1_buckling = m_view.Gamma_m1_buckling;
             m_data_util.Gamma_m1_class4 = m_view.Gamma_m1_class4;
             m_data_util.Gamma_m2 = m_view.Gamma_m2;
             m_data_util.Gamma_mw = m_view.Gamma_mw;
             m_data_util.Gamma_s = m_view.Gamma_s;
             m_data_util.Gamma_v = m_view.Gamma_v;
             m_data_util.RA = m_view.RA;
             m_data_util.ICON = m_view.ICON;             
            
            ShowModel();
        }

        private void M_view_Gamma_v_Changed(object sender, EventArgs e)
        {
 	        _collect();
        }

        private void M_view_Gamma_s_Changed(object sender, EventArgs e)
        {
 	        _collect();
        }

        private void M_view_Gamma_mw_Changed(object sender, EventArgs e)
        {
 	        _collect();
        }

        private void M_view_Gamma_m2_Changed(object sender, EventArgs e)
        {
 	        _collect();
        }

        private void M_view_Gamma_m1_class4_Changed(object sender, EventArgs e)
        {
 	        _collect();
        }

        private void M_view_Gamma_m1_buckling_Changed(object sender, EventArgs e)
        {
 	        _collect();
        }

        private void M_view_Gamma_m0_Changed(object sender, EventArgs e)
        {
 	        _collect();
        }

        private void M_view_Gamma_c_Changed(object sender, EventArgs e)
        {
 	        _collect();
        }

        
        private void m_view_Disposed(object sender, EventArgs e)
        {
            // ExitOnOk chooses between commit and discard: when it is false, theSource keeps its
            // previous General_data and the edits held in m_data_util are dropped.
            if (m_view.ExitOnOk)
            {
                //update data
                theSource.General_data = BowStringApp.Struct.BP_GeneralData.DeepCopy(m_data_util);
            }

            // Raised after any commit, so listeners already see the updated
            // theSource.General_data.
            if (Disposed != null) Disposed(this, new EventArgs());
        }

        public event EventHandler Disposed;

    }
}
