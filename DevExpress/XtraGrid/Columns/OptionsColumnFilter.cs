namespace DevExpress.XtraGrid.Columns {
	using System.Windows.Forms;
	using System.ComponentModel;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.Utils;
	using DevExpress.Utils.Serializing;

	/// <summary>
	/// Per-column filter settings. Every setter raises OnChanged only when the stored value
	/// actually changes, and passes the property name with the old and new values.
	/// </summary>
	public class OptionsColumnFilter : ViewBaseOptions {
		private bool allowFilter, allowAutoFilter, immediateUpdateAutoFilter;
		private AutoFilterCondition autoFilterCondition;
		/// <summary>
		/// The constructor writes fields directly, so building the object raises no change
		/// notification. Keep these defaults in step with the DefaultValue attributes on the
		/// properties below.
		/// </summary>
		public OptionsColumnFilter() {
			this.autoFilterCondition = AutoFilterCondition.Default;
			this.allowFilter = true;
			this.allowAutoFilter = true;
			this.immediateUpdateAutoFilter = true;
		}
		/// <summary>
		/// Copies by writing fields rather than properties, so no per-property OnChanged is raised
		/// for the copied values. If options is not an OptionsColumnFilter, only the base settings
		/// are copied. The early return still reaches EndUpdate through finally.
		/// </summary>
		public override void Assign(BaseOptions options) {
			BeginUpdate();
			try {
				base.Assign(options);
                var opt = options as OptionsColumnFilter;
                if (opt == null) return;
				this.autoFilterCondition = opt.AutoFilterCondition;
				this.allowFilter = opt.AllowFilter;
				this.allowAutoFilter = opt.AllowAutoFilter;
				this.immediateUpdateAutoFilter = opt.ImmediateUpdateAutoFilter;
			}
			finally {
				EndUpdate();
			}
		}
        /// <summary>
        /// Gets or sets whether the filter button is displayed within the column header. 
        /// </summary>
        [DefaultValue(true), Description("Gets or sets whether the filter button is displayed within the column header. "), XtraSerializableProperty]
		public virtual bool AllowFilter {
			get { return allowFilter; }
			set { if(AllowFilter == value) return;
				bool oldValue = AllowFilter;
				allowFilter = value;
				OnChanged(new BaseOptionChangedEventArgs("AllowFilter", oldValue, AllowFilter));
			}
		}
		/// <summary>
		/// Gets or sets the type of the comparison operator used to create filter conditions for the current column via the auto filter row.
		/// </summary>
		[Description("Gets or sets the type of the comparison operator used to create filter conditions for the current column via the auto filter row."), XtraSerializableProperty(), DefaultValue(AutoFilterCondition.Default)]
		public virtual AutoFilterCondition AutoFilterCondition {
			get { return autoFilterCondition; }
			set {
				if(AutoFilterCondition == value) return;
				AutoFilterCondition oldValue = AutoFilterCondition;
				autoFilterCondition = value;
				OnChanged(new BaseOptionChangedEventArgs("AutoFilterCondition", oldValue, AutoFilterCondition));
			}
		}
		/// <summary>
		/// Gets or sets whether the column's values can be filtered using the auto filter row.
		/// </summary>
		[Description("Gets or sets whether the column's values can be filtered using the auto filter row."), XtraSerializableProperty(), DefaultValue(true)]
		public virtual bool AllowAutoFilter {
			get { return allowAutoFilter; }
			set {
				if(AllowAutoFilter == value) return;
				bool oldValue = AllowAutoFilter;
				allowAutoFilter = value;
				OnChanged(new BaseOptionChangedEventArgs("AllowAutoFilter", oldValue, AllowAutoFilter));
			}
		}
		/// <summary>
		/// Gets or sets whether the column's filter condition is updated as soon as an end user modifies the contents of the auto filter row's cell.
		/// </summary>
		[Description("Gets or sets whether the column's filter condition is updated as soon as an end user modifies the contents of the auto filter row's cell."), XtraSerializableProperty(), DefaultValue(true)]
		public virtual bool ImmediateUpdateAutoFilter {
			get { return immediateUpdateAutoFilter; }
			set {
				if(ImmediateUpdateAutoFilter == value) return;
				bool oldValue = ImmediateUpdateAutoFilter;
				immediateUpdateAutoFilter = value;
				OnChanged(new BaseOptionChangedEventArgs("ImmediateUpdateAutoFilter", oldValue, ImmediateUpdateAutoFilter));
			}
		}
		/// <summary>
		/// Only AllowFilter is carried into the flags. The auto-filter settings are not represented
		/// in the result.
		/// </summary>
		internal ColumnOptions ConvertToOptions() {
			if(!AllowFilter) return ColumnOptions.None;
			return ColumnOptions.CanFiltered;
		}
		internal void FromOptions(ColumnOptions options) {
			// Only the CanFiltered bit is read, and any other bits are ignored. This goes through
			// the AllowFilter setter, so a real change raises OnChanged.
			AllowFilter = ((options & ColumnOptions.CanFiltered) != 0);
		}
	}
}
