namespace DevExpress.XtraGrid.Views.Base {
	using System.Windows.Forms;
	using System.ComponentModel;
	using DevExpress.Utils;
	using DevExpress.Utils.Serializing;

	/// <summary>
	/// View-wide filter settings. As with the column options, a setter given the value already
	/// stored returns early and raises no notification.
	/// </summary>
	public class ColumnViewOptionsFilter : ViewBaseOptions {
		private bool allowMRUFilterList, allowColumnMRUFilterList, useNewCustomFilterDialog, showAllTableValuesInFilterPopup, allowFilterEditor;
		private int mruFilterListCount, mruFilterListPopupCount, mruColumnFilterListCount, columnFilterPopupMaxRecordsCount, columnFilterPopupRowCount;
		/// <summary>
		/// Defaults are written to fields directly, without notifications. They must match the
		/// DefaultValue attributes on the matching properties.
		/// </summary>
		public ColumnViewOptionsFilter() {
			this.columnFilterPopupMaxRecordsCount = -1;
			this.columnFilterPopupRowCount = 20;
			// Chained assignment, so all three flags start as true.
			this.allowMRUFilterList = this.allowColumnMRUFilterList = this.allowFilterEditor = true;
			this.mruFilterListCount = 10;
			this.mruFilterListPopupCount = 7;
			this.mruColumnFilterListCount = 5;
			this.showAllTableValuesInFilterPopup = false;
			this.useNewCustomFilterDialog = false; 
		}
		/// <summary>
		/// Gets or sets whether the filter dropdowns should contain unique values from all the records in the view's data source or only from those records that meet the current filter criteria.
		/// </summary>
		[Description("Gets or sets whether the filter dropdowns should contain unique values from all the records in the view's data source or only from those records that meet the current filter criteria."), XtraSerializableProperty(), DefaultValue(false)]
		public virtual bool ShowAllTableValuesInFilterPopup {
			get { return showAllTableValuesInFilterPopup; }
			set { 
				if(ShowAllTableValuesInFilterPopup == value) return;
				bool old = ShowAllTableValuesInFilterPopup;
				showAllTableValuesInFilterPopup = value;
				OnChanged(new BaseOptionChangedEventArgs("ShowAllTableValuesInFilterPopup", old, ShowAllTableValuesInFilterPopup));
			}
		}
		/// <summary>
		/// Gets or sets whether the advanced custom filter dialog is used instead of the standard one.
		/// </summary>
		[Description("Gets or sets whether the advanced custom filter dialog is used instead of the standard one."), XtraSerializableProperty(), DefaultValue(false)]
		public virtual bool UseNewCustomFilterDialog {
			get { return useNewCustomFilterDialog; }
			set { 
				if(UseNewCustomFilterDialog == value) return;
				bool old = UseNewCustomFilterDialog;
				useNewCustomFilterDialog = value;
				OnChanged(new BaseOptionChangedEventArgs("UseNewCustomFilterDialog", old, UseNewCustomFilterDialog));
			}
		}
		/// <summary>
		/// Gets or sets the maximum number of records whose field values can be displayed within filter dropdowns.
		/// </summary>
		[Description("Gets or sets the maximum number of records whose field values can be displayed within filter dropdowns."), XtraSerializableProperty(), DefaultValue(-1)]
		public virtual int ColumnFilterPopupMaxRecordsCount {
			get { return columnFilterPopupMaxRecordsCount; }
			set {
				// Any negative value is normalised to -1 before the comparison. For example,
				// setting -5 while the value is already -1 is treated as no change and raises
				// nothing.
				if(value < 0) value = - 1;
				if(ColumnFilterPopupMaxRecordsCount == value) return;
				int old = ColumnFilterPopupMaxRecordsCount;
				columnFilterPopupMaxRecordsCount = value;
				OnChanged(new BaseOptionChangedEventArgs("ColumnFilterPopupMaxRecordsCount", old, ColumnFilterPopupMaxRecordsCount));
			}
		}
		/// <summary>
		/// Gets or sets the maximum number of items the filter dropdowns in columns can display at once.
		/// </summary>
		[DefaultValue(20), XtraSerializableProperty(), Description("Gets or sets the maximum number of items the filter dropdowns in columns can display at once.")]
		public virtual int ColumnFilterPopupRowCount {
			get { return columnFilterPopupRowCount; }
			set { 
				// The value is clamped to the range 4..100 before the equality check. For example,
				// 2 is stored as 4 and 250 as 100, so setting 250 when the value is already 100
				// raises no notification.
				if(value < 4) value = 4;
				if(value > 100) value = 100;
				if(ColumnFilterPopupRowCount == value) return;
				int old = ColumnFilterPopupRowCount;
				columnFilterPopupRowCount = value;
				OnChanged(new BaseOptionChangedEventArgs("ColumnFilterPopupRowCount", old, ColumnFilterPopupRowCount));
			}
		}
		/// <summary>
		/// Gets or sets the capacity of the list that stores the recently used filter conditions for the view.
		/// </summary>
		[DefaultValue(10), Description("Gets or sets the capacity of the list that stores the recently used filter conditions for the view."), XtraSerializableProperty()]
		public virtual int MRUFilterListCount {
			get { return mruFilterListCount; }
			set {
				// Negative values become 0, and zero itself is accepted. The two other MRU count
				// setters below apply the same rule.
				if(value < 0) value = 0;
				if(MRUFilterListCount == value) return;
				int old = MRUFilterListCount;
				mruFilterListCount = value;
				OnChanged(new BaseOptionChangedEventArgs("MRUFilterListCount", old, MRUFilterListCount));
			}
		}
		/// <summary>
		/// Gets or sets the capacity of the lists that store the recently used filter items for the view's columns.
		/// </summary>
		[DefaultValue(5), Description("Gets or sets the capacity of the lists that store the recently used filter items for the view's columns."), XtraSerializableProperty()]
		public virtual int MRUColumnFilterListCount {
			get { return mruColumnFilterListCount; }
			set {
				// Negative values are stored as 0, so a request of -3 when the value is already 0
				// raises nothing.
				if(value < 0) value = 0;
				if(MRUColumnFilterListCount == value) return;
				int old = MRUColumnFilterListCount;
				mruColumnFilterListCount = value;
				OnChanged(new BaseOptionChangedEventArgs("MRUColumnFilterListCount", old, MRUColumnFilterListCount));
			}
		}
		/// <summary>
		/// Gets or sets the maximum number of items the view's MRU Filter List can display at once, in effect its height.
		/// </summary>
		[DefaultValue(7), Description("Gets or sets the maximum number of items the view's MRU Filter List can display at once, in effect its height."), XtraSerializableProperty()]
		public virtual int MRUFilterListPopupCount {
			get { return mruFilterListPopupCount; }
			set {
				// Negative values are stored as 0, so setting -1 when the value is already 0
				// raises nothing.
				if(value < 0) value = 0;
				if(MRUFilterListPopupCount == value) return;
				int old = MRUFilterListPopupCount;
				mruFilterListPopupCount = value;
				OnChanged(new BaseOptionChangedEventArgs("MRUFilterListPopupCount", old, MRUFilterListPopupCount));
			}
		}
		/// <summary>
		/// Gets or sets whether recently used filter items are displayed in the Filter dropdowns for columns.
		/// </summary>
		[DefaultValue(true), Description("Gets or sets whether recently used filter items are displayed in the Filter dropdowns for columns."), XtraSerializableProperty()]
		public virtual bool AllowColumnMRUFilterList {
			get { return allowColumnMRUFilterList; }
			set {
				if(AllowColumnMRUFilterList == value) return;
				bool oldValue = AllowColumnMRUFilterList;
				allowColumnMRUFilterList = value;
				OnChanged(new BaseOptionChangedEventArgs("AllowColumnMRUFilterList", oldValue, AllowColumnMRUFilterList));
			}
		}
		/// <summary>
		/// Gets or sets whether the view's MRU Filter List is enabled.
		/// </summary>
		[DefaultValue(true), Description("Gets or sets whether the view's MRU Filter List is enabled."), XtraSerializableProperty()]
		public virtual bool AllowMRUFilterList {
			get { return allowMRUFilterList; }
			set {
				if(AllowMRUFilterList == value) return;
				bool oldValue = AllowMRUFilterList;
				allowMRUFilterList = value;
				OnChanged(new BaseOptionChangedEventArgs("AllowMRUFilterList", oldValue, AllowMRUFilterList));
			}
		}
		/// <summary>
		/// Gets or sets whether the Filter Editor can be used to build complex filter criteria.
		/// </summary>
		[DefaultValue(true), Description("Gets or sets whether the Filter Editor can be used to build complex filter criteria."), XtraSerializableProperty()]
		public virtual bool AllowFilterEditor {
			get { return allowFilterEditor; }
			set {
				if(AllowFilterEditor == value) return;
				bool oldValue = AllowFilterEditor;
				allowFilterEditor = value;
				OnChanged(new BaseOptionChangedEventArgs("AllowFilterEditor", oldValue, AllowFilterEditor));
			}
		}
		/// <summary>
		/// Fields are copied directly, so the setters' range adjustments are not reapplied. Each
		/// value is taken as returned by the source's getter, and no per-property OnChanged is
		/// raised. If the source is not a ColumnViewOptionsFilter, only the base settings are
		/// copied, and finally still calls EndUpdate.
		/// </summary>
		public override void Assign(BaseOptions options) {
			BeginUpdate();
			try {
				base.Assign(options);
                var opt = options as ColumnViewOptionsFilter;
				if(opt == null) return;
				this.useNewCustomFilterDialog = opt.UseNewCustomFilterDialog;
				this.showAllTableValuesInFilterPopup = opt.ShowAllTableValuesInFilterPopup;
				this.allowColumnMRUFilterList = opt.AllowColumnMRUFilterList;
				this.allowMRUFilterList = opt.AllowMRUFilterList;
				this.allowFilterEditor = opt.AllowFilterEditor;
				this.mruColumnFilterListCount = opt.MRUColumnFilterListCount;
				this.mruFilterListCount = opt.MRUFilterListCount;
				this.mruFilterListPopupCount = opt.MRUFilterListPopupCount;
				this.columnFilterPopupMaxRecordsCount = opt.ColumnFilterPopupMaxRecordsCount;
				this.columnFilterPopupRowCount = opt.ColumnFilterPopupRowCount;
			}
			finally {
				EndUpdate();
			}
		}
	}
}
