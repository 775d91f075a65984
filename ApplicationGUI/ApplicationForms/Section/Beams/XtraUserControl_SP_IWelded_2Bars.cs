using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    /// <summary>
    /// User control for the I welded with two bars profile: the same dimensions and editors as the I
    /// welded with a bar one.
    /// </summary>
    public class XtraUserControl_SP_IWelded_2Bars : XtraUserControl_SP_IWelded_Bar, IProfile_S_IWeldedWith2Bars_Vco
    {
        public XtraUserControl_SP_IWelded_2Bars(bool showDB) : base(showDB)
        {
        }
    }
}
