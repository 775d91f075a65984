/*
 * Groups the formatting for one table layout area into five nested settings objects: paragraph,
 * character, table, cell and row. Each stays null until assigned. Public setters write through
 * SetField with an id from StorageProps. The nested Info class registers all five fields, so the
 * storage layer can create instances, get and set fields by id, and copy them with the clone
 * method. GetCellBorder reads through the cell settings to return the border for one side, giving
 * null whenever a level along the way is missing.
 */
using System.Diagnostics.CodeAnalysis;
using Infragistics.Collections;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Serialization and feature settings for table layout areas (<see cref="TableLayoutAreaType"/>)
	/// </summary>
	/// <seealso cref="SectionSettings"/>
	/// <seealso cref="TableLayoutAreaType"/>
	/// <seealso cref="PageHeaderFooterTypeToLayoutAreaMap"/>
	/// <seealso cref="ParagraphSettings"/>
	/// <seealso cref="CharacterSettings"/>
	/// <seealso cref="TableAreaCellSettings"/>
	/// <seealso cref="TableAreaRowSettings"/>
	/// <seealso cref="TableAreaTableSettings"/>
	public sealed class TableAreaSettings : RichTextSettingsBase, IParagraphSettingsOwner, ICharacterSettingsOwner
	{
		#region Member Vars

		/// <summary>
		/// Each of these five fields backs one public property and one StorageProps entry; null
		/// means that group of settings is not defined for this area.
		/// </summary>
		private ParagraphSettings _paragraphSettings;
		private CharacterSettings _characterSettings;
		private TableAreaTableSettings _tableSettings;
		private TableAreaCellSettings _cellSettings;
		private TableAreaRowSettings _rowSettings;

		#endregion // Member Vars

		#region Base class overrides

			#region PropsInfo

				internal override RichTextObjectBase.StorageProps.Info PropsInfo
				{
					// Returns the shared static Info singleton, so all instances share one
					// property table.
					get { return TableAreaSettings.StorageProps.Info.Instance; }
				}

			#endregion // PropsInfo

		#endregion // Base class overrides

		#region Public properties

		#region CharacterSettings

		/// <summary>
		/// Gets or sets the character settings to be applied to a portion of the text.
		/// </summary>
		public CharacterSettings CharacterSettings 
		{
			get { return this._characterSettings; }
			set
			{
				// The id constant is Character, while the name registered for it in Initialize is
				// "CharacterSettings"; the other four properties follow the same pattern.
				this.SetField( ref this._characterSettings, value, StorageProps.Character );
			}
		}

		#endregion // CharacterSettings

		#region CellSettings

		/// <summary>
		/// Returns or sets the <see cref="TableAreaCellSettings"/>.
		/// </summary>
		public TableAreaCellSettings CellSettings
		{
			get { return this._cellSettings; }
			set
			{
				// Writes the field and tags the change with the Cell storage id.
				this.SetField( ref this._cellSettings, value, StorageProps.Cell );
			}
		}

		#endregion // CellSettings

		#region ParagraphSettings

		/// <summary>
		/// Gets or sets the <see cref="ParagraphSettings"/>.
		/// </summary>
		public ParagraphSettings ParagraphSettings
		{
			get { return this._paragraphSettings; }
			set
			{
				this.SetField( ref this._paragraphSettings, value, StorageProps.Paragraph );
			}
		}

		#endregion // ParagraphSettings

		#region RowSettings

		/// <summary>
		/// Returns or sets the <see cref="TableAreaRowSettings"/>.
		/// </summary>
		public TableAreaRowSettings RowSettings
		{
			get { return this._rowSettings; }
			set
			{
				this.SetField( ref this._rowSettings, value, StorageProps.Row );
			}
		}

		#endregion // RowSettings

		#region TableSettings

		/// <summary>
		/// Returns or sets the <see cref="TableAreaTableSettings"/>.
		/// </summary>
		public TableAreaTableSettings TableSettings
		{
			get { return this._tableSettings; }
			set
			{
				this.SetField( ref this._tableSettings, value, StorageProps.Table );
			}
		}

		#endregion // TableSettings

		#endregion // Public properties

		#region Internal methods

			#region GetCellBorder
		/// <summary>
		/// Returns null in two cases: no CellSettings has been assigned, or CellSettings has no
		/// Borders. Otherwise the lookup for the requested side is handed to the border settings'
		/// GetBorder.
		/// </summary>
		internal RichTextBorder GetCellBorder(BorderSide borderSide)
		{
			if (CellSettings == null)
				return null;

			TableCellBorderSettings cellBorders = CellSettings.Borders;

			return cellBorders == null
				? null
				: cellBorders.GetBorder(borderSide);
		}
			#endregion // GetCellBorder

		#endregion // Internal methods

		#region StorageProps
		internal static class StorageProps
		{
			/// <summary>
			/// Ids 0 to 4 must stay unique within this type, because FillMap keys entries by them;
			/// Initialize registers the fields in this same order.
			/// </summary>
			internal const int Paragraph = 0;
			internal const int Character = 1;
			internal const int Table = 2;
			internal const int Cell = 3;
			internal const int Row = 4;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly TableAreaSettings.StorageProps.Info Instance = new TableAreaSettings.StorageProps.Info();
				internal override RichTextObjectBase CreateNew()
				{
					return new TableAreaSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// The `as` cast gives a resolver over null when the target is some other type,
					// instead of throwing.
					return new RichTextObjectBase.PropertyResolver<TableAreaSettings>(target as TableAreaSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// All five entries pass CopyMethod.CopyClone in place of the helper's
					// CopyValue default, so each nested settings object is copied by cloning. The
					// registered default for each is null.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
					{
						CreateProp<ParagraphSettings>
							( Paragraph
							, "ParagraphSettings"
							, usageOwner => usageOwner._paragraphSettings
							, (usageOwner, v) => usageOwner.SetField(ref usageOwner._paragraphSettings, v)
							, StoragePropsInfo.CopyMethod.CopyClone
							),
						CreateProp<CharacterSettings>
							( Character
							, "CharacterSettings"
							, usageOwner => usageOwner._characterSettings
							, (usageOwner, v) => usageOwner.SetField(ref usageOwner._characterSettings, v)
							, StoragePropsInfo.CopyMethod.CopyClone
							),
						CreateProp<TableAreaTableSettings>
							( Table
							, "TableSettings"
							, usageOwner => usageOwner._tableSettings
							, (usageOwner, v) => usageOwner.SetField(ref usageOwner._tableSettings, v)
							, StoragePropsInfo.CopyMethod.CopyClone
							),
						CreateProp<TableAreaCellSettings>
							( Cell
							, "CellSettings" 
							, usageOwner => usageOwner._cellSettings
							, (usageOwner, v) => usageOwner.SetField(ref usageOwner._cellSettings, v)
							, StoragePropsInfo.CopyMethod.CopyClone
							),
						CreateProp<TableAreaRowSettings>
							( Row
							, "RowSettings"
							, usageOwner => usageOwner._rowSettings
							, (usageOwner, v) => usageOwner.SetField(ref usageOwner._rowSettings, v)
							, StoragePropsInfo.CopyMethod.CopyClone
							),
					};

					StoragePropsInfo.FillMap(props, map);
				}

				/// <summary>
				/// Narrows the generic CreateProp to this owner type and passes default(TValue) for
				/// both default arguments, so callers supply only the id, name, getter, setter and,
				/// optionally, the copy method.
				/// </summary>
				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name,
					System.Func<TableAreaSettings, TValue> getter, System.Func<TableAreaSettings, TValue, bool> setter, StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
				{
                    return this.CreateProp<TValue, TableAreaSettings>(prop, name, getter, setter, default(TValue), copyMethod, default(TValue));
				}
			}
		}
		#endregion // StorageProps
    }
}
