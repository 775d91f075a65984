using System;
using System.ComponentModel.Design;


namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// The base class for settings that are common to all levels of a table and can be applied to <see cref="TableInstanceSettingsBase"/>, <see cref="TableLevelSettings"/> and <see cref="TableAreaSettings"/> instances.
	/// </summary>
	public abstract class TableSettingsBase : RichTextSettingsBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="TableSettingsBase"/>
		/// </summary>
		internal TableSettingsBase() { }
		#endregion // Constructor

		#region StorageProps
		/// <summary>
		/// Ids 0 and 1 are taken here. Row and level settings derive from this class and continue
		/// from LastIdUsed, so changing these numbers shifts every derived id.
		/// </summary>
		internal static class StorageProps
		{
			internal const Int32 Alignment = 0;
			internal const Int32 CellSpacing = 1;

			/// <summary>
			/// Must match the highest id above; derived classes start their ids just after it.
			/// </summary>
			internal const Int32 LastIdUsed = 1;

			internal abstract class Info : RichTextObjectBase.StorageProps.Info
			{
				protected override void Initialize(IMap<Int32, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props =
					new StoragePropsInfo.PropInfo[]
					{
						this.CreateProp(
							StorageProps.Alignment, "Alignment",
							(TableSettingsBase i) => i._alignment,
							(TableSettingsBase i, TableAlignment? v) => i.SetField(ref i._alignment, v)
						),
						this.CreateProp(
							StorageProps.CellSpacing, "CellSpacing",
							(TableSettingsBase i) => i._cellSpacing,
							(TableSettingsBase i, Extent? v) => i.SetField(ref i._cellSpacing, v)
						),
					};

					StoragePropsInfo.FillMap(props, map);
				}

				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
							int prop, string name,
							Func<TableSettingsBase, TValue> getter, Func<TableSettingsBase, TValue, bool> setter,
							StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
				{
					// Passes default(TValue) as the resolution default, so for these nullable
					// properties an unresolved value stays null.
					return this.CreateProp<TValue, TableSettingsBase>(prop, name, getter, setter, default(TValue), copyMethod);
				}
			}
		}
		#endregion // StorageProps

		#region Member Variables

		private TableAlignment? _alignment;
		private Extent? _cellSpacing; 

		#endregion // Member Variables

		#region Public Properties

		#region Alignment

		/// <summary>
		/// Gets/sets how to align the table relative to the current text margins.
		/// </summary>
		/// <remarks>
		/// <p>
		/// When this setting is <i>null</i> (Nothing in VB), the default alignment will be determined in the following order:
		/// </p>
		/// <list type="bullet"> 
		/// <item>
		/// If the style explicitly sets an alignment, the style setting will be used.
		/// </item>
		/// <item>
		/// All areas will be considered and if all areas have a specific alignment, that alignment is used.
		/// </item>
		/// <item>
		/// The right-to-left setting is used. All of the table's content will determine if there is an indication of a default direction of the table.
		/// </item>
		/// <item>
		/// The culture's general reading order setting will be used.
		/// </item>
		/// </list>
		/// </remarks>
		public TableAlignment? Alignment
		{
			get { return _alignment; }
			set 
			{
				this.SetField(ref _alignment, value, StorageProps.Alignment);
			}
		} 
		#endregion // Alignment

		#region CellSpacing

		/// <summary>
		/// Gets/sets the spacing between adjacent table cells.
		/// </summary>
		public Extent? CellSpacing
		{
			get { return _cellSpacing; }
			set 
			{
				this.SetField(ref _cellSpacing, value, StorageProps.CellSpacing);
			}
		} 
		#endregion // CellSpacing

		#endregion // Public Properties
	}
}
