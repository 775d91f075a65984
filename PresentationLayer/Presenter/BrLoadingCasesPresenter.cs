using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BasicEnums;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using CalveVia;
using PelraNex;
using FenreRia;
using PassiveView;
using PassiveView.ApplicationManagement.Structural;
using PassiveView.StructuralForms;
using SupervisingController;
using SupervisingController.ApplicationManagement.Structural;

namespace PresentationLayer.Presenter
{
    /// <summary>
    /// Presenter for the bridge's Loading cases creation and modification. 
    /// </summary>
    public partial class BrLoadingCasesPresenter : IBrLoadsPresenter, IModelPresenter, IObserver
    {
        #region Fields

        /// <summary>
        /// The associated <see cref="AM_Bridge"/>
        /// </summary>
        private AM_Bridge m_elem;

        /// <summary>
        /// The dataset to store data in.
        /// </summary>
        private LCDataSet ds = new LCDataSet();

        /// <summary>
        /// The associated <see cref="IBrLoadsVco"/>
        /// </summary>
        private IBrLoadsVco m_view;

        /// <summary>
        /// A <see cref="IRequestManager"/> instance.
        /// </summary>
        private IRequestManager m_Man;

        /// <summary>
        /// Names of all types of loadings.
        /// </summary>
        private Hashtable hashTypes;

        /// <summary>
        /// Names of directions.
        /// </summary>
        private Hashtable hashDirs;

        /// <summary>
        /// The associated <see cref="Resourcer"/> instance.
        /// </summary>
        private Resourcer m_RM;

        /// <summary>
        /// The digits to be used in the early stages of calculations. Geometric based.
        /// </summary>
        private readonly int m_digits = Geometry._Decimals_Gen_Output_Tolerance;

        /// <summary>
        /// The digits to be used in the output dependent on the units the user has selected.
        /// </summary>
        private int m_xdigits = VELVORIX_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

        /// <summary>
        /// If true the methods that handle <see cref="m_elem"/> will not fire for this instance.
        /// </summary>
        bool i_am_responsible = false;

        /// <summary>
        /// The <see cref="LoadingCase"/> selected case.
        /// </summary>
        private LoadingCase selected_loading_case;
        #endregion Fields

        #region Properties

        ///<summary>
        ///Gets the <see cref="IModelVco"/> view associated with this presenter.
        ///</summary>
        public IModelVco View
        {
            get
            {
                return m_view;
            }
        }

        ///<summary>
        ///Gets the <see cref="IRequestManager"/> of this instance.
        ///</summary>
        public IRequestManager RequestManager
        {
            get { return m_Man; }
        }

        /// <summary>
        /// Gets the source element
        /// </summary>
        public object Source
        {
            get { return m_elem; }
        }

        /// <summary>
        /// Gets if this component is closed.
        /// </summary>
        bool IObserver.IsClosed
        {
            get { return m_is_closed; }
        }
        #endregion Properties

        #region Constructor

        ///<summary>
        ///Initializes the <see cref="BrLoadingCasesPresenter"/>.
        ///</summary>
        ///<param name="inData">The <see cref="AM_Bridge"/> associated with this presenter.</param>
        ///<param name="view">The <see cref="IBrLoadsVco"/> view associated with this presenter.</param>
        ///<param name="man">The <see cref="IRequestManager"/> of this instance.</param>
        ///<param name="ResourcesAccess">Main thread's resources reader.</param>
        public BrLoadingCasesPresenter(AM_Bridge inData, IBrLoadsVco view, IRequestManager man, Resourcer ResourcesAccess)
        {
            m_RM = ResourcesAccess;
            InitUnits();

            m_Man = man;
            m_elem = inData;
            m_view = view;
            // The dataset is given to the view before the lists are filled and the events are
            // bound, so later ShowModel calls write into the table the view already shows.
            m_view.dataSet = ds;

            // The name tables must exist before the lists below are built from them. getDirsList
            // and getTypesList read hashDirs and hashTypes.
            FillHashData();
            // The full X, Y, Z list is shown at first; arrangeAvailableActions replaces it when a
            // wind case is selected.
            m_view.Dirs_list = getDirsList(true, true, true);
            m_view.DirsM_list = getDirsList(false, true, true);
            m_view.Types_list = getTypesList();

            InitViewBindings();
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Initializes event handling.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.SelectedCaseChange_Request += new SelectedCaseChangeHandler(m_view_SelectedCaseChange_Request);
            m_view.SelectedLoadElemChange_Request += new SelectedCaseChangeHandler(M_view_SelectedLoadElemChange_Request);
            m_view.Activated += new EventHandler(m_view_Activated);
        }

