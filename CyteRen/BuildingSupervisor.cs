/*
 * Acts as the central controller between the workspace UI and the BowString application. The
 * constructor builds the application with this object and the presenter and workplane managers as
 * its observers. It also wires command-handler undo/redo notices and ThreadedActionHandler
 * completion events. Long jobs follow one pattern: a public entry point usually saves, calls
 * RaiseThreadStartEvent to disable model views, then hands itself or a delegate to the handler;
 * the completion event re-enables views, raises OnThreadCompleted and, for most runs, saves again.
 * Shared state is theApp's current document, the workspace set through Workspace, and the checks
 * results facade rebuilt on NotifyOpen.
 */
using System;
using System.Collections.Generic;

using PassiveView.WorkSpace;
using System.Collections;
using PassiveView;

using BowStringApp.Struct;
using BowStringApp;
using BowStringShell;
using SupervisingController;
using SupervisingController.WorkSpace;
using PassiveView.Workplane;
using PelraNex;
using CalveVia;
using System.Windows.Forms;
using CyteRen.AppFormsManagement;
using TP_Services.UIServices;
using BowstringStaticAnalysis;
using PresentationLayer.Presenter.Workspace;
using ApplicationGUI.Tools;
using CyteRen.Classes;
using BowStringApp.Struct.Section;
using CyteRen.Binding;
using System.IO;
using CyteRen.AppFormsManagement.Utils;
using ApplicationGUI;
using BowStringShell.RunAnalysis;
using BowStringShell.Run;
using GarteMex;
using BuildingApp.Structure.AM;
using System.Threading;
using SupervisingController.ApplicationManagement.Structural;
using CS_Exports.RunAnalysis;
using CCES_BasicStructuralElements;
using CyteRen.Classes.CalculationHandler;
using BowStringApp.Visitor;
using BowStringShell.Classes.Tools;
using ApplicationGUI.Factories;
using TP_Services.Files;
using TP_Services.Updater;
using TP_Services.Sections;
using System.Diagnostics;
using TP_Services.UI;
using CS_Exports.DRun;
using AnalysisManagement;
using BowStringShell.Classes;
using System.Globalization;
using AnalysisManagementKernel;
using System.Linq;
using BowstringStaticAnalysis.Static_Analysis;
using TP_Common.Enums;

namespace CyteRen
{
    public class BuildingSupervisor : IObserver, IOperator, IRunElement

    {
        /// <summary>
        /// Passed to BowStringApplication and formatted into the workspace version label by
        /// _setVerSideEffects; CheckSoftwareVersion sends theApp.Version to the version service.
        /// </summary>
        private const string AppVersion = "1.28.14";
        /// <summary>
        /// Release text placed between AppVersion and the mode name in the version label.
        /// </summary>
        private const string AppVersionDate = "29/10/2026";
         
        /// <summary>
        /// Owns the current document; nearly every member reaches the model through
        /// theApp.Document.Construction cast to BowStringApp.Construction, so opening or creating a
        /// document changes what they all see.
        /// </summary>
        private BowStringApplication theApp;
        /// <summary>
        /// Runs long operations and raises one OnFinished event per kind of job; the constructor
        /// maps each event to one of three completion handlers below.
        /// </summary>
        private ThreadedActionHandler m_thrAction_handler;
        /// <summary>
        /// Built on theApp and handed to every presenter, binder and facade as IXtraRequestManager;
        /// _BeginLoud and _EndLoud toggle its Loud flag.
        /// </summary>
        private RequestManager m_requestManager;
        /// <summary>
        /// Tracks opened presenters so they can be enabled, disabled, refreshed on open, or closed
        /// by group (checks, loads, snap).
        /// </summary>
        private PresenterManager m_presenterManager;
        /// <summary>
        /// Holds the workplanes of main model views; it needs RequestManager and TheApp, which the
        /// constructor assigns right after creating them.
        /// </summary>
        private WorkplaneManager m_workplaneManager;
        /// <summary>
        /// Null until ParseVersionsFile runs, so CheckSoftwareVersion and CheckAMDB work only after
        /// it, as CheckAppVersions orders them.
        /// </summary>
        private CheckVersionsService m_checkVersionsService;

        /// <summary>
        /// Set by RequireGeneralView; ActiveFileName writes the bridge type into it, so that view
        /// must exist before ActiveFileName or _save is used.
        /// </summary>
        private IGeneralInfoPresenter g_presenter;
        /// <summary>
        /// Null until the Workspace setter runs; most UI updates here call it without a null check,
        /// and only _setVerSideEffects tolerates null.
        /// </summary>
        private IWorkSpace m_work;
        /// <summary>
        /// Created by ResetChecksResultsFacade (on NotifyOpen or SaveNewDocument); run and clear
        /// methods call ClearResults on it directly, so a document must have been opened or
        /// saved-as first.
        /// </summary>
        private DesignResultsViewFacade m_checksResultsViewFacade;   


        /// <summary>
        /// Culture read at start-up; ExitApp compares it with m_requested_culture to decide whether
        /// view state is kept.
        /// </summary>
        private string m_initial_culture = "";
        /// <summary>
        /// Starts equal to the initial culture, so a language change is only seen after
        /// SetNextCulture stores a different value.
        /// </summary>
        private string m_requested_culture = "";

        private bool m_is_closed = false;

        bool IObserver.IsClosed
        {
            get { return m_is_closed; }
        }
              
        /// <summary>
        /// WasWebProtected is true only when this flag is set and the mode is not demo.
        /// </summary>
        private bool m_web_lic = false;
        /// <summary>
        /// Drives the version label, the expert flag of new documents, whether expert documents can
        /// be opened, the section loaders and the composition binder's expert switch.
        /// </summary>
        private VERSION m_version= VERSION.VER_DEMO;
       
        //
        //  Constructor
        //
        public BuildingSupervisor()
        {
           
            // Both cultures begin with the configured value; only SetNextCulture moves the
            // requested one.
            m_initial_culture = ConfigurationAdapter.Culture;
            m_requested_culture = m_initial_culture;

            // Directories are rooted and the log file chosen before any other object is built,
            // since later code resolves paths through DirectoriesManager.
            InitializeDirectoryManager();

            m_presenterManager = new PresenterManager();
            m_workplaneManager = new WorkplaneManager();

            // This supervisor and both managers form the observer set given to the application,
            // which is how NotifyOpen and the other IObserver calls reach them.
            IObserver[] observers = { this, m_presenterManager, m_workplaneManager };
            // The command handler is shared with the application; its undo and redo availability
            // events are subscribed further down.
            CommandHandler commandHandler = new CommandHandler(100);

            this.theApp = new BowStringApplication(AppVersion, observers, commandHandler);

            // The request manager needs the application, so it is created only after theApp, and
            // the workplane manager receives both afterwards.
            m_requestManager = new RequestManager(this.theApp);


            m_workplaneManager.RequestManager = m_requestManager;
            m_workplaneManager.TheApp = this.theApp;

            // Undo/redo availability changes are turned into UndoTextChanged and RedoTextChanged
            // for the menu.
            commandHandler.NextAvailableCommandForRedoChanged += new NextAvailableCommandForRedoChangedHandler(NextAvailableCommForRedoChanged);
            commandHandler.NextAvailableCommandForUndoChanged += new NextAvailableCommandForUndoChangedHandler(NextAvailableCommForUndoChanged);
            
            // Copy requests from the request manager go to Copy; external moves refresh the model
            // workplanes.
            m_requestManager.CopyAsked += new CopyAskedHadler(m_requestManager_CopyAsked);
            m_requestManager.ExMoveDone += new EventHandler(m_requestManager_ExMoveDone);

            // ResourcesAccess reads through theApp's document mediator, so this line must follow
            // the creation of theApp.
            m_thrAction_handler = new ThreadedActionHandler(this.ResourcesAccess);
            // General calls, checks, undo/redo and copy finish without saving; every design run,
            // export and full run finishes with a save; instant analysis also records its success
            // flag.
            m_thrAction_handler.OnFinishedGeneralAction += new OnFinishedGeneralActionDelegate(m_thrAction_handler_OnThreadFinished);
            m_thrAction_handler.OnFinishedChecks += new OnFinishedChecksDelegate(m_thrAction_handler_OnThreadFinished);
            m_thrAction_handler.OnFinishedRunCompositeElements += new OnFinishedRunCompositeElements(m_thrAction_handler_OnThreadFinished_withSave);
            m_thrAction_handler.OnFinishedRunShearWallDesign += new OnFinishedRunShearWallDesign(m_thrAction_handler_OnThreadFinished_withSave);
            m_thrAction_handler.OnFinishedRunStripDesign += new OnFinishedRunStripDesign(m_thrAction_handler_OnThreadFinished_withSave);
            m_thrAction_handler.OnFinishedRunBaseDesign += new OnFinishedRunBaseDesign(m_thrAction_handler_OnThreadFinished_withSave);
            m_thrAction_handler.OnFinishedRunCCDesign += new OnFinishedRunCCDesign(m_thrAction_handler_OnThreadFinished_withSave);
            m_thrAction_handler.OnFinishedRunMemberDesign += new OnFinishedRunMemberDesign(m_thrAction_handler_OnThreadFinished_withSave);
            m_thrAction_handler.OnFinishedExportToInstant += new OnFinishedExportToInstantDelegate(m_thrAction_handler_OnThreadFinished_withSave);
            m_thrAction_handler.OnFinishedRunInstantAnalysis += new OnFinishedRunInstantAnalysisDelegate(m_thrAction_handler_OnThreadFinished_runInstant);
            m_thrAction_handler.OnFinishedUndoRedo += new OnFinishedUndoRedoDelegate(m_thrAction_handler_OnThreadFinished); 
            m_thrAction_handler.OnFinishedCopy += new OnFinishedCopyDelegate(m_thrAction_handler_OnThreadFinished);
            m_thrAction_handler.OnFinishedRun += new OnFinishedRunDelegate(m_thrAction_handler_OnThreadFinished_withSave);
                        
            
            // Start in demo mode with expert documents off; _setVerSideEffects publishes the mode
            // now, while the label waits for the Workspace setter because m_work is still null.
            this.m_version = VERSION.VER_DEMO;
            Document.Document_ModeExpert = false;
            this._setVerSideEffects();

        }

        #region AppVersionCheck

        /// <summary>
        /// Order matters: ParseVersionsFile creates m_checkVersionsService, which both checks that
        /// follow use.
        /// </summary>
        public void CheckAppVersions()
        {
            ParseVersionsFile();
            CheckSoftwareVersion();
            CheckAMDB();
        }

        private void ParseVersionsFile()
        {

            // Builds the update service chain; the files service points at the section database
            // directory so database versions are read from there.
            var downloadService = new DownloadService();
            var filesService = new FilesService();
            filesService.SetDbPath(DirectoriesManager.Instance.DirAMDB);

            var updaterService = new UpdaterService(downloadService, filesService);
            var sectionsService = new SectionsService(filesService);
            var settingsService = new SettingsService();

            m_checkVersionsService = new CheckVersionsService(sectionsService, settingsService, updaterService);

        }

