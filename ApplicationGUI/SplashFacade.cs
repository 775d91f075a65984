using SplashScreen;
using System;

namespace ApplicationGUI
{
    /// <summary>
    /// Facade Class to provide SplashScreen async options and ideally easier encapsulated SplashScreen efforts.
    /// </summary>
    public static class SplashFacade
    {
        /// <summary>
        /// Starts up SplashScren and adds an eventhandler to propagates the information when SplashScreen is closed.
        /// </summary>
        public static void ShowSplashScreen()
        {            
            SplashScreen.SplashScreen.ShowSplashScreen();
            // Every call adds another subscription, even when the splash is already shown, and
            // each one forwards the close once more.
            SplashScreen.SplashScreen.OnClosedSplash += new EventHandler(SplashScreen_OnClosedSplash);
        }

        /// <summary>
        /// Trigger-Method for SplashScreens event OnClosedSplash to propagate closing. This should trigger main GUI calls for "just ready to open information"
        /// </summary>        
        private static void SplashScreen_OnClosedSplash(object sender, EventArgs e)
        {
            // Forwarded with a null sender on whatever thread raised the splash event.
            if (OnClosedSplash != null)
                OnClosedSplash(null, new EventArgs());
        }

        /// <summary>
        /// Trigger-Event for SplashScreen close, to propagate the information towards main GUI.
        /// </summary>
        public static event EventHandler OnClosedSplash;

        /// <summary>
        /// Gives order to SplashScreen to stay as top-most form. (necessary for multi-monitor systems or on initialization processes that rapidly change the focus)
        /// </summary>
        public static void MakeTopMost()
        {
            SplashScreen.SplashScreen.MakeTopMost();
        }

        /// <summary>
        /// Orders SplashScreen to close. All other information on SplashScreentype programs interactions between main GUI and SplashScreen runs through events.
        /// </summary>
        public static void Close()
        {
            // Fades out only if the workspace is loaded and 3000 ms have passed.
            SplashScreen.SplashScreen.CloseForm();
        }

        /// <summary>
        /// Triggers internal memeber 'm_mainWorkspaceLoaded' to true and informs SplashScreen to prepare for close-down.
        /// </summary>
        public static void MainLoaded()
        {
            m_mainWorkspaceLoaded = true;
            // The fade starts now if 3000 ms have passed, otherwise on a later timer tick.
            SplashScreen.SplashScreen.SetMainWorkspaceLoaded();
        }

        private static bool m_mainWorkspaceLoaded = false;
    }
}
