
/*
 * Holds a table's column collection as its single stored property, registered by key in a static
 * map in the same way as TableColumn. Columns is created lazily on first read, and what gets
 * created depends on whether the grid is sealed.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents columns in a table.
	/// </summary>
	public class TableGrid : RichTextObjectBase
	{
		#region StorageProps

		internal static class StorageProps
		{
			internal const int Columns = 0;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew() { return new TableGrid(); }
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target ) { return new PropertyResolver<TableGrid>( (TableGrid)target ); }

				protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
						CreateProp<TableColumnsCollection, TableGrid>( Columns, "Columns", i => i._columns, ( i, v ) => i.SetField<TableColumnsCollection>( ref i._columns, v ) ) };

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

		#region Columns

		private TableColumnsCollection _columns;
		/// <summary>
		/// Gets the columns within a table.
		/// </summary>
		public TableColumnsCollection Columns
		{
			get
			{
				// On an unsealed grid the first read creates a new collection and stores it
				// through SetField. A sealed grid instead takes the shared singleton instance and
				// assigns the field directly, bypassing SetField.
				if ( this._columns == null )
				{
					if ( !IsSealed )
						SetField( ref this._columns, new TableColumnsCollection() );
					else
						this._columns = RichTextSingleton<TableColumnsCollection>.Instance;
				}

				return this._columns;
			}
			set
			{
				// Setting passes the Columns key, while the lazy creation above calls SetField
				// without one.
				this.SetField( ref this._columns, value, StorageProps.Columns );
			}
		}

		#endregion Columns
	}
}
