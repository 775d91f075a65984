/*
 * Entry point of the application. It sets up WinForms rendering and shows the disclaimer in the
 * configured culture, quitting unless the disclaimer is accepted. It then shows the splash screen,
 * builds the supervisor and the workspace view, wires them together through a WorkSpacePresenter
 * and runs the view as the main form. Any exception during startup or the message loop is shown in
 * a message box and ends Main.
 */
using System;
using System.Windows.Forms;
using ApplicationGUI;
using PelraNex;
using SupervisingController;
using SupervisingController.WorkSpace;
using PresentationLayer.Presenter.Workspace;
using PassiveView.WorkSpace;
using CalveVia;
using ApplicationGUI.Factories;
using ApplicationGUI.Disclaimer;

namespace CyteRen
{
    /// <summary>
    /// Instead of making a use of the HELP, please make a use of the API-Online-Help on your disposal
    /// </summary> 
    /// <remarks>Main class of program. It's controled only by Supervisor object.</remarks>
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Disclaimer
                DisclaimerResources resources = new DisclaimerResources("disclaimer.xml");
                // Maps the configured culture to a disclaimer preset code; for example "de-DE"
                // becomes "GER".
                string culture_preset = GetCulturePreset(ConfigurationAdapter.Culture);
                using (FrmDisclaimer dialog = new FrmDisclaimer(resources, culture_preset))
                {
                    dialog.ShowDialog();
                    // Closing the dialog without accepting ends the program before the splash
                    // screen or the supervisor is created.
                    if (dialog.Accepted == false)
                        return;
                }

                SplashFacade.ShowSplashScreen();

                // The supervisor is created before the view factory runs and is passed, with its
                // ResourcesAccess, into the presenter.
                BuildingSupervisor sp = new BuildingSupervisor(); // let this be the first invocation
                IWorkSpace view = ViewFactory.GenerateWorkspaceView();


                // Only the first argument is used, as a pending document path handed to the view;
                // any further arguments are ignored.
                if (args != null && args.Length != 0)       // New application opening with passing arguments
                    view.SetPendingDoc(args[0].ToString());


                IWorkSpacePresenter cpresenter = new WorkSpacePresenter(view, sp, sp.ResourcesAccess);

                // Blocks on the message loop until the workspace form closes; the generated view
                // is expected to be a Form.
                Application.Run(view as Form);
            }
            catch (Exception e)
            { 
                // Shows the full exception text, stack trace included, and then returns from Main.
                MessageBox.Show(e.ToString()); 
                return; 
            }
        }

        /// <summary>
        /// Accepts bare or region-qualified names for pl, de, es, fr and en. Any other value, such
        /// as "it-IT" or "en-US", falls back to "EN".
        /// </summary>
        private static string GetCulturePreset(string culture)
        {
            string preset;
            switch (culture)
            {
                case "pl":
                case "pl-PL":
                    preset = "PL";
                    break;
                case "de":
                case "de-DE":
                    preset = "GER";
                    break;
                case "es":
                case "es-ES":
                    preset = "ES";
                    break;
                case "fr":
                case "fr-FR":
                    preset = "FR";
                    break;
                case "en":
                case "en-EN":
                    preset = "EN";
                    break;
                default:
                    preset = "EN";
                    break;
            }
            return preset;
        }

        private static int _DetermineWEBLangInt(string p)
        {
            switch(p)
            {
                case "el":
                case "el-GR": return 0;
                case "en":
                case "en-EN": return 1;
                case "fr":
                case "fr-FR": return 4;
                default: return 1; // EN as a default
            }
        }
    }
}
