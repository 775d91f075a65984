/*
 * Shows a FileDialog on its own single-threaded-apartment thread and blocks the caller until it
 * closes; a DialogState instance carries the dialog in and the result out.
 */
using System.Windows.Forms;
using System.Threading;

namespace CyteRen.Classes
{
    /// <summary>
    /// invokes openfiledialog in a new thread!
    /// </summary>
    class DialogState
    {
        public DialogResult result;
        public FileDialog dialog;
        public void ThreadProcShowDialog()
        {
            result = dialog.ShowDialog();
        }
        internal static DialogResult STAShowDialog(FileDialog dialog)
        {
            DialogState state = new DialogState();
            state.dialog = dialog;
            Thread t = new Thread(state.ThreadProcShowDialog);
            // File dialogs need an STA thread, and the apartment state has to be set before Start.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            return state.result;
        }
    }
}
