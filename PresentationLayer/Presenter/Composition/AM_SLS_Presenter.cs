using System;
using PelraNex;
using CCES_BasicStructuralElements;
using ResourcerRef = CalveVia.Resourcer;
using BowStringApp.Struct;
using PassiveView.Composition;

namespace PresentationLayer.Presenter.Composition
{
    /// <summary>
    /// Стратегия-потребитель: 
    /// интернационализированный объект представления <see cref="PassiveView.Composition.AM_SLS_DataVco"/> + 
    /// объект данных <see cref="BowStringApp.Struct.BP_SLSVER_Data"/>
    /// </summary>
	public class AM_SLS_Presenter
	{
        #region Поля
        protected ResourcerRef m_res;
		// Интернационализированный объект представления.
		private PassiveView.Composition.AM_SLS_DataVco m_view;
		// Объект данных.
        private BP_SLSVER_Data m_data;
        // Утильная модель.
        private BP_SLSVER_Data m_data_util;
        // Первоисток
        private CommonComposition_Data theSource;
        #endregion
        #region Action
        public event EventHandler Disposed;
        #endregion
        #region Конструкторы
        public AM_SLS_Presenter(BP_SLSVER_Data inData, CommonComposition_Data s, AM_SLS_DataVco view, ResourcerRef res)
        {
            // Called on the source before anything is read from it.
            s._set_sls();
            theSource = s;
            m_view = view;
            m_res = res;
            m_data = inData;
            _attachViewLists();
            _initBindings();
            // The dialog edits a deep copy; the model is replaced only when it is confirmed with
            // OK.
            m_data_util = BP_SLSVER_Data.DeepCopy(m_data);
        }
        /// <summary>
        /// Инициализация связывания с представлением:
        /// подписка на события представления,
        /// установка области видимости элементов управления и т.д.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }
        #endregion
        #region Методы
        /// <summary>
        /// Связывание локализованных списков, выбираемых из интерфейсного элемента, с объектом данных.
        /// </summary>
		protected void _attachViewLists()
		{
		}
        /// <summary>
        /// Отображение объекта данных в представлении (без единиц).
        /// </summary>
        private void ShowModel()
        {
            // Values are passed through with no unit conversion, unlike the eccentricity dialog.
            m_view.V = m_data_util.V;
            m_view.Dv = m_data_util.DvCoef;
            m_view.Dh = m_data_util.DhCoef;
            m_view.D0Tie = m_data_util.D0_Tie;
            m_view.D0CB = m_data_util.D0_CB;
            // V and the Dv coefficient exclude each other: only V is editable for non-road or
            // non-pedestrian use, and only Dv otherwise.
            m_view.V_Enabled = !m_data_util.IsRoad_Or_Pedestrian;
            m_view.DV_Enabled = m_data_util.IsRoad_Or_Pedestrian;
        }
        /// <summary>
        /// Связывание элементов управления представления с соответствующими методами.
        /// </summary>
		private void _initBindings()
		{
            m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.Loaded += new EventHandler(m_view_Loaded);
        	
            m_view.V_Changed += new EventHandler(Sth_Changed);
            m_view.Dv_Changed += new EventHandler(Sth_Changed);
            m_view.Dh_Changed += new EventHandler(Sth_Changed);
            m_view.D0CB_Changed += new EventHandler(Sth_Changed);
            m_view.D0Tie_Changed += new EventHandler(Sth_Changed);
		}

		/// <summary>
		/// Выполняет сбор информации с элементов управления и начитку в утильную модель.
		/// </summary>
        private void Sth_Changed(object sender, EventArgs e)
		{
			_collect();
		}

        private void _collect()
        {
            // All fields are read back even when their control is disabled, so a disabled field
            // keeps whatever it last showed.
            m_data_util.V = m_view.V;
            m_data_util.DvCoef = m_view.Dv;
            m_data_util.DhCoef = m_view.Dh;
            m_data_util.D0_Tie = m_view.D0Tie;
            m_data_util.D0_CB = m_view.D0CB;
            ShowModel();
        }
        #endregion
        #region Обработчики событий
        /// <summary>
        /// При закрытии представления выполняются действия, необходимые для 
        /// обеспечения структурной целостности данных в модели.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e)
        {
            if (m_view.ExitOnOk)
            {
                // A deep copy is stored so that later edits to the working copy do not reach the
                // saved settings.
                theSource.Sls_data = BP_SLSVER_Data.DeepCopy(m_data_util);
            }
            if (Disposed != null)
                Disposed(this, new EventArgs());
        }
        #endregion
	}
}
