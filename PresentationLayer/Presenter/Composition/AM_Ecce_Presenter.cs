/*
 * Edits the eccentricity and constraint settings of a composition through a passive view, working
 * on a private copy of the data. The constructor first builds four tables that map enum values to
 * localized strings and passes the matching choice lists to the view. It then subscribes to view
 * events and deep-copies the input into the working model. Every edit event reads all controls
 * back into that copy and redraws the view. On close, the copy goes into the source object only
 * when the dialog ended with OK, and Disposed is raised either way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
#region Includes
using PelraNex;
using CCES_BasicStructuralElements;
using ResourcerRef = CalveVia.Resourcer;
using BowStringApp.Struct;
using PassiveView.Composition;
using SupervisingController.WorkSpace;
using CalveVia;
using BasicEnums;
#endregion
namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Стратегия-потребитель: 
    /// интернационализированный объект представления <see cref="PassiveView.Composition.AM_EcceConstraint_DataVco"/> + 
    /// объект данных <see cref="BowStringApp.Struct.BP_ConstraintEcce_Data"/>
    /// </summary>
	public class AM_Ecce_Presenter
	{
        #region Fields
        /// <summary>
        /// Source of the localized strings; it must be set before _attachViewLists runs, because
        /// that method reads every caption through it.
        /// </summary>
        protected ResourcerRef m_res;
		// Интернационализированный объект представления.
		private PassiveView.Composition.AM_EcceConstraint_DataVco m_view;
		// Объект данных.
        private BP_ConstraintEcce_Data m_data;
        // Утильная модель.
        private BP_ConstraintEcce_Data m_data_util;
        // Первоисток
        private CommonComposition_Data theSource;
        // Менеджер сценариев пользовательского диалога с CAE-программой
        IOperator m_operator;
        // Режим диалога
        bool expert_mode;
                        
        // Списки интернационализированных наименований допустимых в расчете типов анкеровки ванты.
        Hashtable m_hashEcceTypes = new Hashtable();
        // Списки интернационализированных наименований шарнирных закреплений на опорчном контуре арки.
        Hashtable m_hashCBrestTypes = new Hashtable();
        // Списки интернационализированных наименований типов закреплений ванты.
        Hashtable m_hashHrestTypes = new Hashtable();
        // Списки интернационализированных наименований условий закреплений проезжей части моста.
        Hashtable m_hashBRrestTypes = new Hashtable();

        #endregion
        #region Action
        /// <summary>
        /// Raised after the view is disposed, whether the dialog ended with OK or not.
        /// </summary>
        public event EventHandler Disposed;
        #endregion
        #region Constructors
        /// <summary>
        /// The fields are assigned first because _attachViewLists reads m_res, theSource,
        /// expert_mode and m_view. m_data is only read here to make the working copy; edits never
        /// touch it.
        /// </summary>
        public AM_Ecce_Presenter(IOperator oper, BP_ConstraintEcce_Data inData, CommonComposition_Data s, AM_EcceConstraint_DataVco view, ResourcerRef res, Boolean expert)
        {
            m_operator = oper;
            expert_mode = expert;
            theSource = s;
            m_view = view;
            m_res = res;
            m_data = inData;
            _attachViewLists();
            _initBindings();
            // All later edits go to this copy, so cancelling the dialog leaves the source
            // unchanged.
            m_data_util = BP_ConstraintEcce_Data.DeepCopy(m_data);
        }
        /// <summary>
        /// Инициализация связывания с представлением:
        /// подписка на события представления,
        /// установка области видимости элементов управления и т.д.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            // This subscription is removed in m_view_Disposed. Removing it with a new delegate
            // works because delegates compare equal by target and method.
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            // The hinge list contains only BH_0 unless Cb_kind is Steel (see _attachViewLists). A
            // non-steel copy that holds another hinge is therefore reset, so the shown value is an
            // entry the list offers.
            if (theSource.Cb_data.Cb_kind != BP_CB_KIND.Steel && m_data_util.Bhinge != BP_BHINGE_TYPE.BH_0)
                m_data_util.Bhinge = BP_BHINGE_TYPE.BH_0;
            ShowModel();
        }
        #endregion
        #region Methods
        /// <summary>
        /// Связывание локализованных списков, выбираемых из интерфейсного элемента, с объектом данных.
        /// </summary>
		protected void _attachViewLists()
		{
            // Each caption is both a hashtable value and a combo entry. The StringToType methods
            // match by string, so if two captions were equal, the first key found would win.
            string top = m_res.GetResourceString("IDS_ECCE_TYPE_TOP");
            string bottom = m_res.GetResourceString("IDS_ECCE_TYPE_BOTTOM");
            string center = m_res.GetResourceString("IDS_ECCE_TYPE_CENTER");
            IList<string> arrayCBList = new List<string>();
            IList<string> arrayH2TList = new List<string>();

            m_hashEcceTypes.Add(BP_ECCE_TYPE.TOP, top);
            m_hashEcceTypes.Add(BP_ECCE_TYPE.BOTTOM, bottom);
            m_hashEcceTypes.Add(BP_ECCE_TYPE.CENTER, center);

            // The chord-to-tie list offers all three anchorages, while the hanger-to-tie list
            // offers only top and center.
            arrayCBList.Add(top);
            arrayCBList.Add(bottom);
            arrayCBList.Add(center);

            arrayH2TList.Add(top);
            arrayH2TList.Add(center);

            //restrictions of CB
            string cbrest0 = m_res.GetResourceString("IDS_CBREST_TYPE_0");
            string cbrest12 = m_res.GetResourceString("IDS_CBREST_TYPE_12");
            string cbrest23 = m_res.GetResourceString("IDS_CBREST_TYPE_23");

            IList<string> arrayCBrestList = new List<string>();

            m_hashCBrestTypes.Add(BP_BHINGE_TYPE.BH_0, cbrest0);
            m_hashCBrestTypes.Add(BP_BHINGE_TYPE.BH_12, cbrest12);
            m_hashCBrestTypes.Add(BP_BHINGE_TYPE.BH_23, cbrest23);

            arrayCBrestList.Add(cbrest0);
            // For any kind other than Steel, only the BH_0 hinge is selectable.
            if (theSource.Cb_data.Cb_kind == BP_CB_KIND.Steel)
            {
                arrayCBrestList.Add(cbrest12);
                arrayCBrestList.Add(cbrest23);
            }

            //restrictions of Hanger
            string hrest1 = m_res.GetResourceString("IDS_HREST_TYPE_1");
		    string hrest2 = m_res.GetResourceString("IDS_HREST_TYPE_2");
		    string hrest3 = m_res.GetResourceString("IDS_HREST_TYPE_3");
		    string hrest4 = m_res.GetResourceString("IDS_HREST_TYPE_4");
		    string hrest5 = m_res.GetResourceString("IDS_HREST_TYPE_5");
		    string hrest6 = m_res.GetResourceString("IDS_HREST_TYPE_6");
		    string hrest7 = m_res.GetResourceString("IDS_HREST_TYPE_7");
		    string hrest8 = m_res.GetResourceString("IDS_HREST_TYPE_8");
		    string hrest9 = m_res.GetResourceString("IDS_HREST_TYPE_9");
		    string hrest10 = m_res.GetResourceString("IDS_HREST_TYPE_10");
		    string hrest11 = m_res.GetResourceString("IDS_HREST_TYPE_11");
		    string hrest12 = m_res.GetResourceString("IDS_HREST_TYPE_12");
		    string hrest13 = m_res.GetResourceString("IDS_HREST_TYPE_13");
		    string hrest14 = m_res.GetResourceString("IDS_HREST_TYPE_14");
		    string hrest15 = m_res.GetResourceString("IDS_HREST_TYPE_15");
		    string hrest16 = m_res.GetResourceString("IDS_HREST_TYPE_16");

            // All sixteen hanger constraint types get a caption. Hashtable.Add throws on a
            // duplicate key, so each type must appear exactly once.
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.BBBB, hrest1);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.BBBL, hrest2); 
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.BBLB, hrest3);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.BBLL, hrest4);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.BLBB, hrest5);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.BLBL, hrest6);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.BLLB, hrest7);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.BLLL, hrest8);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.LBBB, hrest9);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.LBBL, hrest10);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.LBLB, hrest11);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.LBLL, hrest12);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.LLBB, hrest13);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.LLBL, hrest14);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.LLLB, hrest15);
            m_hashHrestTypes.Add(BP_HANGERCONSTR_TYPE.LLLL, hrest16);

            IList<string> arrayHResList = new List<string>();
            // The shared rules decide which hanger constraints appear, depending on expert mode.
            // Every returned type must be one of the sixteen keys above, otherwise the indexer
            // yields null and ToString throws.
            IList<BP_HANGERCONSTR_TYPE> hconstraints = Rules.Instance.GetAvailableHangerConstraints(expert_mode);
            foreach (BP_HANGERCONSTR_TYPE h in hconstraints)
                arrayHResList.Add(m_hashHrestTypes[h].ToString());

            //restrictions of BridgeRoad
            string br0 = m_res.GetResourceString("IDS_BRREST_TYPE_PINNED");
            string br1 = m_res.GetResourceString("IDS_BRREST_TYPE_FIXED");            

            // Pinned maps to SIMPLE_SUPPORTED and fixed maps to FIXED, in the same order as the
            // combo entries below.
            m_hashBRrestTypes.Add(CONSTRAINT_TYPE.SIMPLE_SUPPORTED, br0);
            m_hashBRrestTypes.Add(CONSTRAINT_TYPE.FIXED, br1);            
            
            IList<string> arrayBRresList = new List<string>();
            arrayBRresList.Add(br0);
            arrayBRresList.Add(br1);
            
		    m_view.Ecce_CB2T_list = arrayCBList;
            m_view.Ecce_H2T_list = arrayH2TList;
            m_view.Rest_CB2T_list = arrayCBrestList;
            m_view.Rest_H2T_list = arrayHResList;
            m_view.Rest_BR2A_list = arrayBRresList;
        }

        /// <summary>
        /// Reverse lookup by linear search over the keys. Text that matches no caption, including
        /// null, falls back to CENTER.
        /// </summary>
        private BP_ECCE_TYPE EcceStringToType(string str)
        {
            foreach (BP_ECCE_TYPE indexType in m_hashEcceTypes.Keys)
                if ((string)m_hashEcceTypes[indexType] == str)
                    return indexType;
            return BP_ECCE_TYPE.CENTER;
        }

        /// <summary>
        /// Unmatched text falls back to BH_0, which is the only hinge offered for every chord kind.
        /// </summary>
        private BP_BHINGE_TYPE CBrestStringToType(string str)
        {
            foreach (BP_BHINGE_TYPE indexType in m_hashCBrestTypes.Keys)
                if ((string)m_hashCBrestTypes[indexType] == str)
                    return indexType;
            return BP_BHINGE_TYPE.BH_0;
        }

        /// <summary>
        /// Unmatched text falls back to BBBB.
        /// </summary>
        private BP_HANGERCONSTR_TYPE HrestStringToType(string str){
            foreach (BP_HANGERCONSTR_TYPE indexType in m_hashHrestTypes.Keys)
                if ((string)m_hashHrestTypes[indexType] == str)
                    return indexType;
            return BP_HANGERCONSTR_TYPE.BBBB;
        }

        /// <summary>
        /// Unmatched text falls back to SIMPLE_SUPPORTED.
        /// </summary>
        private CONSTRAINT_TYPE BRrestStringToType(string str) {
            foreach (CONSTRAINT_TYPE indexType in m_hashBRrestTypes.Keys)
            {
                if ((string)m_hashBRrestTypes[indexType] == str)
                {
                    return indexType;
                }
            }
            return CONSTRAINT_TYPE.SIMPLE_SUPPORTED;
        }

        /// <summary>
        /// Отображение объекта данных в представлении (без единиц).
        /// </summary>
        private void ShowModel()
        {
            // The model stores lengths in internal units, and U_I2E converts them to the current
            // display unit. The distance field is disabled when the anchorage is CENTER, because a
            // centred anchorage uses no offset.
            m_view.Ecce_CB2T_d = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_data_util.Cb_to_tie_d);
            m_view.Ecce_CB2T_d_enabled = !(m_data_util.Cb_to_tie_type == BP_ECCE_TYPE.CENTER);

            m_view.Ecce_H2T_d = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_data_util.Hang_to_tie_d);
            m_view.Ecce_H2T_d_enabled = !(m_data_util.Hang_to_tie_type == BP_ECCE_TYPE.CENTER);
            
            // The Hashtable indexer returns null for a missing key, so an enum value without a
            // caption would reach the view as null.
            m_view.Ecce_CB2T_type = (string)m_hashEcceTypes[m_data_util.Cb_to_tie_type];
            m_view.Ecce_H2T_type = (string)m_hashEcceTypes[m_data_util.Hang_to_tie_type];
            m_view.Rest_CB2T_type = (string)m_hashCBrestTypes[m_data_util.Bhinge];
            // The hanger constraint is read through GetHangerConstraints rather than a property,
            // mirroring SetHangerConstraints in _collect.
            m_view.Rest_H2T_type = (string)m_hashHrestTypes[m_data_util.GetHangerConstraints()];
            m_view.Rest_BR2A_type = (string)m_hashBRrestTypes[m_data_util.BrRestr];
            
        }
        /// <summary>
        /// Связывание элементов управления представления с соответствующими методами.
        /// </summary>
		private void _initBindings()
		{
            // Loaded and Disposed frame the presenter's life: the first draws the model, the
            // second commits it and detaches from the units event.
            m_view.Disposed += m_view_Disposed;
			m_view.Loaded += m_view_Loaded;
       
            m_view.Rest_CB2T_type_Changed += M_view_Rest_CB2T_type_Changed;
            m_view.Rest_H2T_type_Changed += M_view_Rest_H2T_type_Changed;
            m_view.Rest_BR2A_type_Changed += M_view_Rest_BR2A_type_Changed;

            m_view.Ecce_CB2T_d_Changed += M_view_Ecce_CB2T_d_Changed;
            m_view.Ecce_CB2T_type_Changed += M_view_Ecce_CB2T_type_Changed;

            m_view.Ecce_H2T_d_Changed +=M_view_Ecce_H2T_d_Changed;
            m_view.Ecce_H2T_type_Changed += M_view_Ecce_H2T_type_Changed;

            m_view.Request_Info += M_view_Request_Info;
            
		}

        private void M_view_Request_Info(object sender, InfoEventArgs e)
        {
            // The operator supplies the info view. The new presenter wires itself to that view in
            // its constructor before the dialog is shown.
            AM_Info_DataVco info_view = m_operator.RequireInfo_DataVco();
            AM_Info_Presenter info_pst = new AM_Info_Presenter(theSource, info_view, m_res, e.Action);
            info_view.ShowDlg();            
        }

        private void M_view_Ecce_H2T_type_Changed(object sender, EventArgs e)
        {
            // Every edit handler below delegates to _collect, which rereads all fields and not
            // only the changed one.
            _collect();
        }

        private void M_view_Ecce_H2T_d_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_Ecce_CB2T_type_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_Ecce_CB2T_d_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_Rest_H2T_type_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_Rest_CB2T_type_Changed(object sender, EventArgs e)
        {
            _collect();
        }

        private void M_view_Rest_BR2A_type_Changed(object sender, EventArgs e) {
            _collect();
        }

		/// <summary>
		/// Выполняет сбор информации с элементов управления и начитку в утильную модель.
		/// </summary>
		private void _collect()
		{
            // U_E2I is the inverse of the U_I2E conversion in ShowModel. Example: a value typed in
            // the display unit is turned back into internal length before it is stored.
            m_data_util.Cb_to_tie_d = VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.Ecce_CB2T_d);
            m_data_util.Hang_to_tie_d = VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_view.Ecce_H2T_d);
            // Captions are mapped back to enums through the reverse lookups, so unknown text takes
            // their fallback values.
            m_data_util.Cb_to_tie_type = EcceStringToType(m_view.Ecce_CB2T_type);
            m_data_util.Hang_to_tie_type = EcceStringToType(m_view.Ecce_H2T_type);
            // The hanger constraint is stored through a setter method rather than a property.
            m_data_util.SetHangerConstraints(HrestStringToType(m_view.Rest_H2T_type));
            m_data_util.Bhinge = CBrestStringToType(m_view.Rest_CB2T_type);
            m_data_util.BrRestr = BRrestStringToType(m_view.Rest_BR2A_type);

			// Redrawing right after collecting refreshes the enabled state. Switching an anchorage
			// to CENTER greys out its distance field at once.
			ShowModel();
		}

        #endregion

        #region CCES_UnitsChangedHandlers

        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            // The working copy stays in internal units, so a unit change only needs a redraw in
            // the new unit, with no conversion of the stored data.
            ShowModel();
        }

        #endregion
        #region Event handlers
        /// <summary>
        /// При закрытии представления выполняются действия, необходимые для 
        /// обеспечения структурной целостности данных в модели.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            // Detaches from the global units event so that a closed view is no longer redrawn.
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            // The source receives a further deep copy, so it does not share the working object
            // with this presenter.
            if (m_view.ExitOnOk)
            {
                theSource.Constraint_ecce_Data = BP_ConstraintEcce_Data.DeepCopy(m_data_util);
            }
            // Subscribers are notified after the commit, so they already see the updated
            // Constraint_ecce_Data.
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }
        #endregion
    }
}
