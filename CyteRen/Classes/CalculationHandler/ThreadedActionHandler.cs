/*
 * Runs long model operations without blocking the caller, in two ways. Checks, copies, arbitrary
 * actions and undo/redo go through a delegate's BeginInvoke with a completion callback. Analysis
 * and composite runs each get a new dedicated Thread. Every BeginInvoke passes its own wrapper
 * delegate as the async state, and the matching callback casts that state back to call EndInvoke
 * before raising its completion event. The thread-based methods store their thread in one shared
 * field, which ExitRunThread reads to abort a run. Every event raised here is given a plain
 * EventArgs, so no outcome data reaches subscribers.
 */
using System;
using System.Collections.Generic;

using System.Threading;

using PelraNex;
using CalveVia;
using FenreRia;
using CCES_BasicStructuralElements;
using DalsaRo;
using GarteMex;

using CS_Exports;

using TP_Services;

using AnalysisManagement;

using BowStringApp;
using BowStringShell;
using BowStringShell.Run;


namespace CyteRen.Classes.CalculationHandler
{
    /// <summary>
    /// Carries only whether a run succeeded.
    /// </summary>
    internal class FinishedRunEventArgs : EventArgs
    {
        public bool    success;

        public FinishedRunEventArgs(bool ok)
        {
            this.success = ok;
        }
    }

    /// <summary>
    /// Starts checks, copies, general actions and analysis runs off the calling thread and raises
    /// the matching OnFinished event on the worker thread when each ends, so handlers must marshal
    /// to the UI thread themselves.
    /// </summary>
    public class ThreadedActionHandler
    {
        /*Constructed delegates*/

        PerformConstructionChecksDelegate _ConstructionChecksDelegate;
        GenerateBeamRunRelationsCallDelegate _GenerateBeamRunRelationsCallDelegate;
        CopyCallDelegate _CopyCallDelegate;
        GeneralPurposeDelegate _GeneralPurposeDelegate;
        UndoDelegate _UndoDelegate;
        RedoDelegate _RedoDelegate;

        #region events
        public event OnFinishedChecksDelegate                   OnFinishedChecks;
        public event OnFinishedRunCompositeElements             OnFinishedRunCompositeElements;
        public event OnFinishedRunMemberDesign                  OnFinishedRunMemberDesign;
        public event OnFinishedRunShearWallDesign               OnFinishedRunShearWallDesign;
        public event OnFinishedRunStripDesign                   OnFinishedRunStripDesign;
        public event OnFinishedRunBaseDesign                    OnFinishedRunBaseDesign;
        public event OnFinishedRunCCDesign                      OnFinishedRunCCDesign;
        public event OnFinishedExportToInstantDelegate          OnFinishedExportToInstant;
        internal event OnFinishedRunInstantAnalysisDelegate     OnFinishedRunInstantAnalysis;
        public event OnFinishedAutoLoadsDelegate                OnFinishedAutoLoadsSecondary;
        public event OnFinishedAutoLoadsDelegate                OnFinishedAutoLoadsPrimary;
        /// <summary>
        /// Raised by every run-element entry point and also by ExitRunThread, so a subscriber
        /// cannot tell which run ended or whether it was aborted.
        /// </summary>
        public event OnFinishedRunDelegate                      OnFinishedRun;
        public event OnFinishedGeneralActionDelegate            OnFinishedGeneralAction;
        public event OnFinishedChecksPreparationDelegate        OnFinishedChecksPreparation;
        public event OnFinishedCopyDelegate                     OnFinishedCopy;
        public event OnFinishedGenerateBeamRunRelationsDelegate OnFinishedGenerateBeamRunRelations;
        /// <summary>
        /// Both the undo and the redo callback raise this same event, so handlers cannot tell which
        /// of the two finished.
        /// </summary>
        public event OnFinishedUndoRedoDelegate                 OnFinishedUndoRedo;

        #endregion

        /// <summary>
        /// Read only by ExitRunThread and _wait, to look up the abort messages.
        /// </summary>
        Resourcer m_Rm;

        /// <summary>
        /// The checks, copy, general-purpose, undo and redo delegates are built here; the beam-run
        /// relations delegate stays null.
        /// </summary>
        public ThreadedActionHandler(Resourcer rm)
        {
            m_Rm = rm; 
            /*Asociate the delegates wiith the methods*/
            _ConstructionChecksDelegate = new PerformConstructionChecksDelegate(PerformConstructionChecks);
            _CopyCallDelegate = new CopyCallDelegate(_Copy);
            _GeneralPurposeDelegate = new GeneralPurposeDelegate(_GeneralPurpose);
            _UndoDelegate = new UndoDelegate(_Undo);
            _RedoDelegate = new RedoDelegate(_Redo);
        }

