/*
 * Connects the general project information panel to a BowStringDocument in both directions. Each
 * change event from the view copies the matching view property into the document, while Present
 * copies the document fields back into the view. Present runs when the view loads, when display
 * units change and when a new document is assigned. The unit-change subscription is added in the
 * Loaded handler and removed in the Disposed handler, which then raises this presenter's own
 * Disposed event.
 */
using System;
using PassiveView.WorkSpace;
using BowStringApp;
using CalveVia;

namespace PresentationLayer.Presenter.Workspace
{
    /// <summary>
    /// Controls the general info panel. The user can change the project name, engineer name, date, project description,
    /// location, revision number and the applied standards.
    /// </summary>
    public class GeneralInfoPresenter:SupervisingController.WorkSpace.IGeneralInfoPresenter
    {
        /// <summary>
        /// GeneralInfoPresenter Class constructor
        /// </summary>
        /// <param name="view">An instance of IGeneralInfoVco interface that keeps all the information needed for displaying.</param>
        /// <param name="doc">An instance of BowStringDocument class for keeping the project general information.</param>
        public GeneralInfoPresenter(IGeneralInfoVco view, BowStringDocument doc)
        {
           // The view and document are stored before the bindings are attached, so each handler
           // finds both fields set.
           InitUnits();
           m_view = view;
           m_doc = doc;
           InitViewBindings();
        }

       #region Private section
        private IGeneralInfoVco m_view;
        private BowStringDocument m_doc;
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Date_Changed += new EventHandler(m_view_Date_Changed);
            m_view.EngineeringName_Changed += new EventHandler(m_view_EngineeringName_Changed);
            (m_view as PassiveView.IModelVco).Loaded += new EventHandler(m_view_Loaded);
            m_view.ProjectDescription_Changed += new EventHandler(m_view_ProjectDescription_Changed);
            m_view.ProjectName_Changed += new EventHandler(m_view_ProjectName_Changed);
            m_view.Location_Changed += new EventHandler(M_view_Location_Changed);
            m_view.RevisionNumber_Changed += new EventHandler(M_view_RevisionNumber_Changed);
            m_view.Standards_Changed += new EventHandler(M_view_Standards_Changed);
        }

        /// <summary>
        /// These handlers copy the view's value into the document as it stands, with no check or
        /// conversion.
        /// </summary>
        private void M_view_Standards_Changed(object sender, EventArgs e)
        {
           m_doc.Standards = m_view.Standards;
        }

        private void M_view_RevisionNumber_Changed(object sender, EventArgs e)
        {
           m_doc.RevisionNo = m_view.RevisionNumber;
       }

        private void M_view_Location_Changed(object sender, EventArgs e)
        {
           m_doc.Location = m_view.Location;
        }

        private void m_view_ProjectName_Changed(object sender, EventArgs e)
        {
            ChangeProjectName(m_view.ProjectName);
        }

        private void m_view_ProjectDescription_Changed(object sender, EventArgs e)
        {
            ChangeProjectDescription(m_view.ProjectDescription);
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            VELVORIX_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            Present();
        }

        private void m_view_EngineeringName_Changed(object sender, EventArgs e)
        {
            ChangeEngineeringName(m_view.EngineeringName);
        }

        private void m_view_Date_Changed(object sender, EventArgs e)
        {
            ChangeDate(m_view.Date);
        }
        private void InitUnits()
        {

        }
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
           Present();
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            // A new delegate with the same target and method equals the one added in
            // m_view_Loaded, so this removes it.
            VELVORIX_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            // The view's own event arguments are passed on to subscribers of this presenter's
            // Disposed event.
            if (Disposed != null)
                Disposed(this, e);
               }
        /// <summary>
        /// Resources come through the document's construction mediator, so m_doc and its
        /// Construction must be set.
        /// </summary>
        private Resourcer Res
        {
            get { return m_doc.Construction.Mediator.ResourcesAccess; }
        }
        #endregion
        #region IGeneralProjPresenter Members

        /// <summary>
        /// Gets an instance of IGeneralInfoVco instance.
        /// </summary>
       public IGeneralInfoVco View
        {
            get { return m_view; }
        }

       /// <summary>
       /// Gets or sets the document that general info will be kept in.
       /// </summary>
       public BowStringDocument Document
       {
           get { return m_doc; }
           set {
               m_doc = value;
               // Assigning a document redraws the whole panel from it at once.
               Present();
           }
       }
       private BowStringApp.Construction Con
       {
           // The ChangeGamma methods go through this cast; if the document's Construction is not a
           // BowStringApp.Construction, the cast yields null and they throw.
           get { return (m_doc.Construction as Construction); }
       }

       public string BrType
       {
          set
          {
             // Write-only: the value goes straight to the view's BrTyp and is not kept in the
             // document, so Present never restores it.
             this.m_view.BrTyp =value;
          }
       }

        #endregion
        private void ChangeProjectName(string str)
        {
           m_doc.Project_Name = str;
        }

        private void ChangeEngineeringName(string str)
        {
           m_doc.Engineer_Name = str;
        }

        private void ChangeProjectDescription(string str)
        {
           m_doc.Project_Description = str;
        }

        private void ChangeDate(DateTime str)
        {
           m_doc.DateTime = str;
        }

        /// <summary>
        /// Each ChangeGamma method writes one value to the matching field of the construction
        /// reached through Con.
        /// </summary>
        private void ChangeGammaM0(double val)
        {
           Con.gamma_m0 = val;
        }
        private void ChangeGammaM1_Buckling(double val)
        {
           Con.gamma_m1_buckling = val;
        }
        private void ChangeGammaC(double val)
        {
           Con.gamma_c = val;
        }

        private void ChangeGammaS(double val)
        {
           Con.gamma_s = val;
        }
        private void ChangeGammaV(double val)
        {
           Con.gamma_v = val;
        }
        /// <summary>
        /// Copies seven document fields to the view; BrTyp is not among them.
        /// </summary>
        private void Present()
        {
              m_view.EngineeringName = m_doc.Engineer_Name;
              m_view.ProjectName = m_doc.Project_Name;
              m_view.ProjectDescription = m_doc.Project_Description;
              m_view.Date = m_doc.DateTime;
              m_view.Location = m_doc.Location;
              m_view.Standards = m_doc.Standards;
              m_view.RevisionNumber = m_doc.RevisionNo;
        }

       #region IGeneralProjPresenter Members


       public event EventHandler Disposed;

       #endregion
    }
}
