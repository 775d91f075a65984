/*
 * Shows a disclaimer with one tab per language, filling the English and French tabs from a
 * DisclaimerResources lookup and removing the German and Polish tabs at construction. Every Accept
 * button sets Accepted to true and every Exit button sets it false, each then closing the form, so
 * callers read Accepted after the form closes.
 */
namespace ApplicationGUI.Disclaimer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    public partial class FrmDisclaimer : Form
    {
        /// <summary>
        /// Stays false if the form is closed any other way, such as with the window's close box.
        /// </summary>
        public bool Accepted = false;

        public FrmDisclaimer(DisclaimerResources res, string lang)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            // Hide German and Polish tabs
            HidePolishTab();

            // English text
            lblTextEN.Text =
                res.Get("EN_Warning") + "\r\n\r\n" +
                res.Get("EN_Paragraph1") + "\r\n\r\n" +
                res.Get("EN_Paragraph2") + "\r\n\r\n" +
                res.Get("EN_Paragraph3") + "\r\n\r\n" +
                res.Get("EN_Paragraph4");

            // A key missing from the resources shows up as the key text itself.
            btnAcceptEN.Text = res.Get("EN_BtnAccept");
            btnExitEN.Text = res.Get("EN_BtnExit");

            // French text
            lblTextFR.Text =
                res.Get("FR_Warning") + "\r\n\r\n" +
                res.Get("FR_Paragraph1") + "\r\n\r\n" +
                res.Get("FR_Paragraph2") + "\r\n\r\n" +
                res.Get("FR_Paragraph3") + "\r\n\r\n" +
                res.Get("FR_Paragraph4");

            btnAcceptFR.Text = res.Get("FR_BtnAccept");
            btnExitFR.Text = res.Get("FR_BtnExit");
        }
        private void HidePolishTab()
        {
            // Remove German and Polish tabs from visible list
            TabPage polish = tabLanguages.TabPages["tabDE"];
            // The lookup uses the tab page's designer Name string, so renaming a tab page breaks
            // it.
            tabLanguages.TabPages.Remove(polish);

             polish = tabLanguages.TabPages["tabPL"];
            tabLanguages.TabPages.Remove(polish);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            Accepted = true;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Accepted = false;
            Close();
        }
    }
}
