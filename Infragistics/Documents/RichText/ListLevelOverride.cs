/*
 * Holds the overrides for one level of a list: a level number, an optional level definition and an
 * optional start number. A singleton Info registers each field in the shared property map with a
 * getter, a setter, a default and a copy method, and PropsInfo hands that Info to the base class.
 * The public properties read the fields directly and write through SetField with the matching key.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Used to define a attributes which are overriden for a list matched on a specific level.
	/// </summary>
	public class ListLevelOverride : RichTextObjectBase
	{
		#region Infragistics Source Cleanup Region

		#region Member Variables

		private int _level;
		/// <summary>
		/// Registered with CopyClone, while the two numeric fields are registered with CopyValue.
		/// </summary>
		private ListLevelDefinition _levelDefinition;
		/// <summary>
		/// Null means no start value is overridden, and it is also the default registered for this
		/// key.
		/// </summary>
		private int? _startOverride;

		#endregion //Member Variables

		#region StorageProps

		/// <summary>
		/// The keys are indexes into the property map; the CreateProp entries below use these same
		/// keys.
		/// </summary>
		internal static class StorageProps
		{
			internal const int Level = 0;
			internal const int LevelDefinition = 1;
			internal const int StartOverride = 2;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				/// <summary>
				/// One instance serves every ListLevelOverride, and PropsInfo returns it.
				/// </summary>
				internal static readonly Info Instance = new Info();

				#region Methods
				#region Internal

				internal override RichTextObjectBase CreateNew()
				{
					return new ListLevelOverride();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// The direct cast throws InvalidCastException when the target is not a
					// ListLevelOverride.
					return new RichTextObjectBase.PropertyResolver<ListLevelOverride>((ListLevelOverride)target);
				}

				#endregion //Internal

				#region Protected

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					// The base entries go into the map first, and FillMap then adds the three
					// entries below.
					base.Initialize(map);

					// Level defaults to 0, while LevelDefinition and StartOverride default to
					// null.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] 
					{
						CreateProp<int, ListLevelOverride>(Level, "Level", i => i._level, (i, v) => i.SetField(ref i._level, v), 0, StoragePropsInfo.CopyMethod.CopyValue, 0),
						CreateProp<ListLevelDefinition, ListLevelOverride>(LevelDefinition, "LevelDefinition", i => i._levelDefinition, (i, v) => i.SetField(ref i._levelDefinition, v), null, StoragePropsInfo.CopyMethod.CopyClone, null),
						CreateProp<int?, ListLevelOverride>(StartOverride, "StartOverride", i => i._startOverride, (i, v) => i.SetField(ref i._startOverride, v), null, StoragePropsInfo.CopyMethod.CopyValue, null),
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

		#region Infragistics Source Cleanup Region

		#region Level

		/// <summary>
		/// No range check is done here, so any int is stored as given.
		/// </summary>
		public int Level
		{
			get { return _level; }
			// Each setter passes its storage key so the change goes through the shared property
			// change handling.
			set { this.SetField(ref _level, value, StorageProps.Level); }
		}
		#endregion Level

		#endregion //Infragistics Source Cleanup Region

		#region Infragistics Source Cleanup Region

		#region LevelDefinition

		public ListLevelDefinition LevelDefinition
		{
			get { return _levelDefinition; }
			set { this.SetField(ref _levelDefinition, value, StorageProps.LevelDefinition); }
		}
		#endregion LevelDefinition

		#endregion //Infragistics Source Cleanup Region

		#region Infragistics Source Cleanup Region

		#region StartOverride

		public int? StartOverride
		{
			get { return _startOverride; }
			set { this.SetField(ref _startOverride, value, StorageProps.StartOverride); }
		}
		#endregion StartOverride

		#endregion //Infragistics Source Cleanup Region
	}
}