        static void _Undo(ApplicationBase app)
        {
            // The command handler is looked up through the document when the worker runs, not when
            // UndoCall is made.
            app.Document.Construction.Mediator.CommandHandler.Undo();
        }

        static void _Redo(ApplicationBase app)
        {
            app.Document.Construction.Mediator.CommandHandler.Redo();
        }

        /// <summary>
        /// Wraps the caller's action so it can be started through the fixed-signature
        /// GeneralPurposeDelegate. If the action throws, EndInvoke rethrows that exception in the
        /// completion callback.
        /// </summary>
        static void _GeneralPurpose(GeneralActionDelegate dlgt)
        {
            dlgt.Invoke();
        }

        static void _Copy(System.Collections.ArrayList list, double[] dist, CopyDelegate dlgt)
        {
            // Passes the list and offsets unchanged to the caller's copy delegate; this class
            // never inspects either.
            dlgt.Invoke(list, dist);
        }

        static RUN_CHECK_STATE PerformConstructionChecks(RunValidityChecker checker)
        {
            // The returned state is what EndInvoke hands back in FinishedChecksCallback.
            return checker.PerformFullChecks();
        }

        /// <summary>
        /// EndInvoke runs on the pool thread and rethrows any exception from the checks there, in
        /// which case OnFinishedChecks is not raised. The check state returned is not passed on.
        /// </summary>
        private void FinishedChecksCallback(IAsyncResult ar)
        {
            // AsyncState is the delegate instance given as the last BeginInvoke argument in
            // RunConstructionChecks; EndInvoke has to be called on that same instance.
            PerformConstructionChecksDelegate _lDelegate =
                (PerformConstructionChecksDelegate)ar.AsyncState;
            RUN_CHECK_STATE resultValue = _lDelegate.EndInvoke(ar);

            // Raising with no subscriber throws a null reference, here and in every other
            // completion point, since none of them test the event for null.
            OnFinishedChecks(new EventArgs());
        }

        private void FinishedCopyCallback(IAsyncResult ar)
        {
            CopyCallDelegate _lDelegate =
                (CopyCallDelegate)ar.AsyncState;
            // As with the checks, an exception from the copy delegate is rethrown here, so
            // OnFinishedCopy is skipped when a copy fails.
            _lDelegate.EndInvoke(ar);

            OnFinishedCopy(new EventArgs());
        }

        private void FinishedGeneralAction(IAsyncResult ar)
        {
            GeneralPurposeDelegate _lDelegate =
                (GeneralPurposeDelegate)ar.AsyncState;
             _lDelegate.EndInvoke(ar);

            OnFinishedGeneralAction(new EventArgs());
        }

        private void FinishedChecksPreparation(IAsyncResult ar)
        {
            // Uses the same delegate type as FinishedGeneralAction and differs only in the event
            // it raises. GeneralCall and CallChecksPreparation pick between the two by the
            // callback they pass.
            GeneralPurposeDelegate _lDelegate =
                (GeneralPurposeDelegate)ar.AsyncState;
             _lDelegate.EndInvoke(ar);

            OnFinishedChecksPreparation(new EventArgs());
        }

        private void FinishedUndoCallback(IAsyncResult ar)
        {
            UndoDelegate _lDelegate = (UndoDelegate)ar.AsyncState;
            _lDelegate.EndInvoke(ar);
            OnFinishedUndoRedo(new EventArgs());
        }

        private void FinishedRedoCallback(IAsyncResult ar)
        {
            RedoDelegate _lDelegate = (RedoDelegate)ar.AsyncState;
            _lDelegate.EndInvoke(ar);
            OnFinishedUndoRedo(new EventArgs());
        }

        //Delegates called

        public bool RunConstructionChecks(RunValidityChecker checker)
        {
            IAsyncResult result = null;
            
            // The handle is kept only in a local variable, and completion is seen only through the
            // callback, so nothing here can wait on or cancel the checks.
            result = _ConstructionChecksDelegate.BeginInvoke(
                checker,
                new AsyncCallback(FinishedChecksCallback), _ConstructionChecksDelegate
                );
            // Returns true as soon as the checks are queued, not when they pass; the result
            // arrives only through OnFinishedChecks.
            return true;

        }

        public void CopyCall(System.Collections.ArrayList list, double[] dist, CopyDelegate dlgt)
        {
            IAsyncResult result = null;

            // The caller's dlgt travels as an ordinary BeginInvoke argument and runs inside _Copy.
            // The async state is the wrapper _CopyCallDelegate, not dlgt.
            result = _CopyCallDelegate.BeginInvoke(
                list,
                dist,
                dlgt,
                new AsyncCallback(FinishedCopyCallback), _CopyCallDelegate
                );
        }

