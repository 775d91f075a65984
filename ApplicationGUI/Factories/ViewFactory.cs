/*
 * Builds the concrete application forms and user controls and returns each one typed as its
 * PassiveView interface, so callers depend only on those interfaces. Most generators first call
 * _doBeforeGen, which sets the current thread's UI culture from
 * CalveVia.ConfigurationAdapter.Culture, and then construct the form. The AM_* data generators and
 * GenerateProfileView skip that step, so they use whatever UI culture the thread already has.
 * Every call creates a new instance, and the class keeps no state of its own apart from the thread
 * culture it sets.
 */
using ApplicationGUI.ApplicationForms;
using ApplicationGUI.ApplicationForms.Structural.Arch;
using ApplicationGUI.ApplicationForms.Structural.Beam;
using ApplicationGUI.ApplicationForms.Structural.Slab;
using ApplicationGUI.ApplicationForms.Structural.Supports;
using ApplicationGUI.Composition;
using ApplicationGUI.Results;
using ApplicationGUI.Tools;
using ApplicationGUI.WorkSpace;
using ApplicationGUI.WorkSpace.GeneralInfo;
using ApplicationGUI.WorkSpace.StructuralPlane;
using PassiveView.Composition;
using PassiveView.StructuralForms;
using PassiveView.Workplane;
using PassiveView.WorkSpace;
using System.Globalization;
using System.Threading;
using TP_Common.Enums;
using AppElements = ApplicationGUI.ApplicationForms.Structural;

/// <summary>
/// esta clase se supone que no puede tener dependencias con ningun otro
/// asembly distinto de PassiveView.
/// 
/// Untill now you must consider that all views depend on 
/// their controllers so we can not design these two clases in the same assembly.
/// </summary>
namespace ApplicationGUI.Factories
{
    /// <summary>
    /// Stateless static factory. The generator methods can be called in any order and any number of
    /// times, and each call returns a fresh object rather than a shared one.
    /// </summary>
    public static class ViewFactory 
    {
        #region PassiveView.WorkSpace
        public static IGeneralVco GenerateGeneralInfoView()
        {
            // The culture is set before the constructor runs because .NET resource lookups made
            // while the form is being built read Thread.CurrentThread.CurrentUICulture. If the
            // order were reversed, localized texts would load in the previous culture.
            _doBeforeGen();

            return new GeneralInfoView();
        }

        public static IStructuralListVco GenerateStructuralView()
        {
            _doBeforeGen();

            return new StructuralView();
        }
        #endregion

        #region PassiveView.StructuralForms
        public static IArchVco GenerateArchView()
        {
            _doBeforeGen();

            // Each generator returns the concrete type under its interface. Code that needs
            // members outside the interface has to cast.
            return new XtraArchForm();
        }

        public static ITieVco GenerateTieView()
        {
            _doBeforeGen();

            return new XtraTieForm();
        }

        public static ISteelBeamVco GenerateSteelBeamView()
        {
            _doBeforeGen();

            return new XtraSteelBeamForm();
        }


        public static ISlabVco GenerateSlabView()
        {
            _doBeforeGen();

            return new XtraSlabForm();
        }

        public static ISupportVco GenerateSupportView()
        {
            _doBeforeGen();

            return new XtraFormSupport();
        }

        public static IBrLoadsForm GenerateBrLoadsView()
        {
            _doBeforeGen();

            return new XtraFormBrLoads();
        }

        public static IBrCombinationsForm GenerateBrCombinationsView()
        {
            _doBeforeGen();

            return new XtraFormBrCombinations();
        }
        /// <summary>
        /// The main form is built through the same culture step. A culture change made in the
        /// configuration before this call is reflected in the new main window.
        /// </summary>
        public static IMainVco GenerateMainView()
        {
            _doBeforeGen();

            return new BVForm();
        }
        public static IWorkSpace GenerateWorkspaceView()
        {
            _doBeforeGen();

            return new MainWorkspace();
        }

        /// <summary>
        /// The type is fully qualified here, not imported with a using directive, so only this call
        /// refers to that section namespace.
        /// </summary>
        public static ISteelBeamSectionForm GenerateSection_SteelBeam()
        {
            _doBeforeGen();

            return new ApplicationGUI.ApplicationForms.Section.SteelBeams.XtraFormSteelSectionManager();
        }

        #endregion

        #region Results
        public static IDisplacementsBuildingForm GenerateDispBuildingView()
        {
            _doBeforeGen();

            return new XtraFormDispBuilding();
        }

        public static IEigenBuildingForm GenerateEigensBuildingView()
        {
            _doBeforeGen();

            return new XtraFormEigenBuilding();
        }

        public static IResultsForm GenerateChartForm()
        {
            _doBeforeGen();

            return new XtraFormChart();
        }

