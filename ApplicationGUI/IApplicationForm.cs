#region "Using declaration"
using System.Windows.Forms;
#endregion

namespace ApplicationGUI
{
    /// <summary>
    /// What every application form offers its callers: showing it modeless or as a dialog. The forms
    /// implement it explicitly and hand the call to the Form they derive from.
    /// </summary>
    public interface IApplicationForm
    {
        DialogResult ShowDialog();
        void Show();
    }
}
