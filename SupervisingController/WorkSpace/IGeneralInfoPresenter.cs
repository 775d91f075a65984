/*
 * Exposes the general info view, a settable document, a write-only BrType string and a Disposed
 * event.
 */
using System;
using PassiveView.WorkSpace;
using BowStringApp;

namespace SupervisingController.WorkSpace
{
    public interface IGeneralInfoPresenter
    {
        IGeneralInfoVco View { get; }
        BowStringDocument Document { get; set; }
        string BrType { set; }
        event EventHandler Disposed;
    }
}
