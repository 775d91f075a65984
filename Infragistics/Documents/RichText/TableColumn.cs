
/*
 * Defines a table column whose only stored property is Width, registered in a per-type storage map
 * so generic code can read and write it by key. The static Info singleton supplies a factory for
 * new instances, a resolver, and the map entry with its getter and setter delegates.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Contains properties related to a table column.
	/// </summary>
	public class TableColumn : RichTextObjectBase
	{
		#region StorageProps

		internal static class StorageProps
		{
			/// <summary>
			/// Key for looking up Width in the map, also passed to SetField by the public Width
			/// setter.
			/// </summary>
			internal const int Width = 0;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew() { return new TableColumn(); }
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target ) { return new PropertyResolver<TableColumn>( (TableColumn)target ); }

				protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					// The map's setter delegate calls SetField without a key, unlike the public
					// Width setter, which passes StorageProps.Width.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
						CreateProp<Extent, TableColumn>( Width, "Width", i => i._width, ( i, v ) => i.SetField<Extent>( ref i._width, v ) ) };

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

		#region Width

		private Extent _width;
		/// <summary>
		/// Gets or sets the width of the column.
		/// </summary>
		public Extent Width
		{
			get { return this._width; }
			set
			{
				// Changes go through SetField with the property key rather than a direct
				// assignment.
				this.SetField( ref this._width, value, StorageProps.Width );
			}
		}

		#endregion Width

		#region Constructor

		/// <summary>
		/// Initializes a TableColumn.
		/// </summary>
		public TableColumn()
		{
		}

		#endregion Constructor
	}
}