        /// <summary>
        /// The report type is passed unchanged to the form's constructor. The factory does not
        /// check it or pick a different form for different values.
        /// </summary>
        public static IReportsOptionsForm GenerateReportsOptionsView(TP_Common.Enums.AppTypes.ReportType reportType)
        {
            _doBeforeGen();

            return new XtraFormPrintings(reportType);
        }

        /// <summary>
        /// The misspelt "Genarate" prefix is part of the public method name, and callers must use
        /// it exactly as written.
        /// </summary>
        public static IColorSelectionToolForm GenarateColorSelForm()
        {
            _doBeforeGen();

            return new XtraFormColorSelector();
        }

        public static IDesignResultsForm GenerateDesignResForm()
        {
            _doBeforeGen();

            return new XtraFormDesign();
        }

        public static IToughResultsForm GenerateToughResultsForm()
        {
            _doBeforeGen();

            return new XtraFormToughness();
        }
        public static IAeroElasticResultsForm GenerateAeroElasticResultsForm()
        {
            _doBeforeGen();

            return new XtraFormAeroElastic();
        }
        #endregion

        #region Eigen Results
        public static IEigenForm GenerateEigenBuildingView()
        {
            _doBeforeGen();

            return new XtraFormEigen();
        }

        public static IDynDataForm GenerateDynDataView()
        {
            _doBeforeGen();

            return new XtraFormDynData();
        }

        public static IDynResForm GenerateDynResView()
        {
            _doBeforeGen();

            return new XtraFormDynRes();
        }
        /// <summary>
        /// Returns the same IEigenForm interface as GenerateEigenBuildingView but builds a
        /// different form. Callers can handle both results through one code path.
        /// </summary>
        public static IEigenForm GenerateEulerBuildingView()
        {
            _doBeforeGen();

            return new XtraFormEuler();
        }
        #endregion

        public static IUnitsForm GenarateUnitsForm()
        {
            _doBeforeGen();

            return new XtraUnitsForm();
        }

        public static ITrainDBForm GenarateTrainDBForm()
        {
            _doBeforeGen();

            return new XtraFormTrainDB();
        }
        /// <summary>
        /// Internal and typed as the concrete form, not an interface, so only code in this assembly
        /// can obtain it.
        /// </summary>
        internal static XtraFormDeserializationInfo GenerateDeserializationForm()
        {
            _doBeforeGen();

            return new XtraFormDeserializationInfo();
        }

        private static void _doBeforeGen()
        {
            // Only the calling thread is affected. A form created on another thread keeps that
            // thread's own UI culture. Passing true for useUserOverride lets the user's regional
            // settings override the culture defaults when the name matches the user's current
            // culture. A culture name that .NET does not recognize makes the CultureInfo
            // constructor throw, so the form is never created.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(CalveVia.ConfigurationAdapter.Culture, true);
        }

        /// <summary>
        /// The three composition generators (road, foot, rail) follow the same pattern: set the
        /// culture first, then build a new composition form.
        /// </summary>
        public static AMRoad_DataVco GenerateAMRoadDataView()
        {
            _doBeforeGen();
            return new XtraForm_AM_Road_Compositon();
        }

        public static AMFoot_DataVco GenerateAMFootDataView()
        {
            _doBeforeGen();
            return new XtraForm_AM_Foot_Compositon();
        }

        public static AMRail_DataVco GenerateAMRailDataView()
        {
            _doBeforeGen();
            return new XtraForm_AM_Rail_Compositon();
        }

