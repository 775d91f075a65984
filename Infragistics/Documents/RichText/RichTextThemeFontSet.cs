/*
 * Holds the font names a theme uses for complex-script, East Asian and Latin text, plus a set of
 * script code mappings. Each field is a numbered storage property: the nested StorageProps.Info
 * singleton registers ids 0-3 with getter and setter lambdas, and PropsInfo returns that singleton
 * to the base class. The three names use the default CopyValue method while the mappings object
 * uses CopyClone. Public setters write through SetField with the matching id, the same routine the
 * registered setter lambdas use.
 */
using System;

namespace Infragistics.Documents.RichText
{
	public class RichTextThemeFontSet: RichTextObjectBase
	{
		#region StorageProps

		internal static class StorageProps
		{
			/// <summary>
			/// Ids used both when registering descriptors and when the public setters call
			/// SetField; a new property needs a new unique number here and an entry in Initialize.
			/// </summary>
			internal const int ComplexScriptFontName = 0;
			internal const int EastAsianFontName = 1;
			internal const int LatinFontName = 2;
			internal const int ScriptCodeMappings = 3;

			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new RichTextThemeFontSet();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target )
				{
					return new RichTextObjectBase.PropertyResolver<RichTextThemeFontSet>( target as RichTextThemeFontSet );
				}

				/// <summary>
				/// Four descriptors are registered: three string names copied by value and
				/// ScriptCodeMappings, the only one given CopyClone.
				/// </summary>
				protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
						this.CreateProp<string>( StorageProps.ComplexScriptFontName, "ComplexScriptFontName",
							i => i._complexScriptFontName, ( i, v ) => i.SetField( ref i._complexScriptFontName, v ) ),
						this.CreateProp<string>( StorageProps.EastAsianFontName, "EastAsianFontName",
							i => i._eastAsianFontName, ( i, v ) => i.SetField( ref i._eastAsianFontName, v ) ),
						this.CreateProp<string>( StorageProps.LatinFontName, "LatinFontName",
							i => i._latinFontName, ( i, v ) => i.SetField( ref i._latinFontName, v ) ),
						this.CreateProp<RichTextScriptCodeMappings>( StorageProps.ScriptCodeMappings, "ScriptCodeMappings",
							i => i._scriptCodeMappings, ( i, v ) => i.SetField( ref i._scriptCodeMappings, v ), StoragePropsInfo.CopyMethod.CopyClone ),
					};

					StoragePropsInfo.FillMap( props, map );
				}

				/// <summary>
				/// Wraps the general CreateProp for this class, supplying default(TValue) for both
				/// value arguments and CopyValue unless told otherwise.
				/// </summary>
				private RichTextTypedPropInfo<TValue> CreateProp<TValue>( int prop, string name, Func<RichTextThemeFontSet, TValue> getter, Func<RichTextThemeFontSet, TValue, bool> setter, StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue )
				{
					return this.CreateProp<TValue, RichTextThemeFontSet>( prop, name, getter, setter, default( TValue ), copyMethod, default( TValue ) );
				}
			}
		}

		#endregion //StorageProps

		#region Member Vars

		/// <summary>
		/// All four fields start as null on a new instance and read back as null until assigned.
		/// </summary>
		private string _complexScriptFontName;
		private string _eastAsianFontName;
		private string _latinFontName;
		private RichTextScriptCodeMappings _scriptCodeMappings;
		
		#endregion //Member Vars

		#region Properties
	
		#region Public

		#region ComplexScriptFontName
		public string ComplexScriptFontName
		{
			get
			{
				return _complexScriptFontName;
			}
			set
			{
				this.SetField( ref _complexScriptFontName, value, StorageProps.ComplexScriptFontName );
			}
		}
		#endregion //ComplexScriptFontName
	
		#region EastAsianFontName
		public string EastAsianFontName
		{
			get
			{
				return _eastAsianFontName;
			}
			set
			{
				this.SetField( ref _eastAsianFontName, value, StorageProps.EastAsianFontName );
			}
		}
		#endregion //EastAsianFontName
	
		#region LatinFontName
		public string LatinFontName
		{
			get
			{
				return _latinFontName;
			}
			set
			{
				this.SetField( ref _latinFontName, value, StorageProps.LatinFontName );
			}
		}
		#endregion //LatinFontName
		
		#region ScriptCodeMappings
		public RichTextScriptCodeMappings ScriptCodeMappings
		{
			get
			{
				return _scriptCodeMappings;
			}
			set
			{
				// Passing StorageProps.ScriptCodeMappings ties this assignment to the descriptor
				// registered with CopyClone.
				this.SetField( ref _scriptCodeMappings, value, StorageProps.ScriptCodeMappings );
			}
		}
		#endregion //ScriptCodeMappings

		#endregion //Public
	
		#region Internal
		/// <summary>
		/// The base class reads its property table from this shared instance rather than from a
		/// per-object copy.
		/// </summary>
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
