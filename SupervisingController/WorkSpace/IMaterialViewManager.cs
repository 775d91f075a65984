/*
 * Holds a settable material data source and resources. GenerateView returns the view untyped, as
 * object, and the manager also reports Dirty and raises Disposed.
 */
using System;
using CalveVia;
using PelraNex;

namespace SupervisingController.WorkSpace
{
    public interface IMaterialViewManager
    {
        MaterialBase DataSource { set; get; }
        object GenerateView();

        Resourcer Res { set; }

        event EventHandler Disposed;

        bool Dirty { get; }
    }
}
