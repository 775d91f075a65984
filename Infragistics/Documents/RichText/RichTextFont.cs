using System;
using System.Linq;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a <see cref="RichTextDocument"/> font based on either a font name or a <see cref="ThemeFontType"/>.
    /// </summary>
    /// <remarks>
    /// <para>You can directly create instances of this type by invoking one of its constructors, however, you will rarely use it in code.
    /// It is used as the return value for properties, such as <see cref="CharacterFormatting.FontName"/> where either a font name or theme element access is valid.
    /// </para>
    /// <para>In addition, it supports implicit conversion as a convenience, so in properties that require a RichTextFont,
    /// you always passing in either a <b>String</b> or a <see cref="ThemeFontType"/>.
    /// </para>
    /// </remarks>
	public struct RichTextFont
	{
        #region Member Variables

        private readonly string _name;
        private readonly ThemeFontType _themeType;
        
        #endregion //Members Variable

        #region Constructors

        /// <summary>
        /// Creates a new <see cref="RichTextFont"/> instance where its <see cref="ThemeType"/> is <see cref="ThemeFontType.NotThemed"/>.
        /// </summary>
        /// <param name="name">The <see cref="Name"/> of the font.</param>
        public RichTextFont(string name)
        {
            _name = name;
            _themeType = ThemeFontType.NotThemed;
        }

        /// <summary>
        /// Creates a new <see cref="RichTextFont"/> instance where its <see cref="Name"/> is null.
        /// </summary>
        /// <param name="themeType">The <see cref="ThemeType"/> of the font.</param>
        public RichTextFont(ThemeFontType themeType)
        {
            Utilities.VerifyEnumValue(themeType, "themeType");
            _name = null;
            _themeType = themeType;
        }

        #endregion //Constructors

        #region Operators

        /// <summary>
        /// Compares this instance to the specified object and returns an indication of their equality.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>Returns true of the specified object is a RichTextFont and it has the same Name and ThemedType (and therefore Equal).</returns>
        public override bool Equals(object obj)
        {
            // Boxed values of other types, and null, produce an empty nullable here, so Equals
            // returns false instead of throwing.
            RichTextFont? other = obj as RichTextFont?;
            if (!other.HasValue)
                return false;

            return this == other;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Consistent with ==: equal fonts share either the same name or, with no name, the
            // same theme type.
            if (_name != null)
                return _name.GetHashCode();

            return (int)_themeType;
        }

        /// <summary>
        /// Returns a <see cref="String"/> that represents this instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            if (_name != null)
                return _name;

            return _themeType.ToString();
        }

        /// <summary>
        /// Equality operator
        /// </summary>
        /// <param name="f1">First RichTextFont instance</param>
        /// <param name="f2">Second RichTextFont instance</param>
        /// <returns>Returns true of the specified object is a RichTextFont and it has the same Name and ThemedType (and therefore Equal).</returns>
        public static bool operator ==(RichTextFont f1, RichTextFont f2)
        {
            // Name comparison is ordinal and case-sensitive, so "Arial" and "arial" are different
            // fonts.
            return f1._name == f2._name && f1._themeType == f2._themeType;
        }

        /// <summary>
        /// Inequality operator
        /// </summary>
        /// <param name="f1">First RichTextFont instance</param>
        /// <param name="f2">Second RichTextFont instance</param>
        /// <returns>Returns false of the specified object is a RichTextFont and it has the same Name and ThemedType (and therefore Equal).</returns>
        public static bool operator !=(RichTextFont f1, RichTextFont f2)
        {
            return !(f1 == f2);
        }

        /// <summary>
        /// Converts from string to RichTextFont.
        /// </summary>
        /// <param name="name">The font name to convert</param>
        /// <returns></returns>
        public static implicit operator RichTextFont(string name)
        {
            return new RichTextFont(name);
        }

        /// <summary>
        /// Converts from ThemeFontType to RichTextFont.
        /// </summary>
        /// <param name="themeType">The ThemeFontType to convert</param>
        /// <returns></returns>
        public static implicit operator RichTextFont(ThemeFontType themeType)
        {
            return new RichTextFont(themeType);
        }   
     
        #endregion //Operators

        #region Methods

        #region Internal/Provate Methods

        /// <summary>
        /// Resolves the document's default font for this character type. It returns null at the
        /// first missing settings level so the caller can fall back further.
        /// </summary>
        private static string GetDefaultFontName(DocumentRootNode rootNode, char c, CharacterType characterType)
        {
            DocumentSettings docSettings = rootNode.Settings;

            if (docSettings == null)
                return null;

            CharacterSettings charSettings = docSettings.DefaultCharacterSettings;

            if (charSettings == null)
                return null;

            FontSettings fontSettings = charSettings.FontSettings;

            if (fontSettings == null)
                return null;

            RichTextFont? font = fontSettings.GetFont(characterType);

            if (font == null)
                return null;

            // Passes false for useDefaultSettings so that resolving the default font does not
            // recurse back into the defaults.
            return font.Value.GetResolvedFontName(rootNode, c, characterType, false);
        }

        #endregion Internal/Provate Methods

        #region Public Methods

        /// <summary>
        /// Returns this font's resolved name based on the specified parameters.
        /// </summary>
        /// <param name="rootNode">The document root node.</param>
        /// <param name="characterSettings">The character settings.</param>
        /// <param name="c">The character for which the font will be applied.</param>
        /// <returns></returns>
        /// <remarks>
        /// <para class="body">This method performs any necessary font selection based on the rules described in the "Unicode handling" topic.</para>
        /// <para class="note">This method is invoked by the layout code meaning that in most cases you will not have a need to invoke it directly.</para>
        /// </remarks>
        public string GetResolvedFontName(DocumentRootNode rootNode, CharacterSettings characterSettings, char c)
        {
            // The character type (for example EastAsian or ComplexScript) selects both the theme
            // slot and the default-settings font.
            CharacterType characterType = SerializationUtilities.GetCharacterType(c, characterSettings);
            // Fallback order is this font, then the document default, then a hard-coded name, so
            // the result is never null.
            return this.GetResolvedFontName(rootNode, c, characterType, true) ?? RichTextFont.GetDefaultFontName(rootNode, c, characterType) ?? "Times New Roman";
        }

        /// <summary>
        /// Returns null when nothing applies, including the NotThemed case with no name, so callers
        /// can apply their own fallback.
        /// </summary>
        private string GetResolvedFontName(DocumentRootNode rootNode, char c, CharacterType characterType, bool useDefaultSettings)
        {
            // An explicit name always wins over any theme or script mapping.
            if (_name != null)
                return _name;

            RichTextThemeFontSet fontSet;
            switch (_themeType)
            {
                case ThemeFontType.Major:
                    {
                        // The resolved theme info is assumed to be non-null here; only the font
                        // set itself is null-checked below.
                        fontSet = rootNode.ThemeInfoResolved.FontScheme.MajorFonts;
                    }
                    break;
                case ThemeFontType.Minor:
                    {
                        fontSet = rootNode.ThemeInfoResolved.FontScheme.MinorFonts;
                    }
                    break;
                default:
                    return null;
            }

            if (fontSet == null)
                return null;

            RichTextScriptCodeMappings mappings = fontSet.ScriptCodeMappings; 
            if (mappings != null)
            {
                // if there is a specific mapping defined for this character type, use it
                bool hani = false, kana = false, hira = false;

                // Script-specific mappings take priority over the generic EastAsian, ComplexScript
                // and Latin slots. The first code with a non-empty mapping wins.
                string[] scriptCodes = Utilities.GetScriptCodes(c);
                for (int i = 0; i < scriptCodes.Length; i++)
                {
                    string fontName = mappings.GetFontName(scriptCodes[i]);
                    if (!string.IsNullOrEmpty(fontName))
                        return fontName;

                    if (!hani && scriptCodes[i] == "Hani") hani = true;
                    if (!kana && scriptCodes[i] == "Kana") kana = true;
                    if (!hira && scriptCodes[i] == "Hira") hira = true;
                }

                // A Han character with no direct mapping tries the Traditional font first, then
                // Simplified.
                if (hani)
                {
                    string fontName = mappings.GetFontName("Hant");
                    if (!string.IsNullOrEmpty(fontName))
                        return fontName;

                    fontName = mappings.GetFontName("Hans");
                    if (!string.IsNullOrEmpty(fontName))
                        return fontName;
                }

                // Kana and Hiragana characters fall back to the Japanese mapping.
                if (kana || hira)
                {
                    string fontName = mappings.GetFontName("Jpan");
                    if (!string.IsNullOrEmpty(fontName))
                        return fontName;
                }
            }

            switch (characterType)
            {
                case CharacterType.EastAsian:
                    {
                        if (fontSet.EastAsianFontName != null)
                            return fontSet.EastAsianFontName;

                        // Characters in U+FF00 to U+FFEE (halfwidth and fullwidth forms), or any
                        // case with no Latin font, use SimSun rather than the Latin font.
                        if (0xFF00 <= c && c <= 0xFFEE ||
                            fontSet.LatinFontName == null)
                            return "SimSun";

                        return fontSet.LatinFontName;
                    }
                case CharacterType.ComplexScript:
                    {
                        return fontSet.ComplexScriptFontName ??
                            fontSet.LatinFontName;
                    }
            }

            return fontSet.LatinFontName;
        }

        #endregion Public Methods

        #endregion Methods

        #region Properties

        /// <summary>
        /// Default(RichTextFont) has a null name and its theme type is the enum's default value; it
        /// counts as valid only if that value is not NotThemed.
        /// </summary>
        internal bool IsValid
        {
            get
            {
                return this._name != null || this._themeType != ThemeFontType.NotThemed;
            }
		}

        /// <summary>
        /// Returns the name of the font or null if this instance defines a <see cref="ThemeType"/>.
        /// </summary>
        /// <returns></returns>
        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Returns the <see cref="ThemeFontType"/> or <see cref="ThemeFontType.NotThemed"/> if this instance defines a <see cref="Name"/>.
        /// </summary>
        /// <returns></returns>
		public ThemeFontType ThemeType
		{
            get { return _themeType; }
        }

        #endregion Properties
    }
}
