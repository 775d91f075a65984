/*
 * Pairs the color selection form with its presenter and reports whether anything was changed.
 * There is no show method here, so callers display the form through the Form property.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using PassiveView.Tools;
using PresentationLayer.Presenter.Tools;
using SupervisingController.Tools;

namespace CyteRen.AppFormsManagement.Utils
{
    class ColorToolFacade
    {

        #region MEMBERS [2]

        private IColorSelectionToolForm m_form;
        private IColorSelectionPresenter m_presenter;
        #endregion

        #region PROPERTIES [2]
        public IColorSelectionToolForm Form
        {
            get { return m_form; }
            set { m_form = value; }
        }

        #endregion

        #region CONSTRUCTORS [1]
        public ColorToolFacade()
        {
            m_form = ViewFactory.GenarateColorSelForm();
            m_presenter = new ColorSelectionPresenter((IColorSelectionVco)m_form);
        }
        #endregion


        #region METHODS [1]

        #region CONCRETE METHODS [1]
        public bool isDirty
        {
            // Reads the presenter's Dirty flag at call time, so it reflects edits made up to that
            // moment.
            get { return m_presenter.Dirty; }
        }
        #endregion

        #endregion

    }
}
