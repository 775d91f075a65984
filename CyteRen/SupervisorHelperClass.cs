/*
 * Static helpers for the supervisor's user prompts and language switching. The save prompts appear
 * only when the construction has at least one section, and turn the button pressed into a bool or
 * an ASK_RES. ArrangeLocalizationsStuff compares the start-up culture, the configured culture and
 * the requested one. On any mismatch it deletes the two layout files. When the requested culture
 * differs from the initial one, it also copies the matching exe config and writes a UI language
 * index to four ini files and to a registry value.
 */
using PelraNex;
using CalveVia;
using BowStringApp;
using System.Windows.Forms;
using System.IO;
using CyteRen.Classes;


namespace CyteRen
{
    internal static class SupervisorHelperClass
    {
        /// <summary>
        /// Returns false without prompting when there are no sections; otherwise it returns true
        /// only when the user picks Yes.
        /// </summary>
        internal static bool SaveCurrentJob(Construction construction,
            Resourcer rm)
        {
            bool scenarioispresent = false;
            if (construction.Sections.Count > 0) scenarioispresent = true;

            if (scenarioispresent == false) return (false);

            string exitMsg = rm.GetResourceString("_MSG_ASK_SAVE");
            DialogResult res = MessageBox.Show(exitMsg, "", MessageBoxButtons.YesNo);
            return (res == DialogResult.Yes);
        }

        /// <summary>
        /// An empty construction returns EXIT with no prompt. Yes maps to SAVE, No to EXIT, and
        /// Cancel or closing the box to CANCEL.
        /// </summary>
        internal static ASK_RES AskSaveCancel(Construction construction,
            Resourcer rm)
        {
            bool scenarioispresent = false;
            if (construction.Sections.Count > 0) scenarioispresent = true;

            if (scenarioispresent == false) return (ASK_RES.EXIT);

            string exitMsg = rm.GetResourceString("_MSG_ASK_SAVE");
            DialogResult res = MessageBox.Show(exitMsg, "", MessageBoxButtons.YesNoCancel);
            if (res == DialogResult.Yes)
                return (ASK_RES.SAVE);
            if (res == DialogResult.No)
                return (ASK_RES.EXIT);
            return (ASK_RES.CANCEL);
        }


        /// <summary>
        /// Asks every time and returns true only when the user picks Yes.
        /// </summary>
        internal static bool RemoveExistentResults(Resourcer rm)
        {
            string exitMsg = rm.GetResourceString("_MSG_ASK_REMOVE_ALL_PREVRES");

            DialogResult res = MessageBox.Show(exitMsg, "", MessageBoxButtons.YesNo);
            return (res == DialogResult.Yes);
        }

        /// <summary>
        /// Returns true only when all three cultures match, in which case nothing is touched; any
        /// mismatch returns false after the file changes below.
        /// </summary>
        internal static bool ArrangeLocalizationsStuff(
                string m_initial_culture,
                string m_requested_culture
            )
        {

            string culture = ConfigurationAdapter.Culture; // as just saved by the user when set Language option was invoked

            // Example: initial "en", configured "en" and requested "en" returns here. Initial
            // "en", configured "fr" and requested "en" falls through and deletes the layout files,
            // then skips the copy and the ini block because requested equals initial.
            if (m_initial_culture == culture && m_initial_culture == m_requested_culture)
                return true;

            string ExeConfigLayoutPath = DirectoriesManager.Instance.Layout_target_parent;
            string ExeWebConfigLayoutPath = DirectoriesManager.Instance.Layout_target_child;

            //delete  the files
            File.Delete(ExeConfigLayoutPath);
            // File.Delete does not treat a missing file as an error, so absent layout files do not
            // stop the switch.
            File.Delete(ExeWebConfigLayoutPath);


            if (m_requested_culture != m_initial_culture)
            {
                // Copies the config returned for the requested culture over the one returned for
                // an empty culture argument, overwriting it.
                string RequestedLocaleConfigFile = DirectoriesManager.Instance.GetExeConfig(""),
                       InitialLocaleConfigFile = DirectoriesManager.Instance.GetExeConfig(m_requested_culture);
                File.Copy(InitialLocaleConfigFile, RequestedLocaleConfigFile, true);

                // write the UI language to the Instant ini files

                int langInt = 1; // default is English language
                // Instant receives 0 for "el" and 1 for every other culture, while KeyWizard below
                // also maps "fr" to 4. For requested "fr", the Instant files get 1 and the
                // KeyWizard files get 4.
                if (m_requested_culture == "el")
                    langInt = 0; // Element 0 as recognised by Instant.

                string InstantIniFile = DirectoriesManager.Instance.GetInstantIniFileName();
                string InstantConnectionIniFile = DirectoriesManager.Instance.GetInstantIniConnectionsFileName();

                // now Write to Instant.ini
                IniFile instant = new IniFile(InstantIniFile);
                // Both Instant ini files get the same UILang value in the Configuration section.
                instant.IniWriteValue("Configuration", "UILang", langInt.ToString());

                IniFile instantconStream = new IniFile(InstantConnectionIniFile);
                instantconStream.IniWriteValue("Configuration", "UILang", langInt.ToString());


                //now handle the KeyWizard
                int KeyWizardTargetLang = 1; //default is English
                if (m_requested_culture == "el")
                    KeyWizardTargetLang = 0;
                else if (m_requested_culture == "en")
                    KeyWizardTargetLang = 1;
                else if (m_requested_culture == "fr")
                    KeyWizardTargetLang = 4;

                string KeyWizardIniFile = DirectoriesManager.Instance.GetKeyWizardIniFileName();
                string KeyWizardIniConnectionFile = DirectoriesManager.Instance.GetKeyWizardIniConnectionsFileName();


                // now write to the KeyWizard ini files
                IniFile KeyWizard = new IniFile(KeyWizardIniFile);
                KeyWizard.IniWriteValue("Configuration", "UILang", KeyWizardTargetLang.ToString());

                IniFile KeyWizardConnectionStream = new IniFile(KeyWizardIniConnectionFile);
                KeyWizardConnectionStream.IniWriteValue("Configuration", "UILang", KeyWizardTargetLang.ToString());

                //now write to the registry:
                Microsoft.Win32.RegistryKey rk;
                // The key is opened writable under the current user; when it does not exist
                // OpenSubKey returns null and the registry step is skipped.
                rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\C.C.S.\\KeyWizard", true);
                if (rk != null)
                {
                    rk.SetValue("UILang", KeyWizardTargetLang, Microsoft.Win32.RegistryValueKind.DWord);
                    rk.Close();
                }
            }
            return false;
        }

        internal static void InformAboutLangChange(Resourcer resourcer)
        {
            // Shows an OK-only notice whose text comes from resources.
            string exitMsg = resourcer.GetResourceString("_MSG_LANG_CHANGE_ON_NEXT_LOAD");
            MessageBox.Show(exitMsg, "", MessageBoxButtons.OK);
        }
    }

}
