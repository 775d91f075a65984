/*
 * Presents toughness check results. Five inputs are taken from the view, passed to Toughness, and
 * a run is started through the operator. When the operator reports a finished thread, when the
 * view loads, or when units change, the display table is rebuilt from a binary output file. If
 * that file exists, the view shows the stored results and inputs; if not, it shows the current
 * Toughness inputs and an empty table. Subscriptions are removed when the view is disposed, and
 * then the presenter raises its own Disposed event.
 */
using System;
using SupervisingController;
using SupervisingController.Results;
using PassiveView.Results;
using CalveVia;
using System.IO;
using PelraNex;
using PassiveView;
using SupervisingController.WorkSpace;
using BowStringShell.Classes.Tools;

namespace PresentationLayer.Presenter.Results
{
    /// <summary>
    /// Structure Checks Presenter
    /// </summary>
    public class ToughResultsPresenter:IToughResultsPresenter
    {
        /// <summary>
        /// Receives the element name whenever the view asks to change the selection.
        /// </summary>
        private IRequestManager m_reqman;
        /// <summary>
        /// Starts the toughness run and reports when its thread completes; that completion triggers
        /// a rebuild of the table.
        /// </summary>
        private IOperator m_oper;
        /// <summary>
        /// Supplies the status and position labels, using the UI culture that is current when the
        /// presenter is constructed.
        /// </summary>
        private Resourcer resources;
        private IToughResultsVco m_view;

        public ToughResultsPresenter(IToughResultsVco view,IRequestManager rman,IOperator oper)
        {
            m_reqman = rman;
            m_oper = oper;
            InitResStrings();
            m_view = view;
            resources = new Resourcer(RESOURCE_TYPE.UI_NON_LOCALIZABLE, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
            // m_view must already be assigned here, because InitViewBindings subscribes to its
            // events.
            InitViewBindings();
        }
        /// <summary>
        /// True only when the toughness output file exists; the disk is checked on every read.
        /// </summary>
        public bool HasResultsToPresent
        {
            get 
            {
                return _intialize();
            }
        }
        void InitResStrings()
        {

        }
        void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(M_view_SelectedItemChange_Requested);
            m_view.CalculationRequested += new EventHandler(M_view_CalculationRequested);
            // This subscription is made in the constructor, not in Loaded, so completions reported
            // before the view loads also call _generate.
            m_oper.OnThreadCompleted += new OnThreadCompletedHandler(M_oper_OnThreadCompleted);
        }
        /// <summary>
        /// Every completion the operator reports rebuilds the table; there is no check of which run
        /// finished.
        /// </summary>
        private void M_oper_OnThreadCompleted(object sender, EventArgs args)
        {
            _generate();
        }
        /// <summary>
        /// Copies the five inputs into Toughness before starting the run; the table is rebuilt when
        /// the operator's thread-completed event fires.
        /// </summary>
        private void M_view_CalculationRequested(object sender, EventArgs e)
        {
            double tmd = m_view.Tmd;
            double dtr = m_view.DTr;
            double dts = m_view.DTs;
            // dtr2 holds the view's DTR, which is separate from DTr. The order of the arguments
            // matches the order in which _generate reads the five inputs back from the file.
            double dtr2 = m_view.DTR;
            double dte = m_view.DTe;
            Toughness.SetupData(tmd, dtr, dts, dtr2, dte);
            m_oper.ToughRun();
        }

        void M_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            // Only the name is passed on; the request manager decides what to select.
            m_reqman.RequestSelection(args.name);     
        }

