namespace ApplicationGUI.Tools {
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using DevExpress.XtraTreeList;
  using PassiveView;
  using PassiveView.Composition;

  public partial class XtraForm_AM_Rail_CombCoeffs : DevExpress.XtraEditors.XtraForm, IApplicationForm {
    System.Windows.Forms.DialogResult IApplicationForm.ShowDialog() {
      return this.ShowDialog();
    }
    void IApplicationForm.Show() {
      this.Show();
    }
  }
}
