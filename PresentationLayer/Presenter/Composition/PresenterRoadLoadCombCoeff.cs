/*
 * Three presenters let a user edit one block of load data through a passive view. Each one
 * deep-copies the caller's data into a working copy and pushes that copy into the view when the
 * view raises Loaded. On every field-change event it reads all the view fields back into the copy
 * and redisplays them. When the view is disposed, the copy is deep-copied into the shared
 * composition data only if the view reports ExitOnOk. The wind presenter also converts speeds and
 * lengths between internal and display units, and maps terrain categories to list labels.
 */
using System;
using System.Collections.Generic;
using BowStringApp;
using BowStringApp.Struct;

namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Edits the road combination coefficients: ULS and SLS partial factors and the Psi0, Psi1 and
    /// Psi2 factors for TS, UDL, wind and Te. The object passed in is never written; changes reach
    /// the caller only through theSource.LoadData on an OK exit.
    /// </summary>
    public class AM_Road_CombCoeff_Presenter
    {
        protected CalveVia.Resourcer m_res;

        private PassiveView.Composition.AM_Road_CombCoeffs_DataVco m_view;
        /// <summary>
        /// The caller's object. It is read only once, as the source of the working copy, so
        /// cancelling leaves it as it was.
        /// </summary>
        BPRoad_LoadData m_data;
        /// <summary>
        /// Working copy that every edit lands in. ShowModel and _collect both go through it, and it
        /// is the only thing published on OK.
        /// </summary>
        BPRoad_LoadData m_data_util;
        /// <summary>
        /// Shared composition data whose LoadData is replaced, not mutated, when the dialog closes
        /// with OK.
        /// </summary>
        private BowStringApp.Struct.CommonComposition_Data theSource;

        /// <summary>
        /// Raised after the view's own Disposed has been handled, on both OK and cancel, so
        /// listeners can drop this presenter.
        /// </summary>
        public event System.EventHandler Disposed;

        /// <summary>
        /// The order is list setup, then event hookup, then the copy. ShowModel reads m_data_util
        /// and runs only from Loaded, so the view must not raise Loaded before this constructor
        /// returns.
        /// </summary>
        public AM_Road_CombCoeff_Presenter(BPRoad_LoadData inData, CommonComposition_Data s,
                                         PassiveView.Composition.AM_Road_CombCoeffs_DataVco view, CalveVia.Resourcer res)
        {
            theSource = s;
            m_view = view;
            m_res = res;

            m_data = inData;

            _attachViewLists();
            _initBindings();

            // Deep copy, so edits never touch inData. The cast requires DeepCopy to return an
            // object whose runtime type is BPRoad_LoadData; any other type throws
            // InvalidCastException.
            m_data_util = (BPRoad_LoadData)BP_Common_LoadData.DeepCopy(m_data);
        }

        /// <summary>
        /// First display of the working copy, deferred until the view reports it is loaded.
        /// </summary>
        void m_view_Loaded(object sender, System.EventArgs e)
        {
            ShowModel();
        }

        /// <summary>
        /// Kept for symmetry with the wind presenter; this view has no choice lists to fill.
        /// </summary>
        protected void _attachViewLists()
        {

        }

        /// <summary>
        /// Copies every field of the working copy into the view, one property for one property,
        /// with no unit conversion.
        /// </summary>
        private void ShowModel()
        {
            m_view.YG_ULS = m_data_util.YG_ULS;
            m_view.YQ_ULS = m_data_util.YQ_ULS;
            m_view.YW_ULS = m_data_util.YW_ULS;

            m_view.YG_SLS = m_data_util.YG_SLS;
            m_view.YQ_SLS = m_data_util.YQ_SLS;
            m_view.YW_SLS = m_data_util.YW_SLS;
            m_view.YTe_SLS = m_data_util.YTe_SLS;


            m_view.Psi0_Q_TS = m_data_util.Psi0_Q_TS;
            m_view.Psi0_Q_UDL = m_data_util.Psi0_Q_UDL;
            m_view.Psi0_W = m_data_util.Psi0_W;
            m_view.Psi0_Te = m_data_util.Psi0_Te;

            m_view.Psi1_Q_TS = m_data_util.Psi1_Q_TS;
            m_view.Psi1_Q_UDL = m_data_util.Psi1_Q_UDL;
            m_view.Psi1_W = m_data_util.Psi1_W;
            m_view.Psi1_Te = m_data_util.Psi1_Te;

            m_view.Psi2_Q_TS = m_data_util.Psi2_Q_TS;
            m_view.Psi2_Q_UDL = m_data_util.Psi2_Q_UDL;
            m_view.Psi2_W = m_data_util.Psi2_W;
            m_view.Psi2_Te = m_data_util.Psi2_Te;
            
        }

        /// <summary>
        /// Hooks the lifecycle events and one change event per editable field. Each change handler
        /// leads to the same full _collect, so it does not matter which field fired.
        /// </summary>
        private void _initBindings()
        {
            m_view.Disposed += new System.EventHandler(m_view_Disposed);
            m_view.Loaded += new System.EventHandler(m_view_Loaded);


            m_view.Psi0_Q_TS_Changed += new System.EventHandler(M_view_Psi0_Q_TS_Changed);
            m_view.Psi0_Q_UDL_Changed += new System.EventHandler(M_view_Psi0_Q_UDL_Changed);
            m_view.Psi0_Te_Changed += new System.EventHandler(M_view_Psi0_Te_Changed);
            m_view.Psi0_W_Changed += new System.EventHandler(M_view_Psi0_W_Changed);
            m_view.Psi1_Q_TS_Changed += new System.EventHandler(M_view_Psi1_Q_TS_Changed);
            m_view.Psi1_Q_UDL_Changed += new System.EventHandler(M_view_Psi1_Q_UDL_Changed);
            m_view.Psi1_Te_Changed += new System.EventHandler(M_view_Psi1_Te_Changed);
            m_view.Psi1_W_Changed += new System.EventHandler(M_view_Psi1_W_Changed);
            m_view.Psi2_Q_TS_Changed += new System.EventHandler(M_view_Psi2_Q_TS_Changed);
            m_view.Psi2_Q_UDL_Changed += new System.EventHandler(M_view_Psi2_Q_UDL_Changed);
            m_view.Psi2_Te_Changed += new System.EventHandler(M_view_Psi2_Te_Changed);
            m_view.Psi2_W_Changed += new System.EventHandler(M_view_Psi2_W_Changed);

            m_view.YG_SLS_Changed += new System.EventHandler(M_view_YG_SLS_Changed);
            m_view.YG_ULS_Changed += new System.EventHandler(M_view_YG_ULS_Changed);
            m_view.YQ_SLS_Changed += new System.EventHandler(M_view_YQ_SLS_Changed);
            m_view.YQ_ULS_Changed += new System.EventHandler(M_view_YQ_ULS_Changed);
            m_view.YTe_SLS_Changed += new System.EventHandler(M_view_YTe_SLS_Changed);
            m_view.YW_SLS_Changed += new System.EventHandler(M_view_YW_SLS_Changed);
            m_view.YW_ULS_Changed += new System.EventHandler(M_view_YW_ULS_Changed);
        }










        /// <summary>
        /// This handler and every other *_Changed handler below are identical; each delegates to
        /// _collect.
        /// </summary>
        void M_view_YW_ULS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }


        void M_view_YW_SLS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YTe_SLS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YQ_ULS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YQ_SLS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YG_ULS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YG_SLS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }








        void M_view_Psi0_W_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi0_Te_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi0_Q_UDL_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi0_Q_TS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi1_W_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi1_Te_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi1_Q_UDL_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi1_Q_TS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi2_W_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi2_Te_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi2_Q_UDL_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi2_Q_TS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }


        /// <summary>
        /// Reads all the view fields at once rather than only the one that changed, so the working
        /// copy always matches the whole form after any edit.
        /// </summary>
        private void _collect()
        {
            m_data_util.YG_ULS = m_view.YG_ULS;
            m_data_util.YQ_ULS = m_view.YQ_ULS;
            m_data_util.YW_ULS = m_view.YW_ULS;

            m_data_util.YG_SLS = m_view.YG_SLS;
            m_data_util.YQ_SLS = m_view.YQ_SLS;
            m_data_util.YW_SLS = m_view.YW_SLS;
            m_data_util.YTe_SLS = m_view.YTe_SLS;


            m_data_util.Psi0_Q_TS = m_view.Psi0_Q_TS;
            m_data_util.Psi0_Q_UDL = m_view.Psi0_Q_UDL;
            m_data_util.Psi0_W = m_view.Psi0_W;
            m_data_util.Psi0_Te = m_view.Psi0_Te;

            m_data_util.Psi1_Q_TS = m_view.Psi1_Q_TS;
            m_data_util.Psi1_Q_UDL = m_view.Psi1_Q_UDL;
            m_data_util.Psi1_W = m_view.Psi1_W;
            m_data_util.Psi1_Te = m_view.Psi1_Te;

            m_data_util.Psi2_Q_TS = m_view.Psi2_Q_TS;
            m_data_util.Psi2_Q_UDL = m_view.Psi2_Q_UDL;
            m_data_util.Psi2_W = m_view.Psi2_W;
            m_data_util.Psi2_Te = m_view.Psi2_Te;


            // Echoes the stored values back, so the view shows exactly what the working copy now
            // holds.
            ShowModel();
        }





        /// <summary>
        /// Publishes the edits only on an OK exit, then notifies listeners either way.
        /// </summary>
        private void m_view_Disposed(object sender, System.EventArgs e)
        {
            // When ExitOnOk is false, m_data_util is dropped and theSource keeps its previous
            // LoadData.
            if (m_view.ExitOnOk)
            {
                // Copies again rather than handing over m_data_util, so theSource does not share
                // an object with this presenter.
                theSource.LoadData = (BPRoad_LoadData)BP_Common_LoadData.DeepCopy(m_data_util);
            }

            // Notifies listeners only when at least one handler is attached; a null check avoids a
            // NullReferenceException.
            if (Disposed != null) Disposed(this, new System.EventArgs());
        }
    }




    /// <summary>
    /// Same workflow as the road presenter, for footway data. The Psi groups use SV and Trot
    /// instead of TS and UDL; the Y factors and the W and Te entries are the same.
    /// </summary>
    public class AM_Foot_CombCoeff_Presenter
    {
        protected CalveVia.Resourcer m_res;

        private PassiveView.Composition.AM_Foot_CombCoeffs_DataVco m_view;
        BPFoot_LoadData m_data;
        BPFoot_LoadData m_data_util;
       private BowStringApp.Struct.CommonComposition_Data theSource;

        public event System.EventHandler Disposed;

        public AM_Foot_CombCoeff_Presenter(BPFoot_LoadData inData, CommonComposition_Data s,
                                         PassiveView.Composition.AM_Foot_CombCoeffs_DataVco view, CalveVia.Resourcer res)
        {
            theSource = s;
            m_view = view;
            m_res = res;

            m_data = inData;

            _attachViewLists();
            _initBindings();

            // The cast needs DeepCopy to keep the runtime type BPFoot_LoadData.
            m_data_util = (BPFoot_LoadData)BP_Common_LoadData.DeepCopy(m_data);
        }

        void m_view_Loaded(object sender, System.EventArgs e)
        {
            ShowModel();
        }

        protected void _attachViewLists()
        {

        }

        /// <summary>
        /// Field-for-field display of the working copy with no unit conversion.
        /// </summary>
        private void ShowModel()
        {
            m_view.YG_ULS = m_data_util.YG_ULS;
            m_view.YQ_ULS = m_data_util.YQ_ULS;
            m_view.YW_ULS = m_data_util.YW_ULS;

            m_view.YG_SLS = m_data_util.YG_SLS;
            m_view.YQ_SLS = m_data_util.YQ_SLS;
            m_view.YW_SLS = m_data_util.YW_SLS;
            m_view.YTe_SLS = m_data_util.YTe_SLS;


            // Only these SV and Trot entries differ from the road version; the wind and Te entries
            // match it.
            m_view.Psi0_Q_SV = m_data_util.Psi0_Q_SV;
            m_view.Psi0_Q_Trot = m_data_util.Psi0_Q_Trot;
            m_view.Psi0_W = m_data_util.Psi0_W;
            m_view.Psi0_Te = m_data_util.Psi0_Te;

            m_view.Psi1_Q_SV = m_data_util.Psi1_Q_SV;
            m_view.Psi1_Q_Trot = m_data_util.Psi1_Q_Trot;
            m_view.Psi1_W = m_data_util.Psi1_W;
            m_view.Psi1_Te = m_data_util.Psi1_Te;

            m_view.Psi2_Q_SV = m_data_util.Psi2_Q_SV;
            m_view.Psi2_Q_Trot = m_data_util.Psi2_Q_Trot;
            m_view.Psi2_W = m_data_util.Psi2_W;
            m_view.Psi2_Te = m_data_util.Psi2_Te;

        }

        /// <summary>
        /// One change event per displayed field, each routed to _collect; the Disposed and Loaded
        /// wiring is the same as for the road presenter.
        /// </summary>
        private void _initBindings()
        {
            m_view.Disposed += new System.EventHandler(m_view_Disposed);
            m_view.Loaded += new System.EventHandler(m_view_Loaded);


            m_view.Psi0_Q_SV_Changed += new System.EventHandler(M_view_Psi0_Q_SV_Changed);
            m_view.Psi0_Q_Trot_Changed += new System.EventHandler(M_view_Psi0_Q_Trot_Changed);
            m_view.Psi0_Te_Changed += new System.EventHandler(M_view_Psi0_Te_Changed);
            m_view.Psi0_W_Changed += new System.EventHandler(M_view_Psi0_W_Changed);
            m_view.Psi1_Q_SV_Changed += new System.EventHandler(M_view_Psi1_Q_SV_Changed);
            m_view.Psi1_Q_Trot_Changed += new System.EventHandler(M_view_Psi1_Q_Trot_Changed);
            m_view.Psi1_Te_Changed += new System.EventHandler(M_view_Psi1_Te_Changed);
            m_view.Psi1_W_Changed += new System.EventHandler(M_view_Psi1_W_Changed);
            m_view.Psi2_Q_SV_Changed += new System.EventHandler(M_view_Psi2_Q_SV_Changed);
            m_view.Psi2_Q_Trot_Changed += new System.EventHandler(M_view_Psi2_Q_Trot_Changed);
            m_view.Psi2_Te_Changed += new System.EventHandler(M_view_Psi2_Te_Changed);
            m_view.Psi2_W_Changed += new System.EventHandler(M_view_Psi2_W_Changed);


            m_view.YG_SLS_Changed += new System.EventHandler(M_view_YG_SLS_Changed);
            m_view.YG_ULS_Changed += new System.EventHandler(M_view_YG_ULS_Changed);
            m_view.YQ_SLS_Changed += new System.EventHandler(M_view_YQ_SLS_Changed);
            m_view.YQ_ULS_Changed += new System.EventHandler(M_view_YQ_ULS_Changed);
            m_view.YTe_SLS_Changed += new System.EventHandler(M_view_YTe_SLS_Changed);
            m_view.YW_SLS_Changed += new System.EventHandler(M_view_YW_SLS_Changed);
            m_view.YW_ULS_Changed += new System.EventHandler(M_view_YW_ULS_Changed);
        }










        /// <summary>
        /// Like the road handlers, every change handler here only calls _collect.
        /// </summary>
        void M_view_YW_ULS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }


        void M_view_YW_SLS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YTe_SLS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YQ_ULS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YQ_SLS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YG_ULS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_YG_SLS_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }



        void M_view_Psi0_W_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi0_Te_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi0_Q_Trot_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi0_Q_SV_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi1_W_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi1_Te_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi1_Q_Trot_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi1_Q_SV_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi2_W_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi2_Te_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi2_Q_Trot_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Psi2_Q_SV_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }


        /// <summary>
        /// Full read-back of every view field, followed by a redisplay, mirroring the road version
        /// with SV and Trot fields.
        /// </summary>
        private void _collect()
        {
            m_data_util.YG_ULS = m_view.YG_ULS;
            m_data_util.YQ_ULS = m_view.YQ_ULS;
            m_data_util.YW_ULS = m_view.YW_ULS;

            m_data_util.YG_SLS = m_view.YG_SLS;
            m_data_util.YQ_SLS = m_view.YQ_SLS;
            m_data_util.YW_SLS = m_view.YW_SLS;
            m_data_util.YTe_SLS = m_view.YTe_SLS;


            m_data_util.Psi0_Q_SV = m_view.Psi0_Q_SV;
            m_data_util.Psi0_Q_Trot = m_view.Psi0_Q_Trot;
            m_data_util.Psi0_W = m_view.Psi0_W;
            m_data_util.Psi0_Te = m_view.Psi0_Te;

            m_data_util.Psi1_Q_SV = m_view.Psi1_Q_SV;
            m_data_util.Psi1_Q_Trot = m_view.Psi1_Q_Trot;
            m_data_util.Psi1_W = m_view.Psi1_W;
            m_data_util.Psi1_Te = m_view.Psi1_Te;

            m_data_util.Psi2_Q_SV = m_view.Psi2_Q_SV;
            m_data_util.Psi2_Q_Trot = m_view.Psi2_Q_Trot;
            m_data_util.Psi2_W = m_view.Psi2_W;
            m_data_util.Psi2_Te = m_view.Psi2_Te;


            ShowModel();
        }



        /// <summary>
        /// On OK, replaces theSource.LoadData with a fresh copy of the footway working copy, then
        /// raises Disposed.
        /// </summary>
        private void m_view_Disposed(object sender, System.EventArgs e)
        {
            if (m_view.ExitOnOk)
            {
                theSource.LoadData = (BPFoot_LoadData)BP_Common_LoadData.DeepCopy(m_data_util);
            }

            if (Disposed != null) Disposed(this, new System.EventArgs());
        }
    }





    /// <summary>
    /// Edits wind parameters. Unlike the other two presenters it works on the base
    /// BP_Common_LoadData type, converts speeds and lengths between stored and displayed units, and
    /// follows global unit changes while the view is loaded.
    /// </summary>
    public class AM_Wind_Presenter
    {
        protected CalveVia.Resourcer m_res;

        private PassiveView.Composition.AM_Wind_DataVco m_view;
        BP_Common_LoadData m_data;
        BP_Common_LoadData m_data_util;
        private BowStringApp.Struct.CommonComposition_Data theSource;

        public event System.EventHandler Disposed;

        /// <summary>
        /// Maps each TERRAIN_CATEGORY value to the label the view shows. It is filled once, in
        /// _attachViewLists, and read in both directions.
        /// </summary>
        private System.Collections.Hashtable m_hashTerTypes = new System.Collections.Hashtable();

        /// <summary>
        /// Same construction order as the other presenters: the terrain table and view list are
        /// filled before events are hooked and the data is copied.
        /// </summary>
        public AM_Wind_Presenter(BP_Common_LoadData inData, CommonComposition_Data s,
                                         PassiveView.Composition.AM_Wind_DataVco view, CalveVia.Resourcer res)
        {
            theSource = s;
            m_view = view;
            m_res = res;

            m_data = inData;

            _attachViewLists();
            _initBindings();

            // No cast is needed here, because the working copy is held as the base type.
            m_data_util = BP_Common_LoadData.DeepCopy(m_data);
        }

        /// <summary>
        /// Subscribes to the global unit-change event only once the view is loaded. m_view_Disposed
        /// removes it again, so a disposed view is not refreshed.
        /// </summary>
        void m_view_Loaded(object sender, System.EventArgs e)
        {
            CalveVia.VELVORIX_UNITS.OnUnitsChanged += new CalveVia.UnitsChangedEventHandler(OnUnitsChanged);

            ShowModel();
        }


        /// <summary>
        /// Builds the terrain labels and the parallel list for the view in the same order, from
        /// category O to IV. Hashtable.Add throws ArgumentException on a duplicate key, so this
        /// must run only once per instance.
        /// </summary>
        protected void _attachViewLists()
        {
            System.Collections.Generic.IList<string> ter = new System.Collections.Generic.List<string>();
            string ter0 = "0";
            string ter1 = "I";
            string ter2 = "II";
            string ter3 = "III";
            string ter4 = "IV";
            // The enum member named O is shown with the label "0".
            m_hashTerTypes.Add(BowStringApp.Struct.TERRAIN_CATEGORY.O, ter0);
            m_hashTerTypes.Add(BowStringApp.Struct.TERRAIN_CATEGORY.I, ter1);
            m_hashTerTypes.Add(BowStringApp.Struct.TERRAIN_CATEGORY.II, ter2);
            m_hashTerTypes.Add(BowStringApp.Struct.TERRAIN_CATEGORY.III, ter3);
            m_hashTerTypes.Add(BowStringApp.Struct.TERRAIN_CATEGORY.IV, ter4);
            ter.Add(ter0);
            ter.Add(ter1);
            ter.Add(ter2);
            ter.Add(ter3);
            ter.Add(ter4);


            // The view's choices are exactly these five strings, so any TerType it reports back
            // should match a table value.
            m_view.TerType_list = ter;
        }

        /// <summary>
        /// Reverse lookup by linear scan of the table. For example, "III" returns
        /// TERRAIN_CATEGORY.III, while an unmatched string, or null, falls through to category II.
        /// </summary>
        private BowStringApp.Struct.TERRAIN_CATEGORY TerStringToType(string str)
        {
            foreach (BowStringApp.Struct.TERRAIN_CATEGORY key in m_hashTerTypes.Keys)
            {
                if ((string)m_hashTerTypes[key] == str) return key;
            }
            return BowStringApp.Struct.TERRAIN_CATEGORY.II;
        }


        /// <summary>
        /// Converts stored internal-unit values into the current display units through U_I2E. Vb0
        /// and Vb0_ use the speed unit and Z uses the length unit; the coefficient fields are
        /// passed through unchanged.
        /// </summary>
        private void ShowModel()
        {
            m_view.Vb0 = 
                CalveVia.VELVORIX_UNITS.U_I2E(CalveVia.DERIVATIVE_PHYSICAL_UNITS.USPEED,
                                         m_data_util.W_vb0);
            m_view.Vb0_ = CalveVia.VELVORIX_UNITS.U_I2E(CalveVia.DERIVATIVE_PHYSICAL_UNITS.USPEED,
                         m_data_util.W_vb0_traffic);

            m_view.Cdir = m_data_util.W_cdir;
            m_view.Cseason = m_data_util.W_cseason;
            m_view.Co = m_data_util.W_co;
            m_view.Kj = m_data_util.W_kj;
            m_view.Z = CalveVia.VELVORIX_UNITS.U_I2E(CalveVia.DERIVATIVE_PHYSICAL_UNITS.ULENGTH,
                                             m_data_util.W_z);


            // The Hashtable indexer returns null for an absent key, so a W_t value outside the
            // five mapped categories gives a null TerType.
            m_view.TerType = (string)m_hashTerTypes[m_data_util.W_t];
        }

        /// <summary>
        /// Hooks the lifecycle events and the eight field change events. Each change handler
        /// triggers a full _collect.
        /// </summary>
        private void _initBindings()
        {
            m_view.Disposed += new System.EventHandler(m_view_Disposed);
            m_view.Loaded += new System.EventHandler(m_view_Loaded);


            m_view.Cdir_Changed += new System.EventHandler(M_view_Cdir_Changed);
            m_view.Co_Changed += new System.EventHandler(M_view_Co_Changed);
            m_view.Cseason_Changed += new System.EventHandler(M_view_Cseason_Changed);
            m_view.Kj_Changed += new System.EventHandler(M_view_Kj_Changed);
            m_view.TerType_Changed += new System.EventHandler(M_view_TerType_Changed);
            m_view.Vb0_Changed += new System.EventHandler(M_view_Vb0_Changed);
            m_view.Vb0__Changed += new System.EventHandler(M_view_Vb0__Changed);
            m_view.Z_Changed += new System.EventHandler(M_view_Z_Changed);
        }

        /// <summary>
        /// This handler and the seven after it only delegate to _collect.
        /// </summary>
        void M_view_Z_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Vb0__Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Vb0_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_TerType_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Kj_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Cseason_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Co_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        void M_view_Cdir_Changed(object sender, System.EventArgs e)
        {
            _collect();
        }

        /// <summary>
        /// The inverse of ShowModel. Displayed speeds and length go back to internal units through
        /// U_E2I, so the stored values do not depend on the display unit in use when they were
        /// typed.
        /// </summary>
        private void _collect()
        {
            m_data_util.W_vb0 = CalveVia.VELVORIX_UNITS.U_E2I(CalveVia.DERIVATIVE_PHYSICAL_UNITS.USPEED,
                                         m_view.Vb0);
            m_data_util.W_vb0_traffic = CalveVia.VELVORIX_UNITS.U_E2I(CalveVia.DERIVATIVE_PHYSICAL_UNITS.USPEED,
                                         m_view.Vb0_);
                                   
            m_data_util.W_cdir = m_view.Cdir;
            m_data_util.W_cseason = m_view.Cseason;
            m_data_util.W_co = m_view.Co;
            m_data_util.W_kj = m_view.Kj;
            m_data_util.W_z = CalveVia.VELVORIX_UNITS.U_E2I(CalveVia.DERIVATIVE_PHYSICAL_UNITS.ULENGTH,
                                             m_view.Z);

            // Turns the selected label back into the enum; unknown labels are stored as category
            // II.
            m_data_util.W_t = TerStringToType(m_view.TerType);
            // Redisplaying converts the stored values back out, so the view shows the
            // round-tripped numbers.
            ShowModel();
        }

        /// <summary>
        /// Redisplays the unchanged internal values in the newly chosen units; m_data_util is not
        /// modified.
        /// </summary>
        public void OnUnitsChanged(object anObj, System.EventArgs args)
        {
            ShowModel();
        }


        /// <summary>
        /// Unsubscribes from unit changes first, then publishes a copy on OK and notifies
        /// listeners.
        /// </summary>
        private void m_view_Disposed(object sender, System.EventArgs e)
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // handler added in m_view_Loaded.
            CalveVia.VELVORIX_UNITS.OnUnitsChanged -= new CalveVia.UnitsChangedEventHandler(OnUnitsChanged);

            if (m_view.ExitOnOk)
            {
                // Stored as a separate copy, so theSource and this presenter do not share the
                // working object.
                theSource.LoadData = BP_Common_LoadData.DeepCopy(m_data_util);
            }

            // Raised on both OK and cancel, after any publishing has been done.
            if (Disposed != null) Disposed(this, new System.EventArgs());
        }
    }
}
