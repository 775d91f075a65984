/*
 * Builds the eigen-results table for the view, one row per mode with its period, frequency or
 * Euler eigenvalue and its mass participation percentages, plus capped totals. The constructor
 * chooses the title and column caption from FVI_TYP. The table is rebuilt on Loaded and whenever
 * the global units change, and the units subscription is removed on Disposed. ReqShow passes the
 * analysis type to the operator. ReqCrit reads one double for the selected mode from the ELRDES
 * job file and writes that mode's number to ELRMODE.
 */
using System;
using SupervisingController;
using PassiveView.Results;
using PelraNex;
using System.IO;
using BowstringStaticAnalysis.Static_Analysis;
using PassiveView;
using AnalysisManagement;
using CalveVia;
using AnalysisManagementKernel;
using SupervisingController.WorkSpace;
using FenreRia;
using System.Linq;

namespace PresentationLayer.Presenter.Results
{
    /// <summary>
    /// Eigen Mode Presenter
    /// </summary>
    public class EigenModesPresenter:IEigenModesPresenter
    {
        private Resourcer m_RM;
        private IOperator m_oper;
        private FVI_TYP m_fvi_typ;
        private IEigenVco m_view;
        private IEigenModesModel m_anal;
        public EigenModesPresenter(IOperator op,IEigenModesModel anal, IEigenVco view, Resourcer res, FVI_TYP tp) 
        {
            m_fvi_typ = tp;
            m_oper = op;
            m_RM = res;
            m_view = view;
            // EULER gets the Euler title and every other type the eigen title. SEISMIC, WIND and
            // CONSTRUCTION show a frequency caption, and the rest, EULER included, show a period
            // caption.
            m_view.Title = tp == FVI_TYP.EULER ? res.GetResourceString("TITLE_EULER") : res.GetResourceString("TITLE_EIGEN");
            m_view.BasicCaption = tp == FVI_TYP.SEISMIC ||tp == FVI_TYP.WIND || tp == FVI_TYP.CONSTRUCTION ? res.GetResourceString("TITLE_FREQ") : res.GetResourceString("TITLE_PER");
            m_anal = anal;
            InitViewBindings();
            // The static units event is subscribed here rather than on Loaded, so the presenter
            // stays attached until the view raises Disposed.
            InitUnits();
        }
        private void InitUnits()
        {
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
        }
        void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.ReqShow += new EventHandler(M_view_ReqShow);
            m_view.ReqCrit += new EventHandler(M_view_ReqCrit);
        }

        private void M_view_ReqCrit(object sender, EventArgs e)
        {
            // Any exception inside the try, such as a missing file, a bad mode index or a short
            // file, is swallowed, and the criterion then shows 0.
            double d = 0;
            try
            {
                using (var m_input = File.OpenRead(DirectoriesManager.Instance.GetJobFilePath("ELRDES")))
                {
                    BinaryReader r = new BinaryReader(m_input);
                    var ret = m_anal.GetEigenRes();
                    // m_view.Mode is a position in the result list, while Eigen_mode is the
                    // 1-based mode number used to locate the record in the file.
                    int m = ret[m_view.Mode].Eigen_mode;
                    // Skips a 4-byte header and m-1 records of 7 doubles each, then 6 doubles to
                    // reach the seventh value. For m = 2 the offset is 4 + 56 + 48 = 108.
                    m_input.Seek(4 + (m - 1) * 7 * sizeof(double) + 6 * sizeof(double), SeekOrigin.Begin);
                    d = r.ReadDouble();
                    using (var m_output = File.OpenWrite(DirectoriesManager.Instance.GetJobFilePath("ELRMODE")))
                    {
                        BinaryWriter w = new BinaryWriter(m_output);
                        // Writes the mode number as a 4-byte integer at the start of ELRMODE. This
                        // happens only after the read above has succeeded.
                        w.Write(m);
                    }                     
                }
            }
            catch (Exception)
            {

            }
            // Rounded to 4 decimals.
            m_view.Criterion = Math.Round(d,4);
        }

        private void M_view_ReqShow(object sender, EventArgs e)
        {
            m_oper.RequestEigenBridge((int)m_fvi_typ);
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }

        public IEigenVco View 
        {
            get { return m_view; }
        }
        public IEigenModesModel Model 
        {
            get { return m_anal;}
        }
        private void ShowModel() 
        {     
            // When the results are out of date the view gets an empty table, and the totals keep
            // their earlier values.
            if (!m_anal.Results_are_current)
            {
                m_view.Table = new DataSetEigen.tblEigenDataTable();
                 return;
            }
            DataSetEigen.tblEigenDataTable t = new DataSetEigen.tblEigenDataTable();
            double tx = 0;
            double ty = 0;
            double tz = 0;
            double trz = 0;

            // format_time is the number of decimals for the current time unit, and format_def is
            // the number of decimals for percentages.
            int format_time = VELVORIX_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UTIME);
            int format_def = Geometry._Decimals_Percentage_Tolerance;

            var eig = m_anal.GetEigenRes().ToList();

            // All returns true on an empty list, so an Euler run with no modes also reports
            // failure. In either case the method returns without replacing the view's table.
            if (m_fvi_typ == FVI_TYP.EULER && eig.All(item => double.IsNaN(item.EigenValue)))
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_EulerCalculationFailed"), MESSAGE_TYPE.ERROR);
                return;
            }
            foreach (var item in eig)
            {
                DataSetEigen.tblEigenRow Row = t.NewtblEigenRow();
                Row.id = item.Id.ToString();
                Row.Mode = item.Eigen_mode.ToString();
                // T is converted from internal to display time units. Frequency types show 1/T, so
                // T = 0.5 gives 2. EULER ignores T and shows the eigenvalue to 3 decimals.
                var T = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UTIME, item.T);
                if (m_fvi_typ == FVI_TYP.EULER)
                {
                    Row.T =Math.Round(item.EigenValue,3);
                }
                else
                {
                    if (m_fvi_typ == FVI_TYP.SEISMIC || m_fvi_typ == FVI_TYP.WIND || m_fvi_typ == FVI_TYP.CONSTRUCTION)
                        Row.T = Math.Round(1 / T, format_time);
                    else
                        Row.T = Math.Round(T, format_time);

                }
                // The fraction is rounded first and then scaled. With PercentageX = 0.12345 and 3
                // decimals, 0.123 becomes about 12.3.
                Row.Mx = 100 * Math.Round(item.PercentageX, format_def);
                Row.My = 100 * Math.Round(item.PercentageY, format_def);
                Row.Mz = 100 * Math.Round(item.PercentageZ, format_def);
                // The X and Y rotational participation are always shown as 0.
                Row.RMx =0 ;
                Row.RMy =0;
                Row.RMz = 100 * Math.Round(item.PercentageRZ, format_def);

                // The X, Y and Z totals add the rounded row values, while the RZ total adds the
                // unrounded PercentageRZ cast to float.
                tx += Row.Mx;
                ty += Row.My;
                tz += Row.Mz;
                trz += (100*(float)item.PercentageRZ);
                t.AddtblEigenRow(Row);

            }
            m_view.Table = t;
            // Each total is rounded and then capped at 100, so summation drift cannot show more
            // than 100 percent.
            m_view.TotalX = Math.Min(Math.Round(tx, format_def),100);
            m_view.TotalY = Math.Min(Math.Round(ty, format_def),100);
            m_view.TotalZ = Math.Min(Math.Round(tz, format_def),100);
            m_view.TotalRZ = Math.Min(Math.Round(trz, format_def),100);
        }
    }
}