        void m_view_Disposed(object sender, EventArgs e)
        {       
            // Undoes the subscriptions made in Loaded and the constructor, then raises this
            // presenter's own Disposed event.
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            // A new delegate instance still removes the earlier subscription, because delegates
            // with the same target and method compare equal.
            m_oper.OnThreadCompleted -= new OnThreadCompletedHandler(M_oper_OnThreadCompleted);            
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }
        void m_view_Loaded(object sender, EventArgs e)
        {
            // The units handler is attached on each Loaded and removed on Disposed; if Loaded
            // fires more than once, the handler is attached more than once.
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            _generate();
        }
        private bool _intialize()
        {
            bool flag = false;
            // Only the file's existence is checked, not whether it can be read or parsed.
            if (File.Exists(DirectoriesManager.Instance.ToughnessFName))
            {
                flag = true;
            }
            return flag;
        }
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            _generate();
        }
        public IToughResultsVco ToughResultsVco 
        {
            get 
            {
                return m_view; 
            }
        }
        /// <summary>
        /// With no output file, the view shows the current Toughness inputs and an empty table.
        /// Otherwise the table and inputs are read back from the binary file.
        /// </summary>
        private void _generate()
        {            
            // Guards against a missing view, since _generate can be called from the operator and
            // units events.
            if (m_view == null)
                return;
            if (!HasResultsToPresent)
            {
                m_view.Tmd = Toughness.Tmd;
                m_view.DTr = Toughness.DTr;
                m_view.DTs = Toughness.DTs;
                m_view.DTR = Toughness.DTR;
                m_view.DTe = Toughness.DTe;
                m_view.Table = new DataSetChecksResults.tblToughnessDisplayDataTable();
            }
            else
            {
                // A new table is built on each call, so rows do not pile up across rebuilds.
                DataSetChecksResults.tblToughnessDisplayDataTable t = new DataSetChecksResults.tblToughnessDisplayDataTable();
	            double radius=0;
                double h =0;
                double ecf1 = 0;
                double ecf2 = 0;
                double dt = 0;

                double tmd = 0;
                double dtr = 0;
                double dts = 0;
                double dtr2 = 0;
                double dte = 0;

                string notcalc = resources.GetResourceString("UI_TOUGH_NOT_CALCULATED");
                string pass = resources.GetResourceString("UI_TOUGH_PASS");
                string fail = resources.GetResourceString("UI_TOUGH_FAIL");

                string LEFT= resources.GetResourceString("UI_TOUGH_LEFT");
                string CMID= resources.GetResourceString("UI_TOUGH_CENTER");
                string RIGHT= resources.GetResourceString("UI_TOUGH_RIGHT");

                // The file layout must match the writer exactly: an Int32 element count, then ten
                // doubles (five geometry values and five inputs), then per element a name, an
                // Int32 count and count records.
                using (var m_output = new BinaryReader(File.Open(DirectoriesManager.Instance.ToughnessFName, FileMode.Open)))
                {
                    // With Nelem 0 the table stays empty, but the geometry values and inputs below
                    // are still shown.
                    int Nelem = m_output.ReadInt32();
                    // Each double is rounded to three decimals as it is read.
                    radius = Math.Round(m_output.ReadDouble(),3);
                    h = Math.Round(m_output.ReadDouble(),3);
                    ecf1 = Math.Round(m_output.ReadDouble(),3);
                    ecf2 = Math.Round(m_output.ReadDouble(),3);
                    dt = Math.Round(m_output.ReadDouble(),3);

                    // These stored inputs replace the view's fields at the end, so the view shows
                    // the values saved with the results.
                    tmd = Math.Round(m_output.ReadDouble(), 3);
                    dtr = Math.Round(m_output.ReadDouble(), 3);
                    dts = Math.Round(m_output.ReadDouble(), 3);
                    dtr2 = Math.Round(m_output.ReadDouble(), 3);
                    dte = Math.Round(m_output.ReadDouble(), 3);
                    TOUGH_STRCT Obj;
                    for (int i = 0; i < Nelem; i++)
                    {
                        var sect_name = m_output.ReadString();
                        Obj = new TOUGH_STRCT();
                        // Count sets the size of all eight per-element arrays.
                        Obj.Count = m_output.ReadInt32();
                        var cnt = Obj.Count;
                        Obj.Combin = new string[Obj.Count];
                        Obj.ElemThick = new double[Obj.Count];
                        Obj.MAX_YIELD_TO_STRENGTH = new double[Obj.Count];
                        Obj.Ok = new TOUGH_STRCT_RES[Obj.Count];
                        Obj.USED_MIN_STRESS = new bool[Obj.Count];
                        Obj.Thick = new double[Obj.Count];
                        Obj.Ted = new double[Obj.Count];
                        Obj.Grade = new string[Obj.Count];

                        // Each record reads fields in this order: combination, element thickness,
                        // yield ratio, Int32 status, thickness, grade, Ted, used-min-stress flag.
                        for (int j = 0; j < cnt; j++)
                        {
                            // Every record is read, even though at most three are shown, so that
                            // the stream stays aligned with the next element.
                            Obj.Combin[j] = m_output.ReadString();
                            Obj.ElemThick[j] = Math.Round(m_output.ReadDouble(),3);
                            Obj.MAX_YIELD_TO_STRENGTH[j] = Math.Round(m_output.ReadDouble(), 3);
                            Obj.Ok[j] = (TOUGH_STRCT_RES)m_output.ReadInt32();
                            Obj.Thick[j] = Math.Round(m_output.ReadDouble(),3);
                            Obj.Grade[j] = m_output.ReadString();
                            Obj.Ted[j] = Math.Round(m_output.ReadDouble(),3);
                            Obj.USED_MIN_STRESS[j] = m_output.ReadBoolean();
                        }
                        // The try covers only building the rows; an exception while reading the
                        // file is not caught here and leaves _generate.
                        try
                        {
                            // Shows up to three positions per element, labelled left, centre and
                            // right. When the count is not 3, the loop breaks after the first row.
                            // A count of 0 adds no row.
                            for (int j = 0; j < 3 && j < cnt; j++)
                            {
                                var OK = Obj.Ok[j];
                                string msg = pass;
                                // Any status other than OK, including NOT_CALCULATED, first gets
                                // the fail text; the not-calculated case is replaced below.
                                if (OK != TOUGH_STRCT_RES.OK)
                                {
                                    msg = fail;
                                }
                                // Thicknesses are stored in metres and converted here to the
                                // user's current length unit, so unit changes trigger a rebuild.
                                string Thick = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Obj.Thick[j]),3).ToString();
                                string ElemThick = Math.Round(VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Obj.ElemThick[j]), 3).ToString();
                                double max = Math.Round(Obj.MAX_YIELD_TO_STRENGTH[j], 3);
                                // The value is formatted with exactly three decimals, so 0.5 is
                                // shown as "0.500".
                                string Max = max.ToString("0.000");
                                string Name = Resourcer.GetRESXDecodedName(sect_name);
                                // Position labels are added only when there is more than one
                                // record. With cnt 2, the only row is the left one, labelled
                                // "(left)", because the loop breaks after j = 0. With cnt 1, the
                                // name has no suffix.
                                if (cnt > 1)
                                {
                                    if (j == 0)
                                        Name += " (" + LEFT + ")";
                                    else if (j == 1)
                                        Name += " (" + CMID + ")";
                                    else if (j == 2)
                                        Name += " (" + RIGHT + ")";
                                }

                                string Grade = Obj.Grade[j];
                                // Ted uses the default number format, so unlike Yield it has no
                                // fixed number of decimals.
                                string Ted = Obj.Ted[j].ToString();
                                // The combination name is decoded the same way as the section
                                // name.
                                string Comb = Resourcer.GetRESXDecodedName(Obj.Combin[j]);
                                // For a position that was not calculated, the not-calculated text
                                // replaces the max thickness and "-" replaces the status.
                                if (OK == TOUGH_STRCT_RES.NOT_CALCULATED)
                                {
                                    Thick = notcalc;
                                    msg = @"-";
                                }
                                DataSetChecksResults.tblToughnessDisplayRow Row = t.NewtblToughnessDisplayRow();
                                Row.Element = Name;
                                Row.MaxT = Thick;
                                Row.ElemT = ElemThick;
                                Row.Grade = Grade;
                                Row.Combination = Comb;
                                Row.Ted = Ted;
                                Row.Yield = Max;
                                Row.Status = @msg;
                                t.AddtblToughnessDisplayRow(Row);
                                if (cnt != 3)
                                    break;
                            }
                        }
                        catch (Exception)
                        {
                            // Skip the rest of this element; rows and values already read are kept.
                        }
                    }
                }

                // Only the radius and section height are converted to the user's length unit;
                // Ecf1, Ecf2 and DT are shown as stored.
                m_view.Radius = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, radius);
                m_view.SecH =VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, h);
                m_view.Ecf1 = ecf1;
                m_view.Ecf2 = ecf2;
                m_view.DT = dt;
                m_view.Table = t;
                m_view.Tmd = tmd;
                m_view.DTr = dtr;
                m_view.DTs = dts;
                m_view.DTR = dtr2;
                m_view.DTe = dte;
            }         
        }

        /// <summary>
        /// Raised from m_view_Disposed after the presenter has unsubscribed from the units and
        /// operator events.
        /// </summary>
        public event EventHandler Disposed;
    }
}