        private void CheckSoftwareVersion()
        {
            // Only a result of 1 leads to the prompt; every other value leaves the method
            // silently.
            int isUpdated = m_checkVersionsService.CheckSoftwareVersion(this.theApp.Version);

            if (isUpdated == 1)
            {
                var url = m_checkVersionsService.GetSoftwareURL();
                // The message is the resource text followed by a blank line and the download
                // address.
                string msg = string.Format("{0}\n\n{1}", ResourcesAccess.GetResourceString("_MSG_NEWSOFTWARE"), url);
                DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                if (dr != DialogResult.Yes)
                    return;
                Uri uri;
                // The address is opened only if it parses as an absolute http or https URI; a null
                // or other-scheme address after a Yes does nothing.
                if (url != null && Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                    (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(url);
                }
            }
            
        }



        private void CheckAMDB()
        {
            // As with the software check, only a result of 1 offers the database update.
            int isUpdated = m_checkVersionsService.CheckDBVersions(true);

            if (isUpdated == 1)
            {
                string msg = ResourcesAccess.GetResourceString("_MSG_NEWSECDB");
                DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                if (dr != DialogResult.Yes)
                    return;

                // The update runs through GeneralCall, whose completion goes to the plain finished
                // handler, re-enabling views without a save.
                this.RaiseThreadStartEvent();
                this.m_thrAction_handler.GeneralCall(this.UpdateAMDB);

            }
        }
        
        /// <summary>
        /// Delegate body passed to GeneralCall by CheckAMDB.
        /// </summary>
        private void UpdateAMDB()
        {
            m_checkVersionsService.UpdateDBAsync();
        }

        #endregion

        #region __Culture, Workplanes, version&license, version check, Request manager__________

        private void InitializeDirectoryManager()
        {

            // The running assembly's own path is the base for the application folder.
            string assemblyLocation = this.GetType().Assembly.Location;
            // Example: for "dir\\app\\Bowstring.exe" the last separator index cuts the string to
            // "dir\\app", without the trailing separator.
            int lastSlash = assemblyLocation.LastIndexOf(System.IO.Path.DirectorySeparatorChar);

            string thisFolder = assemblyLocation.Substring(0, lastSlash);

            // Every directory the application uses is derived from the executable's folder.
            DirectoriesManager.Instance.InitializeDirectories(thisFolder);

            // The log file sits in BasicDir under the configured name and is deleted at start so
            // each session writes a fresh log; File.Delete does not throw when the file is absent.
            string log_file = DirectoriesManager.Instance.BasicDir + "\\" + ConfigurationAdapter.LogFile;
            System.IO.File.Delete(log_file);
            
            MessageBroadcaster.Log = log_file;

        }

        /// <summary>
        /// Resolved on each access through the current document's mediator, so it follows document
        /// changes but needs theApp and its document to exist.
        /// </summary>
        public CalveVia.Resourcer ResourcesAccess
        {
            get { return this.theApp.Document.Construction.Mediator.ResourcesAccess; }
        }

        

        /// <summary>
        /// True only for a non-demo mode combined with the web licence flag.
        /// </summary>
        internal bool WasWebProtected
        {
            get { return this.m_version != VERSION.VER_DEMO && this.m_web_lic ; }

        }

        /// <summary>
        /// Assigning the current value is ignored, so the label and SupervisorOperations update
        /// only on a real change.
        /// </summary>
        private VERSION Version_mode
        {
            set
            {
                if (value == this.m_version) return;

                this.m_version = value;
                this._setVerSideEffects();
            }
        }

        public void CheckLicense()
        {
          

        }

    
        /// <summary>
        /// Builds the label "&lt;AppVersion&gt; - Release: &lt;release text&gt; - &lt;mode&gt;",
        /// where the mode is Normal, Expert, or FREE for demo and any other value.
        /// </summary>
        private void _setVerSideEffects()
        {
            string ver_name = "FREE" ;

            if( this.m_version == VERSION.VER_NORMAL )
            {
                ver_name = "Normal";
            }
            else if (this.m_version == VERSION.VER_EXPERT)
            {
                ver_name = "Expert";
            }

            string version = String.Format("{0} - Release: {1} - {2}", AppVersion, AppVersionDate, ver_name);
          
            // set version text
            if( this.m_work != null )
                this.m_work.SetVersionString( version );

            // toogle UI elements
            SupervisorOperations.AppVersion = this.m_version;

        }



        //
        //  INTERNAL REQUEST MANAGER
        //
     

        private void m_requestManager_ExMoveDone(object sender, EventArgs e)
        {
            // After an external move every model workplane is updated, with false passed to the
            // manager.
            this.m_workplaneManager.UpdateModelWorkPlanes( false );
        }



        /// <summary>
        /// Detaches the old facade's handlers before replacing it, so an old facade cannot start or
        /// finish preparations against this supervisor anymore.
        /// </summary>
        private void ResetChecksResultsFacade()
        {
            if (this.m_checksResultsViewFacade != null)
            {
                this.m_checksResultsViewFacade.OnStartedPreparations -= new EventHandler(m_checksResultsViewFacade_OnStartedPreparations);
                this.m_checksResultsViewFacade.OnFinishedPreparations -= new EventHandler(m_checksResultsViewFacade_OnFinishedPreparations);
            }

            // The new facade is bound to the construction and request manager current at this
            // moment, which is why it is rebuilt on every open.
            this.m_checksResultsViewFacade = new DesignResultsViewFacade(this.Document.Construction as BowStringApp.Construction, this.RequestManager);
            this.m_checksResultsViewFacade.OnStartedPreparations += new EventHandler(m_checksResultsViewFacade_OnStartedPreparations);
            this.m_checksResultsViewFacade.OnFinishedPreparations += new EventHandler(m_checksResultsViewFacade_OnFinishedPreparations);
        }

        private void m_requestManager_CopyAsked(object sender, CopyEventArgs args)
        {
            // Forwards the selected objects and copy distances from the request manager.
            this.Copy(args.list, args.distances);
        }


        private void ModelComponentViewBinder_OnLoadsViewRequested(object sender, Binding.LoadViewRequestedArgs args)
        {
            ((IApplicationForm)args.view).ShowDialog();
        }


        public event UndoTextChangedHandler UndoTextChanged;
        public event RedoTextChangedHandler RedoTextChanged;

        public event OnThreadCompletedHandler OnThreadCompleted;
        public event OnThreadStartedHandler OnThreadStarted;

        private bool _enableUndo = true;
        //
        //  THREAD Actions handler delegates
        //

        private void m_thrAction_handler_OnThreadFinished(EventArgs args)
        {
            // Views are re-enabled before listeners hear of completion, so handlers of
            // OnThreadCompleted see an enabled UI.
            this.EnableModelViews(true);

            if(this.OnThreadCompleted != null)
                OnThreadCompleted(this, new EventArgs());
        }

        /// <summary>
        /// Same as the plain handler, then saves; _save may fall back to a save-as dialog if the
        /// normal save throws.
        /// </summary>
        private void m_thrAction_handler_OnThreadFinished_withSave(EventArgs args)
        {
            this.EnableModelViews(true);

            if (this.OnThreadCompleted != null)
                OnThreadCompleted(this, new EventArgs());

            this._save();
        }

        /// <summary>
        /// After saving, stores whether the instant analysis succeeded in the active bridge
        /// collection's calculation status.
        /// </summary>
        private void m_thrAction_handler_OnThreadFinished_runInstant(FinishedRunEventArgs args)
        {
            this.EnableModelViews(true);

            if (this.OnThreadCompleted != null)
                OnThreadCompleted(this, new EventArgs());

            this._save();

            
            this._informInstantRunStatus( args.success );
        }

        /// <summary>
        /// Each start must be matched by one of the finished handlers or by the manual re-enable in
        /// the run methods; otherwise model views stay disabled.
        /// </summary>
        private void RaiseThreadStartEvent(bool closeChecks)
        {
            this.EnableModelViews(false);

            // Checks presenters are closed because the job may change the results they show.
            if( closeChecks )
                this.m_presenterManager.CloseChecksPresenters_();

            if(this.OnThreadStarted != null)
                OnThreadStarted(this, new EventArgs());
        }

        /// <summary>
        /// Default start used by most jobs; it closes the checks presenters.
        /// </summary>
        private void RaiseThreadStartEvent()
        {
            this.RaiseThreadStartEvent(true);
        }

        /// <summary>
        /// Used when the checks facade itself starts preparing, so its own presenters stay open.
        /// </summary>
        private void RaiseThreadStartEventNoChecks()
        {
            this.RaiseThreadStartEvent(false);
        }

        /// <summary>
        /// With no subscriber nothing is computed; a null next command gives a disabled entry with
        /// empty text.
        /// </summary>
        private void NextAvailableCommForUndoChanged(object sender, NextAvailableCommandChangedArgs args)
        {
            CommandBase cb = args.command;
          
            if (this.UndoTextChanged != null)
            {
                string text = "";
                bool able = false;

                if (cb != null)
                {
                    text = cb.Description;
                    able = true;
                }


                // Undo is offered only when a command exists and _enableUndo is set; redo below
                // ignores that flag.
                UndoTextChanged(this, new UndoRedoTextArgs(able && this._enableUndo,   text));
                
            }
        }

        private void NextAvailableCommForRedoChanged(object sender, NextAvailableCommandChangedArgs args)
        {
            CommandBase cb = args.command;

            if (this.RedoTextChanged != null)
            {
                string text = "";
                bool able = false;

                if (cb != null)
                {
                    text = cb.Description;
                    able = true;
                }
               

                // Redo availability depends only on whether a next command exists.
                RedoTextChanged(this, new UndoRedoTextArgs(able, text));
            }
        }


        #endregion


        public void RequestVign()
        { 
        }

        /// <summary>
        /// Creates a main view and its presenter with request manager, providers and resources, and
        /// registers both with the managers.
        /// </summary>
        public IMainVco RequireModelView()
        {
            IMainVco model_view = ViewFactory.GenerateMainView();


            SupervisingController.MainView.IMainPresenter presenter = new PresentationLayer.Presenter.MainPresenter( model_view,
                                                          this.RequestManager,
                                                          SectionInfoProvider,
                                                          GridInfoProvider,
                                                          ResourcesAccess,
                                                          this);

            // Property requests from the main view open component editors through
            // presenter_OnAskedProperties.
            presenter.OnAskedProperties += new SupervisingController.MainView.OnAskedPropertiesHandler(presenter_OnAskedProperties);

            this.m_presenterManager.Append(presenter);

            // worplane manager
            this.m_workplaneManager.Append(model_view.WorkPlane);

            
            return model_view;

        }

        /// <summary>
        /// A null model is ignored; any other model is cast to ModelComponent, which throws
        /// InvalidCastException for other types.
        /// </summary>
        private void presenter_OnAskedProperties(object obj, SupervisingController.MainView.ModelEventArgs args)
        {
            if (args.model == null) return;

            IModelPresenter presenter = null;

            // The binder returns the view and, through the out parameter, the presenter that
            // drives it.
            Object view = ModelComponentViewBinder.GetComponentView(this,
                                                                    Informer,
                                                                    (ModelComponent)args.model,
                                                                    this.RequestManager,
                                                                    out presenter );


            // Only structural and support presenters are tracked by the manager; the view is added
            // to the workspace whenever one was built.
            if (view != null)
            {
                if (presenter is IStructuralPresenter)
                    this.m_presenterManager.Append(presenter as IStructuralPresenter);

                if (presenter is ISupportPresenter)
                    this.m_presenterManager.Append(presenter as ISupportPresenter);

                this.m_work.AddView(view);
            }
        }


        #region Loads, Combinations

        /// <summary>
        /// Opens the loads form of the active bridge; when the binder returns no view, no presenter
        /// is tracked and nothing is shown.
        /// </summary>
        public void RequestLoads()
        {
            IBrLoadsPresenter presenter = null;
            IApplicationForm view = ModelComponentViewBinder.GetBrLoadsForm((this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge,
                                                                             this.RequestManager,
                                                                             out presenter);

            if (view == null) return;

            this.m_presenterManager.Append(presenter);
            this.m_work.AddView(view);
        }

        public void RequestCombs()
        {
            IBrCombinationsPresenter presenter = null;
            // The quake flag decides whether the combinations form includes seismic combinations.
            bool quake  = (this.theApp.Document.Construction as BowStringApp.Construction).QuakeInfo.UseQuake; 
            IApplicationForm view = ModelComponentViewBinder.GetBrCombinationsForm((this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge,
                                                                                   quake,
                                                                                   this.RequestManager,
                                                                                   out presenter);

            if (view == null) return;

            this.m_presenterManager.Append(presenter);
            this.m_work.AddView(view);
        }

        public void RequestLoads_Euler()
        {
            // The Euler bridge exists only after _eulerRun has added it, so without it this
            // request returns silently.
            if( (this.theApp.Document.Construction as BowStringApp.Construction).EulerBridge == null) return;


            IBrLoadsPresenter presenter = null;
            IApplicationForm view = ModelComponentViewBinder.GetBrLoadsForm((this.theApp.Document.Construction as BowStringApp.Construction).EulerBridge,
                                                                             this.RequestManager,
                                                                             out presenter);

            if (view == null) return;

            
            this.m_presenterManager.Append(presenter);
            this.m_work.AddView(view);
        }

        public void RequestCombs_Euler()
        {
            // Same guard as the Euler loads form: no Euler bridge, no form.
            if ((this.theApp.Document.Construction as BowStringApp.Construction).EulerBridge == null) return;

            IBrCombinationsPresenter presenter = null;
            bool quake = (this.theApp.Document.Construction as BowStringApp.Construction).QuakeInfo.UseQuake;
            IApplicationForm view = ModelComponentViewBinder.GetBrCombinationsForm((this.theApp.Document.Construction as BowStringApp.Construction).EulerBridge,
                                                                                   quake,
                                                                                   this.RequestManager,
                                                                                   out presenter);

            if (view == null) return;

            this.m_presenterManager.Append(presenter);
            this.m_work.AddView(view);
        }
        #endregion

     
        /// <summary>
        /// Opens a section editor with an empty material and the active bridge's composition kind;
        /// only a successful load notifies a change through a new operations adapter.
        /// </summary>
        private void sectionmanager_OnAskedProperties(object obj, SupervisingController.MainView.ModelEventArgs args)
        {
            SectionTypeBase sec = (SectionTypeBase)args.model;
            SectionViewBinderLoader loader = new SectionViewBinderLoader(sec, "", ResourcesAccess, _getCBKind());
            bool ok = loader.Load(this.m_version);

            if (ok)
                this.GenerateSectionOperationsAdapter().NotifySectionChanged(sec);

        }

        /// <summary>
        /// Looks the section up by id in the current construction and opens its properties with the
        /// given material; the result is the loader's success flag.
        /// </summary>
        public bool RequestShowSectProps(string id, string mat)
        {
            SectionTypeBase sec = (this.theApp.Document.Construction as BowStringApp.Construction).GetSectionType(id);
            SectionViewBinderLoader loader = new SectionViewBinderLoader(sec, mat, ResourcesAccess, _getCBKind());
            return loader.Load(this.m_version);

        }

        /// <summary>
        /// Uses the caller's composition kind rather than the active bridge's one, and opens the
        /// steel section manager.
        /// </summary>
        public bool RequestChangeSection(SectionTypeBase sec, BowStringApp.Struct.BP_CB_KIND kind)
        {
            SectionViewBinderLoader loader = new SectionViewBinderLoader(sec, "", ResourcesAccess, kind);
            return loader.LoadSteelSectionManager(this.m_version);
        }

        /// <summary>
        /// Expects the active bridge's composition data to be CommonComposition_Data; any other
        /// type makes the cast null and the property access throws.
        /// </summary>
        private BowStringApp.Struct.BP_CB_KIND _getCBKind()
        {
            BowStringApp.Struct.AM_Bridge bridge = (this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge;

            return (bridge.Composition_data as BowStringApp.Struct.CommonComposition_Data).Cb_data.Cb_kind;

        }

        /// <summary>
        /// Structural list view and presenter; its property requests share the handler used by the
        /// main view.
        /// </summary>
        public IStructuralListVco RequireStructuralView()
        {
            IStructuralListVco model_view = ViewFactory.GenerateStructuralView();

            IStructuralListPresenter presenter = new StructuralListPresenter(model_view,
                                                                           this.RequestManager,
                                                                           this.Informer,
                                                                           this.ResourcesAccess);


            // Component editors opened from the list are tracked the same way as those from the
            // main view.
            presenter.OnAskedProperties += new SupervisingController.MainView.OnAskedPropertiesHandler(presenter_OnAskedProperties);
                                                                         


            this.m_presenterManager.Append(presenter);

            return model_view;
        }


        /// <summary>
        /// Each of these calls returns a new view object from the factory; no presenter is created
        /// or registered for them here.
        /// </summary>
        public PassiveView.Composition.AM_PSF_DataVco RequirePSFLoad_DataVco()
        {
            return ViewFactory.GenarateAM_PSF_DataVco();
        }

        public PassiveView.Composition.AM_SLS_DataVco RequireSLS_DataVco()
        {
            return ViewFactory.GenarateAM_SLS_DataVco();
        }

        public PassiveView.Composition.AM_Quake_DataVco RequireQuakeLoad_DataVco()
        {
            return ViewFactory.GenarateAM_Quake_DataVco();
        }

        public PassiveView.Composition.AM_Wind_DataVco RequireWindLoad_DataVco()
        {
            return ViewFactory.GenarateAM_Wind_DataVco();
        }

        public PassiveView.Composition.AM_EcceConstraint_DataVco RequireEcce_DataVco()
        {
            return ViewFactory.GenarateAM_Ecce_DataVco();
        }
        
        public PassiveView.Composition.AM_Info_DataVco RequireInfo_DataVco()
        {
            return ViewFactory.GenarateAM_Info_DataVco();
        }

        public PassiveView.Composition.IBuildingPreviewVco Request_BuildingPreview_DataVco()
        {
            return ViewFactory.Genarate_BuildingPreview_DataVco();
        }

        public PassiveView.Composition.IHangerPrestressVco Request_HangerPrestress_DataVco()
        {
            return ViewFactory.Genarate_HangerPrestress_DataVco();
        }
        
        
        public PassiveView.Composition.AM_Foot_CombCoeffs_DataVco RequireFoot_CombCoeff_DataVco()
        {
            return ViewFactory.GenarateAM_Foot_CombCoeffs_DataVco();
        }

        public PassiveView.Composition.AM_Rail_CombCoeffs_DataVco RequireRail_CombCoeff_DataVco()
        {
            return ViewFactory.GenarateAM_Rail_CombCoeffs_DataVco();
        }
        
        public PassiveView.Composition.AM_Road_CombCoeffs_DataVco RequireRoad_CombCoeff_DataVco()
        {
            return ViewFactory.GenarateAM_Road_CombCoeffs_DataVco();
        }

        public PassiveView.Composition.AM_Road_Fat_DataVco RequireRoad_Fat_DataVco()
        {
            return ViewFactory.GenarateAM_Road_Fat_DataVco();
        }

        //
        //    LOUD
        //
         
        private bool loud_activated = false;
        /// <summary>
        /// Decides whether silent visitors must be switched to loud; if the needed visitors are
        /// already loaded it only clears loud_activated and returns.
        /// </summary>
        public void _BeginLoud(LOUD_CHECK chk)
        {
            // let's see if we actually need to run with loud
            switch( chk )
            {
                // ALL is skipped only when both the loads and normal visitors are loaded; with
                // just the loads visitor loaded it still goes loud.
                case LOUD_CHECK.ALL:
                    if (this.LoadsVisitorLoaded &&
                        this.NormalVisitorLoaded )
                    {
                        this.loud_activated = false;
                        return;
                    }
                    break;

                case LOUD_CHECK.LOADS:
                    if (this.LoadsVisitorLoaded)
                    {
                        this.loud_activated = false;
                        return;
                    }
                    break;

                // NONE never skips, even when both visitors are loaded.
                case LOUD_CHECK.NONE:
                    break;

                case LOUD_CHECK.NORMAL:
                    if (this.NormalVisitorLoaded )
                    {
                        this.loud_activated = false;
                        return;
                    }
                    break;

                // Any other value falls through to the loud path, like NONE.
                default:
                    break;

            }
            
            
            // Recorded so _EndLoud undoes exactly what this call switched on.
            this.loud_activated = true;
            
            // Workplanes, request manager and workspace go loud and message-board updates pause
            // before the construction is told to stop being silent.
            this.m_workplaneManager.SetVisitorsLoud( true );
            this.m_requestManager.Loud  = true;
            this.m_work.UpdateMessageBoard = false;

            this.m_work._BeginThread();

            // Visiting the root with false walks the whole construction and turns silence off.
            SetSilentBuildingVisitor ssv = new SetSilentBuildingVisitor( false );
            this.theApp.Document.Construction.Root.Accept( ssv );
            
        }

        /// <summary>
        /// Does nothing when _BeginLoud skipped, so the two can always be called as a pair.
        /// </summary>
        public void _EndLoud()
        {
            if (!this.loud_activated) return;
           
             // Silence is restored to the construction before the managers leave loud mode and the
             // workspace thread state ends.
             SetSilentBuildingVisitor ssv = new SetSilentBuildingVisitor( true );
             this.theApp.Document.Construction.Root.Accept( ssv );

             this.m_requestManager.Loud  = false;
             this.m_workplaneManager.SetVisitorsLoud(  false );
             this.m_work._EndThread();
             
             this.m_work.UpdateMessageBoard = true;
        }

        #region Workplane management & active Workplane


        /// <summary>
        /// Keeps the active model workplane here and forwards it to the workplane manager.
        /// </summary>
        public void SetActiveMvp(IModelWorkplane mvp)
        {
            this.m_active_mvp = mvp;
            this.m_workplaneManager.Active_mvp = mvp;
        }

        private IModelWorkplane m_active_mvp = null;

      
        #endregion

        #region IObserver Members


        /// <summary>
        /// Adding or removing any model component except a grid clears run choices.
        /// </summary>
        public void NotifyAdded(object component)
        {
            if (component is ModelComponent && !(component is Grid))
                this.ClearRunUserChoices();
        }

        public void NotifyRemoved(object component)
        {
            if (component is ModelComponent && !(component is Grid))
                this.ClearRunUserChoices();
        }

        /// <summary>
        /// Every modification or move clears run choices, with no type filter.
        /// </summary>
        public void NotifyModified(object obj)
        {
            this.ClearRunUserChoices();
        }

        public void NotifyMove(object component)
        {
            this.ClearRunUserChoices();
        }

        public void NotifySelected(object selected, bool redraw)
        {
        }

        /// <summary>
        /// Runs when a document is opened: presenters get providers bound to the new construction
        /// first, then run choices clear, then the checks facade is rebuilt.
        /// </summary>
        public void NotifyOpen()
        {
            //
            // Update presenters with new data
            //
            this.m_presenterManager.UpdatePresenters(this.UpdatePresenterInformers);

            this.ClearRunUserChoices();

            //
            // Reset facades
            //
            this.ResetChecksResultsFacade();
        }

        /// <summary>
        /// The else-if chain gives each presenter only the first matching update, so a main
        /// presenter that also matched a later interface would receive only the grid provider and
        /// resources.
        /// </summary>
        private bool UpdatePresenterInformers(object obj)
        {
            if (obj is SupervisingController.MainView.IMainPresenter)
            {
                SupervisingController.MainView.IMainPresenter main_pres = obj as SupervisingController.MainView.IMainPresenter;
                main_pres.GridInfoProvider = this.GridInfoProvider;
                main_pres.ResourceMan = this.ResourcesAccess;
            }
            else if (obj is ISectionManager)
            {
                ISectionManager sm_pres = obj as ISectionManager;
                sm_pres.SectionInfoProvider = this.SectionInfoProvider;
                sm_pres.SectionOperationsAdapter = this.GenerateSectionOperationsAdapter();

            }
            else if( obj is IGeneralInfoPresenter)
            {
                IGeneralInfoPresenter general_pres = obj as IGeneralInfoPresenter;
                general_pres.Document = this.Document;

            }
            else if( obj is SupervisingController.ApplicationManagement.IQuakePresenter )
            {
                SupervisingController.ApplicationManagement.IQuakePresenter q_pres = obj as SupervisingController.ApplicationManagement.IQuakePresenter;
                q_pres.Source = (this.Document.Construction as BowStringApp.Construction).QuakeInfo;
                q_pres.ResourceMan = this.ResourcesAccess;
                
            }
            else if( obj is IStructuralListPresenter )
            {
                IStructuralListPresenter st_pres = obj as IStructuralListPresenter;
                st_pres.Informer = this.Informer;
                st_pres.ResourceMan = this.ResourcesAccess;
                
            }
            else if(obj is SupervisingController.ApplicationManagement.Grid.IGridPresenter )
            {
                SupervisingController.ApplicationManagement.Grid.IGridPresenter grid_pres = obj as SupervisingController.ApplicationManagement.Grid.IGridPresenter;
                grid_pres.GridInfoProvider = this.GridInfoProvider;
                grid_pres.ResourceMan = this.ResourcesAccess;
                
            }
            else if( obj is IStructuralPresenter )
            {
                IStructuralPresenter st_pres = obj as IStructuralPresenter;
                st_pres.MaterialInfoProvider = this.MaterialInfoProvider;
                st_pres.SectionInfoProvider = this.SectionInfoProvider;
                
            }

            // Every presenter is kept, since this callback returns true in each case.
            return true;  // removal predicate... Those who return false will be closed
        }


       
        /// <summary>
        /// Renames also clear run choices.
        /// </summary>
        public void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            this.ClearRunUserChoices();
        }
        #endregion


        #region Main menu related Operations

        /// <summary>
        /// Needs the workspace: sets progress status, bridge type, and whether Euler results exist
        /// judged by the presence of an Euler bridge.
        /// </summary>
        void UpdateUIVariables(AppTypes.JobStatus status)
        {
            this.Workspace.ProgressStatus = status;

            this.SetBridgeType();

            this.Workspace.HasEulerResults = ((this.theApp.Document as BowStringDocument).Construction as BowStringApp.Construction).EulerBridge != null;
        }

        /// <summary>
        /// Checks presenters are closed before saving under the new name.
        /// </summary>
        public void SaveNewDocument(string FileName)
        {
            this.m_presenterManager.CloseChecksPresenters();

            // A save-as marks results stale, resets status to ModelUpdated, rebinds the checks
            // facade and resets design info.
            this.theApp.SaveDocumentToNewFile(FileName);
            (this.theApp.Document as BowStringDocument).ResultsAreCurrent = false;
            UpdateUIVariables(AppTypes.JobStatus.ModelUpdated);
            this.ResetChecksResultsFacade();
            this.theApp.ResetDesignInfo();

        }

        /// <summary>
        /// Road, rail and foot bridges map to their types; a null or other bridge maps to Empty.
        /// </summary>
        private void SetBridgeType()
        {
            AM_Bridge bridge = (this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge;

            if (bridge is AM_RoadBridge)
                Workspace.Bridge_Type = AppTypes.BridgeType.Road;
            else if (bridge is AM_RailBridge)
                Workspace.Bridge_Type = AppTypes.BridgeType.Rail;
            else if (bridge is AM_FootBridge)
                Workspace.Bridge_Type = AppTypes.BridgeType.Foot;
            else
                Workspace.Bridge_Type = AppTypes.BridgeType.Empty;
        }

        public void SaveDocument()
        {
           this.theApp.SaveDocument();
        }

        /// <summary>
        /// New documents take the expert flag from the user's mode, so only expert users create
        /// expert documents.
        /// </summary>
        public void NewDocument()
        {
            this.theApp.NewDocument();
            (this.theApp.Document as BowStringDocument).Document_ModeExpert = (this.m_version == VERSION.VER_EXPERT);
            this.UpdateUIVariables(AppTypes.JobStatus.None);
        }

        /// <summary>
        /// Status is reset before loading; a non-null message from OpenDocument means failure, is
        /// posted as a warning, and the current document stays in place.
        /// </summary>
        public void OpenDocument(string FileName)
        {
            this.UpdateUIVariables(AppTypes.JobStatus.None);
            PelraNex.DocumentBase doc;
            string msg = this.theApp.OpenDocument(FileName, out doc);
            if (msg != null)
            {
                MessageBroadcaster.AddMessage(msg, MESSAGE_TYPE.WARNING);
                return;
            }
            //we have to check if the user can open expert version documents. It should be interpreted
            //in the opposite way
            BowStringDocument bstrDoc = doc as BowStringDocument;

            // The loaded document is inspected before it becomes current, so a refused file never
            // replaces the open one.
            bool docIsExpert = bstrDoc.Document_ModeExpert;
            bool userIsNotExp = (this.m_version != VERSION.VER_EXPERT);
            //Check file can be open
            if (userIsNotExp && docIsExpert)
            {
                //File is expert and user isn't. Not.
                msg = this.Document.Construction.Mediator.ResourcesAccess.GetResourceString("_MSG_CANNOT_OPEN_EXPERT_DOC");
                MessageBroadcaster.AddMessage(msg, MESSAGE_TYPE.WARNING);
                // A non-expert user who tries to open an expert file ends up with a fresh empty
                // document.
                this.NewDocument();
                return;
            }
            // Only an accepted document is installed; its stored ResultsAreCurrent flag picks
            // RunCompleted or ModelUpdated.
            this.theApp.SetDocument(doc);
            bool resultsAreCurrent = (this.theApp.Document as BowStringDocument).ResultsAreCurrent;
            this.UpdateUIVariables(resultsAreCurrent ? AppTypes.JobStatus.RunCompleted : AppTypes.JobStatus.ModelUpdated);
        }

        /// <summary>
        /// The active construction's informer; it also serves as the grid provider and backs the
        /// section and material providers.
        /// </summary>
        private Informer Informer
        {
            get { return (this.theApp.Document.Construction as BowStringApp.Construction).Informer; } 
        }
        
        /// <summary>
        /// The getter also writes the bridge type into the general info presenter, so it needs
        /// RequireGeneralView to have run.
        /// </summary>
        public string ActiveFileName
        {
            get 
            {
                string file_name = this.theApp.WorkingFileName;
                AM_Bridge bridge = (this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge;
                string br_type = "";
                if (bridge is AM_RoadBridge)
                    br_type = ResourcesAccess.GetResourceString("NAME_ROAD_BR");
                else if (bridge is AM_RailBridge)
                    br_type = ResourcesAccess.GetResourceString("NAME_RAIL_BR");
                else if (bridge is AM_FootBridge)
                    br_type = ResourcesAccess.GetResourceString("NAME_FOOT_BR");

                this.g_presenter.BrType = br_type;

                // Example: working file "job.bst" with a road bridge gives "job.bst [" plus the
                // road name text plus "]"; any other bridge type gives empty brackets.
                return file_name + " [" + br_type + "]";
            }
        }

        //
        //   COPY && PASTE Operations
        //

        private void Copy(ArrayList list, double[] dist)
        {

            // A null distance array ends the request before any thread state is raised.
            if (dist == null) return;
            this.RaiseThreadStartEvent();  // lets execute this in a thread
        }


        //
        // Service to the Workspace - also Document / Application
        //
        public BowStringDocument Document
        {
            // Null when the current document is not a BowStringDocument.
            get { return this.theApp.Document as BowStringDocument; }
        }

        public IXtraRequestManager RequestManager
        {
            get { return this.m_requestManager ; }
        }

        public IXtraMaterialInfoProvider MaterialInfoProvider
        {
            // A new provider is created on every access, bound to the current informer.
            get { return new MaterialInfoProvider( this.Informer ); }
        }

        public IGridInfoProvider GridInfoProvider
        {
            get { return this.Informer; }
        }
        public IMaterialOperationsAdapter GenerateMaterialOperationsAdapter()
        {
            return new MaterialOperationsAdapter(this.theApp);
        }


        public IXtraSectionInfoProvider SectionInfoProvider
        {
            // Like the material provider, a fresh section provider is built on each access.
            get { return new BowStringShell.Classes.SectionInfoProvider(this.Informer); }
        }

        public ISectionOperationsAdapter GenerateSectionOperationsAdapter()
        {
            return new BowStringShell.Classes.SectionOperationsAdapter(this.theApp);
        }


        /// <summary>
        /// Undo and redo run through the handler and finish in the plain handler, without a save.
        /// </summary>
        public void Undo()
        {
            this.RaiseThreadStartEvent();

            this.m_thrAction_handler.UndoCall( this.theApp );
        }

        public void Redo()
        {
            this.RaiseThreadStartEvent();
            this.m_thrAction_handler.RedoCall( this.theApp );
        }

        private void ClearRunUserChoices()
        {
        }

        /// <summary>
        /// The validity checker wraps the current construction; OnFinishedChecks re-enables views
        /// when done.
        /// </summary>
        public void PerformChecks()
        {
            this.RaiseThreadStartEvent();

            RunValidityChecker checker = new RunValidityChecker(this.theApp.Document.Construction as BowStringApp.Construction);

            this.m_thrAction_handler.RunConstructionChecks(checker);
        }

        private void EnableModelViews(bool enable)
        {
            this.m_presenterManager.EnableModelViews(enable);
        }

        #region General info
        /// <summary>
        /// Also stores the presenter in g_presenter, which ActiveFileName needs.
        /// </summary>
        public IGeneralVco RequireGeneralView()
        {
            IGeneralVco model_view = ViewFactory.GenerateGeneralInfoView();
            this.g_presenter = new PresentationLayer.Presenter.Workspace.GeneralInfoPresenter((IGeneralInfoVco)model_view, this.Document);

            this.m_presenterManager.Append(this.g_presenter);

            return model_view;
        }
        #endregion

        #region Results

        /// <summary>
        /// The RES job file is the marker for analysis results; without it a warning is posted and
        /// no form opens.
        /// </summary>
        public void ReqestDisplacedBridge()
        {
            bool isBridgeWidgetResults = File.Exists(DirectoriesManager.Instance.GetJobFilePath("RES"));
            if (!isBridgeWidgetResults)
            {
                MessageBroadcaster.AddMessage(ResourcesAccess.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.WARNING);
                return;
            }

            BowStringApp.Struct.AM_Bridge bridge = (this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge;
            ResultsBinder.ShowDispForm(this.ResourcesAccess, bridge);
        }

        /// <summary>
        /// The integer is cast straight to FVI_TYP with no range check.
        /// </summary>
        public void RequestEigenBridge(int tp)
        {
            ResultsBinder.ShowEigensDrawForm(this.ResourcesAccess, (BowstringStaticAnalysis.Static_Analysis.FVI_TYP)tp);

        }

        /// <summary>
        /// Results are read through the eigen modes facade; an empty sequence means no results and
        /// only a warning is shown.
        /// </summary>
        public void RequestEigenRes(BowstringStaticAnalysis.Static_Analysis.FVI_TYP typ)
        {
            IEigenModesModel model = new EigenModesModelFacade(typ);
            bool isBridgeResults = model.GetEigenRes().Any();
            if (!isBridgeResults)
            {
                MessageBroadcaster.AddMessage(ResourcesAccess.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.WARNING);
                return;
            }


            ResultsBinder.ShowEigenForm(this, this.ResourcesAccess, typ);        

        }

        public void RequestSwayCheck()
        { 

        }

        /// <summary>
        /// Called before bulk loading-case changes: loads presenters close, run choices clear and
        /// design check results are cleared, so the checks facade must exist.
        /// </summary>
        private void _do_beforeLoadOperations()
        {
            
            this.m_presenterManager.CloseLoadsPresenters();
            this.ClearRunUserChoices();
            this.m_checksResultsViewFacade.ClearResults();
            

        }

        /// <summary>
        /// Shows the results facade only when the RES file exists; its property requests open
        /// component editors like the main view.
        /// </summary>
        public void RequestResults()
        {
            bool isResults = File.Exists(DirectoriesManager.Instance.GetJobFilePath("RES"));
            if (!isResults)
            {
                MessageBroadcaster.AddMessage(ResourcesAccess.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.WARNING);
                return;
            }

            ResultsViewFacade facade = new ResultsViewFacade(this.Document.Construction as BowStringApp.Construction, this.RequestManager);
            facade.Pres.OnAskedProperties += new SupervisingController.MainView.OnAskedPropertiesHandler(this.presenter_OnAskedProperties);
            facade.Show();
        }

        public void RequestResults_ELR()
        {
            // IsEuler is true only while the facade is built and shown and is reset as soon as
            // Show returns, so paths resolved in that window use the Euler variant.
            PelraNex.DirectoriesManager.Instance.IsEuler = true;
            ResultsViewFacade facade = new ResultsViewFacade(this.Document.Construction as BowStringApp.Construction, this.RequestManager, null, BowstringStaticAnalysis.Static_Analysis.FVI_TYP.NORMAL_EULER);
            facade.Pres.OnAskedProperties += new SupervisingController.MainView.OnAskedPropertiesHandler(this.presenter_OnAskedProperties);
            facade.Show();
            PelraNex.DirectoriesManager.Instance.IsEuler = false;
        }
        public void RequestChecksResults()
        {
            // The design results file SD_FName decides whether checks results exist.
            bool isDesignResults = File.Exists(DirectoriesManager.Instance.SD_FName);

            if (!isDesignResults)
            {
                MessageBroadcaster.AddMessage(ResourcesAccess.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.WARNING);
                return;
            }

            // When the form was never built or was closed, the presenter is registered again so
            // the manager tracks the new form; otherwise the view is just brought back.
            if (this.m_checksResultsViewFacade.Form == null || (this.m_checksResultsViewFacade.Form as Form).IsDisposed)
            {
                this.m_presenterManager.Append(this.m_checksResultsViewFacade.presenter);
                this.m_work.AddView(this.m_checksResultsViewFacade.GetViewReady());
            }
            else
                this.m_work.AddView(this.m_checksResultsViewFacade.GetViewReady());
        }

        public void RequestToughResults()
        {
            ToughResultsViewFacade facade = new ToughResultsViewFacade(this.Document.Construction as BowStringApp.Construction, this.RequestManager, this);
            facade.Show();
        }

        public void RequestAeroElasticResults()
        {
            AeroElasticResultsViewFacade facade = new AeroElasticResultsViewFacade(this.Document.Construction as BowStringApp.Construction, this.RequestManager, this);
            facade.Show();
        }
        #endregion

        public void RequestTrainDB()
        {
            TrainDBFacade facade = new TrainDBFacade();
            facade.Show();

        }

        #region Report Operations

        /// <summary>
        /// A false result from Process ends the request before anything is started; report
        /// generation then runs through GeneralCall.
        /// </summary>
        public void RequestReportOptions(AppTypes.ReportType reportType)
        {
           
            ReportsManagementFacade facade = new ReportsManagementFacade(this.theApp,this.RequestManager,reportType);

            bool success = facade.Process();

            if (!success) return;

            this.RaiseThreadStartEvent();

            this.m_thrAction_handler.GeneralCall(facade.Generate);
        }

        #endregion


        /// <summary>
        /// Setting the workspace refreshes its version label, which could not be shown while m_work
        /// was null.
        /// </summary>
        public IWorkSpace Workspace
        {
            set
            {
                this.m_work = value;
                this._setVerSideEffects();
            }

            get
            {
                return this.m_work;
            }
        }

        /// <summary>
        /// Asks the handler to leave its running thread.
        /// </summary>
        public void BreakThreadOperation()
        {
            this.m_thrAction_handler.ExitRunThread();
        }
        #region File Operations

        /// <summary>
        /// Saves only when the user agrees to save the current job.
        /// </summary>
        public void AskSaveCurrentJob()
        {
            if (SupervisorOperations.SaveCurrentJob( this.theApp.Document.Construction as BowStringApp.Construction, this.ResourcesAccess))
            {
                this._save();
            }
        }

        /// <summary>
        /// Tries a normal save; any exception switches to a save-as dialog in the user's documents
        /// folder with the application file filter.
        /// </summary>
        private void _save()
        {
            try
            {
                this.SaveDocument();
            }
            catch (Exception)
            {
                SaveFileDialog fd = new SaveFileDialog();
                fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                fd.Filter = DirectoriesManager.Instance.FileFilter;

                // Errors raised by the save-as are posted as warnings rather than thrown.
                try
                {
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        string f_name = fd.FileName;
                        this.SaveNewDocument(f_name);
                    }
                }
                catch (Exception ex)
                { 
                    MessageBroadcaster.AddMessage(ex.Message, MESSAGE_TYPE.WARNING);
                }
            }

            // The title is rebuilt whether or not a save happened, e.g. "Bowstring PRO job.bst
            // [<type>]", and needs g_presenter and the workspace.
            string file_name = this.ActiveFileName;
            this.m_work.TitleText = "Bowstring PRO " + file_name ;
             
        }



        public void AutoSave()
        {
            this.theApp.AutoSave();
        }
        
        /// <summary>
        /// The dialog is modal; when nothing changed, nothing else happens.
        /// </summary>
        public void ColorTool()
        {
            ColorToolFacade cf = new ColorToolFacade();

            cf.Form.ShowDialog();

            if (!cf.isDirty) return;

            // After a colour change, snap presenters close, needs-update flags are cleared over
            // the whole construction and workplanes start listening for colour changes.
            this.m_presenterManager.CloseSnapPresenters();
            this.theApp.Document.Construction.Root.Accept(new PelraNex.Visitor.ClearNeedsUpdateVisitor());

            this.m_workplaneManager.ListenToColorChanges();

        }
       
        /// <summary>
        /// Used by _BeginLoud to skip loud mode when the normal visitor is already loaded.
        /// </summary>
        private bool NormalVisitorLoaded
        {
            get{  return this.Informer.IsNormalVisitorSet(); }
        }
        
        /// <summary>
        /// Used by _BeginLoud for the LOADS and ALL cases.
        /// </summary>
        private bool LoadsVisitorLoaded
        {
            get{ return this.Informer.IsLoadVisitorSet(); }
        }
        
        /// <summary>
        /// Both outputs start true; a Cancel answer keeps the app open, otherwise view state is
        /// kept according to ArrangeLocalizationsStuff for the initial and requested cultures.
        /// </summary>
        public void ExitApp(ref bool close, ref bool save_view_state)
        {
            save_view_state = true;
            close = true;

            ASK_RES ar = AskSaveCancel();

            close = (ar != ASK_RES.CANCEL);

            if (close)
                save_view_state = SupervisorHelperClass.ArrangeLocalizationsStuff(this.m_initial_culture, this.m_requested_culture);

        }
        
        /// <summary>
        /// A SAVE answer saves before the answer is returned; other answers pass through unchanged.
        /// </summary>
        private ASK_RES AskSaveCancel()
        {
            ASK_RES res = SupervisorHelperClass.AskSaveCancel(this.theApp.Document.Construction as BowStringApp.Construction,
                                                              this.theApp.Document.Construction.Mediator.ResourcesAccess);
            if (res == ASK_RES.SAVE)
                this._save();

            return res;

        }

        #endregion

        #region Checks Results

        /// <summary>
        /// Saves, closes checks presenters through the thread start, then prepares checks results
        /// through GeneralCall.
        /// </summary>
        public void PrepareChecksResults()
        {
            this._save();
            this.RaiseThreadStartEvent();
            this.m_thrAction_handler.GeneralCall(this.m_checksResultsViewFacade.InitResults);
        }

        /// <summary>
        /// Ends preparations like the plain thread handler, without a save.
        /// </summary>
        private void m_checksResultsViewFacade_OnFinishedPreparations(object sender, EventArgs e)
        {
            this.EnableModelViews(true);

            if (this.OnThreadCompleted != null)
                OnThreadCompleted(this, new EventArgs());
        }

        private void m_checksResultsViewFacade_OnStartedPreparations(object sender, EventArgs e)
        {
            this._save();  // So to always have a non modified version of the file open for the results

            // The no-checks start keeps the checks presenters open while their own facade prepares
            // results.
            this.RaiseThreadStartEventNoChecks();
        }

        #endregion

        #region Actions




        /// <summary>
        /// Legacy export path: error checks are on throughout, and the instant status is cleared
        /// before export.
        /// </summary>
        public void _fullRunLegacy(bool hangersAsOneBeam)
        {
            ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = true;
            bool ok = false;
            
            bool okExport = false;

           ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = !ok;

            this._informInstantRunStatus(false);
            
            // Builds the legacy model and a validity checker on the current construction and
            // passes both to the instant export.
            T3LModel_Legacy t3l = new T3LModel_Legacy(this.theApp.Document as BowStringDocument, this.RequestManager, false);
            RunValidityChecker checker = new RunValidityChecker(this.theApp.Document.Construction as BowStringApp.Construction);

            ExportToInstant_Struct ets2 = new ExportToInstant_Struct(t3l, checker);

            okExport = RunAnalysisFacade.ExportToInstant(this.ResourcesAccess, ets2, hangersAsOneBeam);

            // Success returns with error checks re-enabled; failure falls through to a
            // finished-with-errors warning.
            if (!okExport)
            {
            }
            else
            {
                
                ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = true;
                return;
            }

            MessageBroadcaster.AddMessage(this.ResourcesAccess.GetResourceString("MSG_RUN_FINISHEDWITHERRORS"),MESSAGE_TYPE.WARNING);



            ConfigurationAdapter.GeneralAdapter.PerformErrorChecks = true;
        }

        /// <summary>
        /// Only saves the document; nothing else happens in this method.
        /// </summary>
        public void RunAnalysis()
        {
            this._save();
        }

        public void ExportAndRunAnalysis()
        {
            // Only saves the document; nothing else happens in this method.
            this._save();   // always a save prior to a run with the common name
        }


        /// <summary>
        /// Toughness needs analysis results; without the RES file a run-not-done warning is posted
        /// and nothing starts.
        /// </summary>
        public void ToughRun()
        {
            bool isBridgeResults = File.Exists(DirectoriesManager.Instance.GetJobFilePath("RES"));
            if (!isBridgeResults)
            {
                MessageBroadcaster.AddMessage(ResourcesAccess.GetResourceString("_MSG_RUN_NON_DONE"), MESSAGE_TYPE.WARNING);
                return;
            }

            this.RaiseThreadStartEvent(); // lets execute this in a thread
            this.m_thrAction_handler.ToughRun(this);
        }

        /// <summary>
        /// Same RES precondition as ToughRun.
        /// </summary>
        public void AeroElasticRun()
        {
            bool isBridgeResults = File.Exists(DirectoriesManager.Instance.GetJobFilePath("RES"));
            if (!isBridgeResults)
            {
                MessageBroadcaster.AddMessage(ResourcesAccess.GetResourceString("_MSG_RUN_NON_DONE"), MESSAGE_TYPE.WARNING);
                return;
            }

            this.RaiseThreadStartEvent(); // lets execute this in a thread
            this.m_thrAction_handler.AeroElasticRun(this);
        }

        /// <summary>
        /// Saves, closes checks presenters and starts the Euler job in the handler.
        /// </summary>
        public void Euler()
        {
            this._save();
            this.RaiseThreadStartEvent();
            this.m_thrAction_handler.Euler(this);

        }

        /// <summary>
        /// Design needs analysis results; old design results are cleared and the file saved before
        /// the job starts.
        /// </summary>
        public void DesignRun()
        {
            bool isBridgeResults = File.Exists(DirectoriesManager.Instance.GetJobFilePath("RES"));
            if (!isBridgeResults)
            {
                MessageBroadcaster.AddMessage(ResourcesAccess.GetResourceString("_MSG_RUN_NON_DONE"), MESSAGE_TYPE.WARNING);
                return;
            }

            this.m_checksResultsViewFacade.ClearResults();
            this._save();   // always a save prior to a run
            this.RaiseThreadStartEvent(); // lets execute this in a thread
            this.m_thrAction_handler.DesignRun(this);


        }

        /// <summary>
        /// If no working file name exists after the save, such as after a cancelled save-as dialog,
        /// the thread start is undone at once: views are re-enabled, completion is raised and
        /// IsEuler is reset.
        /// </summary>
        public void EulerRun()
        {
            this.m_checksResultsViewFacade.ClearResults();

            this._save();
            this.RaiseThreadStartEvent();
            if (string.IsNullOrEmpty(this.theApp.WorkingFileName))
            {
                this.EnableModelViews(true);
                if (this.OnThreadCompleted != null)
                    this.OnThreadCompleted(this, new EventArgs());
                PelraNex.DirectoriesManager.Instance.IsEuler = false; 
            }
            else
                this.m_thrAction_handler.EulerRun(this);
        }

        /// <summary>
        /// Same guard as EulerRun: without a working file name the start is reverted instead of
        /// calling the handler.
        /// </summary>
        public void BatchRun()
        {
            this.m_checksResultsViewFacade.ClearResults();
            this._save();   // always a save prior to a run
            
            this.RaiseThreadStartEvent(); // lets execute this in a thread

            if (string.IsNullOrEmpty(this.theApp.WorkingFileName))
            {
                this.EnableModelViews(true);
                if (this.OnThreadCompleted != null)
                    this.OnThreadCompleted(this, new EventArgs());
            }
            else
                this.m_thrAction_handler.BatchRun(this);
        }

        /// <summary>
        /// Same guard again; the full run starts only for a document with a file name.
        /// </summary>
        public void FullRun()
        {
            this.m_checksResultsViewFacade.ClearResults();

            this._save();   // always a save prior to a run

            this.RaiseThreadStartEvent(); // lets execute this in a thread
            
           
            if (string.IsNullOrEmpty(this.theApp.WorkingFileName))
            {
                this.EnableModelViews(true);
                if (this.OnThreadCompleted != null)
                    this.OnThreadCompleted(this, new EventArgs());
            }
            else
                this.m_thrAction_handler.FullRun(this);
        }

        /// <summary>
        /// Builds a steel copy of the active bridge with reduced hanger nodes, adds it as the Euler
        /// bridge, analyses it and designs it for the configured combination.
        /// </summary>
        public void _eulerRun(bool askRun = true)
        {

            BowStringApp.Construction cons, other;
            BowStringApp.Struct.AM_Bridge orig_bridge;

            if (askRun)
            {
                // asking to save 
                string msg = this.ResourcesAccess.GetResourceString("_MSG_ASK_RUN");
                DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                bool yesSave = (dr == DialogResult.Yes);

                if (!yesSave) return;

            }

            // IsEuler stays true until the Euler analysis has finished, so paths used in between
            // point to the Euler variant.
            PelraNex.DirectoriesManager.Instance.IsEuler = true;

            // The current thread's UI culture is set to the configured one, so resource text and
            // forms created on this thread follow the user's language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(CalveVia.ConfigurationAdapter.Culture, true);
            cons = (this.theApp.Document as BowStringDocument).Construction as BowStringApp.Construction;
            // With more than one bridge, the previous Euler bridge is removed before the copy is
            // made, so that the copy can take its name and only the newest Euler copy stays next
            // to the active bridge.
            if (cons.ActiveBridgeCollection.Bridges.NumberOfChildren > 1)
            {
                cons.ActiveBridgeCollection.Bridges.Remove(cons.EulerBridge);
            }

            // Changes are made on a deep copy so the original active bridge stays untouched; only
            // the copied bridge is added back to the original construction.
            other = BowStringFactory.DeepCopy(cons);
            orig_bridge = other.ActiveBridge;
            // The copy is named "Bridge EULER" and its composition kind is forced to steel just
            // below, whatever the original kind was.
            orig_bridge.Name = "Bridge EULER";

            //THERE IS A SET MODE IN THE BRIDGE TO CHANGE IT
            (orig_bridge.Composition_data as BowStringApp.Struct.CommonComposition_Data).Cb_data.Cb_kind = BowStringApp.Struct.BP_CB_KIND.Steel;

            // If we just have this we don't generate the centrelines and this results in
            //the calculation  not being done. Since last orientation is added, then first orientation
            //is mapped onto cnt part of the conected beam group
            foreach (BowStringApp.Struct.Hanger hang in orig_bridge.Hangers.GetChildren())
            {
                // Cross profiles keep nodes where one flange thickness ends; every other hanger is
                // reduced to its midpoint only.
                SteelProfile profile = (other.Informer.GetSection(hang.Section_ID) as ISteelProfileContainer).ProfileStart;
                if (profile is SteelProfileCross)
                {
                    Node nodeWithT2 = null; 
                    Node nodeWithT1 = null;

                    // Each consecutive node pair is tested; the last pair whose start has no T2
                    // sets nodeWithT2, and the first pair whose end has no T1 sets nodeWithT1.
                    for (int i =0 ; i < (hang.Line.Count-1); i++)
                    {
                        Node n1 = hang.Line[i];
                        Node n2 = hang.Line[i+1];
                        
                        SteelProfileCross profAte = (SteelProfileCross)profile;
                        double L = hang.Line.Length();
                        double n1Loc = hang.Line[0].distancePoint(n1);
                        double n2Loc = hang.Line[0].distancePoint(n2);

                        // Profiles are sampled one length unit inside each segment end; e.g. n1 at
                        // 0 and n2 at 4 on a 10-long hanger sample positions 1 and 3.
                        SteelProfileCross profN1 = (SteelProfileCross)profAte.GetProfileInterpol(L, n1Loc + 1);
                        SteelProfileCross profN2 = (SteelProfileCross)profAte.GetProfileInterpol(L, n2Loc - 1);
                        
                        if (profN1.T2 == 0)
                        {
                            nodeWithT2 = n2;
                        }
                        else if (profN2.T1 == 0 && nodeWithT1 == null)
                        {
                            nodeWithT1 = n1;
                        }

                    }

                    // The node list is rebuilt as: optional T2 node, the midpoint of SNode and
                    // ENode, optional T1 node.
                    hang.Line.NodeList = new List<Node>();

                    if (nodeWithT2 != null)
                    {
                        hang.Line.Add(nodeWithT2);
                    }

                    Node middleNode = this.GetMiddleNode(hang.Line.SNode, hang.Line.ENode);
                    hang.Line.Add(middleNode);
                    //add node middle and final node
                    if (nodeWithT1 != null)
                    {
                        hang.Line.Add(nodeWithT1);
                    }

                }
                else
                {
                    hang.Line.NodeList = new List<Node>();
                    Node middleNode = this.GetMiddleNode(hang.Line.SNode, hang.Line.ENode);
                    hang.Line.Add(middleNode);
                }
            }

            // Euler loads are generated on the copy before its bridge is moved into the real
            // construction.
            this._loadsgenEuler(other);

            cons.ActiveBridgeCollection.Bridges.Add(orig_bridge);

            // Saved before the run so the document file holds the new Euler bridge.
            this.theApp.SaveDocument();

            string folderEuler = DirectoriesManager.Instance.T3LDir;

            // Recursive delete of the analysis directory; Directory.Delete throws if the folder
            // does not exist.
            System.IO.Directory.Delete(folderEuler, true);

            bool okExportTspe = false;

            bool okRun = false;

            (this.theApp.Document.Construction as BowStringApp.Construction).Mediator.Silent = true;
            // The mediator is made silent just above and restored just below, so the export does
            // not broadcast notifications.
            okExportTspe = CS_Exports.RunAnalysisFacade.ExportAndRunInstant_Euler(this.theApp.Document as BowStringDocument, this.ResourcesAccess);
            (this.theApp.Document.Construction as BowStringApp.Construction).Mediator.Silent = false;

            //Run analysis
            int combination = ConfigurationAdapter.GeneralAdapter.EulerComb;

            // The combination comes from configuration and is used as both start and end; e.g. 0
            // gives all combinations, 3 gives only combination 3.
            BowStringShell.RunAnalysis.Design.MakeSectionDesign(this.theApp,
                                                                 BowstringStaticAnalysis.Static_Analysis.ResLoadType.LoadingCase,
                                                                 combination,
                                                                 combination,
                                                                 combination == 0,
                                                                 this.ResourcesAccess, 
                                                                 this.m_requestManager,false,true);

            // Success of this analysis sets HasEulerResults and triggers a final save.
            okRun = CS_Exports.RunAnalysisFacade.Euler(this.theApp.Document as BowStringDocument, this.ResourcesAccess, true);
            DirectoriesManager.Instance.IsEuler = false;

            this.m_work.HasEulerResults = okRun;

            if (okRun)
            {
                this.SaveDocument();
            }
        }

        /// <summary>
        /// Midpoint of two points, e.g. (0,0,0) and (2,4,6) give a node at (1,2,3).
        /// </summary>
        private Node GetMiddleNode(DalsaRo.IPoint p1, DalsaRo.IPoint p2)
        {
            return new Node((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2, (p1.Z + p2.Z) / 2);
        }
        /// <summary>
        /// After one confirmation, the batch options dialog chooses the jobs; they then run in a
        /// fixed order: analysis, design, Euler, aeroelastic, toughness.
        /// </summary>
        public void _batchRun()
        {
            string msg = this.ResourcesAccess.GetResourceString("_MSG_ASK_RUN");
            DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
            bool yesSave = (dr == DialogResult.Yes);

            if (!yesSave) return;

            bool quake = (this.theApp.Document.Construction as BowStringApp.Construction).QuakeInfo.UseQuake;

            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(CalveVia.ConfigurationAdapter.Culture, true);
            XtraBatchOpt f = new XtraBatchOpt(quake);
            dr = f.ShowDialog();

            if (dr == DialogResult.Cancel)
                return;


            AM_Bridge bridge = ((this.theApp.Document as BowStringDocument).Construction as BowStringApp.Construction).ActiveBridge;

            // Every kind other than steel counts as composite, including filler.
            bool composite = (bridge.Composition_data as CommonComposition_Data).Cb_data.Cb_kind != BP_CB_KIND.Steel;

            bool asFillerBeam = (bridge.Composition_data as CommonComposition_Data).Cb_data.Cb_kind == BP_CB_KIND.Filler;
            if (asFillerBeam)
            {
                string reason = "";
                // A filler bridge that fails the filler rules can still go on if the user accepts
                // the warning with the reason filled in by CanBeFiller.
                if (!bridge.CanBeFiller(ref reason))
                {
                    msg = "Warning! Filler beam does not accomplish the regulations restrictions due to the following reason: ";
                    msg += " " + reason + " ";
                    msg += " Procceed ?";

                    dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                    if (dr != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

           
            if (f.RunAnalysis)
            {
                // Analysis and Euler run without their own confirmation, since the batch was
                // already confirmed.
                this._fullRun(false);
            }
            // -1 skips design; 1 selects ULS combinations, 2 Euler, 3 ULA, and any other value
            // keeps loading cases.
            if (f.DesignChecksSelection != -1)
            {

                BowstringStaticAnalysis.Static_Analysis.ResLoadType resLoad = BowstringStaticAnalysis.Static_Analysis.ResLoadType.LoadingCase;

                if (f.DesignChecksSelection == 1)
                    resLoad = BowstringStaticAnalysis.Static_Analysis.ResLoadType.CombinationULS;
                else if (f.DesignChecksSelection == 2)
                    resLoad = BowstringStaticAnalysis.Static_Analysis.ResLoadType.Euler;
                else if (f.DesignChecksSelection == 3)
                    resLoad = BowstringStaticAnalysis.Static_Analysis.ResLoadType.CombinationULA;

                // Batch design always covers all cases, so from and to are passed as 0.
                this.RunDesign(0, 0, true, resLoad, composite);
            }
            if (f.RunEuler)
            {
                this._eulerRun(false);
            }
            if (f.RunAeroelastic)
            {
                this._aeroElasticRun();
            }
            if (f.RunToughness)
            {
                // Toughness inputs come from the bridge's load data and must be set up before the
                // toughness run.
                BowStringApp.Struct.BP_Common_LoadData ld = (bridge.Composition_data as CommonComposition_Data).LoadData;
                Toughness.SetupData(ld.ToughnessTmd, ld.ToughnessDTr, ld.ToughnessDTs, ld.ToughnessDTR, ld.ToughnessDTe);
                this._toughRun();
            }

        }

        /// <summary>
        /// The confirmation can be skipped by callers that already asked, as _batchRun does.
        /// </summary>
        public void _fullRun(bool askRun = true)
        {
            if (askRun)
            {
                // asking to save 
                string msg = this.ResourcesAccess.GetResourceString("_MSG_ASK_RUN");
                DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                bool yesSave = (dr == DialogResult.Yes);

                if (!yesSave)
                {
                    return;
                }
            }


            BowStringApp.Struct.AM_Bridge bridge = ((this.theApp.Document as BowStringDocument).Construction as BowStringApp.Construction).ActiveBridge;

            bool asFillerBeam = (bridge.Composition_data as CommonComposition_Data).Cb_data.Cb_kind == BP_CB_KIND.Filler;
            if (asFillerBeam)
            {
                string reason = "";
                // For a filler bridge failing the rules, the user can accept running it as steel,
                // or cancel.
                if (!bridge.CanBeFiller(ref reason))
                {
                    string msg = this.ResourcesAccess.GetResourceString("_MSG_ASK_RUN_FILLER_AS_STEEL");
                    msg += " (" + reason + ")";

                    DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                    bool yesSave = (dr == DialogResult.Yes);

                    if (!yesSave) return;
                }
            }

            // The old toughness result file is removed before a new analysis; File.Delete does not
            // throw when it is missing.
            File.Delete(DirectoriesManager.Instance.ToughnessFName);

            bool ok = false;

            bool composite = (bridge.Composition_data as CommonComposition_Data).Cb_data.Cb_kind != BP_CB_KIND.Steel;

            // Steel bridges use the plain facade; every other composition kind uses the composite
            // facade.
            if (!composite)
            {
                ok = CS_Exports.RunAnalysisFacade.ExportAndRunInstant(this.theApp.Document as BowStringDocument, this.ResourcesAccess);
            }
            else
            {
                ok = CS_Exports.RunAnalysisFacadeComposite.ExportAndRunInstant(this.theApp.Document as BowStringDocument, this.ResourcesAccess);
            }


            // On success the results are marked current, status becomes RunCompleted and the
            // document is saved again to keep the results.
            if (ok)
            {
                (this.theApp.Document as BowStringDocument).ResultsAreCurrent = true;
                this.UpdateUIVariables(AppTypes.JobStatus.RunCompleted);
                this.SaveDocument(); // we save it again for the results
            }

            // The status is recorded whether or not the run succeeded, and checks results are
            // prepared in both cases.
            this._informInstantRunStatus(ok);

            this.m_checksResultsViewFacade.InitResults();
        }

        /// <summary>
        /// Runs the Euler analysis on the current document after confirmation, passing false where
        /// _eulerRun passes true.
        /// </summary>
        public void _euler()
        {
            string msg = this.ResourcesAccess.GetResourceString("_MSG_ASK_RUN");
            DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
            bool yesSave = (dr == DialogResult.Yes);

            if (!yesSave) return;

            bool ok = false;

            ok = CS_Exports.RunAnalysisFacade.Euler(this.theApp.Document as BowStringDocument, this.ResourcesAccess, false);

            if (ok)
            {
              
            }
        }

        /// <summary>
        /// Toughness is generated for the active bridge with whatever data Toughness currently
        /// holds.
        /// </summary>
        public void _toughRun()
        {
            AM_Bridge bridge = (this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge;
            Toughness._Gen(bridge);
        }

        public void _aeroElasticRun()
        {
            AeroElastic.Design(this.theApp, this.ResourcesAccess, this.m_requestManager);
        }

        /// <summary>
        /// Asks for confirmation, then reads load type, range and the all flag from the design
        /// options dialog.
        /// </summary>
        public void _desRun()
        {
            string msg = this.ResourcesAccess.GetResourceString("_MSG_ASK_RUN");
            DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
            bool yesRun = (dr == DialogResult.Yes);

            if (!yesRun) return;

            bool quake = (this.theApp.Document.Construction as BowStringApp.Construction).QuakeInfo.UseQuake;

            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(CalveVia.ConfigurationAdapter.Culture, true);
            XtraDesignOpt f = new XtraDesignOpt(quake);
            dr = f.ShowDialog();

            if (dr == DialogResult.Cancel)
                return;

            // Starts at the enum's zero value; selections 0 to 3 map to loading cases, ULS, Euler
            // and ULA, and other values keep the zero value.
            BowstringStaticAnalysis.Static_Analysis.ResLoadType resLoad = default(BowstringStaticAnalysis.Static_Analysis.ResLoadType);

            if (f.Selection == 0)
                resLoad = BowstringStaticAnalysis.Static_Analysis.ResLoadType.LoadingCase;
            else if (f.Selection == 1)
                resLoad = BowstringStaticAnalysis.Static_Analysis.ResLoadType.CombinationULS;
            else if (f.Selection == 2)
                resLoad = BowstringStaticAnalysis.Static_Analysis.ResLoadType.Euler;
            else if (f.Selection == 3)
                resLoad = BowstringStaticAnalysis.Static_Analysis.ResLoadType.CombinationULA;

            int from = f.From;
            int to = f.To;
            bool all = f.All;

            AM_Bridge bridge = ((this.theApp.Document as BowStringDocument).Construction as BowStringApp.Construction).ActiveBridge;
            // As in the batch run, any non-steel kind counts as composite.
            bool composite = (bridge.Composition_data as CommonComposition_Data).Cb_data.Cb_kind != BP_CB_KIND.Steel;

            this.RunDesign(from, to, all, resLoad, composite);
        }

        /// <summary>
        /// SLS design always runs first, then section design; composite bridges get a second
        /// section-design pass that differs only in the eighth argument.
        /// </summary>
        public void RunDesign(int from, int to, bool all, BowstringStaticAnalysis.Static_Analysis.ResLoadType resLoad, bool composite)
        {
            BowStringShell.RunAnalysis.Design.MakeSLSDesign(this.theApp, this.ResourcesAccess, this.m_requestManager);

            BowStringShell.RunAnalysis.Design.MakeSectionDesign(this.theApp, resLoad, from, to, all,
                                                                 this.ResourcesAccess, this.m_requestManager, false, false);

            if (composite)
            {
                BowStringShell.RunAnalysis.Design.MakeSectionDesign(this.theApp, resLoad, from, to, all,
                                                                     this.ResourcesAccess, this.m_requestManager, true, false);
            }
        }

        #region Actions With Thread

        /// <summary>
        /// Saves, starts the thread state and hands the quick export to the handler.
        /// </summary>
        public void QuickExportAndRun()
        {
            this._save();
            this.RaiseThreadStartEvent();
            this.m_thrAction_handler.QuickExportAndRun(this);
        }
        
        public void _quickExportAndRun()
        {
    
        }



        #endregion



        public void RequestUnitsDialog()
        {
            UnitsFacade uc = new UnitsFacade();
            uc.Show();
        }

        /// <summary>
        /// Results are cleared and status reset only when the removal of existing results reports
        /// success.
        /// </summary>
        public void RequestClearAllRes()
        {
            bool ok = SupervisorHelperClass.RemoveExistentResults(this.ResourcesAccess);

            if (ok)
            {
                this.m_checksResultsViewFacade.ClearResults();
                this.ClearRes();
                this.UpdateUIVariables(AppTypes.JobStatus.ModelUpdated);
            }
        }

        /// <summary>
        /// ResultsAreCurrent is set to false before the try, so it changes even when deletion
        /// fails.
        /// </summary>
        private void ClearRes()
        {
            (this.theApp.Document as BowStringDocument).ResultsAreCurrent = false;
            // Any exception is swallowed; if deleting the job folder throws, design info and
            // instant status are left as they were.
            try
            {
                string tmpDir = DirectoriesManager.Instance.GetJobDir();
                System.IO.Directory.Delete(tmpDir, true);
                this.theApp.ResetDesignInfo();

                this._informInstantRunStatus(false);
            }
            catch { }
        }
     
        

        #endregion

        #endregion

        #region Results Status / Version check / locale
        
        /// <summary>
        /// Version check over the current informer, with false passed to the operation.
        /// </summary>
        private bool _treatVersion()
        {
            return SupervisorOperations.Version(this.Informer, false);
        }


        public bool VersionCheck()
        {
            return this._treatVersion();
        }

        /// <summary>
        /// Writes the instant-run result into the active bridge collection's calculation status.
        /// </summary>
        private void _informInstantRunStatus(bool res)
        {
            BowStringApp.Struct.BridgeCollection bridgecol = (this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridgeCollection;

            bridgecol.CalculationStatus.Instant_succeeded = res;
        }

        /// <summary>
        /// Only stores the choice; the user is told about the change only when it differs from the
        /// start-up culture, and ExitApp applies it.
        /// </summary>
        public void SetNextCulture(string req_culture)
        {
            this.m_requested_culture = req_culture;

            if (this.m_requested_culture != this.m_initial_culture)
                SupervisorHelperClass.InformAboutLangChange(this.theApp.Document.Construction.Mediator.ResourcesAccess);
        }

      

        /// <summary>
        /// Filter helpers: automatic cases, all cases, or user cases only.
        /// </summary>
        public void RemoveAutoLoadingCases()
        {
            this._removeLoadingCases(lc => lc.Automatic);
        }

        public void RemoveAllLoadingCases()
        {
            this._removeLoadingCases(lc => true);
        }

        public void RemoveUserLoadingCases()
        {
            this._removeLoadingCases(lc => !lc.Automatic);
        }

        /// <summary>
        /// Prepares the UI first, then removes the matching loading cases and clears results.
        /// </summary>
        private void _removeLoadingCases(Func<BowStringApp.Struct.Loadings.LoadingCase, bool> inScope)
        {
            this._do_beforeLoadOperations();

            PelraNex.Composite cases = (this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge.LoadingCases;
            // The matches are copied with ToList before any removal, so the composite is not
            // changed while being enumerated; children that are not LoadingCase stay.
            foreach (BowStringApp.Struct.Loadings.LoadingCase lc in cases.GetChildren().OfType<BowStringApp.Struct.Loadings.LoadingCase>().Where(inScope).ToList())
                cases.Remove(lc);

            // Removing cases makes results stale, so status goes to ModelUpdated and result files
            // are cleared.
            this.UpdateUIVariables(AppTypes.JobStatus.ModelUpdated);
            this.ClearRes();
        }

     

        /// <summary>
        /// The binder receives the expert flag from the user's mode and loads a dummy construction
        /// from the composition data; a garbage collection follows.
        /// </summary>
        public Construction RequestBuildingGeometry(AppTypes.BridgeType brt, CommonComposition_Data compData)
        {

            Binding.Composition.CompositionBinder binder = new Binding.Composition.CompositionBinder(brt, this.theApp.Document.Construction.Mediator.ResourcesAccess,
                 this.theApp,this,m_version == VERSION.VER_EXPERT);

             Construction cnst = binder.LoadDummyGeometry(compData,brt); 
            GC.Collect();

            return cnst;
        }

        public void RequestBPoutreWizard(AppTypes.BridgeType brt )
        {

            Binding.Composition.CompositionBinder binder = new Binding.Composition.CompositionBinder(brt, this.theApp.Document.Construction.Mediator.ResourcesAccess,
                 this.theApp,this,m_version == VERSION.VER_EXPERT);

            bool geo_changed = false;
            bool loadGenerationNeeded = false;
            // Load reports through its ref arguments whether the geometry changed and whether
            // loads must be regenerated.
            PassiveView.Composition.ExitMode em = binder.Load(ref geo_changed, ref loadGenerationNeeded);
            
            GC.Collect();

            if (geo_changed)
            {
                // NONE never skips loud mode, so the open notification after a geometry change
                // always reaches loud visitors and managers.
                this._BeginLoud(LOUD_CHECK.NONE);

                this.theApp.Document.Construction.Mediator.NotifyOpen();

                this._EndLoud();
            }

            if (em == PassiveView.Composition.ExitMode.APPLY )
            {
                this.UpdateUIVariables(AppTypes.JobStatus.ModelUpdated);
            }

            // Load generation runs through GeneralCall and ends in the plain handler, without a
            // save.
            if( loadGenerationNeeded )
            {
                this.RaiseThreadStartEvent();  // lets execute this in a thread

                this.m_thrAction_handler.GeneralCall(this._loadsgen);
            }

            // An APPLY exit clears results after load generation has been handed off.
            if( em == PassiveView.Composition.ExitMode.APPLY )
            {
                this.ClearRes();
            }

            // Dynamic data is enabled only for rail bridges.
            this.m_work.DynDataEnabled = (this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge is AM_RailBridge;
        }

        /// <summary>
        /// Delegate body run by GeneralCall in RequestBPoutreWizard.
        /// </summary>
        private void _loadsgen()
        {
            LoadFactory.Generate(this.theApp);
        }


        /// <summary>
        /// Generates Euler loads on the copied construction used by _eulerRun.
        /// </summary>
        private void _loadsgenEuler(Construction construction)
        {
            LoadFactory.GenerateEuler(construction);
        }

        /// <summary>
        /// Euler eigen results come from the facade; an empty result set gives a warning and no
        /// form.
        /// </summary>
        public void EulerResults()
        {
            IEigenModesModel model = new EigenModesModelFacade(BowstringStaticAnalysis.Static_Analysis.FVI_TYP.EULER);
            bool crossResults = model.GetEigenRes().Any();
            if (!crossResults)
            {
                MessageBroadcaster.AddMessage(ResourcesAccess.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.WARNING);
                return;
            }
            ResultsBinder.ShowEigenForm(this, this.ResourcesAccess, BowstringStaticAnalysis.Static_Analysis.FVI_TYP.EULER);
        

        }

        //
        //   AM properties
        //

        #region AM

        public bool Allow_rail
        {
            // Bridge-type permissions; all three fields start true.
            get { return this.m_allow_rail; }
        }

        public bool Allow_route
        {
            get { return m_allow_route; }
        }

        public bool Allow_foot
        {
            get { return m_allow_foot; }
        }

        private bool m_allow_rail = true;
        private bool m_allow_route = true;
        private bool m_allow_foot = true;



        public bool HasEuler
        {
            get {

                // Null-conditional access makes a missing application or document give false
                // instead of throwing.
                BowStringApp.Construction cons = (this.theApp?.Document?.Construction as BowStringApp.Construction);

                return cons != null &&
                       ((cons.ActiveBridge is AM_RoadBridge) ||
                        (cons.ActiveBridge is AM_RailBridge) ||
                        (cons.ActiveBridge is AM_FootBridge));
            }
        }

        #endregion

        public bool HasDyn
        {
            get
            {
                // Each missing link in the chain gives false; only a rail active bridge gives
                // true.
                if (this.theApp == null) return false;

                else if (this.theApp.Document == null) return false;

                else if ((this.theApp.Document.Construction == null)) return false;
                else if ((this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge == null) return false;
                
                else if ((this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge is AM_RailBridge ) return true;
              
                else return false;
            }
        }

        public bool HasQuake
        {
            get
            {
                // Missing application, document or construction give false; otherwise the
                // construction's quake setting decides.
                if (this.theApp == null) return false;
                else if (this.theApp.Document == null) return false;
                else if (this.theApp.Document.Construction == null) return false;
                else
                {
                    return (this.theApp.Document.Construction as BowStringApp.Construction).QuakeInfo.UseQuake;
                }
               
            }
        }

        public void DynResults()
        {
            // Example: the file checked is the dynamic displacement file name followed by
            // "_LOW".
            string file_name = DirectoriesManager.Instance.DYNDISP_FName + "_" + LC_MASS_TYPE.LOW.ToString() ;

                // The low-mass dynamic displacement file is taken as the marker that dynamic
                // results exist.
                bool isResults = File.Exists(file_name);
            if (!isResults)
            {
                MessageBroadcaster.AddMessage(ResourcesAccess.GetResourceString("_MSG_NO_RES"), MESSAGE_TYPE.WARNING);
                return;
            }

            ResultsBinder.ShowDynResForm();
        }

        /// <summary>
        /// Saves, closes checks presenters and starts the dynamic analysis in the handler.
        /// </summary>
        public void DynRun()
        {
            this._save();
            this.RaiseThreadStartEvent();
            this.m_thrAction_handler.DynRun(this);
        }

        public void _dynrun()
        {

            bool ok = false;


            // Runs the dynamic analysis facade on the current document.
            ok = RunDynamicAnalysisFacade.RunDynamicAnalysis(this.theApp.Document as BowStringDocument, this.ResourcesAccess);
        }

        public void DynData()
        {
            // Opens the dynamic data form for the active bridge.
            ResultsBinder.ShowDynDataForm(this, (this.theApp.Document.Construction as BowStringApp.Construction).ActiveBridge, this.ResourcesAccess );
        }

        #endregion
    }

}
