/*
 * Settings for the table within a table area, with no properties of its own; every registered
 * property comes from TableLevelSettingsBase. The Info class here supplies only the factory, the
 * resolver and the shared property table for this concrete type.
 */
using System.Diagnostics.CodeAnalysis;
using Infragistics.Collections;
using Infragistics.Documents.RichText;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{	
	/// <summary>
	/// Serialization and feature settings specific to a table, or series of interconnected tables, and its content.
	/// </summary>
	/// <seealso cref="SectionSettings"/>
	/// <seealso cref="TableAreaSettings"/>
	public sealed class TableAreaTableSettings : TableLevelSettingsBase
	{
		#region Base class overrides

			#region PropsInfo

			internal override RichTextObjectBase.StorageProps.Info PropsInfo
			{
				// Returns the shared static singleton, so every instance uses one property table.
				get { return TableAreaTableSettings.StorageProps.Info.Instance; }
			}

			#endregion // PropsInfo
		
		#endregion // Base class overrides

		#region StorageProps
		internal static class StorageProps
		{
			internal class Info : TableLevelSettingsBase.StorageProps.Info
			{
				internal static readonly TableAreaTableSettings.StorageProps.Info Instance = new TableAreaTableSettings.StorageProps.Info();
				internal override RichTextObjectBase CreateNew()
				{
					return new TableAreaTableSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// A target of another type gives a resolver over null rather than an
					// exception.
					return new RichTextObjectBase.PropertyResolver<TableAreaTableSettings>(target as TableAreaTableSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// The array is empty, so after base.Initialize the map holds only inherited
					// entries. A property added here needs an id the base does not already use,
					// because entries are keyed by id.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
					{
					};

					StoragePropsInfo.FillMap(props, map);
				}
			}
		}
		#endregion // StorageProps
	}
}
