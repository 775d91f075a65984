/*
 * Explicitly implements IApplicationForm on this form by forwarding its ShowDialog and Show to the
 * modal and modeless display methods inherited from XtraForm.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

using PassiveView.Composition;
using PassiveView;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Foot_Compositon : DevExpress.XtraEditors.XtraForm, AMFoot_DataForm, IApplicationForm
    {
          
        #region ~IApplicationform

        /// <summary>
        /// Callable only through an IApplicationForm reference; blocks until the form closes and
        /// returns its DialogResult.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog() { return ShowDialog(); }
        void IApplicationForm.Show() { Show(); }
        #endregion
    }
}
