using System;
using System.ComponentModel.Design;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents a single set of table row settings that can apply to multiple rows in a
	/// single part (e.g. header, body, footer) of a table.
	/// </summary>
	public class TableAreaRowSettings : TableRowSettingsBase
	{
		#region PropsInfo

		/// <summary>
		/// Returns the shared Info singleton for this type, which holds the registered row
		/// properties.
		/// </summary>
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; } 
		}

		#endregion // PropsInfo

		internal static new class StorageProps
		{
			/// <summary>
			/// Adds no properties; the map holds only the inherited row properties.
			/// </summary>
			internal new class Info : TableRowSettingsBase.StorageProps.Info
			{
				internal override RichTextObjectBase CreateNew()
				{
					return new TableAreaRowSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<TableAreaRowSettings>(target as TableAreaRowSettings);
				}

				protected override void Initialize(IMap<Int32, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props =
					new StoragePropsInfo.PropInfo[]
					{
					};

					StoragePropsInfo.FillMap(props, map);
				}

				/// <summary>
				/// Built once per type and shared by every instance.
				/// </summary>
				internal static readonly Info Instance = new Info();
			}
		}

		#region Constructor

		/// <summary>
		/// Constructs a new TableAreaRowSettings instance.
		/// </summary>
		public TableAreaRowSettings() 
		{
		}

		#endregion // Constructor
	}
}
