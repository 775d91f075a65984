/*
 * Completion callback signatures for beam-run relation generation, runs, export and undo or redo.
 * Each takes plain EventArgs.
 */
using System;
using BowStringApp.Struct;
using BowStringApp;
using CalveVia;
using PelraNex;
using CyteRen;
using BowStringShell.Run;


namespace CyteRen.Classes.CalculationHandler
{
    public delegate void OnFinishedGenerateBeamRunRelationsDelegate(EventArgs args);

    public delegate void OnFinishedRunDelegate(EventArgs args);

    public delegate void OnFinishedExportToInstantDelegate(EventArgs args);

    public delegate void OnFinishedUndoRedoDelegate(EventArgs args);
}
