using System;

namespace PresentationLayer.Presenter.Printings
{
    public partial class ReportsPresenter
    {
        /// <summary>
        /// Once loaded, the report's building view is initialised as the model views are, and the
        /// culture the view shows is the one the reports use; a view with no choice keeps the
        /// initial culture.
        /// </summary>
        void m_vco_Loaded(object sender, EventArgs e)
        {
            m_vco.WorkPlane_bld.InitializeWorkplane(null,
                Orchestrator.VisitorFactory.GenerateDrawVisitor(m_vco.WorkPlane_bld, m_con.Sections), null);
            if (m_vco.Selected_Culture != null)
                m_culture = CultureFromStr(m_vco.Selected_Culture);
        }
    }
}
