/*
 * Stores a theme's major and minor font sets plus a scheme name, with each field registered as a
 * numbered storage property. The nested StorageProps.Info singleton maps the ids 0-2 to getter and
 * setter lambdas over the private fields, and PropsInfo hands that singleton to the base class.
 * Public setters and the registered setters both write through SetField, the public ones also
 * passing the id so the change is tied to its descriptor.
 */
using System;

namespace Infragistics.Documents.RichText
{
	public class RichTextThemeFontScheme: RichTextObjectBase
	{
		#region StorageProps

		internal static class StorageProps
		{
			/// <summary>
			/// These ids are shared by the registrations in Initialize and the public setters; each
			/// must stay unique within this class.
			/// </summary>
			internal const int MajorFonts = 0;
			internal const int MinorFonts = 1;
			internal const int Name = 2;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new RichTextThemeFontScheme();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target )
				{
					return new RichTextObjectBase.PropertyResolver<RichTextThemeFontScheme>( target as RichTextThemeFontScheme );
				}

				/// <summary>
				/// The two font sets are registered with CopyClone, as is the font set's
				/// ScriptCodeMappings.
				/// </summary>
				protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
						this.CreateProp<RichTextThemeFontSet>( StorageProps.MajorFonts, "MajorFonts",
							i => i._majorFonts, ( i, v ) => i.SetField( ref i._majorFonts, v ), StoragePropsInfo.CopyMethod.CopyClone ),
						this.CreateProp<RichTextThemeFontSet>( StorageProps.MinorFonts, "MinorFonts",
							i => i._minorFonts, ( i, v ) => i.SetField( ref i._minorFonts, v ), StoragePropsInfo.CopyMethod.CopyClone ),
						this.CreateProp<string>( StorageProps.Name, "Name",
							i => i._name, ( i, v ) => i.SetField( ref i._name, v ) ),
					};

					StoragePropsInfo.FillMap( props, map );
				}

				/// <summary>
				/// Narrows the two-type-argument CreateProp to this class and passes
				/// default(TValue) for both of its value arguments; when copyMethod is omitted,
				/// values are copied with CopyValue, which is what Name uses.
				/// </summary>
				private RichTextTypedPropInfo<TValue> CreateProp<TValue>( int prop, string name, Func<RichTextThemeFontScheme, TValue> getter, Func<RichTextThemeFontScheme, TValue, bool> setter, StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue )
				{
					return this.CreateProp<TValue, RichTextThemeFontScheme>( prop, name, getter, setter, default( TValue ), copyMethod, default( TValue ) );
				}
			}
		}

		#endregion //StorageProps

		#region Member Vars

		/// <summary>
		/// Reference fields stay null until set, so MajorFonts, MinorFonts and Name all read as
		/// null on a new instance.
		/// </summary>
		private RichTextThemeFontSet _majorFonts;
		private RichTextThemeFontSet _minorFonts;
		private string _name;
		
		#endregion //Member Vars

		#region Properties
	
		#region Public
	
		#region MajorFonts
		public RichTextThemeFontSet MajorFonts
		{
			get
			{
				return _majorFonts;
			}
			set
			{
				// The id argument links this assignment to the MajorFonts descriptor registered in
				// Initialize.
				this.SetField( ref _majorFonts, value, StorageProps.MajorFonts );
			}
		}
		#endregion //MajorFonts
		
		#region MinorFonts
		public RichTextThemeFontSet MinorFonts
		{
			get
			{
				return _minorFonts;
			}
			set
			{
				this.SetField( ref _minorFonts, value, StorageProps.MinorFonts );
			}
		}
		#endregion //MinorFonts
	
		#region Name
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				this.SetField( ref _name, value, StorageProps.Name );
			}
		}
		#endregion //Name
	
		#endregion //Public
	
		#region Internal
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get { return StorageProps.Info.Instance; }
		}
		#endregion //Internal
		#endregion //Properties

		#region Methods
		#endregion //Methods

		#region Events
		#endregion //Events
	}
}
