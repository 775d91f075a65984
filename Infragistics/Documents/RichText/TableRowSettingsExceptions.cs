/*
 * Declares row-level settings exceptions for a table, with no stored properties of its own;
 * everything in its map comes from TableInstanceSettingsBase.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Contains the table row settings exceptions.
	/// </summary>
	public sealed class TableRowSettingsExceptions : TableInstanceSettingsBase
	{
		#region StorageProps

		/// <summary>
		/// The new modifier hides the base StorageProps, so PropsInfo returns this type's Info,
		/// whose CreateNew and resolver produce this type.
		/// </summary>
		new internal static class StorageProps
		{
			internal class Info : TableInstanceSettingsBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew() { return new TableRowSettingsExceptions(); }
				/// <summary>
				/// The as cast gives null for a target of another type instead of throwing, unlike
				/// the direct casts in TableColumn and TableGrid.
				/// </summary>
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target ) { return new PropertyResolver<TableRowSettingsExceptions>( target as TableRowSettingsExceptions ); }

				protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					// The empty array adds nothing, so the map keeps only what base.Initialize
					// filled in.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] { };
					StoragePropsInfo.FillMap( props, map );
				}
			}
		}

		#endregion StorageProps

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}

		#endregion PropsInfo

		#region Constructor

		/// <summary>
		/// Initializes a TableRowSettingsExceptions.
		/// </summary>
		public TableRowSettingsExceptions()
		{
		}

		#endregion Constructor
	}
}
