/*
 * Shows an animated 3D view of building mode shapes, with a combo box to pick the mode and a spin
 * edit for the scale, and passes user changes on as events through IEigenBuildingForm. Values the
 * caller sets go through m_silent, so they are not reported back as user changes. A second modal
 * window runs on its own thread, kept in a static volatile field. _BeginThread starts it,
 * SendMessage passes messages to it, and _EndThread closes it on its own thread. _BeginThread must
 * come before _EndThread, because _EndThread uses the thread field without a null check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;

using PassiveView;
using PassiveView.Results;
using PassiveView.Workplane;

using DrawArea;
using ApplicationGUI.WorkSpace;
using DevExpress.XtraBars.Docking;
using PelraNex;
using TP_Common;

namespace ApplicationGUI.Results
{
    public partial class XtraFormEigenBuilding : XtraForm, IEigenBuildingForm
    {
        //variables
        private static volatile XtraFormDeserializationInfo _XtraFormDeserializationInfo = null;
        private Thread afuckin_thread;
        private my_AnimDrawArea myMVP;
        //Events

        #region IEigenBuildingForm Members

        public event EventHandler StartAnimation_Requested;
        public event EventHandler StopAnimation_Requested;

        #endregion


        /// <summary>
        /// While true, the change handlers raise no events, so values set through ModeList,
        /// ActiveMode or Scale are not reported back as user input.
        /// </summary>
        private bool m_silent = false;

        public XtraFormEigenBuilding()
        {
            InitializeComponent();
            base.LookAndFeel.ParentLookAndFeel = null;
        }


        public IDisplacementsBuildingPlane View3D
        {
            get { return myMVP; }
        }

        #region IEigenBuildingForm Members

        public event EventHandler Loaded;

        #endregion

        private void XtraFormEigenBuilding_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        #region IEigenBuildingForm Members
        public event EventHandler ActiveMode_Changed;

        #endregion

        #region IEigenBuildingForm Members


        public IEnumerable<int> ModeList
        {
            set
            {
                m_silent = true;
                this.comboBoxEditMode.Properties.Items.Clear();
                // A null value just leaves the list empty. The cast needs a List<int>; any other
                // IEnumerable<int> throws InvalidCastException.
                if (value != null)
                    this.comboBoxEditMode.Properties.Items.AddRange((List<int>)value);

                m_silent = false;
            }


        }

        #endregion


        #region IEigenBuildingForm Members

        public void _BeginThread()
        {
            afuckin_thread = new Thread(new ThreadStart(InitOpenForm));
            afuckin_thread.Start();
        }
        #endregion

        #region IEigenBuildingForm Members

        public void _EndThread()
        {
            // WinForms requires the window to be closed on the thread that created it. Invoke runs
            // CloseFormDeserialize on that thread and waits for it to finish. The thread is then let
            // end its ShowDialog before the abort, as an abort inside it leaves Mono's modal window
            // stack to the dead window and this form takes no more input. A load that ends before
            // the thread has published the window waits for it, so it is closed the same way.
            while (_XtraFormDeserializationInfo == null && afuckin_thread.IsAlive)
                Thread.Sleep(10);
            // A thread that ended without publishing a window leaves nothing to close, so only the
            // abort below runs.
            if (_XtraFormDeserializationInfo != null)
            {
                _XtraFormDeserializationInfo.Invoke(new CloseFormDelegate(this.CloseFormDeserialize));
                afuckin_thread.Join();
            }
            try
            {
                // Any exception from Abort is swallowed, so closing always finishes, even when the
                // thread has already ended.
                afuckin_thread.Abort();
            }
            catch (Exception)
            {
            }

        }

        #endregion

        private delegate void CloseFormDelegate();

        #region IEigenBuildingForm Members

        public PassiveView.WorkSpace.IMessageListenerVco ListenerView
        {
            // Null when no window is published, and again after CloseFormDeserialize has run.
            get { return _XtraFormDeserializationInfo; }
        }

        #endregion

        static private void InitOpenForm()
        {
            // The window is built on the worker thread, so that thread owns it and runs its
            // message loop through ShowDialog.
            XtraFormDeserializationInfo form = new XtraFormDeserializationInfo();
            // The window handle is created before the window is published, so Invoke can reach it.
            IntPtr handle = form.Handle;
            _XtraFormDeserializationInfo = form;
            // Blocks the worker thread until CloseFormDeserialize closes the window and ends the
            // modal loop.
            form.ShowDialog();
        }

        private void CloseFormDeserialize()
        {
            // Runs on the window's own thread through Invoke. Clearing the field afterwards stops
            // SendMessage and ListenerView from reaching the closed window.
            if (_XtraFormDeserializationInfo != null)
            {
                _XtraFormDeserializationInfo.Close();
                _XtraFormDeserializationInfo = null;
            }
        }

        #region IEigenBuildingForm Members


        public void SendMessage(PassiveView.Message m)
        {
            // Messages sent while no window is published are dropped.
            if (_XtraFormDeserializationInfo != null)
                _XtraFormDeserializationInfo.Message = m;
        }


        #endregion

        #region IApplicationForm Members

        DialogResult IApplicationForm.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IApplicationForm.Show()
        {
            base.Show();
        }

        #endregion 

        private void XtraFormEigenBuilding_Activated(object sender, EventArgs e)
        {
        }

        #region IEigenBuildingForm Members

        public int ActiveMode
        {
            // Parses the combo box text, which must hold an integer; non-numeric text makes
            // Convert.ToInt32 throw FormatException.
            get { return Convert.ToInt32(this.comboBoxEditMode.Text); }
            // Any SelectedIndexChanged raised by setting the text is silenced, so
            // ActiveMode_Changed fires only for user picks.
            set { m_silent = true; this.comboBoxEditMode.Text = value.ToString(); m_silent = false; }
        }

        #endregion 

        private void comboBoxEditLoad_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (!m_silent)
                if (this.ActiveMode_Changed != null)
                    ActiveMode_Changed(this, new EventArgs());


        }


        #region IEigenBuildingForm Members


        public event EventHandler Scale_Changed;

        #endregion





        #region IEigenBuildingForm Members

        private void XtraFormEigenBuilding_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is disposed as soon as it closes, so it cannot be shown again.
            this.Dispose();
        }

        #endregion

        private void XtraFormEigenBuilding_ResizeBegin(object sender, System.EventArgs e)
        {
        }

        private void XtraFormEigenBuilding_SizeChanged(object sender, EventArgs e)
        {
            // Any change in size stops the running animation.
            View3D.StopAnimation_Proc();
        }

        private void spinEdit_scale_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            // The animation is stopped before the Scale_Changed handlers run.
            View3D.StopAnimation_Proc();
            if (Scale_Changed != null) Scale_Changed(this, new EventArgs());
        }

        #region IEigenBuildingVco Members

        double IEigenBuildingVco.Scale
        {
            get
            {
                return (double)spinEdit_scale.Value;
            }
            set
            {
                m_silent = true;
                // An explicit conversion to decimal throws OverflowException for NaN, infinity, or
                // values outside the decimal range.
                spinEdit_scale.Value = (decimal)value;
                m_silent = false;
            }
        }

        #endregion
    }
}
