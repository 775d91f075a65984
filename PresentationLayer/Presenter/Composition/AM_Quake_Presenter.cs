/*
 * Edits the EC8 earthquake settings held in a BP_GeneralData record's QuakeInfo through a passive
 * view. The constructor builds the view's choice lists and records in two hashtables which display
 * string stands for each frame type and ground category. It then subscribes to the view's events
 * and stores a DeepCopy of the input as the working object. ShowModel turns stored enum values
 * into display strings through those tables, and _collect maps the view's strings back to enums
 * before writing all five settings. On disposal with ExitOnOk, a copy of the working object
 * replaces theSource.General_data and the presenter raises its own Disposed event.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BasicEnums;


namespace PresentationLayer.Presenter.Composition
{
    public class AM_Quake_Presenter
    {
        protected CalveVia.Resourcer m_res = null;

        private PassiveView.Composition.AM_Quake_DataVco m_view;
        private BowStringApp.Struct.BP_GeneralData m_data;
        private BowStringApp.Struct.BP_GeneralData m_data_util;

        /// <summary>
        /// Maps each QUAKE_FRAMETYPE to the resource text shown for it; filled once in
        /// _attachViewLists and read in both directions.
        /// </summary>
        private Hashtable m_hashFrameTypes = new Hashtable();
        /// <summary>
        /// Maps each QUAKE_GROUND_CATEGORY to its one-letter label.
        /// </summary>
        private Hashtable m_hashGroundTypes = new Hashtable();

        private BowStringApp.Struct.CommonComposition_Data theSource;

        public AM_Quake_Presenter(
            BowStringApp.Struct.BP_GeneralData inData,
            BowStringApp.Struct.CommonComposition_Data s, 
            PassiveView.Composition.AM_Quake_DataVco view, 
            CalveVia.Resourcer res)
        {
            theSource = s;
            m_view = view;
            m_res = res;
            m_data = inData;

            _attachViewLists();
            _initBindings();

            m_data_util = BowStringApp.Struct.BP_GeneralData.DeepCopy(m_data);
            
        }


        private void m_view_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }

        protected void _attachViewLists()
        {
            // Importance choices come from the database facade for the EC8 regulation, while the
            // other two lists are built here.
            IList<string> list_Importance = PelraNex.Database_Access.DatabaseFacade.Instance.GetQuakeImportanceList(QUAKE_REGULATION.EC8);

            IList<string> list_construction = new List<string>();
            // Frame names come from resources, and the lookup tables hold whatever text is
            // returned, so matching in FrameStringToType depends on the view returning exactly
            // these strings.
            string framed1 = m_res.GetResourceString("IDS_FrameType1");
            string framed2 = m_res.GetResourceString("IDS_FrameType2");
            // Hashtable.Add throws on a duplicate key, so this method can run only once per
            // presenter; the constructor is its only caller.
            m_hashFrameTypes.Add(BowStringApp.Quake.QUAKE_FRAMETYPE.Type1, framed1);
            m_hashFrameTypes.Add(BowStringApp.Quake.QUAKE_FRAMETYPE.Type2, framed2);
            list_construction.Add(framed1);
            list_construction.Add(framed2);


            IList<string> list_ground = new List<string>();
            string ND_A = "A";
            string ND_B = "B";
            string ND_C = "C";
            string ND_D = "D";
            string ND_E = "E";
            m_hashGroundTypes.Add(BowStringApp.Quake.QUAKE_GROUND_CATEGORY.A, ND_A);
            m_hashGroundTypes.Add(BowStringApp.Quake.QUAKE_GROUND_CATEGORY.B, ND_B);
            m_hashGroundTypes.Add(BowStringApp.Quake.QUAKE_GROUND_CATEGORY.C, ND_C);
            m_hashGroundTypes.Add(BowStringApp.Quake.QUAKE_GROUND_CATEGORY.D, ND_D);
            m_hashGroundTypes.Add(BowStringApp.Quake.QUAKE_GROUND_CATEGORY.E, ND_E);
            list_ground.Add(ND_A);
            list_ground.Add(ND_B);
            list_ground.Add(ND_C);
            list_ground.Add(ND_D);
            list_ground.Add(ND_E);

            m_view.FrameType_list = list_construction;
            m_view.GroundType_list = list_ground;
            m_view.Importance_list = list_Importance;

        }

        /// <summary>
        /// Reverse lookup by linear scan of the table; a string that matches no entry falls back to
        /// Type1 instead of failing.
        /// </summary>
        BowStringApp.Quake.QUAKE_FRAMETYPE FrameStringToType(string str)
        {
            foreach (BowStringApp.Quake.QUAKE_FRAMETYPE key in m_hashFrameTypes.Keys)
                if ((string)m_hashFrameTypes[key] == str) return key;

            return BowStringApp.Quake.QUAKE_FRAMETYPE.Type1;
        }

        /// <summary>
        /// Same scan for ground categories: with labels A to E, a view value of "F" matches nothing
        /// and yields QUAKE_GROUND_CATEGORY.A.
        /// </summary>
        BowStringApp.Quake.QUAKE_GROUND_CATEGORY GroundStringToType(string str)
        {
            foreach (BowStringApp.Quake.QUAKE_GROUND_CATEGORY key in m_hashGroundTypes.Keys)
                if ((string)m_hashGroundTypes[key] == str) return key;

            return BowStringApp.Quake.QUAKE_GROUND_CATEGORY.A;
        }

        private void ShowModel()
        {
            // Requires QuakeInfo to be a QuakeDataEC8; otherwise the as-cast gives null and the
            // next line throws NullReferenceException.
            BowStringApp.Quake.QuakeDataEC8 quakeData = m_data_util.QuakeInfo as BowStringApp.Quake.QuakeDataEC8;

            m_view.Importance = quakeData.Importance;
            m_view.Alpha = quakeData.Alpha;
            m_view.Psi = quakeData.Psi21;
            // Indexing a Hashtable with a key it lacks returns null, so an unmapped frame type is
            // shown as no text.
            m_view.FrameType = (string)m_hashFrameTypes[quakeData.FrameType];
            m_view.GroundType = (string)m_hashGroundTypes[quakeData.GroundCategory];           
        }

        private void _initBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Loaded += new EventHandler(m_view_Loaded);


            m_view.Alpha_Changed += new EventHandler(M_view_Alpha_Changed);
            m_view.Psi_Changed += new EventHandler(M_view_Psi_Changed);
            m_view.FrameType_Changed += new EventHandler(M_view_FrameType_Changed);
            m_view.GroundType_Changed += new EventHandler(M_view_GroundType_Changed);
            m_view.Importance_Changed += new EventHandler(M_view_Importance_Changed);
        }

        private void M_view_Importance_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void _collect()
        {
            // quakeData refers to the object held by m_data_util, so the assignments below change
            // the working data in place.
            BowStringApp.Quake.QuakeDataEC8 quakeData = m_data_util.QuakeInfo as BowStringApp.Quake.QuakeDataEC8;
            quakeData.Importance = m_view.Importance;
            quakeData.Alpha = m_view.Alpha;
            // ShowModel maps the enum forward again afterwards, so an unmatched view string is
            // replaced on screen by the fallback label.
            quakeData.FrameType = FrameStringToType(m_view.FrameType);
            quakeData.GroundCategory = GroundStringToType(m_view.GroundType);
            quakeData.Psi21 = m_view.Psi;
            ShowModel();
        }

        private void M_view_GroundType_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_FrameType_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_Alpha_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_Psi_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            // ExitOnOk chooses commit or discard; without it theSource.General_data stays as it
            // was.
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
