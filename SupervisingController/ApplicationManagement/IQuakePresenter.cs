/*
 * Merges three quake data presenter contracts into one and adds a settable QuakeData source, a
 * Dirty flag, a resource setter and two events.
 */
using System;
using CalveVia;
using BowStringApp.Quake;

namespace SupervisingController.ApplicationManagement
{
    public interface IQuakePresenter : IQuakeDataEAK2003Presenter, IQuakeDataPresenter, IQuakeDataEC8Presenter
    {
        Resourcer ResourceMan { set; }
        QuakeData Source { get; set; }

        bool Dirty { get; }

        event EventHandler Disposed;
        event EventHandler NeedsUpdate;
    }
}