        public void GeneralCall(GeneralActionDelegate dlgt)
        {
            IAsyncResult result = null;
            // Reuses the single _GeneralPurposeDelegate, and each BeginInvoke gets its own
            // IAsyncResult, so overlapping general calls and checks preparations run independently
            // of each other.
            result = _GeneralPurposeDelegate.BeginInvoke(
                dlgt,
                new AsyncCallback(FinishedGeneralAction), _GeneralPurposeDelegate
                );
        }

        public void CallChecksPreparation(GeneralActionDelegate dlgt)
        {
            IAsyncResult result = null;
            result = _GeneralPurposeDelegate.BeginInvoke(
                dlgt,
                new AsyncCallback(FinishedChecksPreparation), _GeneralPurposeDelegate
                );
        }

        public void UndoCall(ApplicationBase app)
        {
            IAsyncResult result = null;

            // Undo and redo are not queued against each other. UndoCall followed quickly by
            // RedoCall starts two independent asynchronous calls, with no set order between them.
            result = _UndoDelegate.BeginInvoke(
                app,
                new AsyncCallback(FinishedUndoCallback), _UndoDelegate
                );
        }

        public void RedoCall(ApplicationBase app)
        {
            IAsyncResult result = null;

            result = _RedoDelegate.BeginInvoke(
                app,
                new AsyncCallback(FinishedRedoCallback), _RedoDelegate
                );
        }


        /// <summary>
        /// Holds only the most recently started run; starting another run replaces it, so
        /// ExitRunThread can abort only the latest one.
        /// </summary>
        Thread run__thread;

        /// <summary>
        /// Each run method starts a new dedicated thread with the run element, calls one entry
        /// point on it and raises OnFinishedRun when that returns.
        /// </summary>
        internal void QuickExportAndRun(SupervisingController.WorkSpace.IRunElement elem)
        {
            // A new Thread is a foreground thread by default, so a run still in progress keeps the
            // process alive after the main window closes.
            run__thread = new Thread(thrQuickExportAndRun);
            run__thread.Start(elem);
        }

        private void thrQuickExportAndRun(object ob)
        {
            // The as-cast gives null for an argument that is not an IRunElement. The next call
            // then throws on the run thread, and OnFinishedRun is not raised.
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            a._quickExportAndRun();
            OnFinishedRun(new EventArgs());
        }

        public void EulerRun(SupervisingController.WorkSpace.IRunElement elem)
        {
            run__thread = new Thread(thrEulerRun);
            run__thread.Start(elem);
        }
        public void BatchRun(SupervisingController.WorkSpace.IRunElement elem)
        {
            run__thread = new Thread(thrBatchRun);
            run__thread.Start(elem);
        }
        public void FullRun(SupervisingController.WorkSpace.IRunElement elem)
        {
            run__thread = new Thread(thrFullRun);
            run__thread.Start(elem);
        }

        public void DesignRun(SupervisingController.WorkSpace.IRunElement elem)
        {
            run__thread = new Thread(thrDesRun);
            run__thread.Start(elem);
        }

        public void Euler(SupervisingController.WorkSpace.IRunElement elem)
        {
            run__thread = new Thread(thrEuler);
            run__thread.Start(elem);
        }

       public void DynRun(SupervisingController.WorkSpace.IRunElement elem)
       {
            run__thread = new Thread(thrDynRun);
            run__thread.Start(elem);
       }

       public void ToughRun(SupervisingController.WorkSpace.IRunElement elem)
       {
           run__thread = new Thread(thrToughRun);
           run__thread.Start(elem);
       }

       public void AeroElasticRun(SupervisingController.WorkSpace.IRunElement elem)
       {
           run__thread = new Thread(thrAeroElasticRun);
           run__thread.Start(elem);
       }

       public void FullRunLegacy(SupervisingController.WorkSpace.IRunElement elem)
       {
           run__thread = new Thread(thrFullRunLegacy);
           run__thread.Start(elem);
       }

       public void FullRunLegacy_HangersAsOneBeam(SupervisingController.WorkSpace.IRunElement elem)
       {
           run__thread = new Thread(thrFullRunLegacy_HangersAsOneBeam);
           run__thread.Start(elem);
       }

        private void thrEulerRun(object ob)
        {
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            // _eulerRun and _fullRun get true here; this class takes no other part in what the
            // flag selects.
            a._eulerRun(true);
            OnFinishedRun(new EventArgs());
        }

        private void thrBatchRun(object ob)
        {
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            a._batchRun();
            OnFinishedRun(new EventArgs());
        }
        private void thrFullRun(object ob)
        {
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            a._fullRun(true);
            OnFinishedRun(new EventArgs());
        }

