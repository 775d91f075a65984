/*
 * Routes the IApplicationForm show calls of this partial form to the inherited form methods, so
 * callers holding only the interface can open it modally or modelessly.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using ApplicationGUI.Properties;
using DevExpress.XtraEditors;
using PassiveView;
using PassiveView.Composition;
using CS_Exports;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using C1.Win.C1Chart;

namespace ApplicationGUI.Tools
{
    public partial class XtraForm_AM_Road_Fat : XtraForm, AM_Road_Fat_DataForm
    {

        #region IApplicationForm Members

        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog()
        {
            // Explicit interface members are reachable only through the interface, so this call
            // binds to the inherited ShowDialog rather than recursing.
            return this.ShowDialog();
        }

        void IApplicationForm.Show()
        {
            this.Show();
        }
        #endregion

    }
}
