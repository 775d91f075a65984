using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.Beams
{
    /// <summary>
    /// User control for the H welded profile: the same dimensions and editors as the I welded one.
    /// </summary>
    public class XtraUserControl_SP_HWelded : XtraUserControl_SP_IWelded, IProfile_S_HWelded_Vco
    {
        public XtraUserControl_SP_HWelded(bool showDB) : base(showDB)
        {
        }
    }
}
