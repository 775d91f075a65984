/*
 * Holds the document-wide defaults of a rich text document: default character and paragraph
 * settings, default tab stop, theme font language, theme info and background. The nested Info
 * singleton registers each property under an integer id, together with a getter, a setter lambda
 * and a copy method, and every instance returns that shared Info through PropsInfo. Public setters
 * store values through the base SetField with the matching id. The explicit interface properties
 * let code that handles any character or paragraph settings owner read and write these defaults.
 * PropertyChanged is raised only for change notifications whose sender is this object.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Contains document settings that apply to a <see cref="RichTextDocument"/>.
    /// </summary>
    public sealed class DocumentSettings : RichTextSettingsBase, ICharacterSettingsOwner, IParagraphSettingsOwner, INotifyPropertyChanged
    {
        #region StorageProps

        /// <summary>
        /// Integer ids that key each property in the storage map built by Info. The public setters
        /// pass the same ids to SetField, so a constant, its CreateProp entry and its setter must
        /// all agree on one id.
        /// </summary>
        internal static class StorageProps
        {
            #region Constants

            internal const int DefaultCharacterSettings = 0;
            internal const int DefaultParagraphSettings = 1;
            internal const int DefaultTabStop = 2;
            internal const int ThemeFontLanguageSettings = 3;
            internal const int ThemeInfo = 4;
            internal const int Background = 5;

            #endregion // Constants

            #region Info

            /// <summary>
            /// Describes DocumentSettings to the storage code: how to create a blank instance, how
            /// to build a typed resolver for one, and which properties exist.
            /// </summary>
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Constructor

                /// <summary>
                /// One Info object serves every DocumentSettings through PropsInfo, so the property
                /// table exists once per type rather than once per instance.
                /// </summary>
                internal static readonly DocumentSettings.StorageProps.Info Instance = new DocumentSettings.StorageProps.Info();

                #endregion // Constructor

                /// <summary>
                /// The new instance has only the field initializers applied: the tab stop holds
                /// RichTextDocument.DefaultTabStopExtent and every other field is left at its
                /// default.
                /// </summary>
                internal override RichTextObjectBase CreateNew()
                {
                    return new DocumentSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    // The as cast yields null when target is not a DocumentSettings, so the
                    // resolver is then built around null instead of this line throwing.
                    return new RichTextObjectBase.PropertyResolver<DocumentSettings>(target as DocumentSettings);
                }

                #region Initialize(1)

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // Whatever the base registers goes into the map first, and the six entries
                    // below are then added under ids 0 to 5.
                    base.Initialize(map);

                    // The setter lambdas call the two-argument SetField without an id, unlike the
                    // public setters. The settings objects are marked CopyClone, while the Extent
                    // and ColorInfo entries are marked CopyValue.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                    {
                        this.CreateProp<CharacterSettings, DocumentSettings>(DocumentSettings.StorageProps.DefaultCharacterSettings, "DefaultCharacterSettings",
                            (i) => i.DefaultCharacterSettings,
                            (i, v) => i.SetField(ref i._defaultCharacterSettings, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyClone)
                        ,
                        this.CreateProp<ParagraphSettings, DocumentSettings>(DocumentSettings.StorageProps.DefaultParagraphSettings, "DefaultParagraphSettings",
                            (i) => i.DefaultParagraphSettings,
                            (i, v) => i.SetField(ref i._defaultParagraphSettings, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyClone)
                        ,
                        this.CreateProp<Extent, DocumentSettings>(DocumentSettings.StorageProps.DefaultTabStop, "DefaultTabStop",
                            (i) => i.DefaultTabStop,
                            (i, v) => i.SetField(ref i._defaultTabStop, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                        ,
                        this.CreateProp<LanguageSettings, DocumentSettings>(DocumentSettings.StorageProps.ThemeFontLanguageSettings, "ThemeFontLanguageSettings",
                            (i) => i._themeFontLanguageSettings,
                            (i, v) => i.SetField(ref i._themeFontLanguageSettings, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyClone)
                        ,
                        this.CreateProp<RichTextThemeInfo, DocumentSettings>(DocumentSettings.StorageProps.ThemeInfo, "ThemeInfo",
                            (i) => i.ThemeInfo,
                            (i, v) => i.SetField(ref i._themeInfo, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyClone)
                        ,
                        this.CreateProp<ColorInfo, DocumentSettings>(DocumentSettings.StorageProps.Background, "Background",
                            (i) => i.Background,
                            (i, v) => i.SetField(ref i._background, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                    };

                    StoragePropsInfo.FillMap(props, map);
                }

                #endregion // Initialize
            }
            #endregion // Info
        }

        #endregion // StorageProps

        #region Member Variables

        /// <summary>
        /// This is the only field with an initializer, so a new object already has the document's
        /// default tab stop while the other properties start unset.
        /// </summary>
        private Extent _defaultTabStop = RichTextDocument.DefaultTabStopExtent;
        private CharacterSettings _defaultCharacterSettings;
        private ParagraphSettings _defaultParagraphSettings;
        private LanguageSettings _themeFontLanguageSettings;
        private RichTextThemeInfo _themeInfo;
        private ColorInfo _background;

        #endregion // Member Variables

        #region Base Overrides

        /// <summary>
        /// The interface members forward to the public properties, so owner-agnostic code reads and
        /// writes the document defaults, and assignments still pass through SetField with the
        /// matching id.
        /// </summary>
        CharacterSettings ICharacterSettingsOwner.CharacterSettings
        {
            get { return this.DefaultCharacterSettings; }
            set { this.DefaultCharacterSettings = value; }
        }

        /// <summary>
        /// Same forwarding for paragraph settings: DefaultParagraphSettings is what any
        /// IParagraphSettingsOwner caller sees for the document.
        /// </summary>
        ParagraphSettings IParagraphSettingsOwner.ParagraphSettings
        {
            get { return this.DefaultParagraphSettings; }
            set { this.DefaultParagraphSettings = value; }
        }

        /// <summary>
        /// Base handling runs for every notification. Only those whose sender is this object
        /// itself, and not nested objects such as DefaultCharacterSettings, reach PropertyChanged
        /// listeners, under the same property name.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            base.OnSubObjectPropertyChanged(sender, property, extraInfo);

            if (sender == this)
            {
                this.RaisePropertyChanged(property);
            }
        }

        /// <summary>
        /// The shared base code finds this type's property table here without each instance holding
        /// its own copy.
        /// </summary>
        internal override Infragistics.Documents.RichText.RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return StorageProps.Info.Instance;
            }
        }

        #endregion // Base Overrides

        #region Properties

        #region Background

        /// <summary>
        /// Gets or sets the background used by the document.
        /// </summary>
        /// <value>The background used by the document.</value>
        public ColorInfo Background
        {
            get
            {
                return _background;
            }

            set
            {
                this.SetField(ref _background, value, StorageProps.Background);
            }
        }

        #endregion // Background

        #region DefaultCharacterSettings

        /// <summary>
        /// Gets or sets the default settings used by a character run.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// The default character settings are used by a <see cref="CharacterRunPropertiesBase.Settings"/> when 
        /// the <see cref="CharacterRunPropertiesBase.IgnoreDefaultSettings"/> is false.
        /// </p>
        /// <seealso cref="CharacterRunPropertiesBase"/>
        /// <seealso cref="CharacterRunPropertiesBase.Settings"/>
        /// <seealso cref="CharacterRunPropertiesBase.IgnoreDefaultSettings"/>
        /// </remarks>
        public CharacterSettings DefaultCharacterSettings
        {
            get { return _defaultCharacterSettings; }
            set { this.SetField(ref _defaultCharacterSettings, value, StorageProps.DefaultCharacterSettings); }
        }

        #endregion // DefaultCharacterSettings

        #region ThemeFontLanguageSettings

        /// <summary>
        /// Gets or sets the properties that describe the language of text 
        /// that has a applied theme font, but overrides have not been 
        /// applied.
        /// </summary>
        public LanguageSettings ThemeFontLanguageSettings
        {
            get { return _themeFontLanguageSettings; }
            set { this.SetField(ref _themeFontLanguageSettings, value, StorageProps.ThemeFontLanguageSettings); }
        }

        #endregion // ThemeFontLanguageSettings

        #region DefaultParagraphSettings

        /// <summary>
        /// Gets or sets the default settings used by a paragraph.
        /// </summary>
        public ParagraphSettings DefaultParagraphSettings
        {
            get { return _defaultParagraphSettings; }
            set { this.SetField(ref _defaultParagraphSettings, value, StorageProps.DefaultParagraphSettings); }
        }

        #endregion // DefaultParagraphSettings

        #region DefaultTabStop

        /// <summary>
        /// Gets or sets the default tab stop width.
        /// </summary>
        public Extent DefaultTabStop
        {
            get { return _defaultTabStop; }
            set 
            {
                // A negative Twips value is rejected before SetField runs, so the stored tab stop
                // stays unchanged when the check fails.
                CoreUtilities.ValidateIsNotNegative(value.Twips, "DefaultTabStop");
                this.SetField(ref _defaultTabStop, value, StorageProps.DefaultTabStop); 
            }
        }

        #endregion // DefaultTabStop

        #region ThemeInfo

        /// <summary>
        /// Gets or sets the <see cref="RichTextThemeInfo"/> instance 
        /// used by the document.
        /// </summary>
        /// <value>The <see cref="RichTextThemeInfo"/> instance used by the document.</value>
        public RichTextThemeInfo ThemeInfo
        {
            get
            {
                return _themeInfo;
            }

            set
            {
                this.SetField(ref _themeInfo, value, StorageProps.ThemeInfo);
            }
        }

        #endregion // ThemeInfo

        #endregion // Properties

        #region Methods

        #region Private

        #region RaisePropertyChanged

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void RaisePropertyChanged(string propname)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propname));
            }
        }

        #endregion // RaisePropertyChanged

        #endregion // Private

        #endregion // Methods

        #region Events

        #region PropertyChanged

        /// <summary>
        /// Occurs when a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion // PropertyChanged

        #endregion // Events
    }
}