        /// <summary>
        /// Sends an <see cref="IRequestManager.RequestSelection(string)"/>
        /// to the main application for the selected loading.
        /// </summary>
        /// <param name="obj">Null.</param>
        /// <param name="args">The item name.</param>
        private void M_view_SelectedLoadElemChange_Request(object obj, SelectionByNameEventArgs args)
        {
            // Selecting a load element forwards only its name. The main application resolves what
            // that name refers to.
            m_Man.RequestSelection(args.name);
        }

        /// <summary>
        /// Sends an <see cref="IRequestManager.RequestSelection(string)"/>
        /// to the main application.
        /// </summary>
        /// <param name="sender">Null.</param>
        /// <param name="e">Empty args.</param>
        private void m_view_Activated(object sender, EventArgs e)
        {
            // Activating the form selects the whole bridge in the main application.
            this.m_Man.RequestSelection(m_elem.Name);
        }

        /// <summary>
        /// Sends a <see cref="Disposed"/> event to main thread.
        /// </summary>
        /// <param name="sender">Null.</param>
        /// <param name="e">Empty args.</param>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added in m_view_Loaded.
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }
        
        /// <summary>
        /// Stores the current selected <see cref="LoadingCase"/> and requests its
        /// selection from the main application.
        /// </summary>
        /// <param name="obj">Null.</param>
        /// <param name="args">Sender's selected <see cref="LoadingCase"/>.</param>
        private void m_view_SelectedCaseChange_Request(object obj, SelectionByNameEventArgs args)
        {
            // The local selection is updated before the request is sent, so the direction list
            // already fits the new case.
            SelectedCase = args.name;
            m_Man.RequestLCSelection(args.name);
        }

