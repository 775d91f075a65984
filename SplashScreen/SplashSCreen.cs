#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;

#endregion

namespace SplashScreen
{
    /// <summary>
    /// Splash screen shown during application start-up.
    /// </summary>
    public class SplashScreen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One instance is globally available. 
        /// </summary>
        private static SplashScreen ms_frmSplash = null;
        private static Thread ms_oThread = null;   

        // opacity increment based on the timer interval
        private double m_dblOpacityIncrement = 0.05;
        // opacity decrement based on the timer interval
        private double m_dblOpacityDecrement = 0.015;
        // to show the current Status (text) within the SplashScreen
        private string m_sStatus;
        // factor of the entire initialization time (based on previous application starts) during the period from the last to the current call of "SetStatus"
        private double m_dblCompletionFraction = 0.0;
        // factor of the entire initialization time (based on previous application starts) for the last call of "SetStatus"
        private double m_dblLastCompletionFraction = 0.0;
        // percentage of progressbar still not shown, but estimated to be completed until the next call of "SetStatus"
        private double m_dblPBIncrementPerTimerInterval = 0.015;
        // indicates, if this is the first start of initialization
        private bool m_bFirstLaunch = false;
        // indicates, if first starting time had been already saved as member (set on the first call of "SetStatus")
        private bool m_bDTSet = false;
        // current position in list "m_alPreviousCompletionFraction"
        private int m_iIndex = 1;
        // amount of timer intervals between time of first and last call of "SetStatus"
        private int m_iActualTicks = 0;
        // holds the relative time of all the calls of "SetStatus"
        private ArrayList m_alActualTimes = new ArrayList();
        // time of first initialization start
        private DateTime m_dtStart;
        // holds additional information about previous starts [empty on first run, otherwise holds a "list" of relative time values (first value should always be "0,0"), holding the triggercall time of "SetStatus"
        private ArrayList m_alPreviousCompletionFraction;
        private const string REG_KEY_INITIALIZATION = "Initialization";
        private const string REGVALUE_PB_MILISECOND_INCREMENT = "Increment";
        private const string REGVALUE_PB_PERCENTS = "Percents";
        private System.Windows.Forms.Timer timer1;
        // area of the progress bar within the SplashScreen
        private System.Drawing.Rectangle m_rProgress;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor of the SplashScreen.
        /// </summary>
        public SplashScreen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // With no parent look-and-feel, the form keeps its own skin settings instead of
            // following the application default.
            LookAndFeel.ParentLookAndFeel = null;

            // initialize opacity to 0% - this allows a smooth fade in
            Opacity = 0;

            // set the interval of the timerm (which changes the opacity
            // gradually) to 30 ms
            timer1.Interval = TIMER_INTERVAL;
            // start the timer
            timer1.Start();

