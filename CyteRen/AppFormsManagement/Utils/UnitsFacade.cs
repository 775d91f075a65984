/*
 * Builds the units form and its presenter on construction. Show opens the form modally and returns
 * nothing, so callers cannot see how the dialog closed.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using PassiveView.Tools;
using PresentationLayer.Presenter.Tools;
using SupervisingController.Tools;

namespace CyteRen.AppFormsManagement.Utils
{
    class UnitsFacade
    {
        #region MEMBERS [2]

        private IUnitsForm m_form;
        private IUnitsPresenter m_presenter;
        #endregion


        #region CONSTRUCTORS [1]
        public UnitsFacade()
        {
            m_form = ViewFactory.GenarateUnitsForm();
            // The presenter receives the same form, cast to its view interface.
            m_presenter = new UnitsPresenter((IUnitsVco)m_form);
        }
        #endregion

        #region METHODS [1]

        #region INTERNAL METHODS [1]

        internal void Show()
        {
            m_form.ShowDialog();
        }
        #endregion

        #endregion

    }
}
