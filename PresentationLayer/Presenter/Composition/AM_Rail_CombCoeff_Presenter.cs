/*
 * Lets a view edit a set of rail combination coefficients, seven Y values and three rows of twelve
 * Psi values, on a deep copy of the caller's load data. The constructor wires the view's events
 * and then makes the copy. On Loaded the copy is pushed into the view. Every field change pulls
 * all 43 values back into the copy and shows them again. When the view is disposed, the copy
 * replaces the source's LoadData only if the view reports ExitOnOk, and the presenter then raises
 * its own Disposed event.
 */
using BowStringApp.Struct;
using PassiveView.Composition;
using System;
using System.Windows.Forms;


namespace PresentationLayer.Presenter.Composition
{
    public class AM_Rail_CombCoeff_Presenter
    {
        

        #region Fields

        protected CalveVia.Resourcer m_res;
        /// <summary>
        /// The view is both the place edits are read from (_collect) and the place values are
        /// written to (ShowModel).
        /// </summary>
        private AM_Rail_CombCoeffs_DataVco m_view;
        /// <summary>
        /// The caller's load data. It is read only once, as the source of the deep copy, and no
        /// edit made through the view is written into it.
        /// </summary>
        private BowStringApp.Struct.BPRail_LoadData m_data;
        /// <summary>
        /// The working copy that every view read and write goes through. It is handed on to
        /// theSource only when the dialog ends with ExitOnOk.
        /// </summary>
        private BowStringApp.Struct.BPRail_LoadData m_data_util;
        /// <summary>
        /// Its LoadData property receives a fresh deep copy of m_data_util when the view closes
        /// with ExitOnOk.
        /// </summary>
        private BowStringApp.Struct.CommonComposition_Data theSource;



        #endregion Fields



        #region Constructor

        /// <summary>
        /// The handlers are subscribed before the working copy exists, so the view must not raise
        /// Loaded or any Changed event while this constructor runs. Otherwise ShowModel or _collect
        /// would use m_data_util before it is assigned.
        /// </summary>
        public AM_Rail_CombCoeff_Presenter(BowStringApp.Struct.BPRail_LoadData inData, BowStringApp.Struct.CommonComposition_Data s,
            AM_Rail_CombCoeffs_DataVco view, CalveVia.Resourcer res)
        {
         
            theSource = s;

            m_view = view;

            m_res = res;

            m_data = inData;

            _attachViewLists();
            _initBindings();

            // The cast holds because DeepCopy is given a BPRail_LoadData. Without this copy, edits
            // would go straight into the caller's object even when the dialog is cancelled.
            m_data_util = (BowStringApp.Struct.BPRail_LoadData)BowStringApp.Struct.BP_Common_LoadData.DeepCopy(m_data);

        }
        #endregion Constructor


        #region Events (handlers)

        /// <summary>
        /// Fills the view from the working copy once the view has loaded, so it opens showing the
        /// incoming values.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
             ShowModel();
        }
        #endregion



        #region SubRoutines

        protected void _attachViewLists()
        {

        }



        /// <summary>
        /// Writes all 43 values from the working copy into the view: 7 Y values plus 12 for each of
        /// the Psi0, Psi1 and Psi2 rows (7 + 3 × 12 = 43).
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

            m_view.Psi0_LM71_v1 = m_data_util.Psi0_LM71_v1;
            m_view.Psi0_LM71_v2 = m_data_util.Psi0_LM71_v2;
            m_view.Psi0_SW0_v1 = m_data_util.Psi0_SW0_v1;
            m_view.Psi0_SW0_v2 = m_data_util.Psi0_SW0_v2;
            m_view.Psi0_HSLM_v1 = m_data_util.Psi0_HSLM_v1;
            m_view.Psi0_HSLM_v2 = m_data_util.Psi0_HSLM_v2;
            m_view.Psi0_SW2 = m_data_util.Psi0_SW2;
            m_view.Psi0_UNLOADED = m_data_util.Psi0_UNLOADED;
            m_view.Psi0_NOSING = m_data_util.Psi0_NOSING;
            // The view names this value Psi0_Q_Trot while the model names it Psi0_Trot. The same
            // pairing holds for the Psi1 and Psi2 rows, and _collect uses the mirror of it.
            m_view.Psi0_Q_Trot = m_data_util.Psi0_Trot;
            m_view.Psi0_W = m_data_util.Psi0_W;
            m_view.Psi0_Te = m_data_util.Psi0_Te;

