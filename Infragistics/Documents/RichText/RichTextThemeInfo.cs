/*
 * Defines a document theme as three stored properties: a colour scheme, a font scheme and a name.
 * Each property is registered under an integer id in a map, so the base class can create, resolve
 * and copy values by id, with the two schemes cloned on copy. A static field holds a built-in
 * theme that is assembled through the public setters and then sealed before it is returned.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// A document theme: colour scheme, font scheme and name. DefaultThemeInfo provides a sealed
	/// fallback.
	/// </summary>
	public class RichTextThemeInfo: RichTextObjectBase
	{
		#region StorageProps

		internal static class StorageProps
		{
			/// <summary>
			/// ColorScheme, FontScheme and Name take ids 0, 1 and 2. Each id is the map key in
			/// Initialize and also the third argument of the matching setter's SetField call, so
			/// renumbering one place means changing the other.
			/// </summary>
			internal const int ColorScheme = 0;
			internal const int FontScheme = 1;
			internal const int Name = 2;

			/// <summary>
			/// Info describes this type to the base machinery. CreateNew makes an empty instance,
			/// CreateResolver wraps a target object, and Initialize fills the id-to-property map.
			/// </summary>
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				/// <summary>
				/// This single Info instance serves every RichTextThemeInfo; PropsInfo hands it
				/// out.
				/// </summary>
				internal static readonly Info Instance = new Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new RichTextThemeInfo();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target )
				{
					// The as cast yields null when target is some other type, and the resolver is
					// still constructed around that null.
					return new RichTextObjectBase.PropertyResolver<RichTextThemeInfo>( target as RichTextThemeInfo );
				}

				protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
				{
					// The base registrations go in first, then this type's three entries. There is
					// no local CreateProp shortcut here, so both type arguments are given
					// explicitly. copyMethod is passed by name, so the other optional arguments
					// keep their defaults.
					base.Initialize( map );

					// The colour and font schemes are CopyClone, so copying a theme info gives the
					// copy its own scheme objects. Name is a string and stays CopyValue.
					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
						this.CreateProp<RichTextThemeColorScheme, RichTextThemeInfo>( StorageProps.ColorScheme, "ColorScheme",
							i => i._colorScheme, ( i, v ) => i.SetField( ref i._colorScheme, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyClone ),
						this.CreateProp<RichTextThemeFontScheme, RichTextThemeInfo>( StorageProps.FontScheme, "FontScheme",
							i => i._fontScheme, ( i, v ) => i.SetField( ref i._fontScheme, v ), copyMethod: StoragePropsInfo.CopyMethod.CopyClone ),
						this.CreateProp<string, RichTextThemeInfo>( StorageProps.Name, "Name",
							i => i._name, ( i, v ) => i.SetField( ref i._name, v ) ),
					};

					// Adds the three entries to the map under their ids: 0, 1 and 2.
					StoragePropsInfo.FillMap( props, map );
				}
			}
		}

		#endregion //StorageProps

		#region Member Vars

		/// <summary>
		/// These fields are reached both by the public properties and by the getter and setter
		/// lambdas registered in Initialize, so the two paths share the same storage.
		/// </summary>
		private RichTextThemeColorScheme _colorScheme;
		private RichTextThemeFontScheme _fontScheme;
		private string _name;

		#endregion //Member Vars

		#region Constructor

		/// <summary>
		/// Created once, in the static field initializer, and shared by every user, which is why
		/// CreateDefaultThemeInfo seals it.
		/// </summary>
		internal static RichTextThemeInfo DefaultThemeInfo = CreateDefaultThemeInfo();

		/// <summary>
		/// Builds the built-in theme. Each accent colour is fully opaque (alpha 255), given as R,
		/// G, B bytes, e.g. Accent1 = (79, 129, 189).
		/// </summary>
		private static RichTextThemeInfo CreateDefaultThemeInfo()
		{
			// The object initializer runs the public setters, so each assignment goes through
			// SetField with its property id before Seal runs. Dark1 and Light1 take a
			// SystemColorType, while the other ten colour slots take fixed ARGB values. Only
			// LatinFontName and ScriptCodeMappings are set on each font set, so the East Asian and
			// complex-script names stay null. The two sets differ in their Latin font and some
			// script entries; for example, Arab maps to Times New Roman in MajorFonts and to Arial
			// in MinorFonts.
			RichTextThemeInfo themeInfo = new RichTextThemeInfo
			{
				Name = "Office Theme",
				ColorScheme = new RichTextThemeColorScheme
				{
					Name = "Office",
					Accent1 = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 79, 129, 189 ) ),
					Accent2 = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 192, 80, 77 ) ),
					Accent3 = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 155, 187, 89 ) ),
					Accent4 = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 128, 100, 162 ) ),
					Accent5 = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 75, 172, 198 ) ),
					Accent6 = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 247, 150, 70 ) ),
					Dark1 = new ThemeColorDefinition( SystemColorType.WindowText ),
					Dark2 = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 31, 73, 125 ) ),
					Hyperlink = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 0, 0, 255 ) ),
					FollowedHyperlink = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 128, 0, 128 ) ),
					Light1 = new ThemeColorDefinition( SystemColorType.Window ),
					Light2 = new ThemeColorDefinition( System.Windows.Media.Color.FromArgb( 255, 238, 236, 225 ) ),
				},
				FontScheme = new RichTextThemeFontScheme
				{
					Name = "Office",
					MajorFonts = new RichTextThemeFontSet
					{
						LatinFontName = "Cambria",
						ScriptCodeMappings = new RichTextScriptCodeMappings
						{ 
							{ "Jpan", "ＭＳ ゴシック" },
							{ "Hang", "맑은 고딕" },
							{ "Hans", "宋体" },
							{ "Hant", "新細明體" },
							{ "Arab", "Times New Roman" },
							{ "Hebr", "Times New Roman" },
							{ "Thai", "Angsana New" },
							{ "Ethi", "Nyala" },
							{ "Beng", "Vrinda" },
							{ "Gujr", "Shruti" },
							{ "Khmr", "MoolBoran" },
							{ "Knda", "Tunga" },
							{ "Guru", "Raavi" },
							{ "Cans", "Euphemia" },
							{ "Cher", "Plantagenet Cherokee" },
							{ "Yiii", "Microsoft Yi Baiti" },
							{ "Tibt", "Microsoft Himalaya" },
							{ "Thaa", "MV Boli" },
							{ "Deva", "Mangal" },
							{ "Telu", "Gautami" },
							{ "Taml", "Latha" },
							{ "Syrc", "Estrangelo Edessa" },
							{ "Orya", "Kalinga" },
							{ "Mlym", "Kartika" },
							{ "Laoo", "DokChampa" },
							{ "Sinh", "Iskoola Pota" },
							{ "Mong", "Mongolian Baiti" },
							{ "Viet", "Times New Roman" },
							{ "Uigh", "Microsoft Uighur" },
							{ "Geor", "Sylfaen" },
						}
					},
					MinorFonts = new RichTextThemeFontSet
					{
						LatinFontName = "Calibri",
						ScriptCodeMappings = new RichTextScriptCodeMappings
						{
							{ "Jpan", "ＭＳ 明朝" },
							{ "Hang", "맑은 고딕" },
							{ "Hans", "宋体" },
							{ "Hant", "新細明體" },
							{ "Arab", "Arial" },
							{ "Hebr", "Arial" },
							{ "Thai", "Cordia New" },
							{ "Ethi", "Nyala" },
							{ "Beng", "Vrinda" },
							{ "Gujr", "Shruti" },
							{ "Khmr", "DaunPenh" },
							{ "Knda", "Tunga" },
							{ "Guru", "Raavi" },
							{ "Cans", "Euphemia" },
							{ "Cher", "Plantagenet Cherokee" },
							{ "Yiii", "Microsoft Yi Baiti" },
							{ "Tibt", "Microsoft Himalaya" },
							{ "Thaa", "MV Boli" },
							{ "Deva", "Mangal" },
							{ "Telu", "Gautami" },
							{ "Taml", "Latha" },
							{ "Syrc", "Estrangelo Edessa" },
							{ "Orya", "Kalinga" },
							{ "Mlym", "Kartika" },
							{ "Laoo", "DokChampa" },
							{ "Sinh", "Iskoola Pota" },
							{ "Mong", "Mongolian Baiti" },
							{ "Viet", "Arial" },
							{ "Uigh", "Microsoft Uighur" },
							{ "Geor", "Sylfaen" },
						}
					},
				},
			};

			// Sealing comes last, after the whole object graph is assigned, because the shared
			// default instance is meant to be frozen once it is built.
			themeInfo.Seal();

			// The field initializer stores this sealed instance in DefaultThemeInfo.
			return themeInfo;
		}

		#endregion //Constructor

		#region Properties
		#region Public
	
		#region ColorScheme
		/// <summary>
		/// When the value is copied from another object, the copy gets a clone of the scheme
		/// (CopyClone), not the same instance.
		/// </summary>
		public RichTextThemeColorScheme ColorScheme
		{
			get
			{
				return _colorScheme;
			}
			set
			{
				// Passes id 0 so the change is recorded against ColorScheme.
				this.SetField( ref _colorScheme, value, StorageProps.ColorScheme );
			}
		}
		#endregion //ColorScheme
		
		#region FontScheme
		/// <summary>
		/// Copying a theme clones this scheme as well, because FontScheme is registered with
		/// CopyClone.
		/// </summary>
		public RichTextThemeFontScheme FontScheme
		{
			get
			{
				return _fontScheme;
			}
			set
			{
				this.SetField( ref _fontScheme, value, StorageProps.FontScheme );
			}
		}
		#endregion //FontScheme

		#region Name
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// Name uses CopyValue, so copies of a theme share the same string reference.
				this.SetField( ref _name, value, StorageProps.Name );
			}
		}
		#endregion //Name
	
		#endregion //Public
	
		#region Internal
		/// <summary>
		/// Returns the shared Info, through which the base class reaches this type's property map,
		/// factory and resolver.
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
