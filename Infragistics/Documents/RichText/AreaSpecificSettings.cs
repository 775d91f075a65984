/*
 * Keeps one TableAreaSettings per TableArea value in an array indexed by the enum's integer value,
 * and exposes each slot both as a named property and through GetAreaSettings/SetAreaSettings. The
 * nested StorageProps.Info singleton builds the property descriptors at initialization by walking
 * every TableArea value, so the enum value doubles as property id, array index and (through
 * ToString) property name. Initialize also records how many areas there are in AreaCount, which
 * sizes the per-instance array. Initialize therefore has to run before any instance is built, and
 * the enum values must run contiguously from 0 to AreaCount - 1 for the indexing to line up.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
	public class AreaSpecificSettings: RichTextSettingsBase
	{
		#region StorageProps

		internal static class StorageProps
		{
			// additional storage props dynamically created using enum TableArea

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				/// <summary>
				/// Shared descriptor set for every AreaSpecificSettings, returned by PropsInfo.
				/// </summary>
				internal static readonly Info Instance = new Info();

				/// <summary>
				/// Set once by Initialize; stays 0 until then.
				/// </summary>
				private static int _AreaCount;

				internal static int AreaCount
				{
					get { return _AreaCount; }
				}

				internal override RichTextObjectBase CreateNew()
				{
					return new AreaSpecificSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target )
				{
					return new RichTextObjectBase.PropertyResolver<AreaSpecificSettings>( target as AreaSpecificSettings );
				}

				/// <summary>
				/// Unlike the fixed-constant classes, the descriptors here are generated from the
				/// enum, so adding a TableArea value adds a property with no other change in this
				/// class.
				/// </summary>
				protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					List<StoragePropsInfo.PropInfo> props = new List<StoragePropsInfo.PropInfo>();

					int areaCount = 0;

					// Each foreach iteration gets its own area variable, so the getter and setter
					// lambdas created below each keep their own enum value rather than the last
					// one.
					foreach ( TableArea area in Enum.GetValues( typeof( TableArea ) ) )
					{
						areaCount++;

						// The id passed here is (int)area, the same number SetAreaSettings passes
						// to SetField, so the two paths refer to the same property; CopyClone is
						// requested for these nested settings objects rather than the default
						// value copy.
						props.Add( this.CreateProp<TableAreaSettings, AreaSpecificSettings>( (int)area, area.ToString(),
							i => i.GetAreaSettings( area ),
							( i, v ) => i.SetField( ref i._tableAreaSettings[(int)area], v ),
							copyMethod: StoragePropsInfo.CopyMethod.CopyClone ) );
					}

					// Assigned after the loop so it equals the number of enum values visited, e.g.
					// 13 when TableArea has the thirteen members used by the properties above.
					_AreaCount = areaCount;

					StoragePropsInfo.FillMap( props.ToArray(), map );
				}
			}
		}

		#endregion //StorageProps

		#region Properties
		#region Public
	
		#region BottomLeftCell

		public TableAreaSettings BottomLeftCell
		{
			get
			{
				return this.GetAreaSettings( TableArea.BottomLeftCell );
			}
			set
			{
				this.SetAreaSettings( TableArea.BottomLeftCell, value );
			}
		}

		#endregion //BottomLeftCell

		#region BottomRightCell

		public TableAreaSettings BottomRightCell
		{
			get
			{
				return this.GetAreaSettings( TableArea.BottomRightCell );
			}
			set
			{
				this.SetAreaSettings( TableArea.BottomRightCell, value );
			}
		}

		#endregion //BottomRightCell

		#region EvenColumnBanding

		public TableAreaSettings EvenColumnBanding
		{
			get
			{
				return this.GetAreaSettings( TableArea.EvenColumnBanding );
			}
			set
			{
				this.SetAreaSettings( TableArea.EvenColumnBanding, value );
			}
		}

		#endregion //EvenColumnBanding

		#region EvenRowBanding

		public TableAreaSettings EvenRowBanding
		{
			get
			{
				return this.GetAreaSettings( TableArea.EvenRowBanding );
			}
			set
			{
				this.SetAreaSettings( TableArea.EvenRowBanding, value );
			}
		}

		#endregion //EvenRowBanding

		#region FirstColumn

		public TableAreaSettings FirstColumn
		{
			get
			{
				return this.GetAreaSettings( TableArea.FirstColumn );
			}
			set
			{
				this.SetAreaSettings( TableArea.FirstColumn, value );
			}
		}

		#endregion //FirstColumn

		#region FirstRow

		public TableAreaSettings FirstRow
		{
			get
			{
				return this.GetAreaSettings( TableArea.FirstRow );
			}
			set
			{
				this.SetAreaSettings( TableArea.FirstRow, value );
			}
		}

		#endregion //FirstRow

		#region LastColumn

		public TableAreaSettings LastColumn
		{
			get
			{
				return this.GetAreaSettings( TableArea.LastColumn );
			}
			set
			{
				this.SetAreaSettings( TableArea.LastColumn, value );
			}
		}

		#endregion //LastColumn

		#region LastRow

		public TableAreaSettings LastRow
		{
			get
			{
				return this.GetAreaSettings( TableArea.LastRow );
			}
			set
			{
				this.SetAreaSettings( TableArea.LastRow, value );
			}
		}

		#endregion //LastRow

		#region OddColumnBanding

		public TableAreaSettings OddColumnBanding
		{
			get
			{
				return this.GetAreaSettings( TableArea.OddColumnBanding );
			}
			set
			{
				this.SetAreaSettings( TableArea.OddColumnBanding, value );
			}
		}

		#endregion //OddColumnBanding

		#region OddRowBanding

		public TableAreaSettings OddRowBanding
		{
			get
			{
				return this.GetAreaSettings( TableArea.OddRowBanding );
			}
			set
			{
				this.SetAreaSettings( TableArea.OddRowBanding, value );
			}
		}

		#endregion //OddRowBanding

		#region TopLeftCell

		public TableAreaSettings TopLeftCell
		{
			get
			{
				return this.GetAreaSettings( TableArea.TopLeftCell );
			}
			set
			{
				this.SetAreaSettings( TableArea.TopLeftCell, value );
			}
		}

		#endregion //TopLeftCell

		#region TopRightCell

		public TableAreaSettings TopRightCell
		{
			get
			{
				return this.GetAreaSettings( TableArea.TopRightCell );
			}
			set
			{
				this.SetAreaSettings( TableArea.TopRightCell, value );
			}
		}

		#endregion //TopRightCell

		#region WholeTable

		public TableAreaSettings WholeTable
		{
			get
			{
				return this.GetAreaSettings( TableArea.WholeTable );
			}
			set
			{
				this.SetAreaSettings( TableArea.WholeTable, value );
			}
		}

		#endregion //WholeTable

		/// <summary>
		/// Slots start out null, so this returns null for any area not yet set; a TableArea value
		/// outside 0..AreaCount-1 throws IndexOutOfRangeException.
		/// </summary>
		public TableAreaSettings GetAreaSettings( TableArea area )
		{
			return _tableAreaSettings[(int)area];
		}

		public void SetAreaSettings( TableArea area, TableAreaSettings settings )
		{
			// Passing (int)area as the id ties the change to the descriptor registered for that
			// area in Initialize.
			this.SetField( ref _tableAreaSettings[(int)area], settings, (int)area );
		}
	
		#endregion //Public
	
		#region Internal
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}
		#endregion //Internal
		#endregion //Properties

		#region Member Vars

		/// <summary>
		/// Length comes from AreaCount when the instance is created, one slot per TableArea value.
		/// </summary>
		TableAreaSettings[] _tableAreaSettings = new TableAreaSettings[StorageProps.Info.AreaCount];

		#endregion //Member Vars

		#region Methods

		public override string ToString()
		{
			return base.ToString();
		}
		#endregion //Methods
	}
}
