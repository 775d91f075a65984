/*
 * Displays a borderless info window with a marquee bar and a label, and updates the label from
 * Message sets that may arrive on other threads. Updates are dropped until the form first changes
 * visibility, and any Invoke failure is swallowed.
 */
using System;
using System.Windows.Forms;
using CalveVia;
using DevExpress.XtraEditors;

namespace ApplicationGUI.WorkSpace
{
    public partial class XtraFormDeserializationInfo : XtraForm, PassiveView.WorkSpace.IMessageListenerVco
    {
        public XtraFormDeserializationInfo()
        {
            InitializeComponent();
            // important: remove skin.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        private void InformMessageBoard(string message, MESSAGE_TYPE type)
        {
            labelControlInfo.Text = message;
        }
        private delegate void InformMessageBoardDelegate(string message, MESSAGE_TYPE type);

        /// <summary>
        /// Any visibility change, including the first show, opens the gate, and the flag is never
        /// reset.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            m_on_shown_called = true;
        }
        bool m_on_shown_called = false;
        #region IMessageListenerVco Members
        /// <summary>
        /// Moves the update onto the label's thread, and only the message text reaches the label.
        /// </summary>
        public PassiveView.Message Message
        {
            set
            {
                try
                {
                    // user may have closed the view
                    if (m_on_shown_called == false) return;
                    labelControlInfo.Invoke(new InformMessageBoardDelegate(InformMessageBoard), new object[] { value.message, value.type });
                }
                catch (Exception)
                {
                    // invoke may be invalid for sometime after close, e.g. closing, closed
                }
            }
        }



        #endregion

        /// <summary>
        /// If the form never became visible, base.OnClosed is skipped, so the Closed event is not
        /// raised.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (m_on_shown_called == false) return;
            base.OnClosed(e);
        }
    }
}
