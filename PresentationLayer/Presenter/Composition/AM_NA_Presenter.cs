namespace PresentationLayer.Presenter.Composition
{
	using System;
    using System.Collections.Generic;

    using ResourcerRef = global::CalveVia.Resourcer;
    using global::BowStringApp.Struct;
    using PassiveView.Composition;

    /// <summary>
	/// Стратегия-потребитель: 
	/// интернационализированный объект представления <see cref="AM_NA_DataVco"/> + 
	/// объект данных <see cref="Composition_Data"/>
	/// </summary>
	public class AM_NA_Presenter
	{
		#region Поля
        protected ResourcerRef m_res;
        // Интернационализированный объект представления.
        private AM_NA_DataVco m_view;

        private Composition_Data theSource;
		#endregion
        #region Action
        public event EventHandler Disposed;
        #endregion
        #region Конструкторы
        /// <summary>
        /// No working copy is kept here; the model is written directly from the selected index when
        /// the dialog is confirmed.
        /// </summary>
        public AM_NA_Presenter(Composition_Data s, AM_NA_DataVco view, ResourcerRef res)
		{
            theSource = s;
            m_view = view;
			m_res = res;
			_attachViewLists();
            _initBindings();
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
			// The list follows the NA enum from EC on; the selected index is the annex's offset
			// from NA.EC.
			IList<string> arrayList = new List<string>();
            arrayList.Add(m_res.GetResourceString("IDS_NA_EC"));
            arrayList.Add(m_res.GetResourceString("IDS_NA_LUX"));
            arrayList.Add(m_res.GetResourceString("IDS_NA_FR"));
            arrayList.Add(m_res.GetResourceString("IDS_NA_BEL"));
            arrayList.Add(m_res.GetResourceString("IDS_NA_GE"));
            arrayList.Add(m_res.GetResourceString("IDS_NA_IT"));
            arrayList.Add(m_res.GetResourceString("IDS_NA_UK"));
            arrayList.Add(m_res.GetResourceString("IDS_NA_POL"));
            
            m_view.ICON_list = arrayList;
		}


		/// <summary>
		/// Отображение объекта данных в представлении.
		/// </summary>
		private void ShowModel()
		{
            // An undefined annex is shown as the EC standard entry, so after an OK the EC value is
            // saved in its place.
            NA n = NA.EC;
            if (theSource.Na != NA.UNDEF) {
                n = theSource.Na;
            }
            m_view.ICON = (int)n - (int)NA.EC;
		}

		/// <summary>
		/// Связывание элементов управления представления с соответствующими методами.
		/// </summary>
		private void _initBindings()
		{
			m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.Loaded += new EventHandler(m_view_Loaded);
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
                // The combo index is the offset from NA.EC, so any reordering of the list changes
                // which annex is saved.
                theSource.Na = (NA)(m_view.ICON + (int)NA.EC);
			}
			if (Disposed != null)
                Disposed(this, new EventArgs());
		}
		#endregion
	}
}
