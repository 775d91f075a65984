/*
 * Forwards the IApplicationForm members to the inherited XtraForm display methods, so code holding
 * this form only through that interface can open it.
 */
using System.Windows.Forms;

using ApplicationGUI;
using CalveVia;
using PassiveView;
using PassiveView.Composition;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using TP_Common;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Road_Compositon : XtraForm, AMRoad_DataForm
    {

        #region IApplicationForm مرجع

        /// <summary>
        /// Returns the inherited modal result unchanged, so the caller sees whichever DialogResult
        /// closes the form.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return base.ShowDialog();
        }
        /// <summary>
        /// Opens the form modelessly, without blocking the caller.
        /// </summary>
        void IApplicationForm.Show()
        {
            base.Show();
        }

        #endregion
    }
}