        private void thrDesRun(object ob)
        {
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            a._desRun();
            OnFinishedRun(new EventArgs());
        }

        private void thrEuler(object ob)
        {
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            a._euler();
            OnFinishedRun(new EventArgs());
        }

        private void thrDynRun(object ob)
        {
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            a._dynrun();
            OnFinishedRun(new EventArgs());
        }

        private void thrToughRun(object ob)
        {
             var a = ob as SupervisingController.WorkSpace.IRunElement;
             a._toughRun();
             OnFinishedRun(new EventArgs());
        }
        private void thrAeroElasticRun(object ob)
        {
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            a._aeroElasticRun();
            OnFinishedRun(new EventArgs());
        }
        private void thrFullRunLegacy(object ob)
        {
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            // The legacy full run passes false and the hangers-as-one-beam variant passes true to
            // the same call.
            a._fullRunLegacy(false);
            // OnFinishedRun comes right after the run call, so it is raised only if the run
            // returns normally. An aborted run skips it, and ExitRunThread raises the event in its
            // place.
            OnFinishedRun(new EventArgs());
        }

        private void thrFullRunLegacy_HangersAsOneBeam(object ob)
        {
            var a = ob as SupervisingController.WorkSpace.IRunElement;
            a._fullRunLegacy(true);
            OnFinishedRun(new EventArgs());
        }

        public bool RunCompositeForced(ICalculationHandler handler,IDictionary<string, string> dictionary, IDictionary<string, string> prop_dictionary)
        {
            run__thread = new Thread(thrRunCompositeElementsForced);
            // The struct is boxed when passed to Start and unboxed by the cast in
            // thrRunCompositeElementsForced, so the worker gets its own copy of the three
            // references.
            run__thread.Start(new RunCompositeForced_Struct(handler, dictionary, prop_dictionary));
            return true;
        }

        /// <summary>
        /// Bundles the handler and both dictionaries into a single object for the parameterized
        /// thread start.
        /// </summary>
        private struct RunCompositeForced_Struct {
            public ICalculationHandler handler;
            public IDictionary<string, string> dictionary;
            public IDictionary<string, string> prop_dictionary;

            public RunCompositeForced_Struct(ICalculationHandler handler, IDictionary<string, string> dictionary, IDictionary<string, string> prop_dictionary) {
                this.handler = handler;
                this.dictionary = dictionary;
                this.prop_dictionary = prop_dictionary;
            }
        }

        private void thrRunCompositeElementsForced(object obj)
        {
            // Unboxing needs the exact struct type. RunCompositeForced is the only place that
            // starts this method, and it always passes a RunCompositeForced_Struct.
            RunCompositeForced_Struct rk = (RunCompositeForced_Struct) obj;
            rk.handler.RunForced(rk.dictionary, rk.prop_dictionary);
            OnFinishedRunCompositeElements(new EventArgs());
        }


        public bool RunComposite(ICalculationHandler handler)
        {
            // Composite runs share run__thread with the analysis runs, so ExitRunThread can abort
            // a composite run. In that case it raises OnFinishedRun, not
            // OnFinishedRunCompositeElements.
            run__thread = new Thread(thrRunCompositeElements);
            run__thread.Start(handler);
            return true;
        }

        private void thrRunCompositeElements(object obj)
        {
            (obj as ICalculationHandler).Run();
            OnFinishedRunCompositeElements(new EventArgs());
        }


        /// <summary>
        /// Aborts the latest run thread if it is still alive, reports the abort and raises
        /// OnFinishedRun right away, without waiting for the thread to end.
        /// </summary>
        internal void ExitRunThread()
        {
            // Kill the run thread if there's one running
            if (run__thread == null)
                return;

            // A thread that has already finished is left alone, and neither the messages nor the
            // event are raised.
            if (run__thread.IsAlive)
            { 
                // Abort throws ThreadAbortException inside the run thread, so the code after the
                // run call in the thr method is skipped. That is why OnFinishedRun has to be
                // raised here.
                run__thread.Abort();
                // Posted on the calling thread before the event is raised, so listeners see the
                // aborting message first.
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_THREAD_ABORTING"), MESSAGE_TYPE.INFORMATION);
                OnFinishedRun(new EventArgs());
                // A separate thread posts the aborted message after 4000 ms so the caller is not
                // blocked.
                Thread wait_thread = new Thread(this._wait);
                wait_thread.Start();
            }
        }

        void _wait()
        {
            // The delay is a fixed 4000 ms, so the aborted message is posted on schedule whether
            // or not the run thread has actually stopped by then.
            Thread.Sleep(4000);
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_THREAD_ABORTED"), MESSAGE_TYPE.INFORMATION);
        }
    }
}
