/*
 * Loads six dynamic-result tables from XML files and gives them to the view once the view raises
 * Loaded. They are displacement, acceleration and rotation, each for a LOW and a HIGH mass type.
 * The constructor only stores the view and subscribes, so nothing is read before Loaded. ShowModel
 * first checks that all nine files exist and returns silently if any is missing. It then reads the
 * six suffixed files under the invariant culture and assigns the tables only after every read has
 * finished.
 */
using System;
using System.Data;
using System.Threading;
using System.IO;
using PassiveView;
using PassiveView.Results;
using SupervisingController.Results;
using CalveVia;
using PelraNex;

namespace PresentationLayer.Presenter.Results
{
    public class DynResPresenter:IDynResPresenter
    {
        private IDynResVco m_view;
        /// <summary>
        /// Switches the current thread to the invariant culture while ReadXml runs, so any
        /// culture-sensitive parsing does not depend on the user's locale.
        /// </summary>
        private void ReadXmlWithInvariantCulture<T>(T dataset, string path) where T : DataSet
        {
            // Captured before the switch so the finally block can put it back.
            System.Globalization.CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                dataset.ReadXml(path);
            }
            finally
            {
                // Runs even when ReadXml throws, so a failed read never leaves the thread in the
                // invariant culture.
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        public DynResPresenter(IDynResVco view)
        {
            m_view = view;
            InitViewBindings();
        }
        private void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(M_view_Loaded);
        }
        private void M_view_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }
        private void ShowModel()
        {
            // The first three datasets receive the LOW files and the three ending in L receive the
            // HIGH files.
            DataSetDynLC dsD = new DataSetDynLC();
            DataSetDynLC dsA = new DataSetDynLC();
            DataSetDynLC dsR = new DataSetDynLC();

            DataSetDynLC dsDL = new DataSetDynLC();
            DataSetDynLC dsAL = new DataSetDynLC();
            DataSetDynLC dsRL = new DataSetDynLC();
            // The base names are checked, and so are the files read: the base names plus a "_"
            // mass-type suffix.
            if (!File.Exists(DirectoriesManager.Instance.DYNDISP_FName))
                return;
            if (!File.Exists(DirectoriesManager.Instance.DYNACCE_FName))
                return;
            if (!File.Exists(DirectoriesManager.Instance.DYNROT_FName))
                return;
            // An enum's ToString gives its member name, so a base name X is read as X_LOW and
            // X_HIGH.
            string light = "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.LOW.ToString();
            string heavy = "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.HIGH.ToString();
            if (!File.Exists(DirectoriesManager.Instance.DYNDISP_FName + light) || !File.Exists(DirectoriesManager.Instance.DYNDISP_FName + heavy))
                return;
            if (!File.Exists(DirectoriesManager.Instance.DYNACCE_FName + light) || !File.Exists(DirectoriesManager.Instance.DYNACCE_FName + heavy))
                return;
            if (!File.Exists(DirectoriesManager.Instance.DYNROT_FName + light) || !File.Exists(DirectoriesManager.Instance.DYNROT_FName + heavy))
                return;

            // These paths match the light and heavy checks above, so each file read here has
            // already been found to exist.
            this.ReadXmlWithInvariantCulture(dsD, DirectoriesManager.Instance.DYNDISP_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.LOW.ToString());
            this.ReadXmlWithInvariantCulture(dsA, DirectoriesManager.Instance.DYNACCE_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.LOW.ToString());
            this.ReadXmlWithInvariantCulture(dsR, DirectoriesManager.Instance.DYNROT_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.LOW.ToString());

            this.ReadXmlWithInvariantCulture(dsDL, DirectoriesManager.Instance.DYNDISP_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.HIGH.ToString());
            this.ReadXmlWithInvariantCulture(dsAL, DirectoriesManager.Instance.DYNACCE_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.HIGH.ToString());
            this.ReadXmlWithInvariantCulture(dsRL, DirectoriesManager.Instance.DYNROT_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.HIGH.ToString());

            // If any read above throws, the exception leaves the Loaded handler before this point
            // and the view keeps its previous tables.
            m_view.TableDisp = dsD.tblDynRes;
            m_view.TableAccel = dsA.tblDynRes;
            m_view.TableRot = dsR.tblDynRes;

            m_view.TableDispL = dsDL.tblDynRes;
            m_view.TableAccelL = dsAL.tblDynRes;
            m_view.TableRotL = dsRL.tblDynRes;
        }
    }
}