        /// <summary>
        /// Fires when this view is fully loaded and displayed.
        /// </summary>
        /// <param name="sender">This instance.</param>
        /// <param name="e">Empty args.</param>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            // Unit notifications are subscribed only once the view is loaded and are removed in
            // m_view_Disposed. A handler left on the static event would keep this presenter alive
            // and redraw a closed view.
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }

        private IEnumerable<string> getTypesList()
        {
            // The order follows Hashtable enumeration, which does not keep insertion order. The
            // list is not guaranteed to match the order of FillHashData.
            string[] names = new string[hashTypes.Values.Count];
            hashTypes.Values.CopyTo(names, 0);
            IList<string> types = new List<string>();
            for (int i = 0; i < names.Length; ++i)
            {
                types.Add(names[i]);
            }
            return types;
        }

        private IEnumerable<string> getDirsList(bool addx, bool addy, bool addz)
        {
            string[] names = null;
            names = new string[3];
            names[0] = (string)hashDirs[DIRECTION.X];
            names[1] = (string)hashDirs[DIRECTION.Y];
            names[2] = (string)hashDirs[DIRECTION.Z];
            //-----------------------------------
            IList<string> dirs = new List<string>();
            for (int i = 0; i < names.Length; ++i)
            {
                // Each flag drops its axis, so getDirsList(false, true, true) yields only Y and Z.
                if (i == 0)
                    if (!addx)
                        continue;
                if (i == 1)
                    if (!addy)
                        continue;
                if (i == 2)
                    if (!addz)
                        continue;
                dirs.Add(names[i]);
            }
            return dirs;
        }
        /// <summary>
        /// Gets translations for resource names to Hashtables.
        /// </summary>
        private void FillHashData()
        {
            // Each load type must be added only once, because Hashtable.Add throws on a duplicate
            // key.
            hashTypes = new Hashtable();
            hashTypes.Add(LOAD_TYPE.STR_CHAR_DEAD_LOAD, m_RM.GetResourceString("NAME_LOAD_TYPE_G"));
            hashTypes.Add(LOAD_TYPE.STR_CHAR_IMPOSED_LOAD, m_RM.GetResourceString("NAME_LOAD_TYPE_Q"));
            hashTypes.Add(LOAD_TYPE.STR_CHAR_TEMP_LOAD, m_RM.GetResourceString("NAME_LOAD_TYPE_T"));
            hashTypes.Add(LOAD_TYPE.LOAD_WIND_WITH_SELF_WEIGHT_KYKY, m_RM.GetResourceString("NAME_LOAD_TYPE_Wy_Avec"));
            hashTypes.Add(LOAD_TYPE.LOAD_WIND_WITH_SELF_WEIGHT_KZKZ, m_RM.GetResourceString("NAME_LOAD_TYPE_Wz_Avec"));
            hashTypes.Add(LOAD_TYPE.LOAD_WIND_WITHOUT_SELF_WEIGHT_KYKY, m_RM.GetResourceString("NAME_LOAD_TYPE_Wy_Sans"));
            hashTypes.Add(LOAD_TYPE.LOAD_WIND_WITHOUT_SELF_WEIGHT_KZKZ, m_RM.GetResourceString("NAME_LOAD_TYPE_Wz_Sans"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM11, m_RM.GetResourceString("NAME_LOAD_TYPE_LM11"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM12, m_RM.GetResourceString("NAME_LOAD_TYPE_LM12"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM13, m_RM.GetResourceString("NAME_LOAD_TYPE_LM13"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM21, m_RM.GetResourceString("NAME_LOAD_TYPE_LM21"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM22, m_RM.GetResourceString("NAME_LOAD_TYPE_LM22"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM23, m_RM.GetResourceString("NAME_LOAD_TYPE_LM23"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM31, m_RM.GetResourceString("NAME_LOAD_TYPE_LM31"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM32, m_RM.GetResourceString("NAME_LOAD_TYPE_LM32"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM33, m_RM.GetResourceString("NAME_LOAD_TYPE_LM33"));
            hashTypes.Add(LOAD_TYPE.LOAD_ABN1, m_RM.GetResourceString("NAME_LOAD_TYPE_ABN1"));
            hashTypes.Add(LOAD_TYPE.LOAD_ABN2, m_RM.GetResourceString("NAME_LOAD_TYPE_ABN2"));
            hashTypes.Add(LOAD_TYPE.LOAD_ABN3, m_RM.GetResourceString("NAME_LOAD_TYPE_ABN3"));
            hashTypes.Add(LOAD_TYPE.LOAD_TRAM_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_TRAM_V1"));
            hashTypes.Add(LOAD_TYPE.LOAD_TRAM_V2, m_RM.GetResourceString("NAME_LOAD_TYPE_TRAM_V2"));
            hashTypes.Add(LOAD_TYPE.LOAD_TRAM_HUNT_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_TRAM_HUNT_V1"));
            hashTypes.Add(LOAD_TYPE.LOAD_TRAM_HUNT_V2, m_RM.GetResourceString("NAME_LOAD_TYPE_TRAM_HUNT_V2"));
            hashTypes.Add(LOAD_TYPE.LOAD_TRAM_BRAK_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_TRAM_BRAK_V1"));
            hashTypes.Add(LOAD_TYPE.LOAD_TRAM_BRAK_V2, m_RM.GetResourceString("NAME_LOAD_TYPE_TRAM_BRAK_V2"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM4, m_RM.GetResourceString("NAME_LOAD_TYPE_LM4"));
            hashTypes.Add(LOAD_TYPE.LOAD_UDL11, m_RM.GetResourceString("NAME_LOAD_TYPE_UDL11"));
            hashTypes.Add(LOAD_TYPE.LOAD_UDL12, m_RM.GetResourceString("NAME_LOAD_TYPE_UDL12"));
            hashTypes.Add(LOAD_TYPE.LOAD_UDL13, m_RM.GetResourceString("NAME_LOAD_TYPE_UDL13"));
            hashTypes.Add(LOAD_TYPE.LOAD_UDL31, m_RM.GetResourceString("NAME_LOAD_TYPE_UDL31"));
            hashTypes.Add(LOAD_TYPE.LOAD_UDL32, m_RM.GetResourceString("NAME_LOAD_TYPE_UDL32"));
            hashTypes.Add(LOAD_TYPE.LOAD_UDL33, m_RM.GetResourceString("NAME_LOAD_TYPE_UDL33"));
            hashTypes.Add(LOAD_TYPE.LOAD_UDLAB1, m_RM.GetResourceString("NAME_LOAD_TYPE_UDLAB1"));
            hashTypes.Add(LOAD_TYPE.LOAD_UDLAB2, m_RM.GetResourceString("NAME_LOAD_TYPE_UDLAB2"));
            hashTypes.Add(LOAD_TYPE.LOAD_UDLAB3, m_RM.GetResourceString("NAME_LOAD_TYPE_UDLAB3"));
            hashTypes.Add(LOAD_TYPE.LOAD_TROT, m_RM.GetResourceString("NAME_LOAD_TYPE_TROT"));
            hashTypes.Add(LOAD_TYPE.LOAD_LMF1_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_LMF1"));
            hashTypes.Add(LOAD_TYPE.LOAD_LMF2_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_LMF2"));
            hashTypes.Add(LOAD_TYPE.LOAD_LMF3_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_LMF3"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM71_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_LM71_V1"));
            hashTypes.Add(LOAD_TYPE.LOAD_LM71_V2, m_RM.GetResourceString("NAME_LOAD_TYPE_LM71_V2"));
            hashTypes.Add(LOAD_TYPE.LOAD_SW0_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_SW0_V1"));
            hashTypes.Add(LOAD_TYPE.LOAD_SW0_V2, m_RM.GetResourceString("NAME_LOAD_TYPE_SW0_V2"));
            hashTypes.Add(LOAD_TYPE.LOAD_SW2_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_SW2_V1"));
            hashTypes.Add(LOAD_TYPE.LOAD_SW2_V2, m_RM.GetResourceString("NAME_LOAD_TYPE_SW2_V2"));
            hashTypes.Add(LOAD_TYPE.LOAD_UNL_V1, m_RM.GetResourceString("NAME_LOAD_TYPE_UNL_V1"));
            hashTypes.Add(LOAD_TYPE.LOAD_UNL_V2, m_RM.GetResourceString("NAME_LOAD_TYPE_UNL_V2"));
            hashTypes.Add(LOAD_TYPE.NOSING_LOAD_V1, m_RM.GetResourceString("NAME_NOSING_LOAD_TYPE_V1"));
            hashTypes.Add(LOAD_TYPE.NOSING_LOAD_V2, m_RM.GetResourceString("NAME_NOSING_LOAD_TYPE_V2")); 
            hashTypes.Add(LOAD_TYPE.TRACTION_LOAD_V1, m_RM.GetResourceString("NAME_TRACTION_LOAD_TYPE_V1"));
            hashTypes.Add(LOAD_TYPE.TRACTION_LOAD_V2, m_RM.GetResourceString("NAME_TRACTION_LOAD_TYPE_V2"));
            hashTypes.Add(LOAD_TYPE.BRAKING_LOAD_LM71SW0_V1, m_RM.GetResourceString("NAME_BRAKING_LOAD_TYPE_LM71SW0_V1"));
            hashTypes.Add(LOAD_TYPE.BRAKING_LOAD_LM71SW0_V2, m_RM.GetResourceString("NAME_BRAKING_LOAD_TYPE_LM71SW0_V2"));
            hashTypes.Add(LOAD_TYPE.BRAKING_LOAD_SW2_V1, m_RM.GetResourceString("NAME_BRAKING_LOAD_TYPE_SW2_V1"));
            hashTypes.Add(LOAD_TYPE.BRAKING_LOAD_SW2_V2, m_RM.GetResourceString("NAME_BRAKING_LOAD_TYPE_SW2_V2"));
            hashTypes.Add(LOAD_TYPE.DERAIL_LOAD_LM71_V1, m_RM.GetResourceString("NAME_DERAIL_LOAD_TYPE_LM71_V1"));
            hashTypes.Add(LOAD_TYPE.DERAIL_LOAD_LM71_V2, m_RM.GetResourceString("NAME_DERAIL_LOAD_TYPE_LM71_V2"));
            hashTypes.Add(LOAD_TYPE.LOAD_BA1, m_RM.GetResourceString("NAME_LOAD_TYPE_BA1"));
            hashTypes.Add(LOAD_TYPE.LOAD_BA2, m_RM.GetResourceString("NAME_LOAD_TYPE_BA2"));
            hashTypes.Add(LOAD_TYPE.LOAD_BA3, m_RM.GetResourceString("NAME_LOAD_TYPE_BA3"));
            hashTypes.Add(LOAD_TYPE.LOAD_SV1, m_RM.GetResourceString("NAME_LOAD_TYPE_SV1"));
            hashTypes.Add(LOAD_TYPE.LOAD_SV2, m_RM.GetResourceString("NAME_LOAD_TYPE_SV2"));
            // Every load type shown in the form needs an entry here. A missing key makes
            // hashTypes[...] return null, and that row then shows an empty type name.
            hashTypes.Add(LOAD_TYPE.CP, m_RM.GetResourceString("NAME_LOAD_TYPE_CP"));

            hashDirs = new Hashtable();
            hashDirs.Add(DIRECTION.X, "X");
            hashDirs.Add(DIRECTION.Y, "Y");
            hashDirs.Add(DIRECTION.Z, "Z");
        }

        private void InitUnits()
        {
        }

        /// <summary>
        /// Raised when a unit change is requested by the user.
        /// </summary>
        /// <param name="anObj">Null.</param>
        /// <param name="args">Empty args.</param>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            // The output digits are read again before redrawing, so origins and steps are rounded
            // for the newly chosen length unit.
            m_xdigits = VELVORIX_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            ShowModel();
        }

        private void AddLoadingCase(LinearLoadingCase lc, bool automatic)
        {
            // Columns are name, type display name, a flag, and extra information. Linear cases put
            // the inverse of automatic in the flag and have no origin text.
            ds.tblBrLC.Rows.Add(new object[] { lc.Name,
		                            hashTypes[lc.LoadType],
					                    !automatic,
                                        "" });

            generateChildList(lc);
        }

        private void AddLoadingCase(SimpleConvoyLoadingCase lc)
        {
            string addInfoOrigin = "";
            // Only these moving traffic types show origin and step. Other convoy types keep an
            // empty information column.
            if (lc.LoadType == LOAD_TYPE.LOAD_TRAM_V1 ||
                lc.LoadType == LOAD_TYPE.LOAD_TRAM_V2 ||
                lc.LoadType == LOAD_TYPE.LOAD_TRAM_HUNT_V1 ||
                lc.LoadType == LOAD_TYPE.LOAD_TRAM_HUNT_V2 ||
                lc.LoadType == LOAD_TYPE.LOAD_ABN1 ||
                lc.LoadType == LOAD_TYPE.LOAD_ABN2 ||
                lc.LoadType == LOAD_TYPE.LOAD_SV1 ||
                lc.LoadType == LOAD_TYPE.LOAD_SV2 ||
                lc.LoadType == LOAD_TYPE.LOAD_ABN3 ||
                lc.LoadType == LOAD_TYPE.LOAD_LM11 ||
                lc.LoadType == LOAD_TYPE.LOAD_LM12 ||
                lc.LoadType == LOAD_TYPE.LOAD_LM13 ||
                lc.LoadType == LOAD_TYPE.LOAD_LM31 ||
                lc.LoadType == LOAD_TYPE.LOAD_LM32 ||
                lc.LoadType == LOAD_TYPE.LOAD_LM33 ||
                lc.LoadType == LOAD_TYPE.LOAD_LMF1_V1 ||
                lc.LoadType == LOAD_TYPE.LOAD_LMF2_V1 ||
                lc.LoadType == LOAD_TYPE.LOAD_LMF3_V1 ||
                lc.LoadType == LOAD_TYPE.LOAD_LM71_V1 ||
                lc.LoadType == LOAD_TYPE.LOAD_LM71_V2 ||
                lc.LoadType == LOAD_TYPE.DERAIL_LOAD_LM71_V1 ||
                lc.LoadType == LOAD_TYPE.DERAIL_LOAD_LM71_V2 ||
                lc.LoadType == LOAD_TYPE.LOAD_SW0_V1 ||
                lc.LoadType == LOAD_TYPE.LOAD_SW0_V2 ||
                lc.LoadType == LOAD_TYPE.LOAD_SW2_V1 ||
                lc.LoadType == LOAD_TYPE.LOAD_SW2_V2 ||
                lc.LoadType == LOAD_TYPE.NOSING_LOAD_V1 ||
                lc.LoadType == LOAD_TYPE.NOSING_LOAD_V2)
            {
                string origin = m_RM.GetResourceString("IDS_ORIGIN_X");
                string step = m_RM.GetResourceString("IDS_STEP");
                // U_I2E converts the value from internal to display units, and the result is then
                // rounded to m_xdigits, the digits of the display unit.
                addInfoOrigin = origin + ": " + Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, lc.Origin), m_xdigits);
                addInfoOrigin = addInfoOrigin + ", " + step + ": " + Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, lc.Pas), m_xdigits);
            }
            // Convoy cases always store false in the flag column, unlike linear cases.
            ds.tblBrLC.Rows.Add(new object[] { lc.Name,
		                            hashTypes[lc.LoadType],
					                    false,
                                        addInfoOrigin });

            generateChildList(lc);
        }

        private string _getCorrectDescDist(string description, DERIVATIVE_PHYSICAL_UNITS unitdist)
        {
            // A description that is neither null nor empty is used as given. Otherwise a generic
            // name is chosen from the unit.
            if (description != "" && description != null)
                return description;
            else
            {
                string aux = "";
                // Only force per length and pressure have a generic name. Any other unit gives an
                // empty string.
                if (unitdist == DERIVATIVE_PHYSICAL_UNITS.UFORLEN)
                    aux = m_RM.GetResourceString("NAME_DISTR_FORLEN");
                else if (unitdist == DERIVATIVE_PHYSICAL_UNITS.UPRESSURE)
                    aux = m_RM.GetResourceString("NAME_DISTR_PRESSURE");
                return aux;
            }
        }

        private object _getCorrectDescConc(string description, DERIVATIVE_PHYSICAL_UNITS unitconc)
        {
            if (description != "" && description != null)
                return description;
            else
            {
                string aux = "";
                // Only force and force per length have a generic name. Any other unit gives an
                // empty string.
                if (unitconc == DERIVATIVE_PHYSICAL_UNITS.UFORCE)
                    aux = m_RM.GetResourceString("NAME_CONC_FORCE");
                else if (unitconc == DERIVATIVE_PHYSICAL_UNITS.UFORLEN)
                    aux = m_RM.GetResourceString("NAME_CONC_FORLEN");
                return aux;
            }
        }

        private LOAD_TYPE strToLoadType(string type)
        {
            // Reverse lookup from the displayed name to the load type key. A name that matches no
            // entry falls back to the dead load type rather than failing.
            foreach (object key in hashTypes.Keys)
            {
                string str = (string)hashTypes[key];
                if (str == type)
                    return (LOAD_TYPE)key;
            }
            return LOAD_TYPE.STR_CHAR_DEAD_LOAD;
        }

        private DIRECTION GetDirFromValue(string val)
        {
            // Reverse lookup from the displayed letter to the direction. An unknown value falls
            // back to Z.
            foreach (object dir in hashDirs.Keys)
            {
                string str = (string)hashDirs[dir];
                if (str == val)
                {
                    return (DIRECTION) dir;
                }
            }
            return DIRECTION.Z;
        }

        private string SelectedCase
        {
            set
            {
                // A name not found among the bridge's loading cases clears the selection and
                // leaves the direction list as it was.
                object aux = m_elem.LoadingCases.FindChild(value);
                if (aux == null)
                    selected_loading_case = null;
                else
                {
                    selected_loading_case = (LoadingCase)aux;
                    arrangeAvailableActions(selected_loading_case);
                }
            }
        }

        private void arrangeAvailableActions(LoadingCase lc)
        {
            // Wind load cases may only act along Y or Z, so X is removed from the direction list.
            // Every other type offers all three axes.
            bool useotherlist =
                               lc.LoadType == LOAD_TYPE.LOAD_WIND_WITH_SELF_WEIGHT_KYKY ||
                               lc.LoadType == LOAD_TYPE.LOAD_WIND_WITH_SELF_WEIGHT_KZKZ ||
                               lc.LoadType == LOAD_TYPE.LOAD_WIND_WITHOUT_SELF_WEIGHT_KYKY ||
                               lc.LoadType == LOAD_TYPE.LOAD_WIND_WITHOUT_SELF_WEIGHT_KZKZ;

            if (useotherlist)
                m_view.Dirs_list = getDirsList(false, true, true);
            else
                m_view.Dirs_list = getDirsList(true, true, true);
        }

        #endregion Private Methods

        #region Public Methods
        /// <summary>
        /// Fires on disposed what was being presented by the presenter.
        /// </summary>
        public event EventHandler Disposed;

        ///<summary>
        ///Raised when a CCES object has been added to a model.
        ///</summary>
        ///<param name="component">The CCES object.</param>
        public void NotifyAdded(object component)
        {
            if (component is ILoadFamily)
            {
                // Changes made while i_am_responsible is true are skipped, so this presenter's own
                // edits do not trigger a second redraw.
                if (!i_am_responsible)
                {
                    bool res = false;
                    ModelComponent comp = (ModelComponent)component;
                    int i = 0;
                    // Walks up the parent chain from the added load, at most 19 levels because of
                    // the pre-increment, and refreshes only if this bridge is an ancestor. A null
                    // parent or a deeper nesting both leave res false, so nothing is redrawn.
                    while (++i < 20)
                    {
                        ModelComponent parent = comp.Parent;
                        if (parent == null)
                        {
                            res = false;
                            break;
                        }
                        if (parent == m_elem)
                        {
                            res = true;
                            break;
                        }
                        comp = parent;
                    }

                    if (res)
                        ShowModel();
                }
            }
        }

        ///<summary>
        ///Raised when a CCES object has been removed from a model.
        ///</summary>
        ///<param name="component">The CCES object.</param>
        public void NotifyRemoved(object component)
        {
            if (component is ILoadFamily && !i_am_responsible)
            {
                // A removed load counts as this presenter's only if its name is still present in
                // one of the dataset tables built on the last ShowModel.
                if (_isMyBussiness(((ModelComponent)component).Name))
                    ShowModel();
            }
            else
                if (m_elem == component)
                    m_view.Close();
        }

        ///<summary>
        ///Raised when a CCES object has been modified in a model.
        ///</summary>
        ///<param name="obj">The CCES object.</param>
        public void NotifyModified(object obj)
        {
            if (obj is ILoadFamily && !i_am_responsible)
            {
                if (_isMyBussiness(((ModelComponent)obj).Name))
                    ShowModel();
            }
            else
                if (m_elem == obj)
                    ShowModel();
        }

        ///<summary>
        ///Raised when a CCES object has been renamed in a model.
        ///</summary>
        ///<param name="oldName">The old name of the CCES object.</param>
        ///<param name="newName">The new name of the CCES object.</param>
        ///<param name="typeOfObject">The <see cref="Type"/> of the CCES object.</param>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            if (typeOfObject.GetInterface("ILoadFamily") != null && !i_am_responsible)
            {
                // Uses the old name because the dataset rows still carry the name the load had
                // before the rename.
                if (_isMyBussiness(oldName))
                    ShowModel();
            }
            else
                if (m_elem.Name == newName)
                    ShowModel();
        }

        private bool _isMyBussiness(string name)
        {
            // Membership is decided by name alone across the temperature, case, distributed,
            // concentrated force and concentrated moment tables. Any match returns true; a name
            // found in none returns false.
            if (ds.tblTemperature.FindByname(name) != null)
                return true;
            else if (ds.tblLC.FindByname(name) != null)
                return true;
            else if (ds.tblDistributed.FindByname(name) != null)
                return true;
            else if (ds.tblConcentratedForce.FindByname(name) != null)
                return true;
            else if (ds.tblConcentratedMoment.FindByname(name) != null)
                return true;
            else
                return false;
        }

        ///<summary>
        ///Raised when a CCES object has been moved in a model.
        ///</summary>
        ///<param name="component">Object moved</param>
        public void NotifyMove(object component)
        {
        }

        ///<summary>
        ///Raised when a CCES object has been selected in a model.
        ///</summary>
        ///<param name="selected">The CCES object.</param>
        ///<param name="redraw">Indicates if the view should be redraw afterwards.</param>
        public void NotifySelected(object selected, bool redraw)
        {
            ;
        }

        ///<summary>
        ///Raised when a model has opened.
        ///</summary>
        public void NotifyOpen()
        {
            // Opening another model closes this view and marks the observer closed, so the owner
            // can tell through IsClosed that it is finished.
            m_view.Close();
            m_is_closed = true;
        }

        ///<summary>
        ///Raised when a model has been closed.
        ///</summary>
        public void NotifyClose()
        {
            // Closing the model has the same effect as opening one: the view closes and IsClosed
            // becomes true.
            m_view.Close();
            m_is_closed = true;
        }
        private bool m_is_closed = false;
        #endregion Public Methods
    }
}
