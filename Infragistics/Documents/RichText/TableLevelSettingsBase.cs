using System;
using System.ComponentModel.Design;


namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// The base class for settings that be applied to a <see cref="TableLevelSettings"/> or <see cref="TableAreaSettings"/> instance.
	/// </summary>
	public abstract class TableLevelSettingsBase : TableSettingsBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="TableLevelSettingsBase"/>
		/// </summary>
		internal TableLevelSettingsBase() { }
		#endregion // Constructor

		#region StorageProps
		/// <summary>
		/// Ids 2 to 5 follow TableSettingsBase's 0 to 1. TableInstanceSettingsBase continues from
		/// 6.
		/// </summary>
		internal static new class StorageProps
		{
			internal const Int32 Borders = 2;
			internal const Int32 CellMargins = 3;
			internal const Int32 Shading = 4;
			internal const Int32 TableIndent = 5;

			internal const Int32 LastIdUsed = 5;

			internal new abstract class Info : TableSettingsBase.StorageProps.Info
			{
				protected override void Initialize(IMap<Int32, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props =
					new StoragePropsInfo.PropInfo[]
					{
						this.CreateProp(
							StorageProps.Borders, "Borders",
							(TableLevelSettingsBase i) => i._borders,
							(TableLevelSettingsBase i, TableBorderSettings v) => i.SetField(ref i._borders, v), StoragePropsInfo.CopyMethod.CopyClone
						),
						this.CreateProp(
							StorageProps.CellMargins, "CellMargins",
							(TableLevelSettingsBase i) => i._cellMargins,
							(TableLevelSettingsBase i, TableCellMargins v) => i.SetField(ref i._cellMargins, v), StoragePropsInfo.CopyMethod.CopyClone
						),
						this.CreateProp(
							StorageProps.Shading, "Shading",
							(TableLevelSettingsBase i) => i._shading,
							(TableLevelSettingsBase i, Shading? v) => i.SetField(ref i._shading, v)
						),
						this.CreateProp(
							StorageProps.TableIndent, "TableIndent",
							(TableLevelSettingsBase i) => i._tableIndent,
							(TableLevelSettingsBase i, Extent? v) => i.SetField(ref i._tableIndent, v)
						),
					};

					StoragePropsInfo.FillMap(props, map);
				}

				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
							int prop, string name,
							Func<TableLevelSettingsBase, TValue> getter, Func<TableLevelSettingsBase, TValue, bool> setter,
							StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
				{
					// Every property here resolves to default(TValue) when unset, which is null
					// for the nullable ones.
					return this.CreateProp<TValue, TableLevelSettingsBase>(prop, name, getter, setter, default(TValue), copyMethod);
				}
			}
		}
		#endregion // StorageProps

		#region Member Variables

		private TableBorderSettings _borders;
		private TableCellMargins _cellMargins;
		private Shading? _shading;
		private Extent? _tableIndent; 

		#endregion // Member Variables

		#region Public Properties

		#region Borders

		/// <summary>
		/// Gets/sets a the settings for controlling the borders that will be drawing between adjacent cells in the table.
		/// </summary>
		public TableBorderSettings Borders
		{
			get { return _borders; }
			set 
			{
				this.SetField(ref _borders, value, StorageProps.Borders);
			}
		} 
		#endregion // Borders

		#region CellMargins

		/// <summary>
		/// Gets/sets the desired margins of the individual cells in a table.
		/// </summary>
		public TableCellMargins CellMargins
		{
			get { return _cellMargins; }
			set 
			{
				this.SetField(ref _cellMargins, value, StorageProps.CellMargins);
			}
		} 
		#endregion // CellMargins

		#region Shading

		/// <summary>
		/// Gets/sets how the background of cells in the table will be shaded.
		/// </summary>
		public Shading? Shading
		{
			get { return _shading; }
			set 
			{
				this.SetField(ref _shading, value, StorageProps.Shading);
			}
		} 
		#endregion // Shading

		#region TableIndent

		/// <summary>
		/// Gets/sets the left offset that this table will be placed at.
		/// </summary>
		public Extent? TableIndent
		{
			get { return _tableIndent; }
			set 
			{
				this.SetField(ref _tableIndent, value, StorageProps.TableIndent);
			}
		} 
		#endregion // TableIndent

		#endregion // Public Properties
	}
}
