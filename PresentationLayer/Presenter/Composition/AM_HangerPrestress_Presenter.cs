/*
 * Drives a 3D preview that highlights one hanger at a time for prestress input. The constructor
 * hands the hanger count and preview values to the view and subscribes to its events. Nothing is
 * drawn until Loaded, which installs a visitor for hanger index 0, sets up the context menu and
 * assigns the analysis model. Each focus change replaces the visitor with one built for the
 * focused index and redraws, so the highlight follows the view's selection.
 */
using System;
using System.Collections.Generic;
using PelraNex;

using SupervisingController.Results;
using AnalysisManagement;
using PassiveView.Composition;
using CalveVia;
using Orchestrator;
using DrawVisitors;

namespace PresentationLayer.Presenter.Composition
{
    public class AM_HangerPrestress_Presenter : IAM_HangerPrestress_Presenter
    {
        private Resourcer m_RM;
        private IHangerPrestressVco m_view;
        private IBuildingPreviewModel m_anal;

        public AM_HangerPrestress_Presenter(int hangersCount, List<double> previewValues, IHangerPrestressVco vco, IBuildingPreviewModel anal, Resourcer res)
        {
            m_RM = res;
            m_view = vco;
            m_anal = anal;
            // Count and values reach the view before the events are bound, so they are in place
            // when Loaded fires.
            m_view.count = hangersCount;
            m_view.values = previewValues;
            
            InitViewBindings();
        }

        private void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);


            m_view.HangerFocusChanged += new EventHandler<HangerFocusEventArgs>(M_view_HangerFocusChanged);
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            VisitorBase visitor = VisitorFactory.GenerateHangerPrestressVisitor(m_view.View3D, 0);
            m_view.View3D.Visitor = visitor;
            m_view.View3D.SetupContextMenuBuildingPreview();
            ShowModel();
        }

        void M_view_HangerFocusChanged(object sender, HangerFocusEventArgs e)
        {
            // A new visitor is generated for every focus change rather than updated in place, and
            // Redraw repaints with it.
            m_view.View3D.Visitor = VisitorFactory.GenerateHangerPrestressVisitor(m_view.View3D, e.Index);
            m_view.View3D.Redraw();
        }

        private void ShowModel()
        {
            m_view.View3D.AnalysisStructure = m_anal;
            m_view.View3D.Redraw();
        }

        public IHangerPrestressVco View
        {
            get { return m_view; }
        }

        public IBuildingPreviewModel AnalysisStructure
        {
            get { return m_anal; }
        }

        
    }
}
