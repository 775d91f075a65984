/*
 * Shows a building's computed displacements in a 3D view and reacts to events from a passive view.
 * The constructor maps each localized load-type label to a RESLOAD_TYPE and fills the view's type
 * list. It then loads the load list for the first type and only after that subscribes to the
 * view's events. Picking a load type refills the load list and clears the active load. Picking a
 * load pushes it into the analysis model and redraws between _BeginThread and _EndThread. Scale
 * changes and animation stops redraw without reloading results, and the broadcast subscription
 * lives from Loaded to Disposed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BowStringApp.Struct;
using AnalysisManagementKernel;
using AnalysisManagement;
using Orchestrator;
using SupervisingController.Results;
using CalveVia;
using CCES_BasicStructuralElements;
using PassiveView.Results;
using PelraNex;
using PassiveView;
using System.Threading;

namespace PresentationLayer.Presenter.Results
{
    public class DisplacedBuidlingPresenter : IDisplacementsBuildingPresenter
    {
        private Resourcer m_RM;
        private AM_Bridge m_br;
        /// <summary>
        /// Keys are the localized label strings, so two resource keys resolving to the same text
        /// would make Hashtable.Add throw during construction.
        /// </summary>
        private Hashtable hash_loadTypes;
        private IDisplacementsBuildingVco m_view;
        private IDisplacedAnalysisModel m_anal;
        /// <summary>
        /// Holds the selected load name; it is empty after each load-list refill and reaches
        /// m_anal.Load only through ShowModel(true).
        /// </summary>
        private string m_load;
        /// <summary>
        /// Starts at 1; updated from the view on Scale_Changed and written back to m_view.Scale on
        /// every ShowModel call.
        /// </summary>
        private double m_scale = 1d;

        public DisplacedBuidlingPresenter(IDisplacedAnalysisModel anal,IDisplacementsBuildingVco view,Resourcer res, AM_Bridge b)
        {
            this.m_br = b;
            this.m_RM = res;
            this.m_view = view;
            this.m_anal = anal;
            hash_loadTypes = new Hashtable();
            // The lists are filled before the handlers are bound, so setting ActiveLoadType here
            // cannot reach this presenter's change handlers.
            this.InitializeLists();
            this.InitViewBindings();
        }

        private void InitViewBindings()
        {
            //绑定荷载名称被改变事件处理函数
            m_view.ActiveLoad_Changed += new EventHandler(m_view_ActiveLoad_Changed);
            //绑定荷载类型被改变事件处理函数
            m_view.ActiveLoadType_Changed += new EventHandler(m_view_ActiveLoadType_Changed);
            //绑定加载事件处理函数
            m_view.Loaded += new EventHandler(m_view_Loaded);
            //绑定卸载事件处理函数
            m_view.Disposed += new EventHandler(m_view_Disposed);
            //绑定开始动画
            m_view.StartAnimation_Requested += new EventHandler(m_view_StartAnimation_Requested);
            //绑定停止动画
            m_view.StopAnimation_Requested += new EventHandler(m_view_StopAnimation_Requested);
            //绑定可视化比例变大变小
            m_view.Scale_Changed += new EventHandler(M_view_Scale_Changed);
        }

        private void M_view_Scale_Changed(object sender, EventArgs e)
        {
            // The view's value becomes the presenter's, then goes to the visitor that draws the
            // deformed shape.
            m_scale = m_view.Scale;
            (m_view.View3D.Visitor as ViewLayer.Visitor.MessedConstructionVisitor).Scale = m_scale;
            // Only a redraw is needed; the analysis model already holds the current load's
            // results.
            ShowModel(false);
        }

        /// <summary>
        /// 关闭窗口事件处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_view_Disposed(object sender, EventArgs e)
        {
            //取消消息广播事件处理函数
            MessageBroadcaster.OnMessageBroadcasted -= new MessageBroadCastedEventHandler(OnMessageBroadCasted);
        }

        /// <summary>
        /// 停止动画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_view_StopAnimation_Requested(object sender, EventArgs e)
        {
            StopAnimation();
        }

        /// <summary>
        ///  开始动绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_view_StartAnimation_Requested(object sender, EventArgs e)
        {
            StartAnimation();
        }

        /// <summary>
        /// 加载窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            //绑定消息广播事件
            MessageBroadcaster.OnMessageBroadcasted += new MessageBroadCastedEventHandler(OnMessageBroadCasted);
            // The visitor is built with the current m_scale, so the first draw already uses any
            // scale chosen before loading.
            var meshedVisitor = VisitorFactory.GenerateMeshedConstructionVisitor(m_view.View3D, m_scale);
            m_view.View3D.Visitor = meshedVisitor;
            ShowModel(false);
        }

        /// <summary>
        /// 更改当前荷载类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_view_ActiveLoadType_Changed(object sender, EventArgs e)
        {
            (m_view.View3D.Visitor as ViewLayer.Visitor.MessedConstructionVisitor).ResutRes();
            // The visitor's ResutRes call comes before the list change, so the new type starts
            // from a reset visitor.
            ChangeCurrentLoadType(m_view.ActiveLoadType);
        }

        /// <summary>
        /// 更改当前荷载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_view_ActiveLoad_Changed(object sender, EventArgs e)
        {
            (m_view.View3D.Visitor as ViewLayer.Visitor.MessedConstructionVisitor).ResutRes();
            ChangeCurrentLoad(m_view.ActiveLoad);
        }

        /// <summary>
        /// 初始化荷载类型
        /// </summary>
        void InitializeLists()
        {
            // Fatigue combinations and envelopes are offered for every bridge except an
            // AM_FootBridge.
            bool fatigue = !(m_br is AM_FootBridge);

            IList<string> loadTypes_list = new List<string>();
            // This one count controls both the ULA combination entry and the ULA envelope entry.
            int ULA_num = m_anal.GetLoadList(RESLOAD_TYPE.CombinationULA).Count;
            // Adds each label to the list and the table together, so list order is display order
            // and every listed label can be looked up. For example, an AM_FootBridge with no ULA
            // combination gets 9 entries, while any other bridge with ULA combinations gets 13.
            Action<string, RESLOAD_TYPE> RegisterEnumString = (key, type) =>
            {
                string str = m_RM.GetResourceString(key);
                loadTypes_list.Add(str);
                hash_loadTypes.Add(str, type);
            };
            RegisterEnumString("IDS_LoadingCases", RESLOAD_TYPE.LoadingCase);
            RegisterEnumString("IDS_CombinationsSLS_CHAR", RESLOAD_TYPE.CombinationSLS_CHAR);
            RegisterEnumString("IDS_CombinationsSLS_FREQ", RESLOAD_TYPE.CombinationSLS_FREQ);
            RegisterEnumString("IDS_CombinationsSLS_QP", RESLOAD_TYPE.CombinationSLS_QP);
            if (fatigue)
            {
                RegisterEnumString("IDS_CombinationsSLS_FAT", RESLOAD_TYPE.CombinationSLS_FAT);
            }
            RegisterEnumString("IDS_CominationsULS", RESLOAD_TYPE.CombinationULS);
            if (ULA_num > 0)
            {
                RegisterEnumString("IDS_CominationsULA", RESLOAD_TYPE.CombinationULA);
            }

            RegisterEnumString("IDS_EnvelopsSLS_CHAR", RESLOAD_TYPE.EnvelopSLS_CHAR);
            RegisterEnumString("IDS_EnvelopsSLS_FREQ", RESLOAD_TYPE.EnvelopSLS_FREQ);
            RegisterEnumString("IDS_EnvelopsSLS_QP", RESLOAD_TYPE.EnvelopSLS_QP);
            if (fatigue)
            {
                RegisterEnumString("IDS_EnvelopsSLS_FAT", RESLOAD_TYPE.EnvelopSLS_FAT);
            }
            RegisterEnumString("IDS_EnvelopsULS", RESLOAD_TYPE.EnvelopULS);
            if (ULA_num > 0)
            {
                RegisterEnumString("IDS_EnvelopsULA", RESLOAD_TYPE.EnvelopULA);
            }
            // register
            m_view.LoadTypeList = loadTypes_list;
            // Loading cases are registered first and unconditionally, so index 0 always exists and
            // is that entry.
            m_view.ActiveLoadType = loadTypes_list[0];
            // The label is turned back into its RESLOAD_TYPE through the table built above.
            InitLoadList((RESLOAD_TYPE)hash_loadTypes[m_view.ActiveLoadType]);
        }

        #region Properties

        //实现界面类No.1
        public IDisplacementsBuildingVco View
        {
            get { return m_view; }
        }
        #endregion

        //开始动画
        private void StartAnimation()
        {
            m_view.View3D.StartAnimation();
        }

        //停止动画
        private void StopAnimation()
        {
            // Stopping the animation leaves the view mid-motion, so the model is redrawn at rest
            // with the current scale.
            m_view.View3D.StopAnimation_Proc();
            ShowModel(false);
        }

        //实现界面类No.2
        public IDisplacedAnalysisModel AnalysisStructure
        {
            get { return m_anal; }
        }


        //显示模型
        private void ShowModel(bool reapplyload)
        {
            m_view.Scale = m_scale;
            if (reapplyload)
            {
                // Starts the view's busy thread, which _EndThread below closes only on this same
                // reload path.
                m_view._BeginThread();
                Thread.Sleep(200);
                // The status message is posted after the short pause, through the broadcaster this
                // presenter forwards back to the view.
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("_MSG_FETCHING_RES"), MESSAGE_TYPE.STATUS);
                // The load name is set before the model is handed to the 3D view, so the view
                // picks up results for that load.
                m_anal.Load = m_load;
                m_view.View3D.AnalysisStructure = m_anal;
            }
            m_view.View3D.Redraw();
            if (reapplyload) m_view._EndThread();
        }

        //广播消息
        public void OnMessageBroadCasted(Object anObj, MessageBroadCastedEventArgs args)
        {
            var msg = args.msg;
            var type = args.type;
            // Relays each broadcast message and its type unchanged to the view.
            m_view.SendMessage(new global::PassiveView.Message(msg, type));
        }

        //改变当前荷载
        private void ChangeCurrentLoad(string load)
        {
            // The animation is stopped before new results replace the ones it is playing.
            m_view.View3D.StopAnimation_Proc();
            m_load = load;
            ShowModel(true);
        }

        //改变当前荷载类型
        private void ChangeCurrentLoadType(string newType)
        {
            m_view.View3D.StopAnimation_Proc();
            
            // The label must be one registered in InitializeLists; any other string yields null,
            // and unboxing null to the enum throws.
            InitLoadList((RESLOAD_TYPE)hash_loadTypes[newType]);
        }

        private void InitLoadList(RESLOAD_TYPE type)
        {
            IList<string> list = new List<string>();
            list = m_anal.GetLoadList(type);

            // When the model returns no list, the previous load list, active load and m_load stay
            // as they were.
            if (list == null) return;
            m_view.LoadList = list;
            m_view.ActiveLoad = "";
            // Clearing m_load means nothing is reloaded until a load is picked from the new list.
            m_load = "";
        }
    }
}
