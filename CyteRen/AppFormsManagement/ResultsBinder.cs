/*
 * Static entry points, each opening one result window as a modal dialog with a presenter bound to
 * it. The displacement and eigen variants first ask their model whether results are current; if
 * not, they post the _MSG_NO_RES error and open nothing. The dynamic data window is limited to
 * rail bridges, and the dynamic results window opens with no check. In every case the presenter is
 * built against the form before ShowDialog blocks the caller.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using AnalysisManagement;
using CalveVia;
using PassiveView.Results;
using SupervisingController;
using SupervisingController.Results;
using PresentationLayer.Presenter.Results;
using BowstringStaticAnalysis.Static_Analysis;
using BowStringApp.Struct;
using SupervisingController.WorkSpace;

namespace CyteRen.AppFormsManagement
{
    internal static class ResultsBinder
    {
        #region INTERNAL METHODS [3]

        internal static void ShowDispForm(Resourcer res, AM_Bridge br)
        {
            // The model facade is built from the resource access alone; the bridge goes only to
            // the presenter.
            IDisplacedAnalysisModel model = new DisplacedAnalysisModelFacade(res);
            if (model.Results_are_current)
            {
                IDisplacementsBuildingForm frm = ViewFactory.GenerateDispBuildingView();
                IDisplacementsBuildingPresenter conPres = new DisplacedBuidlingPresenter(model, frm, res, br);
                frm.ShowDialog();
            }
            else
                MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.ERROR);

        }

        internal static void ShowEigensDrawForm(Resourcer res, FVI_TYP tp)
        {
            IEigenModel model = new EigenModelFacade(tp);
            if (model.Results_are_current)
            {
                IEigenBuildingForm frm = ViewFactory.GenerateEigensBuildingView();
                IEigenBuildingPresenter conPres = new EigenBuidlingPresenter(model, frm, res);
                frm.ShowDialog();
            }
            else
                MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.ERROR);

        }

        internal static void ShowEigenForm(IOperator oper, Resourcer res, FVI_TYP tp)
        {
            IEigenModesModel model = new EigenModesModelFacade(tp, false);
            if (model.Results_are_current)
            {
                IEigenForm frm = null;
                // EULER opens the Euler view, and every other FVI_TYP opens the general eigen
                // view. Both views are driven by the same EigenModesPresenter, which also receives
                // tp.
                if (tp == FVI_TYP.EULER)
                    frm = ViewFactory.GenerateEulerBuildingView();
                else
                    frm = ViewFactory.GenerateEigenBuildingView();
                IEigenModesPresenter conPres = new EigenModesPresenter(oper, model, (IEigenVco)frm, res, tp);
                frm.ShowDialog();
            }
            else
                MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.ERROR);

        }

        internal static void ShowDynDataForm(IOperator oper,  AM_Bridge br, Resourcer rm)
        {
            // Non-rail bridges return silently with no message, unlike the missing-results cases
            // above.
            if (!(br is AM_RailBridge)) return;
         
            IDynDataForm frm = ViewFactory.GenerateDynDataView();
            IDynDataPresenter conPres = new DynDataPresenter((IDynDataVco)frm, br as AM_RailBridge, oper, rm);
            frm.ShowDialog();
        }

        internal static void ShowDynResForm()
        {

            IDynResForm frm = ViewFactory.GenerateDynResView();
            IDynResPresenter conPres = new DynResPresenter((IDynResVco)frm);
            frm.ShowDialog();
        }
        #endregion

    }
}
