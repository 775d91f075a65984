/*
 * Presents a section in a view while keeping a cloned snapshot of it taken at construction. On
 * load it subscribes to the global units-changed event, lets subclasses adjust the view, then
 * shows the model; each later units change shows it again. On dispose it unsubscribes and, unless
 * the view accepted changes, restores the section from the snapshot.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using PelraNex;
using BowStringShell;
using DrawVisitors;
using CalveVia;
using PassiveView;
using PassiveView.ApplicationManagement.Section;
using SupervisingController;
using SupervisingController.ApplicationManagement.Section;

namespace PresentationLayer.Presenter
{
    public abstract class SectionPresenterBase : ISectionPresenter, IModelPresenter
    {
        protected ISectionVco m_view;

        // Source
        protected SectionTypeBase m_sect;
        
        // Clone
        private SectionTypeBase m_InitSect;

        protected SectionPresenterBase(ISectionVco inView, SectionTypeBase inData)
        {
            m_view = inView;
            m_sect = inData;
            // The snapshot is taken before any editing, so discarding changes on dispose can copy
            // it back.
            m_InitSect = (SectionTypeBase)inData.Clone();
            // These virtual calls run from the base constructor, before any derived-class
            // constructor body.
            InitUnits();
            InitializeBindings();
        }

        #region Section Methods

        protected abstract void ShowModel();

        ~SectionPresenterBase() 
        {
        }

        protected virtual void InitializeBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            // Copies in place rather than swapping references, so Source keeps returning the same
            // object after a rollback.
            if (!m_view.AcceptChanges) m_sect.CopyFrom(m_InitSect);
            // The event is static, so without this the presenter would stay subscribed and keep
            // calling ShowModel after the view is gone.
            VELVORIX_UNITS.OnUnitsChanged -= OnUnitsChanged;
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            VELVORIX_UNITS.OnUnitsChanged += OnUnitsChanged;
            _showCorrectView();
            ShowModel();
        }

        #endregion

        protected virtual void _showCorrectView()
        {
        }

        protected IEnumerable<string> ArrayToList(ArrayList arL)
        {
            IList<string> list = new List<string>();
            // Each element is cast to string, so a non-string element throws InvalidCastException.
            foreach(string s in arL) list.Add(s);
            return list;        
        }

        protected virtual void InitUnits()
        {
        }

        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            this.ShowModel();
        }

        #region IModelPresenter members
        public bool Dirty
        {
            // Compares object identity, not contents, unlike NeedsRedraw.
            get { return (object)m_sect != (object)m_InitSect; }
        }

        public bool NeedsRedraw
        {
            get { return !m_sect.DimEquals(m_InitSect); }
        }

        public PassiveView.IModelVco View
        {
            get { return m_view; }
        }

        /// <summary>
        /// The source variable for an MVP triad
        /// </summary>
        public object Source
        {
            get { return m_sect; }
        }
        #endregion
    }
}
