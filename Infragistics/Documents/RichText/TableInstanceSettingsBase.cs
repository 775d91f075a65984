using System;
using System.ComponentModel.Design;


namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// The base class for settings that be applied to a <see cref="TableInstanceSettings"/> instance.
	/// </summary>
	public abstract class TableInstanceSettingsBase : TableLevelSettingsBase
	{
		#region Member Variables

		private TableAreaSettingsUsageFlags? _areaUsageFlags;
		private TableLayout? _tableLayout;

		#endregion // Member Variables

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="TableInstanceSettingsBase"/>
		/// </summary>
		protected TableInstanceSettingsBase() { }
		#endregion // Constructor

		#region StorageProps
		/// <summary>
		/// Ids 6 and 7 continue from TableLevelSettingsBase's LastIdUsed of 5.
		/// </summary>
		internal static new class StorageProps
		{
			internal const Int32 AreaUsageFlags = 6;
			internal const Int32 TableLayout = 7;

			internal const Int32 LastIdUsed = 7;

			internal new abstract class Info : TableLevelSettingsBase.StorageProps.Info
			{
				protected override void Initialize(IMap<Int32, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props =
					new StoragePropsInfo.PropInfo[]
					{
						this.CreateProp(
							StorageProps.AreaUsageFlags, "AreaUsageFlags",
							(TableInstanceSettingsBase i) => i._areaUsageFlags,
							(TableInstanceSettingsBase i, TableAreaSettingsUsageFlags? v) => i.SetField(ref i._areaUsageFlags, v), null, StoragePropsInfo.CopyMethod.CopyValue, (TableAreaSettingsUsageFlags?)null
						),
						this.CreateProp(
							StorageProps.TableLayout, "TableLayout",
							(TableInstanceSettingsBase i) => i._tableLayout,
							(TableInstanceSettingsBase i, TableLayout? v) => i.SetField(ref i._tableLayout, v), null, StoragePropsInfo.CopyMethod.CopyValue, (TableLayout?)null
						),
					};

					StoragePropsInfo.FillMap(props, map);
				}
			}
		}
		#endregion // StorageProps

		#region Public Properties

		#region AreaUsageFlags

		/// <summary>
		/// Gets/sets which levels are to be used when determining which settings to apply the the cells in a row.
		/// </summary>
		/// <seealso cref="TableAreaSettingsUsageFlags"/>
		public TableAreaSettingsUsageFlags? AreaUsageFlags
		{
			get { return _areaUsageFlags; }
			set 
			{
				// Null means no area usage has been specified at this level.
				this.SetField(ref _areaUsageFlags, value, StorageProps.AreaUsageFlags);
			}
		} 
		#endregion // AreaUsageFlags



		#region TableLayout

		/// <summary>
		/// Gets/sets whether to allow content to grow or to wrap within a cell.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When this setting is Nothing(null), the default table layout will be used.
		/// </p>
		/// </remarks>
		public TableLayout? TableLayout
		{
			get { return _tableLayout; }
			set 
			{
				this.SetField(ref _tableLayout, value, StorageProps.TableLayout);
			}
		} 
		#endregion // TableLayout

		#endregion // Public Properties
	}
}
