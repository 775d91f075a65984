/*
 * Shows a 3D preview of an analysis model in a passive view. The constructor stores the view,
 * model, resources and preview option, and subscribes to the view's Loaded and Disposed events.
 * When the view loads, a visitor built from its 3D control and the option is installed and the
 * preview context menu is set up. The model is then handed to the 3D control and redrawn.
 */
using System;
using BowStringApp;
using PelraNex;
using DrawVisitors;

using SupervisingController.Results;
using AnalysisManagement;
using PassiveView.Composition;
using CalveVia;
using Orchestrator;

namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Shows a 3D preview of the structure, drawn with the given preview option.
    /// </summary>
    public class AM_BuildingPreview_Presenter : IAM_BuildingPreview_Presenter
    {
        private Resourcer m_RM;
        private Construction m_con;
        /// <summary>
        /// Preview option used only when the view loads, as the second argument to the visitor
        /// factory.
        /// </summary>
        private BuildingPreviewOption m_option;
        private IBuildingPreviewVco m_view;
        private IBuildingPreviewModel m_anal;

        public AM_BuildingPreview_Presenter(IBuildingPreviewVco vco, IBuildingPreviewModel anal, Resourcer res, BuildingPreviewOption option)
        {
            m_RM = res;
            m_view = vco;
            m_anal = anal;
            m_con = m_anal.Construction;
            m_option = option;
            
            // Subscribing here means the presenter must exist before the view raises Loaded;
            // otherwise nothing is drawn.
            InitViewBindings();
        }

        private void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            // The visitor is set before ShowModel so that the first Redraw uses it.
            VisitorBase visitor = VisitorFactory.GenerateBuildingPreviewVisitor(m_view.View3D, m_option);
            m_view.View3D.Visitor = visitor;
            m_view.View3D.SetupContextMenuBuildingPreview();
            ShowModel();
        }

        public IBuildingPreviewVco View
        {
            get { return m_view; }
        }

        public IBuildingPreviewModel AnalysisStructure
        {
            get { return m_anal; }
        }

        private void ShowModel()
        {
            // The model is assigned before Redraw so that the first redraw draws this model with
            // the visitor installed in m_view_Loaded.
            m_view.View3D.AnalysisStructure = m_anal;
            m_view.View3D.Redraw();
        }

        
    }
}
