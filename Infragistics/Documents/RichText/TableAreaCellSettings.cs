/*
 * Table cell settings for one part of a table, such as the header, body or footer, with no
 * properties beyond those of TableCellSettingsBase. The nested Info describes the storage
 * properties. It takes its property map from the base Initialize, creates blank instances, and
 * builds resolvers typed to this class. PropsInfo hands that shared Info to the base class.
 */
using System;
using System.ComponentModel.Design;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents a single set of table cell settings that can apply to multiple cells in a
	/// single part (e.g. header, body, footer) of a table.
	/// </summary>
	public sealed class TableAreaCellSettings : TableCellSettingsBase
	{
		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; } 
		}

		#endregion // PropsInfo

		internal static class StorageProps
		{
			internal class Info : TableCellSettingsBase.StorageProps.Info
			{
				internal override RichTextObjectBase CreateNew()
				{
					return new TableAreaCellSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// The "as" cast yields a null target when the object is not a
					// TableAreaCellSettings.
					return new RichTextObjectBase.PropertyResolver<TableAreaCellSettings>(target as TableAreaCellSettings);
				}

				protected override void Initialize(IMap<Int32, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// The array is empty, so the map holds only the entries that base.Initialize
					// added.
					StoragePropsInfo.PropInfo[] props =
					new StoragePropsInfo.PropInfo[]
					{
					};

					StoragePropsInfo.FillMap(props, map);
				}

				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
							int prop, string name,
							Func<TableAreaCellSettings, TValue> getter, Func<TableAreaCellSettings, TValue, bool> setter,
							StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default(TValue))
				{
					return this.CreateProp<TValue, TableAreaCellSettings>(prop, name, getter, setter, resolutionDefault, copyMethod);
				}

				/// <summary>
				/// A single static Info is shared by every instance through PropsInfo.
				/// </summary>
				internal static readonly Info Instance = new Info();
			}
		}

		#region Constructor

		/// <summary>
		/// Constructs a new TableAreaCellSettings instance.
		/// </summary>
		public TableAreaCellSettings() 
		{
		}

		#endregion // Constructor
	}
}