        /// <summary>
        /// Maps a section type to its section-editing user control, passing showDB unchanged to
        /// every constructor. For example, STYPE.HROLLED gives an XtraUserControl_SP_HRolled built
        /// with the same flag. This method does not call _doBeforeGen, so the controls inherit the
        /// current UI culture.
        /// </summary>
        public static PassiveView.IModelVco GenerateProfileView(CalveVia.STYPE t, bool showDB)
        {
            switch(t)
            {
                case CalveVia.STYPE.IROLLED:   return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_IRolled(showDB);

                case CalveVia.STYPE.IWELDED:   return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_IWelded(showDB);

                case CalveVia.STYPE.IROLLEDDOUBLE:   return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_IRolled_Double(showDB);

                case CalveVia.STYPE.WELDEDBOX: return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_WeldedBox(showDB);

                case CalveVia.STYPE.HROLLED:   return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_HRolled(showDB);

                case CalveVia.STYPE.HWELDED:   return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_HWelded(showDB);

                case CalveVia.STYPE.HROLLEDDOUBLE:   return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_HRolled_Double(showDB);

                case CalveVia.STYPE.IROLLEDBAR:  return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_IRolled_Bar(showDB);

                case CalveVia.STYPE.IROLLED2BARS: return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_IRolled_2Bars(showDB);

                case CalveVia.STYPE.IWELDEDBAR:  return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_IWelded_Bar(showDB);

                case CalveVia.STYPE.IWELDED2BARS: return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_IWelded_2Bars(showDB);

                case CalveVia.STYPE.WELDEDTABLE :         return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_WeldedTable(showDB);

                case CalveVia.STYPE.CROLLED:       return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_CRolled(showDB);

                case CalveVia.STYPE.CWELDED:       return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_CWelded(showDB);

                case CalveVia.STYPE.RROLLED:    return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_RRolled(showDB);

                case CalveVia.STYPE.RWELDED:    return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_RWelded(showDB);

                case CalveVia.STYPE.RODROLLED:     return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_RodRolled(showDB);

                case CalveVia.STYPE.RODWELDED:     return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_RodWelded(showDB);

                case CalveVia.STYPE.BARROLLED:     return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_BarRolled(showDB);

                case CalveVia.STYPE.BARWELDED:     return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_BarWelded(showDB);

                case CalveVia.STYPE.L2ROLLED:      return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_L2Rolled(showDB);

                case CalveVia.STYPE.L2WELDED:      return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_L2Welded(showDB);

                case CalveVia.STYPE.CROSS:          return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_CrossWelded(showDB);

                case CalveVia.STYPE.TCONST:        return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_TConst(showDB);

                case CalveVia.STYPE.TVARIA:        return new ApplicationGUI.ApplicationForms.Section.Beams.XtraUserControl_SP_TVaria(showDB);

                // Any STYPE value without a case here, including values added to the enum later,
                // returns null instead of throwing. Callers must check the result before using it.
                default:                                        return null;
            }
        }

        /// <summary>
        /// No culture step here. The form is built under whatever UI culture the thread has at that
        /// moment, for example the one set by an earlier generator call on the same thread.
        /// </summary>
        public static AM_PSF_DataVco GenarateAM_PSF_DataVco()
        {
            return new XtraPSFForm();
        }

        public static AM_NA_DataVco GenarateAM_NA_DataVco()
        {
            return new XtraNAForm();
        }

        public static AM_Info_DataVco GenarateAM_Info_DataVco()
        {
            return new XtraInfoForm();
        }

        /// <summary>
        /// The building-preview and hanger-prestress generators set the culture before
        /// construction, unlike the AM_* data generators around them.
        /// </summary>
        public static IBuildingPreviewForm Genarate_BuildingPreview_DataVco()
        {
            _doBeforeGen();

            return new XtraFormBuildingPreview();
        }

        public static IHangerPrestressForm Genarate_HangerPrestress_DataVco()
        {
            _doBeforeGen();
            return new XtraFormHangerPrestress();
        }

        /// <summary>
        /// Like the other AM_* data generators, this returns a new form directly without changing
        /// the thread culture.
        /// </summary>
        public static AM_SLS_DataVco GenarateAM_SLS_DataVco()
        {
            return new XtraSLSForm();
        }

        /// <summary>
        /// The foot, rail and road combination-coefficient generators each return their own form
        /// type behind a separate interface. The factory treats them the same way, and only the
        /// concrete class differs.
        /// </summary>
        public static AM_Foot_CombCoeffs_DataVco GenarateAM_Foot_CombCoeffs_DataVco()
        {
            return new XtraForm_AM_Foot_CombCoeffs();
        }

        public static AM_Rail_CombCoeffs_DataVco GenarateAM_Rail_CombCoeffs_DataVco()
        {
            return new XtraForm_AM_Rail_CombCoeffs();
        }

        public static AM_Road_CombCoeffs_DataVco GenarateAM_Road_CombCoeffs_DataVco()
        {
            return new XtraForm_AM_Road_CombCoeffs();
        }

        /// <summary>
        /// The fatigue data form is built directly under the current UI culture.
        /// </summary>
        public static AM_Road_Fat_DataVco GenarateAM_Road_Fat_DataVco()
        {
            return new XtraForm_AM_Road_Fat();
        }

        /// <summary>
        /// The quake, wind and eccentricity-constraint generators also skip the culture step, so a
        /// caller that needs these forms localized depends on an earlier generator call on the same
        /// thread having set the UI culture.
        /// </summary>
        public static AM_Quake_DataVco GenarateAM_Quake_DataVco()
        {
            return new XtraQUAKEForm();
        }

        public static AM_Wind_DataVco GenarateAM_Wind_DataVco()
        {
            return new XtraWindForm();
        }

        /// <summary>
        /// The method name says Ecce, while the interface and the returned form name
        /// EcceConstraint. Callers reach the constraint form through this shorter name.
        /// </summary>
        public static AM_EcceConstraint_DataVco GenarateAM_Ecce_DataVco()
        {
            return new XtraEcceConstraintForm();
        }
    }
}
