/*
 * Declares the delegate signatures used for calculation work and its completion callbacks. The
 * callbacks mostly take plain EventArgs.
 */
using System;
using System.Collections;
using BowStringApp.Struct;
using BowStringApp;
using CalveVia;
using PelraNex;
using CyteRen;
using BowStringShell.Run;


namespace CyteRen.Classes.CalculationHandler
{
    //all the actions we can take
    public delegate void GeneralActionDelegate();

    //the most general handler; act for all time consuming actions
    public delegate void GeneralPurposeDelegate(GeneralActionDelegate dlgt);

    /// <summary>
    /// Runs construction checks through the given RunValidityChecker and returns a RUN_CHECK_STATE.
    /// </summary>
    public delegate RUN_CHECK_STATE PerformConstructionChecksDelegate(RunValidityChecker checker);

    public delegate void CopyDelegate(ArrayList list, double[] dist);

    /// <summary>
    /// Takes the same list and distance array as CopyDelegate, plus a CopyDelegate as its last
    /// argument.
    /// </summary>
    public delegate void CopyCallDelegate(ArrayList list, double[] dist, CopyDelegate dlgt);

    public delegate void GenerateBeamRunRelationsDelegate(ICalculationHandler handler);

    /// <summary>
    /// Takes a calculation handler plus a GenerateBeamRunRelationsDelegate, mirroring the copy pair
    /// above.
    /// </summary>
    public delegate void GenerateBeamRunRelationsCallDelegate(ICalculationHandler handler, GenerateBeamRunRelationsDelegate dlgt);

    /// <summary>
    /// The undo and redo signatures both take the ApplicationBase they act on.
    /// </summary>
    public delegate void UndoDelegate(ApplicationBase app);

    public delegate void RedoDelegate(ApplicationBase app);

    public delegate void OnFinishedAutoLoadsDelegate(EventArgs args);

    public delegate void OnFinishedCopyDelegate(EventArgs args);

    public delegate void OnFinishedGeneralActionDelegate(EventArgs args);

    public delegate void OnFinishedChecksDelegate(EventArgs args);

    public delegate void OnFinishedChecksPreparationDelegate(EventArgs args);

    /// <summary>
    /// The only internal delegate in this group, and the only callback here that takes
    /// FinishedRunEventArgs instead of EventArgs.
    /// </summary>
    internal delegate void OnFinishedRunInstantAnalysisDelegate(FinishedRunEventArgs args);

    public delegate void OnFinishedRunBaseDesign(EventArgs args);

    public delegate void OnFinishedRunCCDesign(EventArgs args);

    public delegate void OnFinishedRunStripDesign(EventArgs args);

    public delegate void OnFinishedRunMemberDesign(EventArgs args);

    public delegate void OnFinishedRunShearWallDesign(EventArgs args);

    public delegate void OnFinishedRunCompositeElements(EventArgs args);
}
