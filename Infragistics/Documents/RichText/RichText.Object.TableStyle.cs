using Infragistics.Documents.RichText;


namespace Infragistics.Documents.RichText
{
	#region TableStyle Class

	/// <summary>
	/// Represents a reusable formatted collection of a table's style settings.
	/// </summary>
	public sealed class TableStyle : RichTextStyleBase
	{
		#region Private Members

		#region Storage Props

		#region StorageProps class

		/// <summary>
		/// Registers getter, setter and copy method for each table-style property id, so styles can
		/// be copied and resolved generically.
		/// </summary>
		internal static class StorageProps
		{
			#region Constants

			/// <summary>
			/// These values repeat ParagraphStyle's ids because each style type fills its own map.
			/// They must still avoid the ids registered by the base info.
			/// </summary>
			internal const int AreaSpecificSettings = 13;
			internal const int ColumnsInBand = 14;
			internal const int RowsInBand = 15;

			#endregion Constants

			internal class Info : RichTextStyleBase.StorageProps.Info
			{
				internal static readonly TableStyle.StorageProps.Info Instance = new TableStyle.StorageProps.Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new TableStyle();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<TableStyle>(target as TableStyle);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					System.Collections.Generic.List<StoragePropsInfo.PropInfo> infos = new System.Collections.Generic.List<StoragePropsInfo.PropInfo>();
					// The area settings are cloned on copy so a copied style never shares area
					// settings with its source. The band counts are copied by value.
					infos.Add(CreateProp<AreaSpecificSettings, TableStyle>
						(
							AreaSpecificSettings,
							"AreaSpecificSettings",
							(i) => i._areaSpecificSettings,
							(i, v) => i.SetField(ref i._areaSpecificSettings, v),
							null,
							StoragePropsInfo.CopyMethod.CopyClone
						)
					);
					// The band counts are nullable so that null can mean the setting is not
					// specified at this level.
					infos.Add(CreateProp<int?, TableStyle>
						(ColumnsInBand,
							"ColumnsInBand",
							(i) => i._columnsInBand,
							(i, v) => i.SetField(ref i._columnsInBand, v),
							null,
							StoragePropsInfo.CopyMethod.CopyValue
						)
					);
					infos.Add(CreateProp<int?, TableStyle>
						(RowsInBand,
							"RowsInBand",
							(i) => i._rowsInBand,
							(i, v) => i.SetField(ref i._rowsInBand, v),
							null,
							StoragePropsInfo.CopyMethod.CopyValue
						)
					);

					StoragePropsInfo.FillMap(infos.ToArray(), map);
				}
			}
		}

		#endregion // StorageProps class

		#endregion // Storage Props 

		private AreaSpecificSettings _areaSpecificSettings;
		private int? _columnsInBand;
		private int? _rowsInBand;

		#endregion // Private Members

		#region Constructor

		/// <summary>
		/// Creates a new table style.
		/// </summary>
		public TableStyle()
			: base()
		{
		}

		#endregion // Constructor

		#region Base Class Overrides

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return TableStyle.StorageProps.Info.Instance; }
		}
		#endregion // PropsInfo

		#endregion // Base Class Overrides

		#region Public Properties

		#region AreaSpecificSettings

		/// <summary>
		/// Gets/sets the settings of the specific areas of this table style.
		/// </summary>
		public AreaSpecificSettings AreaSpecificSettings
		{
			get { return _areaSpecificSettings; }
			set
			{
				this.SetField(ref _areaSpecificSettings, value, TableStyle.StorageProps.AreaSpecificSettings);
			}
		}

		#endregion // AreaSpecificSettings

		#region ColumnsInBand

		/// <summary>
		/// Gets/sets the column count of each column band of the table.
		/// </summary>
		/// <remarks>
		/// <p class="body">A column band is a group of banded columns. Column bands are only applied when table is banded but an element being formatted is
		/// not located in any header area, total area or special table area.</p>
		/// </remarks>
		public int? ColumnsInBand
		{
			get { return _columnsInBand; }
			set
			{
				this.SetField(ref _columnsInBand, value, TableStyle.StorageProps.ColumnsInBand);
			}
		}

		#endregion // ColumnsInBand

		#region RowsInBand

		/// <summary>
		/// Gets/sets the row count of each row band of the table.
		/// </summary>
		/// <remarks>
		/// <p class="body">A row band is a group of banded rows. Row bands are only applied when a table is banded but an element being formatted is not located
		/// in any header area, total area or special table area.</p>
		/// </remarks>
		public int? RowsInBand
		{
			get { return _rowsInBand; }
			set
			{
				this.SetField(ref _rowsInBand, value, TableStyle.StorageProps.RowsInBand);
			}
		}

		#endregion // RowsInBand

		#endregion // Public Properties

		#region Methods

		#region Internal Methods

		#region GetWholeTableAreaTableSettings

		// The TableStyle needs to return the TableAreaTableSettings of the WholeTable area when the formatting is resolved to this style.
		internal TableAreaTableSettings GetWholeTableAreaTableSettings()
		{
			AreaSpecificSettings areaSettings = this.AreaSpecificSettings;
			if (areaSettings == null)
				return null;

			TableAreaSettings wholeTable = areaSettings.GetAreaSettings(TableArea.WholeTable);
			if (wholeTable == null)
				return null;

			return wholeTable.TableSettings;
		}

		#endregion // GetWholeTableAreaTableSettings

		#endregion // Internal Methods

		#endregion // Methods
	}

	#endregion // TableStyle Class
}
