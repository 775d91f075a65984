using System;

namespace PresentationLayer.Presenter.Printings
{
    public partial class ReportsPresenter
    {
        /// <summary>
        /// Once loaded, the culture the view shows is the one the reports use; a view with no
        /// choice keeps the initial culture.
        /// </summary>
        void m_vco_Loaded(object sender, EventArgs e)
        {
            if (m_vco.Selected_Culture != null)
                m_culture = CultureFromStr(m_vco.Selected_Culture);
        }
    }
}
