/*
 * Describes a collection of list level overrides to the rich-text property storage scheme. A
 * nested singleton Info creates new instances, builds a typed property resolver and registers an
 * empty property map. The PropsInfo override hands that singleton to the base class.
 */
namespace Infragistics.Documents.RichText
{
	public class ListLevelOverrideCollection : RichTextObjectCollectionBase<ListLevelOverride>
	{
		#region Infragistics Source Cleanup Region

		#region StorageProps

		internal static class StorageProps
		{
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				/// <summary>
				/// One shared descriptor serves every collection instance, because PropsInfo
				/// returns this same object.
				/// </summary>
				internal static readonly Info Instance = new Info();

				#region Methods
				#region Internal

				internal override RichTextObjectBase CreateNew()
				{
					return new ListLevelOverrideCollection();
				}

				/// <summary>
				/// The cast throws if target is another type, rather than passing null to the
				/// resolver.
				/// </summary>
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					return new RichTextObjectBase.PropertyResolver<ListLevelOverrideCollection>((ListLevelOverrideCollection)target);
				}

				#endregion //Internal

				#region Protected

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// No properties of its own are added, so the map holds only what
					// base.Initialize registered.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] 
					{
					};
					
					StoragePropsInfo.FillMap(props, map);
				}

				#endregion //Protected
				#endregion //Methods
			}
		}

		#endregion //StorageProps

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}

		#endregion //PropsInfo

		#endregion //Infragistics Source Cleanup Region
	}
}
