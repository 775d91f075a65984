/*
 * Event data whose settable Opened flag lets a handler report back whether something was opened.
 */
#region "Using declaration"
using System;

using DevExpress.XtraBars;
using System.Windows.Forms;
#endregion

namespace ApplicationGUI
{
    #region GridView Data Handling for Demands
    public class OpenRequestedEventArgs : EventArgs
    {
        public bool Opened { get; set; }
    }
    #endregion
}
