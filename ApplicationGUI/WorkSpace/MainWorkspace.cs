/*
 * Builds the main window entirely in code: each menu item's caption is derived from the name of
 * the event it raises, and a click only raises that event for the presenter. The presenter drives
 * the window back through the IWorkSpace setters, most of which go through _ui so they may be
 * called from worker threads. Menu availability is recomputed in _enableMenus from three flags,
 * and the break item, added last to the strip, is left out of that lock. Closing asks the
 * presenter through CloseDocument_Requested and reads its answer from CanClose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PassiveView;
using PassiveView.Workplane;
using PassiveView.WorkSpace;
using TP_Common.Enums;

namespace ApplicationGUI.WorkSpace
{
    /// <summary>
    /// The main window: a menu whose items raise the workspace requests (each caption is its
    /// request's name), the general and structural views on the left, the model views in tabs on
    /// the right and the message board below. Calls that arrive from worker threads are passed to
    /// the window's own thread.
    /// </summary>
    public class MainWorkspace : DevExpress.XtraEditors.XtraForm, IWorkSpace
    {
        /// <summary>
        /// Menus and items are built in the constructor; only those whose state changes later are
        /// kept in fields.
        /// </summary>
        private MenuStrip menu = new MenuStrip();
        private ToolStripMenuItem menuRun, menuResults, menuChecks, menuReports, itemStructural;
        private ToolStripMenuItem itemRun, itemFullRun, itemBatchRun, itemQuickRun, itemToughRun, itemAeroRun;
        private ToolStripMenuItem itemEulerRun, itemEuler, itemDynData, itemDynRes, itemEigenRes, itemLoads, itemCombs;
        private ToolStripMenuItem itemRemoveAll, itemRemoveAuto, itemRemoveUser;
        private ToolStripMenuItem itemPrepareChecks, itemCheckResults;
        /// <summary>
        /// The five items that need Euler results; HasEulerResults enables or disables them
        /// together.
        /// </summary>
        private List<ToolStripMenuItem> eulerResultItems = new List<ToolStripMenuItem>();
        private ToolStripComboBox comboLang = new ToolStripComboBox();
        private StatusStrip status = new StatusStrip();
        private ToolStripStatusLabel labelVersion = new ToolStripStatusLabel();
        private ToolStripStatusLabel labelUnits = new ToolStripStatusLabel();
        private ToolStripStatusLabel labelJob = new ToolStripStatusLabel();
        private ToolStripStatusLabel labelStatus = new ToolStripStatusLabel();
        private ToolStripStatusLabel labelLang = new ToolStripStatusLabel();
        private ToolStripProgressBar progress = new ToolStripProgressBar();
        private TabControl tabsLeft = new TabControl();
        private TabControl tabsViews = new TabControl();
        private ListBox messages = new ListBox();

        private IGeneralVco m_general;
        private IStructuralListVco m_structural;
        /// <summary>
        /// Document to open after start-up; set by SetPendingDoc and consumed once by
        /// FinishedInitializations.
        /// </summary>
        private string m_pending_doc;
        /// <summary>
        /// Filter for the open and save dialogs; empty until FileFilter is set.
        /// </summary>
        private string m_filter = "";
        /// <summary>
        /// Written by the presenter through CanClose while CloseDocument_Requested is being raised
        /// from FormClosing.
        /// </summary>
        private bool m_can_close = true;
        private bool m_save_layout;
        private bool m_use_licence;
        /// <summary>
        /// Inputs of _enableMenus: m_environment locks the menus during a job, m_results and
        /// m_reports gate the results and reports menus.
        /// </summary>
        private bool m_environment = true;
        private bool m_results;
        private bool m_reports;
        /// <summary>
        /// Set while the language combo is filled or selected from code, so Lang_Selected_Changed
        /// reports only user choices.
        /// </summary>
        private bool m_silent;

        public MainWorkspace()
        {
            Text = "Bowstring PRO";
            Size = new Size(1200, 860);
            WindowState = FormWindowState.Maximized;

            ToolStripMenuItem file = _menu("File");
            // Both events are raised in this order, so handlers of BeforeChangeDocument_Requested
            // run before the new document is requested.
            _item(file, "New", delegate { _raise(BeforeChangeDocument_Requested); _raise(NewDocument_Requested); });
            _item(file, "Open", delegate { _open(); });
            // A document without a working file name goes through the Save as dialog instead, so a
            // first save asks for a path.
            _item(file, nameof(SaveDocument_Requested), delegate { if (string.IsNullOrEmpty(PelraNex.DirectoriesManager.Instance.WorkingFileName)) _saveAs(); else _raise(SaveDocument_Requested); });
            _item(file, "Save as", delegate { _saveAs(); });
            _item(file, nameof(AutoSave_Requested), delegate { _raise(AutoSave_Requested); });
            _item(file, "Exit", delegate { Close(); });

            ToolStripMenuItem bridge = _menu("Bridge");
            _item(bridge, nameof(BP_Wizard_Requested), delegate { _raise(BP_Wizard_Requested); });
            _item(bridge, nameof(BPRoute_Wizard_Requested), delegate { _raise(BPRoute_Wizard_Requested); });
            _item(bridge, nameof(BPFoot_Wizard_Requested), delegate { _raise(BPFoot_Wizard_Requested); });
            // Kept in fields so Bridge_Type can enable them only when a bridge exists.
            itemLoads = _item(bridge, nameof(Loads_Requested), delegate { _raise(Loads_Requested); });
            itemCombs = _item(bridge, nameof(Combs_Requested), delegate { _raise(Combs_Requested); });
            eulerResultItems.Add(_item(bridge, nameof(Loads_ELR_Requested), delegate { _raise(Loads_ELR_Requested); }));
            eulerResultItems.Add(_item(bridge, nameof(Combs_ELR_Requested), delegate { _raise(Combs_ELR_Requested); }));
            _item(bridge, nameof(GenerateAutoLoads_Requested), delegate { _raise(GenerateAutoLoads_Requested); });
            itemRemoveAll = _item(bridge, nameof(RemoveAllLoads_Requested), delegate { _raise(RemoveAllLoads_Requested); });
            itemRemoveAuto = _item(bridge, nameof(RemoveAutoLoads_Requested), delegate { _raise(RemoveAutoLoads_Requested); });
            itemRemoveUser = _item(bridge, nameof(RemoveUserLoads_Requested), delegate { _raise(RemoveUserLoads_Requested); });
            itemDynData = _item(bridge, nameof(DynData_Requested), delegate { _raise(DynData_Requested); });

            menuRun = _menu("Run");
            itemRun = _item(menuRun, nameof(RunAnalysis_Requested), delegate { _raise(RunAnalysis_Requested); });
            itemFullRun = _item(menuRun, nameof(FullRun_Requested), delegate { _raise(FullRun_Requested); });
            itemBatchRun = _item(menuRun, nameof(BatchRun_Requested), delegate { _raise(BatchRun_Requested); });
            itemQuickRun = _item(menuRun, nameof(QuickExportRun_Requested), delegate { _raise(QuickExportRun_Requested); });
            itemEulerRun = _item(menuRun, nameof(EulerRun_Requested), delegate { _raise(EulerRun_Requested); });
            itemEuler = _item(menuRun, nameof(Euler_Requested), delegate { _raise(Euler_Requested); });
            itemToughRun = _item(menuRun, nameof(ToughRun_Requested), delegate { _raise(ToughRun_Requested); });
            itemAeroRun = _item(menuRun, nameof(AeroElasticRun_Requested), delegate { _raise(AeroElasticRun_Requested); });
            _item(menuRun, nameof(ClearResultsRequested), delegate { _raise(ClearResultsRequested); });

            menuResults = _menu("Results");
            _item(menuResults, nameof(Results_Requested), delegate { _raise(Results_Requested); });
            eulerResultItems.Add(_item(menuResults, nameof(Results_ELR_Requested), delegate { _raise(Results_ELR_Requested); }));
            itemEigenRes = _item(menuResults, nameof(EigenRes_Requested), delegate { _raise(EigenRes_Requested); });
            itemDynRes = _item(menuResults, nameof(DynRes_Requested), delegate { _raise(DynRes_Requested); });
            _item(menuResults, nameof(EulerResults_Requested), delegate { _raise(EulerResults_Requested); });
            eulerResultItems.Add(_item(menuResults, nameof(EulerResults_ELR_Requested), delegate { _raise(EulerResults_ELR_Requested); }));
            _item(menuResults, nameof(ToughResults_Requested), delegate { _raise(ToughResults_Requested); });
            _item(menuResults, nameof(AeroElasticResults_Requested), delegate { _raise(AeroElasticResults_Requested); });
            _item(menuResults, nameof(Something_Requested), delegate { _raise(Something_Requested); });

            menuChecks = _menu("Checks");
            _item(menuChecks, nameof(PerformChecks_Requested), delegate { _raise(PerformChecks_Requested); });
            itemPrepareChecks = _item(menuChecks, nameof(PrepareChecksResults_Requested), delegate { _raise(PrepareChecksResults_Requested); });
            itemCheckResults = _item(menuChecks, nameof(CheckResults_Requested), delegate { _raise(CheckResults_Requested); });
            eulerResultItems.Add(_item(menuChecks, nameof(CheckResults_ELR_Requested), delegate { _raise(CheckResults_ELR_Requested); }));
            _item(menuChecks, nameof(SwayCheck_Requested), delegate { _raise(SwayCheck_Requested); });
            _item(menuChecks, nameof(Design_Requested), delegate { _raise(Design_Requested); });

            // The presenter reads the report type from the sender.
            menuReports = _menu("Reports");
            _item(menuReports, "Summary", delegate { _raise(PrintingsOptions_Requested, AppTypes.ReportType.Summary); });
            _item(menuReports, "Detailed", delegate { _raise(PrintingsOptions_Requested, AppTypes.ReportType.Detailed); });

            ToolStripMenuItem tools = _menu("Tools");
            // Units is opened directly through a static call, not through a workspace event.
            _item(tools, "Units", delegate { CalveVia.VELVORIX_UNITS.ShowUnitsDlg(); });
            _item(tools, nameof(ColorSelection_Requested), delegate { _raise(ColorSelection_Requested); });
            _item(tools, nameof(CheckVersions_Requested), delegate { _raise(CheckVersions_Requested); });
            comboLang.DropDownStyle = ComboBoxStyle.DropDownList;
            // Raised only for user changes; m_silent masks changes made by Lang_List and
            // Lang_Selected.
            comboLang.SelectedIndexChanged += delegate { if (!m_silent) _raise(Lang_Selected_Changed); };
            tools.DropDownItems.Add(comboLang);

            ToolStripMenuItem view = _menu("View");
            _item(view, nameof(NewView_Requested), delegate { _raise(NewView_Requested); });
            itemStructural = _item(view, "Structural view", delegate { _raise(Structural_View_Visible_Changed); });
            // With CheckOnClick the check flips before Click is raised, so a handler reading
            // Structural_View_Visible sees the new state.
            itemStructural.CheckOnClick = true;
            itemStructural.Checked = true;

            // Stays enabled while the rest of the menu is locked by a running job.
            ToolStripMenuItem stop = new ToolStripMenuItem(_caption(nameof(BreakThread_Requested)));
            // Added straight to the strip after all menus, so it is the last top-level item;
            // _enableMenus skips exactly that last item.
            stop.Click += delegate { _raise(BreakThread_Requested); };
            menu.Items.Add(stop);

            // Hidden until ProgressActive shows it; each Progress call advances it by Step.
            progress.Visible = false;
            progress.Step = 1;
            labelLang.Visible = false;
            status.Items.AddRange(new ToolStripItem[] { labelVersion, labelUnits, labelJob, labelStatus, labelLang, progress });

            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            // Panel1 keeps its width when the window resizes, so only the model views area grows.
            split.FixedPanel = FixedPanel.Panel1;
            tabsLeft.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(tabsLeft);
            tabsViews.Dock = DockStyle.Fill;
            // Switching tabs tells the presenter which model view is active.
            tabsViews.SelectedIndexChanged += delegate { _activeViewChanged(); };
            split.Panel2.Controls.Add(tabsViews);

            messages.Dock = DockStyle.Bottom;
            messages.Height = 120;

            // WinForms docks the last added control first, so the menu and status bar take the
            // outer edges, the message board sits above the status bar and the split fills the
            // rest.
            Controls.Add(split);
            Controls.Add(messages);
            Controls.Add(status);
            Controls.Add(menu);
            split.SplitterDistance = 300;
            MainMenuStrip = menu;

            // Loaded is raised on Shown, after the window is first displayed, not on Load.
            Shown += delegate { _raise(Loaded); };
            FormClosing += new FormClosingEventHandler(MainWorkspace_FormClosing);
        }

        #region menu

        private ToolStripMenuItem _menu(string caption)
        {
            ToolStripMenuItem m = new ToolStripMenuItem(caption);
            menu.Items.Add(m);
            return m;
        }

        private ToolStripMenuItem _item(ToolStripMenuItem parent, string name, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(_caption(name));
            item.Click += click;
            parent.DropDownItems.Add(item);
            return item;
        }

        /// <summary>"BPRoute_Wizard_Requested" gives "BPRoute Wizard", "NewView_Requested" gives "New View".</summary>
        private static string _caption(string name)
        {
            // Both suffix forms are stripped, because some events such as ClearResultsRequested
            // have no underscore: it becomes "ClearResults", then the loop adds a space where a
            // lower-case letter meets an upper-case one, giving "Clear Results". Runs of capitals
            // such as "BP" or "ELR" stay together, since only a lower-to-upper change splits.
            name = name.Replace("_Requested", "").Replace("Requested", "").Replace('_', ' ');
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && char.IsLower(name[i - 1]))
                    sb.Append(' ');
                sb.Append(name[i]);
            }
            return sb.ToString();
        }

        private void _raise(EventHandler handler)
        {
            _raise(handler, this);
        }

        /// <summary>
        /// The sender can be chosen, as the Reports items do; null handlers are skipped, so
        /// unsubscribed requests do nothing.
        /// </summary>
        private void _raise(EventHandler handler, object sender)
        {
            if (handler != null)
                handler(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Off the window's thread the action is queued with BeginInvoke and the caller does not
        /// wait; on it, or before the handle exists when InvokeRequired is false, the action runs
        /// at once.
        /// </summary>
        private void _ui(MethodInvoker action)
        {
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        private void _open()
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = m_filter;
            // Cancelling the dialog raises nothing; BeforeOpenDocument_Requested fires only once a
            // file has been chosen, and before the open request.
            if (fd.ShowDialog(this) != DialogResult.OK)
                return;
            _raise(BeforeOpenDocument_Requested);
            _openFile(fd.FileName);
        }

        private void _openFile(string file)
        {
            if (OpenDocument_Requested != null)
                OpenDocument_Requested(this, new FileLoadSaveEventArgs(file));
        }

        private void _saveAs()
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = m_filter;
            // The chosen path travels in FileLoadSaveEventArgs; a cancelled dialog or no
            // subscriber does nothing.
            if (fd.ShowDialog(this) == DialogResult.OK && SaveNewDocument_Requested != null)
                SaveNewDocument_Requested(this, new FileLoadSaveEventArgs(fd.FileName));
        }

        /// <summary>
        /// The flag is reset to true before asking, so the window closes unless a handler sets
        /// CanClose to false during the raise.
        /// </summary>
        private void MainWorkspace_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The presenter answers through CanClose.
            m_can_close = true;
            _raise(CloseDocument_Requested);
            e.Cancel = !m_can_close;
        }

        private void _activeViewChanged()
        {
            // The tab's Tag holds the view stored by AddView(IMainVco); SelectedTab is null once
            // no tab is left, and then nothing is raised.
            TabPage page = tabsViews.SelectedTab;
            if (page != null && SetActiveView_Requested != null)
                SetActiveView_Requested(this, new ActiveViewChangeEventArgs((IMainVco)page.Tag));
        }

        /// <summary>
        /// Each call adds a new left tab; the control is docked to fill it.
        /// </summary>
        private void _showInLeft(Control control, string caption)
        {
            TabPage page = new TabPage(caption);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabsLeft.TabPages.Add(page);
        }

        #endregion

        #region IWorkSpace methods

        public void _BeginThread()
        {
            // The wait cursor marks a running job until _EndThread restores the default one.
            _ui(delegate { Cursor = Cursors.WaitCursor; });
        }

        public void _EndThread()
        {
            _ui(delegate { Cursor = Cursors.Default; });
        }

        public void AddView(IApplicationForm iApplicationForm)
        {
            // The cast to object selects the general overload, which sorts the view by type;
            // without it this call would bind to itself.
            AddView((object)iApplicationForm);
        }

        /// <summary>Element, loads and results forms open beside the main window, owned by it.</summary>
        public void AddView(object view)
        {
            if (view is IMainVco)
            {
                AddView((IMainVco)view);
                return;
            }
            // Anything not an IMainVco is taken to be a Form and shown modeless; as an owned form
            // it stays above the main window and minimizes with it.
            Form form = (Form)view;
            form.Owner = this;
            form.Show();
        }

        /// <summary>A model view fills a tab of its own; the newest is selected and shows the whole
        /// model its presenter drew into it as it loaded.</summary>
        public void AddView(IMainVco view)
        {
            Form form = (Form)view;
            // A form must stop being top-level before it can be placed inside a tab page.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            TabPage page = new TabPage(form.Text);
            page.Tag = view;
            page.Controls.Add(form);
            tabsViews.TabPages.Add(page);
            // Selecting the new page, when that changes the selection, raises
            // SetActiveView_Requested for it through _activeViewChanged.
            tabsViews.SelectedTab = page;
            form.Show();
            // Zooming after Show lets the work plane fit the model to the size the tab gives it.
            view.WorkPlane.ZoomFit();
        }

        public void ClearMsgs()
        {
            _ui(delegate { messages.Items.Clear(); });
        }

        /// <summary>Start-up is over: the splash may close, and a document named on the command line
        /// opens once it has closed (its own thread is then over).</summary>
        public void FinishedInitializations()
        {
            SplashFacade.MainLoaded();
            if (m_pending_doc != null)
            {
                // The field is cleared before the open so the document opens once; when the splash
                // is still up the open waits for its FormClosed, and BeginInvoke moves it onto
                // this window's thread.
                string file = m_pending_doc;
                m_pending_doc = null;
                SplashScreen.SplashScreen splash = SplashScreen.SplashScreen.SplashForm;
                if (splash == null || splash.IsDisposed)
                    _openFile(file);
                else
                    splash.FormClosed += delegate { BeginInvoke((MethodInvoker)delegate { _openFile(file); }); };
            }
        }

        public void Progress()
        {
            _ui(delegate
            {
                // The bar wraps: with the default range 0 to 100 and Step 1, a call at 100 resets
                // to 0 and steps to 1, so it keeps moving however many steps a job reports.
                if (progress.Value >= progress.Maximum)
                    progress.Value = progress.Minimum;
                progress.PerformStep();
            });
        }

        /// <summary>A line is posted to the window's own loop, also from its thread: scrolling the
        /// board at once waits under Mono for an X event that a progress window's loop on its own
        /// thread (the results views') takes, and hangs.</summary>
        public void SendMessage(PassiveView.Message message)
        {
            MethodInvoker line = delegate
            {
                // Each line reads as the message type, a colon and the text; setting TopIndex
                // scrolls to the newest line.
                messages.Items.Add(message.type + ": " + message.message);
                messages.TopIndex = messages.Items.Count - 1;
            };
            // Before the handle exists BeginInvoke cannot be used, so the line is added directly.
            if (IsHandleCreated) BeginInvoke(line); else line();
        }

        public void SetPendingDoc(string str)
        {
            // Only stored; FinishedInitializations opens it.
            m_pending_doc = str;
        }

        public void SetVersionString(string str)
        {
            _ui(delegate { labelVersion.Text = str; });
        }

        #endregion

        #region IWorkSpace properties

        public string Lang_Selected
        {
            get { return comboLang.Text; }
            set
            {
                m_silent = true;
                // m_silent keeps this code-made selection from being reported as
                // Lang_Selected_Changed.
                comboLang.SelectedItem = value;
                m_silent = false;
            }
        }

        public bool Structural_View_Visible
        {
            // Reads the check state of the View menu's Structural view item.
            get { return itemStructural.Checked; }
        }

        public IStructuralListVco StructuralListView
        {
            get { return m_structural; }
            // Removes the first left tab that is empty or holds the current structural view, then
            // adds the new one; a null value only removes.
            set
            {
                // The presenter disposes the old view before it clears or replaces it.
                foreach (TabPage page in tabsLeft.TabPages)
                    if (page.Controls.Count == 0 || page.Controls[0] == m_structural)
                    {
                        tabsLeft.TabPages.Remove(page);
                        break;
                    }
                m_structural = value;
                if (value != null)
                    _showInLeft((Control)value, "Structure");
            }
        }

        public IGeneralVco GeneralInfoView
        {
            set
            {
                // Every set adds another left tab, then selects the first left tab.
                m_general = value;
                _showInLeft((Control)value, "General");
                tabsLeft.SelectedIndex = 0;
            }
        }

        /// <summary>Loads and combinations are there to show, and to remove, once the document holds a bridge.</summary>
        public AppTypes.BridgeType Bridge_Type
        {
            set
            {
                _ui(delegate
                {
                    labelJob.Text = value.ToString();
                    // The status bar shows the bridge type; the five load items are enabled for
                    // any type but Empty.
                    itemLoads.Enabled = itemCombs.Enabled = itemRemoveAll.Enabled = itemRemoveAuto.Enabled = itemRemoveUser.Enabled = value != AppTypes.BridgeType.Empty;
                });
            }
        }
        /// <summary>
        /// The presenter's answer to CloseDocument_Requested, read by MainWorkspace_FormClosing.
        /// </summary>
        public bool CanClose { set { m_can_close = value; } }
        public bool SaveLayout { set { m_save_layout = value; } }
        public bool Use_Licence { set { m_use_licence = value; } }
        /// <summary>
        /// Used by both the open and the save-as dialogs.
        /// </summary>
        public string FileFilter { set { m_filter = value; } }
        public string TitleText { set { _ui(delegate { Text = value; }); } }
        public string UnitsDescription { set { _ui(delegate { labelUnits.Text = value; }); } }
        /// <summary>A completed run brings results, check results and reports; any other status has none.</summary>
        public AppTypes.JobStatus ProgressStatus
        {
            set
            {
                _ui(delegate
                {
                    labelStatus.Text = value.ToString();
                    // Both flags are overwritten here, so a later ResEnabled or ReportsEnabled
                    // call can change what this set, and a new status undoes theirs.
                    m_results = m_reports = value == AppTypes.JobStatus.RunCompleted;
                    _enableMenus();
                });
            }
        }
        /// <summary>
        /// Showing or hiding the bar also restarts it at 0.
        /// </summary>
        public bool ProgressActive { set { _ui(delegate { progress.Visible = value; progress.Value = 0; }); } }

        /// <summary>While a job runs only the break item stays usable; afterwards each menu is as
        /// the presenter and the supervisor last set it.</summary>
        public bool EnableEnvironment
        {
            set
            {
                _ui(delegate
                {
                    m_environment = value;
                    _enableMenus();
                    // The view tabs and left tabs are locked along with the menus.
                    tabsViews.Enabled = value;
                    tabsLeft.Enabled = value;
                });
            }
        }

        private void _enableMenus()
        {
            // The loop stops before the last top-level item, the break item, so it stays usable.
            // Example: with m_environment true, m_results false and m_reports true, every menu is
            // enabled except Results, and the prepare-checks and check-results items are off.
            for (int i = 0; i < menu.Items.Count - 1; i++)
                menu.Items[i].Enabled = m_environment;
            menuResults.Enabled = m_environment && m_results;
            menuReports.Enabled = m_environment && m_reports;
            // These two follow m_results alone; the locked Checks menu already blocks them while a
            // job runs.
            itemPrepareChecks.Enabled = itemCheckResults.Enabled = m_results;
        }

        /// <summary>Errors, warnings and the end of a job refresh the board; every line is painted as it comes.</summary>
        public bool UpdateMessageBoard
        {
            set
            {
                // Only true does anything; false leaves the board as it is.
                if (value)
                    _ui(delegate { messages.Refresh(); });
            }
        }

        public bool RunEnabled
        {
            set
            {
                _ui(delegate
                {
                    // Only these six run items; the Euler items follow EulerCalcEnabled and the
                    // clear-results item is not affected.
                    foreach (ToolStripMenuItem item in new ToolStripMenuItem[] { itemRun, itemFullRun, itemBatchRun, itemQuickRun, itemToughRun, itemAeroRun })
                        item.Enabled = value;
                });
            }
        }

        /// <summary>
        /// Each sets its flag and recomputes all menu states, so the last of these and
        /// ProgressStatus wins.
        /// </summary>
        public bool ResEnabled { set { _ui(delegate { m_results = value; _enableMenus(); }); } }
        public bool ReportsEnabled { set { _ui(delegate { m_reports = value; _enableMenus(); }); } }
        public bool EulerCalcEnabled { set { _ui(delegate { itemEulerRun.Enabled = value; itemEuler.Enabled = value; }); } }
        /// <summary>
        /// All five ELR items share one state.
        /// </summary>
        public bool HasEulerResults { set { _ui(delegate { foreach (ToolStripMenuItem item in eulerResultItems) item.Enabled = value; }); } }
        public bool DynDataEnabled { set { _ui(delegate { itemDynData.Enabled = value; }); } }
        public bool DynResEnabled { set { _ui(delegate { itemDynRes.Enabled = value; }); } }
        public bool SpectralResEnabled { set { _ui(delegate { itemEigenRes.Enabled = value; }); } }

        public List<string> Lang_List
        {
            set
            {
                // Clearing and refilling the list would otherwise report selection changes as user
                // choices; after it no item is selected until Lang_Selected is set.
                m_silent = true;
                comboLang.Items.Clear();
                comboLang.Items.AddRange(value.ToArray());
                m_silent = false;
            }
        }

        /// <summary>A language other than the one in force shows the presenter's note in the status bar.</summary>
        public bool Lang_IsCurrent { set { labelLang.Visible = !value; } }
        /// <summary>
        /// The same text serves as status label and combo tooltip.
        /// </summary>
        public string Lang_Tooltip { set { labelLang.Text = value; comboLang.ToolTipText = value; } }

        #endregion

        #region IWorkSpace events

        /// <summary>
        /// Events named after menu items are raised by those items; Loaded comes from Shown and
        /// CloseDocument_Requested from FormClosing.
        /// </summary>
        public event EventHandler AeroElasticResults_Requested;
        public event EventHandler AeroElasticRun_Requested;
        public event EventHandler AutoSave_Requested;
        public event EventHandler BatchRun_Requested;
        public event EventHandler BeforeChangeDocument_Requested;
        public event EventHandler BeforeOpenDocument_Requested;
        public event EventHandler BP_Wizard_Requested;
        public event EventHandler BPFoot_Wizard_Requested;
        public event EventHandler BPRoute_Wizard_Requested;
        public event EventHandler BreakThread_Requested;
        public event EventHandler CheckResults_ELR_Requested;
        public event EventHandler CheckResults_Requested;
        public event EventHandler CheckVersions_Requested;
        public event EventHandler ClearResultsRequested;
        public event EventHandler CloseDocument_Requested;
        public event EventHandler ColorSelection_Requested;
        public event EventHandler Combs_ELR_Requested;
        public event EventHandler Combs_Requested;
        public event EventHandler Design_Requested;
        public event EventHandler DynData_Requested;
        public event EventHandler DynRes_Requested;
        public event EventHandler EigenRes_Requested;
        public event EventHandler Euler_Requested;
        public event EventHandler EulerResults_ELR_Requested;
        public event EventHandler EulerResults_Requested;
        public event EventHandler EulerRun_Requested;
        public event EventHandler FullRun_Requested;
        public event EventHandler GenerateAutoLoads_Requested;
        public event EventHandler Lang_Selected_Changed;
        public event EventHandler Loaded;
        public event EventHandler Loads_ELR_Requested;
        public event EventHandler Loads_Requested;
        public event EventHandler NewDocument_Requested;
        public event EventHandler NewView_Requested;
        /// <summary>
        /// Carries the chosen file name in FileLoadSaveEventArgs, from the Open dialog or a pending
        /// document.
        /// </summary>
        public event RequestFileLoadSaveHandler OpenDocument_Requested;
        public event EventHandler PerformChecks_Requested;
        public event EventHandler PrepareChecksResults_Requested;
        public event EventHandler PrintingsOptions_Requested;
        public event EventHandler QuickExportRun_Requested;
        public event EventHandler RemoveAllLoads_Requested;
        public event EventHandler RemoveAutoLoads_Requested;
        public event EventHandler RemoveUserLoads_Requested;
        public event EventHandler Results_ELR_Requested;
        public event EventHandler Results_Requested;
        public event EventHandler RunAnalysis_Requested;
        public event EventHandler SaveDocument_Requested;
        /// <summary>
        /// Carries the path picked in the Save as dialog.
        /// </summary>
        public event RequestFileLoadSaveHandler SaveNewDocument_Requested;
        /// <summary>
        /// Carries the IMainVco held in the newly selected tab's Tag.
        /// </summary>
        public event ActiveViewChangeEventHandler SetActiveView_Requested;
        public event EventHandler Something_Requested;
        public event EventHandler Structural_View_Visible_Changed;
        public event EventHandler SwayCheck_Requested;
        public event EventHandler ToughResults_Requested;
        public event EventHandler ToughRun_Requested;

        #endregion
    }
}
