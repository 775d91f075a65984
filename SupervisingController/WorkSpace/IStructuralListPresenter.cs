/*
 * An observer that takes an informer and resources through write-only setters, exposes its
 * structural list view, and raises Disposed and OnAskedProperties with ModelEventArgs.
 */
using System;
using PelraNex;
using SupervisingController.MainView;
using PassiveView.WorkSpace;
using CalveVia;
using BowStringApp;

namespace SupervisingController.WorkSpace
{
    public interface IStructuralListPresenter : IObserver
    {
        Informer Informer { set; }
        IStructuralListVco View { get; }
        Resourcer ResourceMan { set; }

        event EventHandler Disposed;

        event OnAskedPropertiesHandler OnAskedProperties;
    }
}
