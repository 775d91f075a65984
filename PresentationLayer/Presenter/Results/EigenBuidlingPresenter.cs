/*
 * Drives a 3D view that draws one building mode shape at a time, optionally animated and scaled.
 * The constructor fills the view's mode list and then attaches the view events. On Loaded, the
 * presenter subscribes to the message broadcaster, installs an EigenVisitor built with the current
 * scale and draws. A mode change stops any animation, sets the model's mode and hands the model to
 * the 3D view between _BeginThread and _EndThread. Scale changes and stopping the animation only
 * redraw. Broadcast messages are forwarded to the view until Disposed removes the subscription.
 */
using System;
using SupervisingController;
using PassiveView.Results;
using AnalysisManagement;
using System.Threading;
using PelraNex;
using PassiveView;
using System.Collections.Generic;
using Orchestrator;
using CalveVia;
using DrawVisitors;

namespace PresentationLayer.Presenter.Results
{
    /// <summary>
    /// Eigen Mode Presenter
    /// </summary>
    public class EigenBuidlingPresenter:IEigenBuildingPresenter
    {
        private Resourcer m_RM;
        private IEigenBuildingVco m_view;
        private IEigenModel m_anal;
        private int m_mode;
        /// <summary>
        /// Starts at 1 and is the scale the visitor is created with on Loaded. Each ShowModel call
        /// writes it back to the view.
        /// </summary>
        double m_scale = 1;
        public EigenBuidlingPresenter(IEigenModel anal, IEigenBuildingVco view, Resourcer res) 
        {
            m_RM = res;
            m_view = view;
            m_anal = anal;
            // Runs before the handlers are attached, so setting ActiveMode to 0 during setup
            // cannot reach ChangeCurrentMode.
            InitializeLists();
            InitViewBindings();
        }
        void InitViewBindings()
        {
            m_view.ActiveMode_Changed += new EventHandler(m_view_ActiveMode_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.StartAnimation_Requested += new EventHandler(m_view_StartAnimation_Requested);
            m_view.StopAnimation_Requested += new EventHandler(m_view_StopAnimation_Requested);
            m_view.Scale_Changed += new EventHandler(M_view_Scale_Changed);
        }

        /// <summary>
        /// Copies the new scale into the visitor and redraws without refetching results.
        /// </summary>
        private void M_view_Scale_Changed(object sender, EventArgs e)
        {
            m_scale = m_view.Scale;
            (m_view.View3D.Visitor as EigenVisitor).Scale = m_scale;
            ShowModel(false);
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            // Removing a new delegate works because delegates compare equal when their target and
            // method match, which undoes the subscription made in m_view_Loaded.
            MessageBroadcaster.OnMessageBroadcasted -= new MessageBroadCastedEventHandler(OnMessageBroadCasted);
        }

        void m_view_StopAnimation_Requested(object sender, EventArgs e)
        {
            StopAnimation();
        }

        void m_view_StartAnimation_Requested(object sender, EventArgs e)
        {
            StartAnimation();
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            MessageBroadcaster.OnMessageBroadcasted += new MessageBroadCastedEventHandler(OnMessageBroadCasted);
            var visitor = VisitorFactory.GenerateEigenVisitor(m_view.View3D, m_scale);
            m_view.View3D.Visitor = visitor;
            ShowModel(false);
        }

        /// <summary>
        /// Calls the visitor's ResutRes before switching, then loads the newly chosen mode.
        /// </summary>
        void m_view_ActiveMode_Changed(object sender, EventArgs e)
        {
            (m_view.View3D.Visitor as EigenVisitor).ResutRes();
            ChangeCurrentMode(m_view.ActiveMode);
        }

        public IEigenBuildingVco View 
        {
            get { return m_view; }
        }
        void InitializeLists()
        {
            InitModeList();
        }
        private void StartAnimation()
        {
            m_view.View3D.StartAnimation();
        }
        /// <summary>
        /// After the animation stops, the static shape is redrawn at the current scale.
        /// </summary>
        private void StopAnimation()
        {
            m_view.View3D.StopAnimation_Proc();
            ShowModel(false);
        }
        public IEigenModel AnalysisStructure 
        {
            get { return m_anal;}
        }
        /// <summary>
        /// reap true fetches the model for m_mode and hands it to the 3D view; false only redraws
        /// what the view already holds.
        /// </summary>
        private void ShowModel(bool reap) 
        {
            m_view.Scale = m_scale; 
            if (reap)
            {
                m_view._BeginThread();
                Thread.Sleep(200);
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_FETCHING_RES"), MESSAGE_TYPE.STATUS);
                // The mode is set before the model is assigned, so the 3D view receives a model
                // already switched to the new mode.
                m_anal.Mode = m_mode;
                m_view.View3D.AnalysisStructure = m_anal; 
            }
            m_view.View3D.Redraw();
            if (reap)
                m_view._EndThread();
        }
        public void OnMessageBroadCasted(object anObj, MessageBroadCastedEventArgs args)
        {
            string str = args.msg;
            MESSAGE_TYPE typ = args.type;
            m_view.SendMessage(new PassiveView.Message(str, typ));
        }
        /// <summary>
        /// Any running animation is stopped before the mode changes and the model is refetched.
        /// </summary>
        private void ChangeCurrentMode(int mode)
        {
            m_view.View3D.StopAnimation_Proc();
            m_mode = mode;
            ShowModel(true);
        }
        /// <summary>
        /// A null mode list leaves the view untouched and m_mode at its default of 0. Otherwise the
        /// first entry, index 0, becomes active.
        /// </summary>
        private void InitModeList()
        {
            IList<int> _ModeList = new List<int>();
            _ModeList = m_anal.ModeList;
            if (_ModeList == null)
                return;
            m_view.ModeList = _ModeList;
            m_view.ActiveMode = 0;
            m_mode = 0;
        }
    }
}
