/*
 * Routes locate-by-name requests from a location tool view to a request manager. The constructor
 * stores both objects and subscribes to the view's LocateElement_Requested event at once, so the
 * view must already exist. Each such event forwards the name carried in its arguments to
 * RequestSelection, unchanged.
 */
using System;
using SupervisingController.Utilities;
using PassiveView.Utilities;
using CalveVia;

namespace PresentationLayer.Presenter.Utils
{
    public class LocationToolPresenter : SupervisingController.Utilities.ILocationToolPresenter
    {
        private IRequestManager requestManager;
        private ILocationToolVco m_view = null;

        public LocationToolPresenter(ILocationToolVco view, IRequestManager rm)
            : base()
        {
            m_view = view;
            requestManager = rm;
            // Binding happens in the constructor, so every event the view raises after
            // construction reaches this presenter.
            InitViewBindings();
        }

        private void InitViewBindings()
        {
            m_view.LocateElement_Requested += new LocateByNameHandler(m_view_LocateElement_Requested);
        }

        private void m_view_LocateElement_Requested(object obj, PassiveView.SelectionByNameEventArgs args)
        {
            LocateByName(args.name);            
        }

        #region Accessors
        public PassiveView.Utilities.ILocationToolVco View
        {
            get { return m_view; }
        }
        #endregion

        private void LocateByName(String name)
        {
            // The name is passed through unchecked, so a null or unknown name goes to the request
            // manager as it is.
            requestManager.RequestSelection(name);
        }
    }
}
