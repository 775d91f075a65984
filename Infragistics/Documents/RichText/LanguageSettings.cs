namespace Infragistics.Documents.RichText 
{
    /// <summary>
    /// Defines the language to be used in a character run.
    /// </summary>
    public sealed class LanguageSettings : RichTextSettingsBase
    {
        #region StorageProps

        /// <summary>
        /// Property ids are map keys within this class and must stay unique and stable.
        /// </summary>
        internal static class StorageProps
        {
            #region Constants

            internal const int ComplexScript = 0;
            internal const int EastAsia = 1;
            internal const int Language = 2;

            #endregion // Constants

            #region Info

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Constructor

                internal static readonly LanguageSettings.StorageProps.Info Instance = new LanguageSettings.StorageProps.Info();

                #endregion // Constructor

                internal override RichTextObjectBase CreateNew()
                {
                    return new LanguageSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<LanguageSettings>(target as LanguageSettings);
                }

                #region Initialize(1)

                /// <summary>
                /// The three language ids are registered as plain strings and copied by value.
                /// Since strings are immutable, sharing them between copies is harmless.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                    {
                        this.CreateProp<string, LanguageSettings>(LanguageSettings.StorageProps.ComplexScript, "ComplexScript",
                            i => i._complexScript,
                            (i, v) => i.SetField(ref i._complexScript, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                        ,
                        this.CreateProp<string, LanguageSettings>(LanguageSettings.StorageProps.EastAsia, "EastAsia",
                            i => i._eastAsia,
                            (i, v) => i.SetField(ref i._eastAsia, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                        ,
                        this.CreateProp<string, LanguageSettings>(LanguageSettings.StorageProps.Language, "Language",
                            i => i._language,
                            (i, v) => i.SetField(ref i._language, v),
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
        /// A null field means that language is unspecified; the setters store values as given and
        /// do no validation.
        /// </summary>
        private string _complexScript;
        private string _eastAsia;
        private string _language;

        #endregion // Member Variables

        #region Base Overrides

        internal override Infragistics.Documents.RichText.RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return LanguageSettings.StorageProps.Info.Instance;
            }
        }

        #endregion // Base Overrides

        #region Properties

        #region ComplexScript

        /// <summary>
        /// Identifies a language associated with characters in the Unicode complex script range.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This value must be a valid language id.
        /// </p>
        /// <p class="body">
        /// The value can be null if unspecified.
        /// </p>
        /// </remarks>
        public string ComplexScript
        {
            get { return _complexScript; }
            set { this.SetField(ref _complexScript, value, StorageProps.ComplexScript); }
        }

        #endregion // ComplexScript

        #region EastAsia

        /// <summary>
        /// Identifies a language associated with characters in Unicode asian range.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This value must be a valid language id.
        /// </p>
        /// <p class="body">
        /// The value can be null if unspecified.
        /// </p>
        /// </remarks>
        public string EastAsia
        {
            get { return _eastAsia; }
            set { this.SetField(ref _eastAsia, value, StorageProps.EastAsia); }
        }

        #endregion // EastAsia

        #region Language

        /// <summary>
        /// Identifies a language associated with the text.
        /// </summary>
        /// <remarks>
        /// <p class="body">
        /// This value must be a valid language id.
        /// </p>
        /// <p class="body">
        /// The value can be null if unspecified.
        /// </p>
        /// </remarks>
        public string Language
        {
            get 
            { 
                return _language; 
            }
            set 
            {
                this.SetField(ref _language, value, StorageProps.Language); 
            }
        }

        #endregion // Language

        #endregion // Properties
    }
}
