/*
 * Presents design check results for the active bridge as a table in a results view. The
 * constructor reads localized check names and builds a table from each name to a DES_TYPE, adding
 * entries according to whether the bridge is composite, filler or a footbridge. Once a view is
 * assigned, its events drive GenerateViewDataSource, which maps the chosen name to an XML results
 * file, loads it into DataSetChecksResults, translates and rounds each row and hands the table to
 * the view. For the four X section and member types it also parses INT_RES text files to name the
 * governing check of each section. Selection goes out through the request manager and comes back
 * through the observer callbacks, while any model change closes the view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PassiveView;
using PelraNex;
using SupervisingController.Results;
using BowStringApp;
using PassiveView.Results;
using BowStringApp.Struct;
using CalveVia;

using System.IO;
using System.Data;
using System.Globalization;
using System.Threading;

namespace PresentationLayer.Presenter.Results
{
    public class DesignResultsPresenter : IDesignResultsPresenter, IObserver
    {
        /// <summary>
        /// Kinds of result list. Each member up to None can be reached from a display string in
        /// m_hashTypes. The X members skip the per-section reduction in GenerateViewDataSource and
        /// keep every row, and only the four Section/Member X members fill the Check column.
        /// </summary>
        public enum DES_TYPE
        {
            Section,
            SectionX,
            Member,
            MemberX,
            Section_CP,
            SectionX_CP,
            Member_CP,
            MemberX_CP,
            Studs,
            StudsX,
            Reinf,
            REinfX,
            FatNormal,
            FatNormalX,
            FatShear,
            FatShearX,
            FatBeton1,
            FatBeton1X,
            FatBeton2,
            FatBeton2X,
            FatStuds,
            FatStudsX,
            SLS,
            SLSX,
            SLSGLOB,
            SLSGLOBX,
            SLSGLOBCP,
            SLSGLOBCPX,

            /// <summary>
            /// None is the type of the placeholder entry m_str_to_do; it has no file branch, so
            /// selecting it gives the view a null table. The members after None are never added to
            /// m_hashTypes here.
            /// </summary>
            None,
            // check families of the reports' design checks summary (031)
            CHECK_SECTY, CHECK_FATIGUE, CHECK_BUCK_TIEB, CHECK_LTB_TIEB, CHECK_BUCK_ARCH, CHECK_BUCKT_ARCH, CHECK_BUCKY_ARCH,
            CHECK_BUCKZ_ARCH, CHECK_BUCK_CB, CHECK_BUCKT_CB, CHECK_BUCKZ_CB, CHECK_SLENDR_BRACE, CHECK_SLENDR_HANGER
        }

        private UnitStringHelper unit_helper;
        private Construction m_construction;
        
        private ThreadedHndlr hndlr;
        /// <summary>
        /// Keys are localized display strings and values are DES_TYPE members. The view's list is
        /// built from these keys, and GenerateViewDataSource turns the view's selected string back
        /// into a type through this table.
        /// </summary>
        private Hashtable m_hashTypes;
        private Resourcer m_RM;
        private IRequestManager requestManager;
        private Informer informer;

        private IDesignResultsVco m_view;
        /// <summary>
        /// Name last sent through SelectedItem; OnUnitsChanged pushes it back to the view after
        /// rebuilding the table.
        /// </summary>
        private string m_sel_name;

        bool IObserver.IsClosed
        {
            get { return m_is_closed; }
        }

        private bool m_is_closed = false;

        /// <summary>
        /// Set once in the constructor from the active bridge and read by InitTypes; with no active
        /// bridge, this flag and the next two stay false, so no stud, reinforcement, CP or concrete
        /// fatigue entries are offered.
        /// </summary>
        private bool m_composite = false;
        private bool m_filler = false;
        private bool m_foot = false;
        private string strSecDes ="";
        private string strMemDes = "";
        private string strStudDes = "";
        private string strReinfDes = "";
        private string strSecDes_CP = "";
        private string strMemDes_CP = "";
        private string strSecDesX_CP = "";
        private string strMemDesX_CP = "";
        private string strSecDesX = "";
        private string strMemDesX = "";
        private string strStudDesX = "";
        private string strReinfDesX = "";

        private string strFatNormal = "";
        private string strFatNormalX = "";
        private string strFatShear = "";
        private string strFatShearX = "";
        private string strFatBeton1 = "";
        private string strFatBeton1X = "";
        private string strFatBeton2 = "";
        private string strFatBeton2X = "";
        private string strFatStuds = "";
        private string strFatStudsX = "";

        private string strSLS = "";
        private string strSLSX = "";
        private string strSLSGLOB = "";
        private string strSLSGLOBX = "";
        private string strSLSGLOBCP = "";
        private string strSLSGLOBCPX = "";
        
        
        
        /// <summary>
        /// Placeholder entry mapped to DES_TYPE.None and selected when the view loads, so the view
        /// starts with an empty table.
        /// </summary>
        private string m_str_to_do = "...";
        private bool m_initialized = false;

        /// <summary>
        /// True only while the SelectedItem setter is calling the request manager, so that a
        /// selection raised by this presenter is not pushed back to the view through
        /// NotifySelected.
        /// </summary>
        bool i_am_rsponsible = false;
        public event EventHandler OnFinishedPreparations;

        public event EventHandler OnStartedPreparations;

        public DesignResultsPresenter(IDesignResultsVco view, IRequestManager rm, Construction construction)
        {
            // The order matters: m_RM must be set before InitResStrings reads from it, and the
            // strings and bridge flags must be set before InitTypes uses them as keys and
            // conditions.
            m_RM = construction.Mediator.ResourcesAccess;
            InitResStrings();
            InitUnits();

            unit_helper = new UnitStringHelper();

            requestManager = rm;

            informer = construction.Informer;
            m_construction = construction;
            if (construction.ActiveBridge != null)
            {
                CommonComposition_Data bcli = construction.ActiveBridge.Composition_data as CommonComposition_Data;
                m_composite = (bcli.Cb_data.Cb_kind == BP_CB_KIND.Composite);
                m_filler =   (bcli.Cb_data.Cb_kind == BP_CB_KIND.Filler);

                // A footbridge gets no fatigue entries at all, see the two !m_foot blocks in
                // InitTypes.
                m_foot =    (construction.ActiveBridge is BowStringApp.Struct.AM_FootBridge);
            }
            InitTypes();

            hndlr = new ThreadedHndlr();
            // hndlr_OnFinished marks the presenter initialized and refreshes the view when the
            // handler reports completion.
            hndlr.OnFinished += new OnFinishedDelegate(hndlr_OnFinished);
        }

        /// <summary>
        /// Loads every localized check name once. These strings become the keys of m_hashTypes and
        /// the view's list entries, so they also decide the alphabetical order the view shows.
        /// </summary>
        private void InitResStrings()
        {
            strSecDes = m_RM.GetResourceString("CHECK_SectionDesign");
            strSecDesX = m_RM.GetResourceString("CHECK_SectionDesignX");
            strMemDes = m_RM.GetResourceString("CHECK_MemberDesign");
            strMemDesX = m_RM.GetResourceString("CHECK_MemberDesignX");

            strSecDes_CP = m_RM.GetResourceString("CHECK_SectionDesign_CP");
            strSecDesX_CP = m_RM.GetResourceString("CHECK_SectionDesignX_CP");
            strMemDes_CP = m_RM.GetResourceString("CHECK_MemberDesign_CP");
            strMemDesX_CP = m_RM.GetResourceString("CHECK_MemberDesignX_CP");

            strStudDes = m_RM.GetResourceString("CHECK_Studs");
            strStudDesX = m_RM.GetResourceString("CHECK_StudsX");
            strReinfDes = m_RM.GetResourceString("CHECK_Reinf");
            strReinfDesX = m_RM.GetResourceString("CHECK_ReinfX");

            strFatNormal = m_RM.GetResourceString("CHECK_FatNormal");
            strFatNormalX = m_RM.GetResourceString("CHECK_FatNormalX");

            strFatShear = m_RM.GetResourceString("CHECK_FatShear");
            strFatShearX = m_RM.GetResourceString("CHECK_FatShearX");

            strFatBeton1 = m_RM.GetResourceString("CHECK_FatBeton1");
            strFatBeton1X = m_RM.GetResourceString("CHECK_FatBeton1X");

            strFatBeton2 = m_RM.GetResourceString("CHECK_FatBeton2");
            strFatBeton2X = m_RM.GetResourceString("CHECK_FatBeton2X");

            strFatStuds = m_RM.GetResourceString("CHECK_FatStuds");
            strFatStudsX = m_RM.GetResourceString("CHECK_FatStudsX");

            strSLS = m_RM.GetResourceString("CHECK_SLS");
            strSLSX = m_RM.GetResourceString("CHECK_SLSX");

            strSLSGLOB = m_RM.GetResourceString("CHECK_SLSGLOB");
            strSLSGLOBX = m_RM.GetResourceString("CHECK_SLSGLOBX");

            strSLSGLOBCP = m_RM.GetResourceString("CHECK_SLSGLOB_CP");
            strSLSGLOBCPX = m_RM.GetResourceString("CHECK_SLSGLOBX_CP");

        }
        /// <summary>
        /// Hashtable.Add throws on a duplicate key, so every resource string added here must differ
        /// from the others and from m_str_to_do. Entries depend on the flags: studs and
        /// reinforcement only for composite, concrete fatigue for composite or filler, CP section
        /// and member for composite or filler, and no fatigue for footbridges. The global SLS CP
        /// entries are always added here but filtered out in m_view_Loaded when their file is
        /// missing.
        /// </summary>
        private void InitTypes()
        {
            m_hashTypes = new Hashtable();
            
            m_hashTypes.Add(m_str_to_do, DES_TYPE.None);

            m_hashTypes.Add(strSecDes, DES_TYPE.Section);
            m_hashTypes.Add(strMemDes, DES_TYPE.Member);
            if (m_composite) m_hashTypes.Add(strStudDes, DES_TYPE.Studs);
            if (m_composite) m_hashTypes.Add(strReinfDes, DES_TYPE.Reinf);
            if (!m_foot)
            {
                m_hashTypes.Add(strFatNormal, DES_TYPE.FatNormal);
                m_hashTypes.Add(strFatShear, DES_TYPE.FatShear);

                if ((m_composite || m_filler))
                {
                    m_hashTypes.Add(strFatBeton1, DES_TYPE.FatBeton1);
                    m_hashTypes.Add(strFatBeton2, DES_TYPE.FatBeton2);
                }
                if (m_composite) m_hashTypes.Add(strFatStuds, DES_TYPE.FatStuds);
            }
            m_hashTypes.Add(strSLS, DES_TYPE.SLS);
            m_hashTypes.Add(strSLSGLOB, DES_TYPE.SLSGLOB);


            m_hashTypes.Add(strSecDesX, DES_TYPE.SectionX);
            m_hashTypes.Add(strMemDesX, DES_TYPE.MemberX);
            
            if (m_composite) m_hashTypes.Add(strStudDesX, DES_TYPE.StudsX);
            if (m_composite) m_hashTypes.Add(strReinfDesX, DES_TYPE.REinfX);

            if ((m_composite || m_filler))
            {
                m_hashTypes.Add(strSecDes_CP, DES_TYPE.Section_CP);
                m_hashTypes.Add(strMemDes_CP, DES_TYPE.Member_CP);
                m_hashTypes.Add(strSecDesX_CP, DES_TYPE.SectionX_CP);
                m_hashTypes.Add(strMemDesX_CP, DES_TYPE.MemberX_CP);
            }
            if (!m_foot)
            {
                m_hashTypes.Add(strFatNormalX, DES_TYPE.FatNormalX);
                m_hashTypes.Add(strFatShearX, DES_TYPE.FatShearX);
                if ((m_composite || m_filler))
                {
                    m_hashTypes.Add(strFatBeton1X, DES_TYPE.FatBeton1X);
                    m_hashTypes.Add(strFatBeton2X, DES_TYPE.FatBeton2X);
                }
                if (m_composite) m_hashTypes.Add(strFatStudsX, DES_TYPE.FatStudsX);
            }
            m_hashTypes.Add(strSLSX, DES_TYPE.SLSX);
            m_hashTypes.Add(strSLSGLOBX, DES_TYPE.SLSGLOBX);
            m_hashTypes.Add(strSLSGLOBCP, DES_TYPE.SLSGLOBCP);
            m_hashTypes.Add(strSLSGLOBCPX, DES_TYPE.SLSGLOBCPX);

            


        }

        /// <summary>
        /// Called from the DesignResultsView setter; each assignment adds these handlers to the new
        /// view.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.ResultType_Changed += new EventHandler(m_view_ResultType_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested += m_view_SelectedItemChange_Requested;
        }
        /// <summary>
        /// Undoes the units subscription made in m_view_Loaded, then forwards the view's disposal
        /// to this presenter's own Disposed subscribers.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);

            if (Disposed != null)
                Disposed(this, new EventArgs());
        }

        private void m_view_ResultType_Changed(object sender, EventArgs e)
        {
            GenerateViewDataSource();
        }
        /// <summary>
        /// A selection made in the view goes through the SelectedItem setter, which forwards it to
        /// the request manager.
        /// </summary>
        private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectedItem = args.name;
        }
        /// <summary>
        /// Subscribes to unit changes only once the view is loaded, and builds the list the view
        /// offers from the keys of m_hashTypes.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);

            List<string> arr = new List<string>();
            foreach (string s in m_hashTypes.Keys)
            {
                // The global SLS CP entries are offered only when their result file exists on
                // disk; every other key is always listed.
                if (s == strSLSGLOBCP || s == strSLSGLOBCPX)
                {
                    if (!File.Exists(DirectoriesManager.Instance.SLSGLOBCP_FName))
                        continue;
                }
                
                arr.Add(s);
            }
            // Hashtable key order is not defined, so the list is sorted to give a stable
            // alphabetical order.
            arr.Sort();
            m_view.ResutlsTypes_list = arr;
            // Starts on the placeholder, which maps to None and gives no file, so the first
            // GenerateViewDataSource call shows an empty table.
            m_view.ResultType = m_str_to_do;

            GenerateViewDataSource();
        }
       
        private void InitUnits()
        {

        }
        /// <summary>
        /// Unit strings are refreshed first, then the table is rebuilt because stud criteria are
        /// converted to display units while it is built; finally the previous selection is restored
        /// in the new table.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            unit_helper.UpdateStrings();
            GenerateViewDataSource();
            
            m_view.SelectedItem = SelectedItem;
        }

        /// <summary>
        /// This is just a workaround, because the generated dataset
        /// only changes the decimal separator to be language specific.
        /// We neededt to change it back to '.' .
        /// </summary>
        private void ReadXmlWithInvariantCulture<T>(T dataset, string path) where T : DataSet
        {
            //store the current culture
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;

            // The finally block restores the caller's culture even when ReadXml throws.
            try
            {
                //set the culture that the Dataset gets, the single culture
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                dataset.ReadXml(path);
            }
            finally
            {
                //restore the culture
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }

        /// <summary>
        /// Rebuilds the whole table for the type selected in the view. It picks a results file and
        /// column settings for that type, optionally fills the Check column from the INT_RES text
        /// files, translates and rounds each row, reduces rows to one per section for non-X types
        /// and hands the result to the view. A type with no file, or a file that does not exist,
        /// leaves the view with a null table.
        /// </summary>
        void GenerateViewDataSource()
        {


            // The view's flag is copied before any DirectoriesManager file name is read below and
            // reset to false after the INT_RES block, so every name taken here is read while it
            // holds the view's value.
            DirectoriesManager.Instance.IsEuler = DesignResultsView.IsEuler;

            // Defaults for a plain section or member check: criterion header CHECK_Criterion, no
            // unit conversion, all columns shown except Check.
            bool bApplyUnits = false;
            string cChk = m_RM.GetResourceString("CHECK_Criterion");
            bool bHideSld = false;
            bool bHideSec = false;
            bool bHideLoad = false;
            bool bHideCheckColumn = true;
            string strType = m_view.ResultType;

            string fName = "";
            // Maps the selected display string back to its type; the chain below then sets the
            // file name, header and column flags for that type, with each X branch using the same
            // file as its plain counterpart but setting bUseX.
            DES_TYPE type = (DES_TYPE)m_hashTypes[strType];
            bool bUseX = false;
            if (type == DES_TYPE.Member) fName = DirectoriesManager.Instance.MD_FName;
            else  if (type == DES_TYPE.Section) fName = DirectoriesManager.Instance.SD_FName;
            else if (type == DES_TYPE.MemberX) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.MD_FName;
                bHideCheckColumn = false;
            }
            else if (type == DES_TYPE.SectionX) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.SD_FName;
                bHideCheckColumn = false;
            }

            else if (type == DES_TYPE.Member_CP) fName = DirectoriesManager.Instance.MDCP_FName;
            else  if (type == DES_TYPE.Section_CP) fName = DirectoriesManager.Instance.SDCP_FName;
            else if (type == DES_TYPE.MemberX_CP) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.MDCP_FName;
                bHideCheckColumn = false;
            }
            else if (type == DES_TYPE.SectionX_CP) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.SDCP_FName;
                bHideCheckColumn = false;
            }

            else if (type == DES_TYPE.Studs) 
            {
                // Stud criteria are lengths, so they are converted to display units, and the
                // reduction below keeps the smallest value per section instead of the largest.
                bApplyUnits = true;
                cChk = m_RM.GetResourceString("CHECK_MaxDist");
                fName = DirectoriesManager.Instance.SC_FName;
                bHideSld = true;
            }
            else if (type == DES_TYPE.StudsX) 
            {
                bApplyUnits = true;
                cChk = m_RM.GetResourceString("CHECK_MaxDist");
                bUseX = true;
                fName = DirectoriesManager.Instance.SC_FName;
                bHideSld = true;
            }
            else if (type == DES_TYPE.Reinf) 
            {
                cChk = m_RM.GetResourceString("CHECK_MinReinf");
                fName = DirectoriesManager.Instance.RF_FName;
                bHideSld = true;
            }
            else if (type == DES_TYPE.REinfX) 
            {
                cChk = m_RM.GetResourceString("CHECK_MinReinf");
                bUseX = true;
                fName = DirectoriesManager.Instance.RF_FName;
                bHideSld = true;
            }
            else if (type == DES_TYPE.FatNormal) 
            {
                fName = DirectoriesManager.Instance.FAT_CRT_NORMAL_FName;
                bHideSld = true;
                bHideLoad = true;
            }
            else if (type == DES_TYPE.FatNormalX) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.FAT_CRT_NORMAL_FName;
                bHideSld = true;
                bHideLoad = true;
            }
            else if (type == DES_TYPE.FatShear) 
            {
                fName = DirectoriesManager.Instance.FAT_CRT_SHEAR_FName;
                bHideSld = true;
                bHideLoad = true;
            }
            else if (type == DES_TYPE.FatShearX) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.FAT_CRT_SHEAR_FName;
                bHideSld = true;
                bHideLoad = true;
            }
            else if (type == DES_TYPE.FatBeton1) 
            {
                fName = DirectoriesManager.Instance.FAT_CRT_BETON1_FName;
                bHideSld = true;
                bHideLoad = true;
            }
            else if (type == DES_TYPE.FatBeton1X) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.FAT_CRT_BETON1_FName;
                bHideSld = true;
                bHideLoad = true;
            }
            else if (type == DES_TYPE.FatBeton2) 
            {
                fName = DirectoriesManager.Instance.FAT_CRT_BETON2_FName;
                bHideSld = true;
                bHideLoad = true;
            }
            else if (type == DES_TYPE.FatBeton2X) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.FAT_CRT_BETON2_FName;
                bHideSld = true;
                bHideLoad = true;
            }
            else if (type == DES_TYPE.FatStuds) 
            {
                fName = DirectoriesManager.Instance.FAT_CRT_STUDS_FName;
                bHideSld = true;
                bHideLoad = true;
            }
            else if (type == DES_TYPE.FatStudsX) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.FAT_CRT_STUDS_FName;
                bHideSld = true;
                bHideLoad = true;
            }

            else if (type == DES_TYPE.SLS) 
            {
                // The SLS deflection check hides the slenderness, section and load columns and
                // relabels the criterion header.
                fName = DirectoriesManager.Instance.SLS_FName;
                bHideSld = true;

                bHideSec = true;
                bHideLoad = true;

                cChk = m_RM.GetResourceString("CHECK_strDeflex");
            }
            else if (type == DES_TYPE.SLSX) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.SLS_FName;
                bHideSld = true;
                bHideSec = true;
                bHideLoad = true;

                cChk = m_RM.GetResourceString("CHECK_strDeflex");
            }
            else if (type == DES_TYPE.SLSGLOB) 
            {
                fName = DirectoriesManager.Instance.SLSGLOB_FName;
                bHideSld = true;

                cChk = m_RM.GetResourceString("CHECK_strSLS");
            }
            else if (type == DES_TYPE.SLSGLOBX) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.SLSGLOB_FName;
                bHideSld = true;

                cChk = m_RM.GetResourceString("CHECK_strSLS");
            }
            else if (type == DES_TYPE.SLSGLOBCP) 
            {
                fName = DirectoriesManager.Instance.SLSGLOBCP_FName;
                bHideSld = true;

                cChk = m_RM.GetResourceString("CHECK_strSLS");
            }
            else if (type == DES_TYPE.SLSGLOBCPX) 
            {
                bUseX = true;
                fName = DirectoriesManager.Instance.SLSGLOBCP_FName;
                bHideSld = true;

                cChk = m_RM.GetResourceString("CHECK_strSLS");
            }
            #region newnote
            // Maps "Element (n)" keys to the name of the governing check, for filling the Check
            // column of X rows.
            var hmIrc = new Dictionary<string, string>();
            #endregion
            // Maps a section id read from a SECTION line to the localized name of its governing
            // check, or "-" when that section collected no values.
            var hmCriterion = new Dictionary<string, string>();

            // Only the four X section and member types show the Check column, so only they parse
            // the INT_RES text file to find the governing check of each section.
            if (type == DES_TYPE.SectionX || type == DES_TYPE.MemberX || type == DES_TYPE.SectionX_CP || type == DES_TYPE.MemberX_CP)
            {

                string strFName;
                // Section and member X types read INT_RES.txt and the CP variants read
                // INT_RES_CP.txt, both from the AJFDir directory.
                if (type == DES_TYPE.SectionX || type == DES_TYPE.MemberX)
                    strFName = Path.Combine(DirectoriesManager.Instance.AJFDir, "INT_RES.txt");
                else strFName = Path.Combine(DirectoriesManager.Instance.AJFDir, "INT_RES_CP.txt");


                
                List<string> arrWords;
                string line;
                string strIDsec = string.Empty;


                
                // While this block runs, the thread's culture is a copy of the current one with
                // '.' as decimal separator; the original is set back once hmIrc is built.
                var defaultCulture = Thread.CurrentThread.CurrentCulture;
                var localClone = (CultureInfo)defaultCulture.Clone();
                localClone.NumberFormat.NumberDecimalSeparator = ".";
                Thread.CurrentThread.CurrentCulture = localClone;
                
                try
                {
                    using (StreamReader f = new StreamReader(strFName))
                    {
                        // Last section number read from a line whose first field is an integer; -1
                        // until the first such line.
                        int section = -1;

                        List<Result> lst = new List<Result>();


                        while ((line = f.ReadLine()) != null)
                        {
                            // Each line is a ';' separated record with trimmed fields; a blank
                            // line gives one empty field and is skipped by the Count check below.
                            arrWords = line.Split(';').Select(w => w.Trim()).ToList();

                            if (arrWords[0] == "Section-Member Design")
                                continue;
                            if (arrWords[0] == "Fatigue Design")
                                continue;
                            // Reading stops at the SLS stress part of the file, so none of its
                            // lines are parsed.
                            if (arrWords[0] == "Stresses SLS Design")
                                break;
                            
                            // A SECTION line names the id that the next Cr_SD or Cr_MD line stores
                            // its result under.
                            if (arrWords[0] == "SECTION")
                            {
                                strIDsec = arrWords[1];
                                continue;
                            }
                            int tmp;
                            // An integer first field only updates the current section number; the
                            // line is not otherwise used.
                            if (int.TryParse(arrWords[0], out tmp))
                                section = tmp;
                            else
                            {
                                arrWords = line.Split(';').Select(w => w.Trim()).ToList();
                                if (arrWords.Count <= 1)
                                    continue;
                                // Section X types keep lines whose current section number is below
                                // 14, and member X types keep those at 14 or above. For example,
                                // lines after section 12 count for SectionX but are skipped for
                                // MemberX.
                                if ((type == DES_TYPE.SectionX || type == DES_TYPE.SectionX_CP) && section >= 14
                                    || (type == DES_TYPE.MemberX || type == DES_TYPE.MemberX_CP) && section < 14)
                                    continue;
                                string firstWord = arrWords[0];
                                if (firstWord.StartsWith("Cr_"))
                                {
                                    double value1 = 0D;
                                    double value;
                                    // The value is parsed with the invariant culture whatever the
                                    // thread culture is; a field that does not parse leaves value1
                                    // at 0.
                                    if (Double.TryParse(arrWords[1], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture,
                                        out value))
                                    {
                                        value1 = value;                                    
                                    }

                                    // Cr_SD or Cr_MD closes a group: the values collected since
                                    // the previous group are compared with it and the list is
                                    // cleared for the next group.
                                    if (firstWord == "Cr_SD" || firstWord == "Cr_MD")
                                        //Si es Cr_SD o Cr_MD quiere decir que nos viene de un grupo, lo procesamos
                                    {
                                        // Picks the collected value nearest to the group value.
                                        // For example, with (3, 0.42) and (7, 0.81) collected and
                                        // a group value of 0.80, the distances are 0.38 and 0.01,
                                        // so IC 7 wins and the resource "Checks7" is stored for
                                        // the current SECTION id.
                                        Result result = lst.OrderBy(x => Math.Abs(x.Value - value1)).FirstOrDefault();
                                        hmCriterion.Add(strIDsec, result != null ? m_RM.GetResourceString(String.Format("Checks{0}", result.IC)) : "-");
                                        lst = new List<Result>();
                                    }
                                    else
                                        // no es Cr_SD o Cr_MD quiere decir que es Cr_FVc o algo así, guardamos para tratar después
                                        lst.Add(new Result { IC = section, Value = value1 });

                                }

                            }

                        }

                    }
                }
                catch (Exception e)
                {
                    // A read or parse failure is appended to repgen.txt in the working directory;
                    // hmCriterion keeps whatever was stored before the failure, and table building
                    // goes on.
                    using (StreamWriter sw = new StreamWriter("repgen.txt",true))
                    {
                        sw.WriteLine("Error 2: " + e.Message);
                    }
                }
                // The "Element (n)" keys are always numbered from the section design file,
                // whichever X type is selected, and the lookup in the main loop uses the same
                // numbering.
                if (DirectoriesManager.Instance.SD_FName != "" && File.Exists(DirectoriesManager.Instance.SD_FName))
                {

                    DataSetChecksResults dsT = new DataSetChecksResults();
                    ReadXmlWithInvariantCulture(dsT, DirectoriesManager.Instance.SD_FName);

                    List<DataSetChecksResults.tblDesignCheckRow> lstRows =
                        dsT.tblDesignCheck.Rows.OfType<DataSetChecksResults.tblDesignCheckRow>().ToList();
                    int i = 0;
                    string con = string.Empty;
                    foreach (DataSetChecksResults.tblDesignCheckRow r in lstRows)
                    {
                        if (con != r.Element)
                        {
                            i = 1;
                            // Es un grupo
                            con = r.Element;
                        }

                        // Keys are "Element (n)", where n counts rows of the same element in
                        // consecutive runs from 1. For example, three ARCH rows give "ARCH (1)",
                        // "ARCH (2)" and "ARCH (3)". A row whose id is missing from hmCriterion
                        // gets "-".
                        string crit;
                        hmIrc.Add(String.Format("{0} ({1})", r.Element, i), hmCriterion.TryGetValue(r.id, out crit) ? crit : "-");

                        i++;

                    }
                }

                // The culture is set back here, after both the text file and the section design
                // file have been read.
                Thread.CurrentThread.CurrentCulture = defaultCulture;
            }

            DirectoriesManager.Instance.IsEuler = false;


            DataSetChecksResults.tblDesignCheckDataTable tbl = null;

            // Loads the selected results file; every row is then rewritten in place for display.
            if (fName != "" && File.Exists(fName))
            {
                DataSetChecksResults ds = new DataSetChecksResults();
                
                ReadXmlWithInvariantCulture(ds, fName);
            
                
                tbl = ds.tblDesignCheck;


                // str holds the raw element name of the current run and i the row's position in
                // it, counted from 1. str is taken before the row is renamed, so the renaming
                // below does not break the run count.
                string str = string.Empty;
                int i = 0;
                // Counts rows per ARCH or TIE element in the whole table; an element with exactly
                // three rows gets a position suffix below.
                var dIDs = tbl.Rows.Cast<DataSetChecksResults.tblDesignCheckRow>().Where(r => r.Element.Contains("ARCH") || r.Element.Contains("TIE")).GroupBy(r => r.Element).ToDictionary(g => g.Key, g => g.Count());
                foreach (DataSetChecksResults.tblDesignCheckRow row in tbl.Rows)
                {
                    if (str != row.Element)
                    {
                        str = row.Element;
                        i = 1;
                    }
                    else
                        i++;
                    if (type == DES_TYPE.SectionX || type == DES_TYPE.MemberX || type == DES_TYPE.SectionX_CP || type == DES_TYPE.MemberX_CP)
                    {
                        // Fills the Check column from the key built the same way as in hmIrc, for
                        // example the second consecutive ARCH row reads "ARCH (2)".
                        row.Check = hmIrc[String.Format("{0} ({1})", row.Element, i)];
                    }

                    // Rounded to four decimals before any unit conversion, so 0.123456 becomes
                    // 0.1235.
                    row.Criterion = Math.Round(row.Criterion, 4);
                    row.Section = m_construction.Informer.GetSectionDescription(row.Section);

                    if (row.Element.Contains("ARCH") || row.Element.Contains("TIE"))
                    {

                        string name = Resourcer.GetRESXDecodedName(row.Element, "");
                        int c;
                        // With exactly three rows, the run position names the place: rows 1, 2 and
                        // 3 become "name (LEFT)", "name (CENTER)" and "name (RIGHT)" from the
                        // resources. Any other count keeps just the decoded name.
                        if (dIDs.TryGetValue(row.Element, out c) && c == 3)
                        {

                            string strPos;
                            switch (i)
                            {
                                case 1:
                                    strPos = m_RM.GetResourceString("LEFT");
                                    break;
                                case 2:
                                    strPos = m_RM.GetResourceString("CENTER");
                                    break;
                                case 3:
                                    strPos = m_RM.GetResourceString("RIGHT");
                                    break;
                                default:
                                    strPos = string.Empty;
                                    break;
                            }
                            row.Element = string.Format("{0} ({1})", name, strPos);
                        }
                        else
                        {
                            row.Element = name;
                        }
                    }
                    else
                        row.Element = Resourcer.GetRESXDecodedName(row.Element, "");

                    row.Load = Resourcer.GetRESXDecodedDescription(row.Load, "");

                    if (bApplyUnits)
                    {
                        // Stud criteria are maximum distances, converted from internal to display
                        // length units. For that reason OnUnitsChanged rebuilds the table.
                        row.Criterion = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, row.Criterion);
                    }





                }

                // The view holds no table while rows are removed below; the finished table is
                // assigned at the end.
                m_view.DesignList = null;
                // Non-X types keep one row per section description. Normally the row with the
                // larger criterion is kept; for studs the smaller one is kept, and on a tie the
                // earlier row is removed.
                if (!bUseX)
                {
                    // c and d are decremented after each removal so the row that moves into the
                    // freed index is examined next. For example, sections A, B, A with criteria
                    // 0.5, 0.7, 0.9: row 0 loses to row 2 and is removed, leaving B 0.7 and A 0.9.
                    for (int c = 0; c < tbl.Rows.Count; c++)
                    {
                        DataSetChecksResults.tblDesignCheckRow fila = (DataSetChecksResults.tblDesignCheckRow)tbl.Rows[c];

                        for (int d = c + 1; d < tbl.Rows.Count; d++)
                        {
                            DataSetChecksResults.tblDesignCheckRow fila2 = (DataSetChecksResults.tblDesignCheckRow)tbl.Rows[d];
                            if (fila2.Section == fila.Section)
                            {
                                bool b1 = fila.Criterion > fila2.Criterion;
                                if (bApplyUnits)
                                    b1 = fila.Criterion < fila2.Criterion;
                                if (b1)
                                {                                    
                                    tbl.Rows.RemoveAt(d--);
                                }
                                else
                                {
                                    tbl.Rows.RemoveAt(c--);
                                    break;
                                }
                            }
                        }
                    }
                }
            }







            m_view.DesignList = tbl;
            // The view takes the negation of each hide flag, so a true hide flag sends false.
            m_view.SetColumnsHidden = !bHideSld;
            m_view.SetColumnsHiddenSec = !bHideSec;
            m_view.SetColumnsHiddenLoad = !bHideLoad;
            m_view.SetColumnsHiddenCheck = !bHideCheckColumn;
            m_view.SetCritHeader = cChk;
        }
       
        #region IResPresenter Members

        /// <summary>
        /// Assigning a view also subscribes to its events, so the view must be set before it raises
        /// Loaded.
        /// </summary>
        public IDesignResultsVco DesignResultsView
        {
            get
            {
                return m_view;
            }
            set
            {
                m_view = value;
                InitViewBindings();
            }

        }

        /// <summary>
        /// Setting a name requests selection through the request manager with i_am_rsponsible
        /// raised for the duration of that call, then stores the name for OnUnitsChanged.
        /// </summary>
        string SelectedItem
        {
            get
            {
                return m_sel_name;
            }
            set
            {
                i_am_rsponsible = true;
                requestManager.RequestSelection(value);
                i_am_rsponsible = false;
                m_sel_name = value;
            }
        }
        #endregion


        /// <summary>
        /// Completion of the threaded handler marks the presenter initialized, enables the view,
        /// rebuilds the table and then raises OnFinishedPreparations.
        /// </summary>
        private void hndlr_OnFinished(EventArgs args)
        {
            m_initialized = true;
            m_view.EnableEnvironment = true;

            GenerateViewDataSource();
            
            if (OnFinishedPreparations != null) OnFinishedPreparations(this, new EventArgs());
        }
        /// <summary>
        /// Only resets the initialized flag; the view and the shown table are left as they are.
        /// </summary>
        public void Clear()
        {
            m_initialized = false;
        }


        public bool Initialized
        {
            get { return m_initialized; }

        }

        /// <summary>
        /// Leaves the presenter marked initialized; Clear only resets the flag first.
        /// </summary>
        public void InitResults()
        {
            Clear();
            m_initialized = true;
        }

        public void ClearResults()
        {
            Clear();

            m_initialized = false;
        }

        /// <summary>
        /// One collected criterion value from the INT_RES file: IC is the section number current
        /// when it was read, and it names the resource "Checks{IC}" when this value wins its group.
        /// </summary>
        private class Result
        {
            public int IC { get; set; }
            public double Value { get; set; }
        }

        #region IObserver Members

        /// <summary>
        /// Closes the view if one is set and marks this observer closed, which IObserver.IsClosed
        /// then reports.
        /// </summary>
        public void NotifyClose()
        {
            if (m_view != null)
                m_view.Close();

            m_is_closed = true;
        }

        public event EventHandler Disposed;

        /// <summary>
        /// Adding, removing, modifying, opening, renaming or moving a component all close the view
        /// instead of updating it.
        /// </summary>
        public void NotifyAdded(object component)
        {
            NotifyClose();
        }
       

        public void NotifyRemoved(object component)
        {
            NotifyClose();
        }

        public void NotifyModified(object obj)
        {
            NotifyClose();
        }

        /// <summary>
        /// Ignores selections this presenter started itself, and only selects model components in
        /// the view, by name.
        /// </summary>
        public void NotifySelected(object selected, bool redraw)
        {
            if (i_am_rsponsible) return;

            if (selected is ModelComponent)
            {
                if (m_view != null)
                {
                    m_view.SelectedItem = (selected as ModelComponent).Name;
                }
            } 
        }

        public void NotifyOpen()
        {
            NotifyClose();
        }

        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            NotifyClose();
        }

        public void NotifyMove(object component)
        {
            NotifyClose();
        }

        #endregion
       
    }
}