            m_view.Psi1_LM71_v1 = m_data_util.Psi1_LM71_v1;
            m_view.Psi1_LM71_v2 = m_data_util.Psi1_LM71_v2;
            m_view.Psi1_SW0_v1 = m_data_util.Psi1_SW0_v1;
            m_view.Psi1_SW0_v2 = m_data_util.Psi1_SW0_v2;
            m_view.Psi1_HSLM_v1 = m_data_util.Psi1_HSLM_v1;
            m_view.Psi1_HSLM_v2 = m_data_util.Psi1_HSLM_v2;
            m_view.Psi1_SW2 = m_data_util.Psi1_SW2;
            m_view.Psi1_UNLOADED = m_data_util.Psi1_UNLOADED;
            m_view.Psi1_NOSING = m_data_util.Psi1_NOSING;
            m_view.Psi1_Q_Trot = m_data_util.Psi1_Trot;
            m_view.Psi1_W = m_data_util.Psi1_W;
            m_view.Psi1_Te = m_data_util.Psi1_Te;

            m_view.Psi2_LM71_v1 = m_data_util.Psi2_LM71_v1;
            m_view.Psi2_LM71_v2 = m_data_util.Psi2_LM71_v2;
            m_view.Psi2_SW0_v1 = m_data_util.Psi2_SW0_v1;
            m_view.Psi2_SW0_v2 = m_data_util.Psi2_SW0_v2;
            m_view.Psi2_HSLM_v1 = m_data_util.Psi2_HSLM_v1;
            m_view.Psi2_HSLM_v2 = m_data_util.Psi2_HSLM_v2;
            m_view.Psi2_SW2 = m_data_util.Psi2_SW2;
            m_view.Psi2_UNLOADED = m_data_util.Psi2_UNLOADED;
            m_view.Psi2_NOSING = m_data_util.Psi2_NOSING;
            m_view.Psi2_Q_Trot = m_data_util.Psi2_Trot;
            m_view.Psi2_W = m_data_util.Psi2_W;
            m_view.Psi2_Te = m_data_util.Psi2_Te;


        }

 
        /// <summary>
        /// Subscribes Disposed and Loaded, then one Changed event for each of the 43 editable
        /// values. Every Changed handler below ends up in _collect.
        /// </summary>
        private void _initBindings()
        {
            
            m_view.Disposed += m_view_Disposed;
            m_view.Loaded += m_view_Loaded;

            // The view event Psi0_LM71_v1_Changed is handled by M_view_Psi0_Q_LM71_v1_Changed. The
            // handler's name carries an extra Q, and the same is true for rows 1 and 2.
            m_view.Psi0_LM71_v1_Changed += M_view_Psi0_Q_LM71_v1_Changed;
            m_view.Psi0_HSLM_v1_Changed += M_view_Psi0_HSLM_v1_Changed;
            m_view.Psi0_HSLM_v2_Changed += M_view_Psi0_HSLM_v2_Changed;
            m_view.Psi0_LM71_v2_Changed += M_view_Psi0_LM71_v2_Changed;
            m_view.Psi0_NOSING_Changed += M_view_Psi0_NOSING_Changed;
            m_view.Psi0_SW0_v1_Changed += M_view_Psi0_SW0_v1_Changed;
            m_view.Psi0_SW0_v2_Changed += M_view_Psi0_SW0_v2_Changed;
            m_view.Psi0_SW2_Changed += M_view_Psi0_SW2_Changed;
            m_view.Psi0_UNLOADED_Changed += M_view_Psi0_UNLOADED_Changed;
            m_view.Psi0_Q_Trot_Changed += M_view_Psi0_Q_Trot_Changed;
            m_view.Psi0_Te_Changed += M_view_Psi0_Te_Changed;
            m_view.Psi0_W_Changed += M_view_Psi0_W_Changed;

            m_view.Psi1_LM71_v1_Changed += M_view_Psi1_Q_LM71_v1_Changed;
            m_view.Psi1_HSLM_v1_Changed += M_view_Psi1_HSLM_v1_Changed;
            m_view.Psi1_HSLM_v2_Changed += M_view_Psi1_HSLM_v2_Changed;
            m_view.Psi1_LM71_v2_Changed += M_view_Psi1_LM71_v2_Changed;
            m_view.Psi1_NOSING_Changed += M_view_Psi1_NOSING_Changed;
            m_view.Psi1_SW0_v1_Changed += M_view_Psi1_SW0_v1_Changed;
            m_view.Psi1_SW0_v2_Changed += M_view_Psi1_SW0_v2_Changed;
            m_view.Psi1_SW2_Changed += M_view_Psi1_SW2_Changed;
            m_view.Psi1_UNLOADED_Changed += M_view_Psi1_UNLOADED_Changed;
            m_view.Psi1_Q_Trot_Changed += M_view_Psi1_Q_Trot_Changed;
            m_view.Psi1_Te_Changed += M_view_Psi1_Te_Changed;
            m_view.Psi1_W_Changed += M_view_Psi1_W_Changed;

            m_view.Psi2_LM71_v1_Changed += M_view_Psi2_Q_LM71_v1_Changed;
            m_view.Psi2_HSLM_v1_Changed += M_view_Psi2_HSLM_v1_Changed;
            m_view.Psi2_HSLM_v2_Changed += M_view_Psi2_HSLM_v2_Changed;
            m_view.Psi2_LM71_v2_Changed += M_view_Psi2_LM71_v2_Changed;
            m_view.Psi2_NOSING_Changed += M_view_Psi2_NOSING_Changed;
            m_view.Psi2_SW0_v1_Changed += M_view_Psi2_SW0_v1_Changed;
            m_view.Psi2_SW0_v2_Changed += M_view_Psi2_SW0_v2_Changed;
            m_view.Psi2_SW2_Changed += M_view_Psi2_SW2_Changed;
            m_view.Psi2_UNLOADED_Changed += M_view_Psi2_UNLOADED_Changed;
            m_view.Psi2_Q_Trot_Changed += M_view_Psi2_Q_Trot_Changed;
            m_view.Psi2_Te_Changed += M_view_Psi2_Te_Changed;
            m_view.Psi2_W_Changed += M_view_Psi2_W_Changed;

            // The seven Y values are the only Changed events outside the three Psi rows.
            m_view.YG_SLS_Changed += M_view_YG_SLS_Changed;
            m_view.YG_ULS_Changed += M_view_YG_ULS_Changed;
            m_view.YQ_SLS_Changed += M_view_YQ_SLS_Changed;
            m_view.YQ_ULS_Changed += M_view_YQ_ULS_Changed;
            m_view.YTe_SLS_Changed += M_view_YTe_SLS_Changed;
            m_view.YW_SLS_Changed += M_view_YW_SLS_Changed;
            m_view.YW_ULS_Changed += M_view_YW_ULS_Changed;

        }

       
        /// <summary>
        /// Each Changed handler ignores its sender and arguments and calls _collect. Any single
        /// edit therefore resynchronises all 43 values, not just the one that changed.
        /// </summary>
        private void M_view_Psi0_UNLOADED_Changed(object sender, EventArgs e)
        {
			_collect();
		}

		private void M_view_Psi0_SW2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi0_SW0_v2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi0_SW0_v1_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi0_NOSING_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi0_LM71_v2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi0_HSLM_v2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi0_HSLM_v1_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_YW_ULS_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_YW_SLS_Changed(object sender, EventArgs e)
		{
			_collect();
		}


		private void M_view_YTe_SLS_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_YQ_ULS_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_YQ_SLS_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_YG_ULS_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_YG_SLS_Changed(object sender, EventArgs e)
		{
			_collect();
		}


		private void M_view_Psi0_W_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi0_Te_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi0_Q_Trot_Changed(object sender, EventArgs e)
		{
			_collect();
		}


		private void M_view_Psi0_Q_LM71_v1_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_UNLOADED_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_SW2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_SW0_v2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_SW0_v1_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_NOSING_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_LM71_v2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_HSLM_v2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_HSLM_v1_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_W_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_Te_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi1_Q_Trot_Changed(object sender, EventArgs e)
		{
			_collect();
		}


		private void M_view_Psi1_Q_LM71_v1_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_UNLOADED_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_SW2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_SW0_v2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_SW0_v1_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_NOSING_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_LM71_v2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_HSLM_v2_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_HSLM_v1_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_W_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_Te_Changed(object sender, EventArgs e)
		{
			_collect();
		}

		private void M_view_Psi2_Q_Trot_Changed(object sender, EventArgs e)
		{
			_collect();
		}


		private void M_view_Psi2_Q_LM71_v1_Changed(object sender, EventArgs e)
		{
			_collect();
		}

	

		/// <summary>
		/// Copies every value from the view into the working copy, in the same order as ShowModel,
		/// then shows the model again. The result is that the view displays exactly what the model
		/// now holds.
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

                    m_data_util.Psi0_LM71_v1 = m_view.Psi0_LM71_v1;
                    m_data_util.Psi0_LM71_v2 = m_view.Psi0_LM71_v2;
                    m_data_util.Psi0_SW0_v1 = m_view.Psi0_SW0_v1;
                    m_data_util.Psi0_SW0_v2 = m_view.Psi0_SW0_v2;
                    m_data_util.Psi0_HSLM_v1 = m_view.Psi0_HSLM_v1;
                    m_data_util.Psi0_HSLM_v2 = m_view.Psi0_HSLM_v2;
                    m_data_util.Psi0_UNLOADED = m_view.Psi0_UNLOADED;
                    m_data_util.Psi0_NOSING = m_view.Psi0_NOSING;
                    m_data_util.Psi0_SW2 = m_view.Psi0_SW2;
                    // The view's Psi0_Q_Trot is stored in the model's Psi0_Trot, which matches the
                    // pairing used in ShowModel.
                    m_data_util.Psi0_Trot = m_view.Psi0_Q_Trot;
                    m_data_util.Psi0_W = m_view.Psi0_W;
                    m_data_util.Psi0_Te = m_view.Psi0_Te;

                    m_data_util.Psi1_LM71_v1 = m_view.Psi1_LM71_v1;
                    m_data_util.Psi1_LM71_v2 = m_view.Psi1_LM71_v2;
                    m_data_util.Psi1_SW0_v1 = m_view.Psi1_SW0_v1;
                    m_data_util.Psi1_SW0_v2 = m_view.Psi1_SW0_v2;
                    m_data_util.Psi1_HSLM_v1 = m_view.Psi1_HSLM_v1;
                    m_data_util.Psi1_HSLM_v2 = m_view.Psi1_HSLM_v2;
                    m_data_util.Psi1_UNLOADED = m_view.Psi1_UNLOADED;
                    m_data_util.Psi1_NOSING = m_view.Psi1_NOSING;
                    m_data_util.Psi1_SW2 = m_view.Psi1_SW2;
                    m_data_util.Psi1_Trot = m_view.Psi1_Q_Trot;
                    m_data_util.Psi1_W = m_view.Psi1_W;
                    m_data_util.Psi1_Te = m_view.Psi1_Te;

                    m_data_util.Psi2_LM71_v1 = m_view.Psi2_LM71_v1;
                    m_data_util.Psi2_LM71_v2 = m_view.Psi2_LM71_v2;
                    m_data_util.Psi2_SW0_v1 = m_view.Psi2_SW0_v1;
                    m_data_util.Psi2_SW0_v2 = m_view.Psi2_SW0_v2;
                    m_data_util.Psi2_HSLM_v1 = m_view.Psi2_HSLM_v1;
                    m_data_util.Psi2_HSLM_v2 = m_view.Psi2_HSLM_v2;
                    m_data_util.Psi2_UNLOADED = m_view.Psi2_UNLOADED;
                    m_data_util.Psi2_NOSING = m_view.Psi2_NOSING;
                    m_data_util.Psi2_SW2 = m_view.Psi2_SW2;
                    m_data_util.Psi2_Trot = m_view.Psi2_Q_Trot;
                    m_data_util.Psi2_W = m_view.Psi2_W;
                    m_data_util.Psi2_Te = m_view.Psi2_Te;

            // Writing the collected values back makes the view reflect the model after assignment.
            // For example, if an edit sets YG_ULS to 1.35, the model is updated first and
            // ShowModel then writes 1.35 back into the view.
            ShowModel();
		}


        /// <summary>
        /// Runs when the view is disposed. If ExitOnOk is false, theSource keeps its old LoadData
        /// and the working copy is simply dropped.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            //Transfer model to base object
            if (m_view.ExitOnOk)  theSource.LoadData = BowStringApp.Struct.BP_Common_LoadData.DeepCopy(m_data_util);


            // Listeners are notified after LoadData has been replaced, so a handler of this event
            // already sees the edited data when the dialog was confirmed.
            if (Disposed != null) Disposed(this, new EventArgs());
        }



        #endregion SubRoutines



        #region Events


        /// <summary>
        /// Raised once per disposal of the view, with the presenter as sender and empty arguments.
        /// It is raised whether or not the edits were transferred.
        /// </summary>
        public event EventHandler Disposed;


        #endregion Events

    }
}
