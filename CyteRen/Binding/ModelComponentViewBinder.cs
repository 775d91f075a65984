/*
 * Pairs a model element or bridge with a new view from ViewFactory and a presenter built over that
 * view. It returns the view and hands the presenter back through an out parameter. Element views
 * are chosen by testing the model's runtime type, while the bridge load and combination forms are
 * built directly. Nothing is cached, so each call creates a new view and presenter. A separate
 * helper broadcasts an error when an element has no resource.
 */
using System.Windows.Forms;
using BowStringApp;
using BowStringApp.Struct;
using BowStringShell;
using CalveVia;
using PelraNex;
using PresentationLayer.Presenter;
using SupervisingController;
using SupervisingController.WorkSpace;
using ApplicationGUI;
using ApplicationGUI.Factories;
using PassiveView.StructuralForms;
using SupervisingController.ApplicationManagement.Structural;

namespace CyteRen.Binding
{
    /// <summary>
    /// Implements Presenter-View binding for various <see cref="Presenter"/> and <see cref="Form"/> combinations
    /// </summary>
    static class ModelComponentViewBinder
    {
        /// <summary>
        /// Return the corresponding <see cref="ViewControl"/> control, also <see cref="Presenter"/> is outputed via "out" 
        /// </summary>
        /// <param name="op">This is operator which operated on the contained <see cref="WorkSpace"/>. <b>Should never be null.</b></param>
        /// <param name="Inform">Current workspace informer.</param>
        public static object GetComponentView(IOperator op, Informer Inform, ModelComponent model, IXtraRequestManager rm, out IModelPresenter structural_presenter)
        {
            // Cleared first so that a model matching none of the type tests below leaves the
            // caller with a null presenter alongside the null view returned at the end.
            structural_presenter = null;

            // Tests run in order and the first match returns, so a model passing more than one
            // test gets the view of the earliest one.
            if (model is Arch)
            {
                IArchVco arch_dlg = ViewFactory.GenerateArchView();
                // The informer fills two presenter parameters with the same object.
                IArchPresenter arch_presenter = new Arch_Presenter(model as Arch, rm, arch_dlg, Inform, Inform, op);
                structural_presenter = arch_presenter;

                return arch_dlg;
            }

            if (model is Tie)
            {
                ITieVco tie_dlg = ViewFactory.GenerateTieView();
                ITiePresenter tie_presenter = new Tie_Presenter(model as Tie, rm, tie_dlg, Inform, Inform, op);
                structural_presenter = tie_presenter;

                return tie_dlg;
            }

            // These four element kinds share one steel beam view, and the model reaches the
            // presenter cast as LinearElement.
            if ((model is CrossBeam) || (model is EndCrossBeam) || (model is Hanger) || (model is Brace))
            {
                ISteelBeamVco beam_dlg = ViewFactory.GenerateSteelBeamView();
                ISteelBeamPresenter beam_presenter = new SteelBeam_Presenter(model as LinearElement, rm, beam_dlg, Inform, Inform, op);
                structural_presenter = beam_presenter;

                return beam_dlg;
            }

            if (model is Slab)
            {
                ISlabVco sl_dlg = ViewFactory.GenerateSlabView();
                // Unlike the arch, tie and beam presenters, the slab presenter is given no
                // operator.
                SlabPresenter sl_presenter = new SlabPresenter(model as Slab, rm, sl_dlg, Inform, Inform);
                structural_presenter = sl_presenter;

                return sl_dlg;
            }

            if (model is Support)
            {
                ISupportVco support_dlg = ViewFactory.GenerateSupportView();
                // The support presenter receives only the model, request manager and view, without
                // informer or operator.
                ISupportPresenter support_presenter = new SupportPresenter(model as Support, rm, support_dlg);
                structural_presenter = support_presenter;

                return support_dlg;
            }
            return null;
        }

        /// <summary>
        /// Appends the element's Name to the localized no-resource text and broadcasts the result
        /// as an error; the request manager is not used.
        /// </summary>
        internal static void ShowRes(Construction construction, ModelComponent modelComponent, IRequestManager rm)
        {
            MessageBroadcaster.AddMessage( construction.Mediator.ResourcesAccess.GetResourceString("_MSG_NOSUCHRES_FOR_ELEMENT") + modelComponent.Name, MESSAGE_TYPE.ERROR);
        }

        internal static IApplicationForm GetBrLoadsForm(AM_Bridge br, IRequestManager rm, out IBrLoadsPresenter mp)
        {
            mp = null;

            IBrLoadsForm brLoadsForm = ViewFactory.GenerateBrLoadsView();
            // Localized strings come from the bridge's own mediator, which must therefore be set.
            IBrLoadsPresenter presenter = new BrLoadingCasesPresenter(br, brLoadsForm, rm, br.Mediator.ResourcesAccess);
            mp = presenter;
            return brLoadsForm;
        }

        internal static IApplicationForm GetBrCombinationsForm(AM_Bridge bridge, bool runQuake, IRequestManager rm, out IBrCombinationsPresenter mp)
        {
            mp = null;

            IBrCombinationsForm brCombinationsForm = ViewFactory.GenerateBrCombinationsView();
            // The runQuake flag is passed to the presenter unchanged; this method does not read it
            // otherwise.
            IBrCombinationsPresenter presenter = new BrCombinationsPresenter(bridge, runQuake, brCombinationsForm, rm, bridge.Mediator.ResourcesAccess);
            mp = presenter;
            return brCombinationsForm;
        }

    }
}
