/*
 * Defines the main presenter contract and its event types. The presenter observes DB changes,
 * takes its request manager, operator, grid info provider and resources through write-only
 * setters, exposes its view, and raises properties and loads requests. Each request passes the
 * concerned object inside ModelEventArgs.
 */
using System;
using CalveVia;
using PassiveView.Workplane;
using SupervisingController.WorkSpace;
using BowStringApp;
using BowstringStaticAnalysis;

namespace SupervisingController.MainView
{
    public delegate void OnAskedPropertiesHandler(object obj, ModelEventArgs args);
    public delegate void OnAskedSnapHandler(object obj, ModelEventArgs args);
    public delegate void OnAskedLoadsHandler(object obj, ModelEventArgs args);

    public interface IMainPresenter : IDBObserver
    {
        event OnAskedPropertiesHandler OnAskedProperties;
        event OnAskedLoadsHandler OnAskedLoads;
        IRequestManager RequestManager { set; }
        IOperator Operator { set; }
        IGridInfoProvider GridInfoProvider { set; }
        Resourcer ResourceMan { set; }

        IMainVco View { get; }

        void ShowModel();
    }

    public class ModelEventArgs : EventArgs
    {
        /// <summary>
        /// Public field set only by the constructor; any object, including null, can be passed in.
        /// </summary>
        public object model;

        public ModelEventArgs(object model)
        {
            this.model = model;
        }
    }
}
