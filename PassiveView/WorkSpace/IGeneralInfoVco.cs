/*
 * Project-information view: six read-write text fields and a date, each with a matching change
 * event carrying plain EventArgs, so handlers read the property back to get the edit. BrTyp is
 * write-only and has no change event, so it only flows into the view. Disposed signals the view's
 * end.
 */
using System;

namespace PassiveView.WorkSpace
{
    public interface IGeneralInfoVco
    {
        string Location { get; set; }
        System.DateTime Date { get; set; }
        string EngineeringName { get; set; }
        string ProjectDescription { get; set; }
        string ProjectName { get; set; }
        string RevisionNumber { get; set; }
        string Standards { get; set; }
        string BrTyp { set; }
        event System.EventHandler Date_Changed;
        event System.EventHandler Disposed;
        event System.EventHandler EngineeringName_Changed;
        event System.EventHandler Location_Changed;
        event System.EventHandler ProjectDescription_Changed;
        event System.EventHandler ProjectName_Changed;
        event System.EventHandler RevisionNumber_Changed;
        event System.EventHandler Standards_Changed;
    }
}