            // ClientSize is matched to the background image before the region is built from that
            // bitmap, so the window and the region have the same size. Pure green is passed to
            // BitmapToRegion.Convert as the key colour.
            ClientSize = BackgroundImage.Size;
            Region = BitmapToRegion.Convert((Bitmap)BackgroundImage, Color.FromArgb(0, 255, 0));
        }

        /// <summary>
        /// Clean up all resources after program termination. 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container, which owns timer1, is released only on explicit disposal;
            // base.Dispose always runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contenst of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(SplashScreen));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // timer1
            //
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // SplashScreen
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.AutoSize = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1329, 720);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Click += new System.EventHandler(this.SplashScreen_DoubleClick);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Show the SplashScreen.
        /// </summary>
        public static void ShowSplashScreen()
        {
            // make sure it is only launched once.
            if (ms_frmSplash != null)
                return;
            // Windows Forms needs an STA thread, and this thread gets its own message loop so the
            // splash keeps fading and repainting while the caller is busy loading. As a background
            // thread it does not keep the process alive once the main thread has ended.
            ms_oThread = new Thread(new ThreadStart(SplashScreen.ShowForm));
            ms_oThread.IsBackground = true;  
            ms_oThread.SetApartmentState(ApartmentState.STA);           
            ms_oThread.Start();
        }


        /// <summary>
        /// returns/gets the current SplashScreen instance;
        /// </summary>
        public static SplashScreen SplashForm { get { return ms_frmSplash; } }

        /// <summary>
        /// Triggercall: Event fired, if SplashScreen is ready to close. Allows to not freeze/wait for SplashScreen to close, but run other tasks in parallel.
        /// </summary>
        public static event EventHandler OnClosedSplash;

        /// <summary>
        /// Start instance of SplashScreen to prepare its display on screen.
        /// </summary>
        private static void ShowForm()
        {
            // The minimum-duration clock starts when the splash thread starts. The state is reset
            // here before each new form is created.
            ms_dtSplashStartTime = DateTime.Now;
            ms_bMainWorkspaceLoaded = false;
            ms_bCloseRequested = false;
            ms_bFadingOut = false;
            // ms_frmSplash is assigned only here, on the splash thread, so SplashForm is null and
            // the static setters do nothing until this line has run. Application.Run blocks until
            // the form closes.
            ms_frmSplash = new SplashScreen();
            Application.Run(ms_frmSplash);
        }

        /// <summary>
        /// Close SplashScreen.
        /// </summary>
        public static void CloseForm()
        {
            // Not user-initiated, so the fade-out starts only if the workspace is loaded and 3000
            // ms have passed; otherwise the request is only recorded.
            CloseSplashInternal(false);

        }

        /// <summary>
        /// User click or close request: starts the fade-out if initiated by the user or if the splash may already close.
        /// </summary>
        private static void CloseSplashInternal(bool userInitiated)
        {
            ms_bCloseRequested = true;
            SplashScreen frm = ms_frmSplash;
            // The static is read once into a local, so the check and the use below refer to the
            // same instance.
            if (frm == null || frm.IsDisposed) return;
            // A click skips both the minimum duration and the loaded check.
            if (userInitiated || CanCloseSplash())
            {
                invkDel mySt = delegate
                {
                    if (ms_bFadingOut) return;
                    ms_bFadingOut = true;
                    frm.TopMost = true;
                    frm.BringToFront();
                    // A negative increment switches timer1_Tick to its fade-out branch. At 0.015 per
                    // 30 ms tick, a fade from full opacity takes about 67 ticks (about 2 s).
                    frm.m_dblOpacityIncrement = -frm.m_dblOpacityDecrement;
                    // Subscribers run on the splash thread.
                    if (OnClosedSplash != null)
                        OnClosedSplash(null, new EventArgs());
                };
                if (frm.InvokeRequired) frm.Invoke(new invkDel(mySt)); else mySt();
            }
        }

        /// <summary>
        /// Close SplashScreen included closing its thread completely.
        /// </summary>
        public static void CloseFormImmediately()
        {
            // Close is marshalled to the thread that owns the form, and Invoke blocks until the
            // form has closed. Closing ends Application.Run, so the splash thread finishes. Unlike
            // the fade-out paths, this does not raise OnClosedSplash.
            if (ms_frmSplash != null && !ms_frmSplash.IsDisposed)
            {
                invkDel par = delegate
                {
                    ms_frmSplash.Close();
                };
                ms_frmSplash.Invoke(new invkDel(par));
            }
            // Once these are cleared, later SetStatus and SetReferencePoint calls are ignored.
            ms_oThread = null;
            ms_frmSplash = null;
        }
        /// <summary>
        /// Set member used for Status display on screen.
        /// </summary>
        /// <param name="newStatus">Status text to display.</param>
        public static void SetStatus(string newStatus)
        {
            // Every status change also records a progress reference point.
            SetStatus(newStatus, true);
        }

        /// <summary>
        /// sets member used for Status display on screen.
        /// </summary>
        /// <param name="newStatus">Status text to display.</param>
        /// <param name="setReference">if true, the progress of the progress bar shows elapsed time (cannot be true, if called within "SetReferencePoint")</param>
        public static void SetStatus(string newStatus, bool setReference)
        {
            // Ignored before the form exists on the splash thread and after CloseFormImmediately.
            if (ms_frmSplash == null)
                return;
            ms_frmSplash.m_sStatus = newStatus;
            if (setReference) ms_frmSplash.SetReferenceInternal();
        }

        /// <summary>
        /// Triggers an increment of a progress bar, based on elapsed time.
        /// </summary>
        public static void SetReferencePoint()
        {
            if (ms_frmSplash == null)
                return;
            ms_frmSplash.SetReferenceInternal();
        }

        /// <summary>
        /// private function for "SetStatus" and "SetReferencePoint"
        /// </summary>
        private void SetReferenceInternal()
        {
            // Check if first starting time has been set
            if (!m_bDTSet)
            {
                // The timing baseline starts at the first reference call rather than at form
                // creation, so the first stored time is about 0 ms.
                m_bDTSet = true;
                m_dtStart = DateTime.Now;
                ReadIncrements(); // read the progress bar movement of previous starts
            }

            // Each call moves the target to the next fraction from an earlier start. m_iIndex
            // starts at 1, skipping the leading 0 baseline. With no earlier data, or once that
            // data is used up, the target becomes 1.0, because m_iIndex never drops below 1.
            double dblActual = ElapsedMilliSeconds();

            // store current time information [-> later see: "StoreIncrements"]                
            m_alActualTimes.Add(dblActual);

            // to enable linear progress bar even if currently a step CURRENTLY takes longer than it did for previous starts
            m_dblLastCompletionFraction = m_dblCompletionFraction;

            // progress bar should move automatically (linear) to completion amount defined by time of triggercalls of previous starts
            if (m_alPreviousCompletionFraction != null && m_iIndex < m_alPreviousCompletionFraction.Count)
                m_dblCompletionFraction = (double)m_alPreviousCompletionFraction[m_iIndex++];
            else
                m_dblCompletionFraction = m_iIndex > 0 ? 1.0 : 0.0;
        }

        /// <summary>
        /// Calculates the amount of time (milliseconds) between triggercall of "SetReferencePoint" and start of Initialization
        /// </summary>
        private double ElapsedMilliSeconds() { return (DateTime.Now - m_dtStart).TotalMilliseconds; }

        /// <summary>
        /// Sets the progress bar increment and the information on previous launches.
        /// </summary>
        private void ReadIncrements()
        {
            // Invariant culture makes '.' the decimal separator whatever the user's locale.
            System.Globalization.NumberFormatInfo nfi =System.Globalization.NumberFormatInfo.InvariantInfo;
            string s = "0.0015";
            double d;
            if (Double.TryParse(s, System.Globalization.NumberStyles.Float, nfi, out d))
                m_dblPBIncrementPerTimerInterval = d;
            else
                m_dblPBIncrementPerTimerInterval = 0.0015;
            
            s = "";
            // An empty list marks a first launch. A first launch suppresses both the painted
            // progress bar and its automatic advance.
            if (s != "")
            {
                // Split() with no arguments splits on whitespace. The trailing space that
                // StoreIncrements writes yields an empty last entry, which fails to parse and is
                // stored as 1.0, meaning complete.
                string[] sArr = s.Split();
                m_alPreviousCompletionFraction = new ArrayList();
                for (int i = 0; i < sArr.Length; i++)
                {                    
                    if (Double.TryParse(sArr[i], System.Globalization.NumberStyles.Float, nfi, out d))
                        m_alPreviousCompletionFraction.Add(d);
                    else
                        m_alPreviousCompletionFraction.Add(1.0);
                }
            }
            else
            {
                m_bFirstLaunch = true;
            }
        }

        /// <summary>        
        /// Calculates relative time info and the progress bar increment per timer interval.
        /// </summary>
        private void StoreIncrements()
        {
            // store relative times relative to elapsed time
            string sRelTimes = "";
            // Each call time is divided by the total elapsed time. Example: calls at 0, 400 and
            // 1200 ms with 2000 ms total give "0 0.2 0.6 ".
            double dblActElapsed = ElapsedMilliSeconds();
            for (int i = 0; i < m_alActualTimes.Count; i++)
                sRelTimes += ((double)m_alActualTimes[i] / dblActElapsed).ToString("0.####",System.Globalization.NumberFormatInfo.InvariantInfo) + " ";

            // at last, calculate percentages, that are to be automatically incremented
            m_dblPBIncrementPerTimerInterval = 1.0/ (double)m_iActualTicks;
        }

        /// <summary>
        /// The main processing here is setting the opacity based on the
        /// current time.  
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // The sign of m_dblOpacityIncrement selects the phase: positive means fade-in or
            // waiting, otherwise fade-out.
            if (m_dblOpacityIncrement > 0)
            {
                // Ticks are counted only in this phase. At 0.05 per tick, full opacity is reached
                // after 20 ticks (about 600 ms). The 3000 ms minimum is about 100 ticks.
                m_iActualTicks++;
                // don't allow opacity changes past "full"
                if (Opacity < 1.0) Opacity += m_dblOpacityIncrement;
                // Re-asserted on every tick so that windows opened during loading do not cover the
                // splash.
                if (!TopMost) TopMost = true;
                BringToFront();
                // The fade starts once 3000 ms have passed and the workspace has loaded.
                // ms_bFadingOut stops SetMainWorkspaceLoaded from raising OnClosedSplash a second
                // time.
                if (!ms_bFadingOut && CanCloseSplash())
                {
                    ms_bFadingOut = true;
                    m_dblOpacityIncrement = -m_dblOpacityDecrement;
                    if (OnClosedSplash != null)
                        OnClosedSplash(null, new EventArgs());
                }
            }
            else
            {
                // Once opacity reaches 0, Close ends Application.Run on the splash thread.
                if (Opacity > 0.0) Opacity += m_dblOpacityIncrement;
                else
                {
                    // Runs before Close so the elapsed total includes the whole fade-out.
                    StoreIncrements(); // via SetStatus and SetReferencePoint filled applications relative progress (based on elapsed time)
                    Close();
                }
            }
            // if we aren't on first launch, allow progress bar to move realized based on timer1_tick
            if (!m_bFirstLaunch && m_dblLastCompletionFraction < m_dblCompletionFraction)
            {                                                                
                // The bar advances a fixed step per tick toward the current target, so it keeps
                // moving between SetStatus calls. It may pass the target by less than one step.
                m_dblLastCompletionFraction += m_dblPBIncrementPerTimerInterval;
            }

            
        }

        /// <summary>
        /// Paints only on a non-first launch, after more than one tick, and with a non-empty
        /// progress rectangle.
        /// </summary>
        private void pnlStatus_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // paint progress bar within SplashScreen
            if (!m_bFirstLaunch && e.ClipRectangle.Width > 0 && m_iActualTicks > 1 && m_rProgress.Height > 0 && m_rProgress.Width > 0)
            {
                Brush brLinear = new LinearGradientBrush(m_rProgress, Color.FromArgb(100, 100, 100), Color.FromArgb(150, 150, 255), LinearGradientMode.Horizontal);
                e.Graphics.FillRectangle(brLinear, m_rProgress);
            }
        }

        /// <summary>
        /// Wired to Click; a single click closes the splash regardless of the minimum time.
        /// </summary>
        private void SplashScreen_DoubleClick(object sender, EventArgs e) { CloseSplashInternal(true); }

        /// <summary>
        /// Invoke runs the change on the splash thread and blocks the caller until it is done.
        /// </summary>
        public static void MakeTopMost()
        {
            if (ms_frmSplash != null && !ms_frmSplash.IsDisposed)
                ms_frmSplash.Invoke(new MakeTopMostDelegate(_makeTopmost));
        }

        private static void _makeTopmost()
        {
            ms_frmSplash.TopMost = true;
        }

        private delegate void MakeTopMostDelegate();

        /// <summary>
        /// Marks the main workspace as loaded and starts the fade-out
        /// if the minimum display duration has elapsed.
        /// </summary>
        public static void SetMainWorkspaceLoaded()
        {
            // The flag is set before the checks, so the timer and CloseForm see it even if the
            // fade cannot start yet.
            ms_bMainWorkspaceLoaded = true;
            SplashScreen frm = ms_frmSplash;
            // Before 3000 ms nothing happens here; the timer starts the fade once the time has
            // passed.
            if (frm == null || frm.IsDisposed || ms_bFadingOut) return;
            if ((DateTime.Now - ms_dtSplashStartTime).TotalMilliseconds >= MIN_SPLASH_DURATION_MS)
            {
                invkDel mySt = delegate
                {
                    // Re-checked on the splash thread, because the timer may have started the fade
                    // after the outer check.
                    if (frm.m_dblOpacityIncrement > 0 && !ms_bFadingOut)
                    {
                        ms_bFadingOut = true;
                        frm.TopMost = true;
                        frm.BringToFront();
                        frm.m_dblOpacityIncrement = -frm.m_dblOpacityDecrement;
                        if (OnClosedSplash != null)
                            OnClosedSplash(null, new EventArgs());
                    }
                };
                // OnClosedSplash subscribers therefore run on the splash thread, and the caller
                // waits for them.
                if (frm.InvokeRequired) frm.Invoke(new invkDel(mySt)); else mySt();
            }
        }

        /// <summary>
        /// Both conditions are required: the minimum time and a loaded workspace.
        /// </summary>
        private static bool CanCloseSplash()
        {
            return (DateTime.Now - ms_dtSplashStartTime).TotalMilliseconds >= MIN_SPLASH_DURATION_MS &&
                   ms_bMainWorkspaceLoaded;
        }

        private const int TIMER_INTERVAL = 30;
        /// <summary>
        /// 3000 ms is about 100 ticks of 30 ms.
        /// </summary>
        private const int MIN_SPLASH_DURATION_MS = 3000;
        private static DateTime ms_dtSplashStartTime;
        private static bool ms_bMainWorkspaceLoaded = false;
        private static bool ms_bCloseRequested = false;
        private static bool ms_bFadingOut = false;

        private delegate void invkDel();
    }
}
