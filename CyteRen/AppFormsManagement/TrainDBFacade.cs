/*
 * Opens the train database window modally. Each facade instance owns one form and one presenter,
 * bound together at construction and exposed through Form and Pres.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using PassiveView.Tools;
using PresentationLayer.Presenter.Utils;
using SupervisingController.Utilities;

namespace CyteRen.AppFormsManagement
{
    public class TrainDBFacade
    {
        #region MEMBERS [3]

        private ITrainDBForm m_form;
        private ITrainsDBPresenter presenter;
        #endregion

        #region PROPERTIES [1]
        public ITrainDBForm Form
        {
            get { return m_form; }
            set { m_form = value; }
        }
        #endregion


        #region CONSTRUCTORS [1]
        public TrainDBFacade()
        {
            m_form = ViewFactory.GenarateTrainDBForm();
            presenter = new TrainsDBPresenter((ITrainDBVco)m_form);
        }
        #endregion

        #region METHODS [1]

        #region CONCRETE METHODS [1]
        public ITrainsDBPresenter Pres { get { return presenter; } }
        public bool Show()
        {
            // The dialog result is discarded, so Show returns true whether the user confirmed or
            // cancelled.
            m_form.ShowDialog();
            return true;
        }
        #endregion

        #endregion


    }
}
