/*
 * Explicitly implements IApplicationForm on this partial form, forwarding its ShowDialog and Show
 * to the XtraForm base methods.
 */
using System.Security.Permissions;

using DevExpress.XtraEditors;

using PassiveView;
using PassiveView.Composition;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Rail_Compositon : XtraForm,
        AMRail_DataForm, AMRail_DataVco, AM_DataVco, IApplicationForm
    {
        /// <summary>
        /// Shows the form modally and passes back its DialogResult.
        /// </summary>
        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog() => base.ShowDialog();
        /// <summary>
        /// Shows the form modelessly and returns at once.
        /// </summary>
        void IApplicationForm.Show() => base.Show();
    }
}
