/*
 * Holds a set of optional fonts, one per character category, plus an optional usage hint, from
 * which the font for a piece of text is chosen. The Ascii font is stored directly. The complex
 * script, East Asian and high ANSI fonts and the hint live in an ExtendedInfo object that is
 * created only when one of them is first set, and their getters return null without creating it.
 * Each font setter checks its value with ValidateFont before storing it through SetField with the
 * id from StorageProps, and the nested Info singleton registers the same five properties with
 * getter and setter lambdas. GetFont maps a character type to one of the four fonts.
 */
using System;
using System.Text;
using Infragistics.Documents.RichText.Serialization;
using Infragistics.Documents;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Defines the fonts used for the different character ranges of text.
    /// </summary>
    public sealed class FontSettings : RichTextSettingsBase
    {
        #region StorageProps

        /// <summary>
        /// Ids 0 to 4 key the five properties in the storage map and are also passed by the public
        /// setters to SetField, so each constant must match its entry.
        /// </summary>
        internal static class StorageProps
        {
            #region Constants

            internal const int Ascii = 0;
            internal const int ComplexScript = 1;
            internal const int EastAsia = 2;
            internal const int HighAnsi = 3;
            internal const int Hint = 4;

            #endregion // Constants

            #region Info

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Constructor

                /// <summary>
                /// One shared Info serves every FontSettings through PropsInfo.
                /// </summary>
                internal static readonly FontSettings.StorageProps.Info Instance = new FontSettings.StorageProps.Info();

                #endregion // Constructor

                internal override RichTextObjectBase CreateNew()
                {
                    return new FontSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    // The as cast gives null for a target of another type, and the resolver is
                    // then built around null.
                    return new RichTextObjectBase.PropertyResolver<FontSettings>(target as FontSettings);
                }

                #region Initialize(1)

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // Every entry is CopyValue. The getters for the three extended fonts go
                    // through the public properties, which never allocate ExtendedInfo, and the
                    // Hint getter checks _extendedInfo itself, so reading never creates it. The
                    // setters go through ExInfo, so storing any extended value, even null, creates
                    // the holder.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                    {
                        this.CreateProp<Nullable<RichTextFont>>(FontSettings.StorageProps.Ascii, "Ascii",
                            i => i.Ascii,
                            (i, v) => i.SetField(ref i._ascii, v),                        
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                        ,
                        this.CreateProp<Nullable<RichTextFont>>(FontSettings.StorageProps.ComplexScript, "ComplexScript",
                            i => i.ComplexScript,
                            (i, v) => i.SetField(ref i.ExInfo._complexScript, v), 
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                        ,
                        this.CreateProp<Nullable<RichTextFont>>(FontSettings.StorageProps.EastAsia, "EastAsia",
                            i => i.EastAsia,
                            (i, v) => i.SetField(ref i.ExInfo._eastAsia, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                        ,
                        this.CreateProp<Nullable<RichTextFont>>(FontSettings.StorageProps.HighAnsi, "HighAnsi",
                            i => i.HighAnsi,
                            (i, v) => i.SetField(ref i.ExInfo._highAnsi, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                        ,
                        this.CreateProp<Nullable<FontUsageHint>>(FontSettings.StorageProps.Hint, "Hint",
                            (i) => { return i._extendedInfo == null ? null : i.ExInfo._hint; },
                            (i, v) => i.SetField(ref i.ExInfo._hint, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyValue)
                    };

                    StoragePropsInfo.FillMap(props, map);
                }
                #endregion // Initialize

                /// <summary>
                /// Shorthand that fixes FontSettings as the owner type. It passes default(TValue),
                /// which is null for these Nullable types, in both remaining value positions of the
                /// generic CreateProp.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop,
                    string name,
                    Func<FontSettings, TValue> getter,
                    Func<FontSettings, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    return this.CreateProp<TValue, FontSettings>(prop, name, getter, setter, default(TValue), copyMethod, default(TValue));
                }
            }
            #endregion // Info
        }

        #endregion // StorageProps
        #region ExtendedInfo

        /// <summary>
        /// Keeps the less common values apart from the main object, so a FontSettings that only
        /// ever has Ascii set carries a single null reference for all of them.
        /// </summary>
        private class ExtendedInfo : IEquatable<ExtendedInfo>
        {
            internal Nullable<RichTextFont> _complexScript;
            internal Nullable<RichTextFont> _eastAsia;
            internal Nullable<RichTextFont> _highAnsi;
            internal Nullable<FontUsageHint> _hint;

            /// <summary>
            /// Starts from the hint's hash and XORs in each font that has a value. For example,
            /// with only _hint set the result is the hint's hash alone, and an object with nothing
            /// set hashes to 0, because a Nullable without a value hashes to 0.
            /// </summary>
            public override int GetHashCode()
            {
                int hc = _hint.GetHashCode();

                if (_complexScript.HasValue)
                    hc ^= _complexScript.GetHashCode();

                if (_eastAsia.HasValue)
                    hc ^= _eastAsia.GetHashCode();

                if (_highAnsi.HasValue)
                    hc ^= _highAnsi.GetHashCode();

                return hc;
            }

            /// <summary>
            /// Equal only to another ExtendedInfo whose four fields all match. The lifted != treats
            /// two nulls as equal and a null against a value as unequal. A null argument, or one of
            /// another type, gives false.
            /// </summary>
            public override bool Equals(object obj)
            {
                var that = obj as ExtendedInfo;   
    
                if (that == null)
                    return false;

                if (this._complexScript != that._complexScript)
                    return false;

                if (this._eastAsia != that._eastAsia)
                    return false;

                if (this._highAnsi != that._highAnsi)
                    return false;

                if (this._hint != that._hint)
                    return false;

                return true;
            }

            /// <summary>
            /// Delegates to the object overload, so both paths apply one set of rules.
            /// </summary>
            public bool Equals(ExtendedInfo other)
            {
                return this.Equals((object)other);
            }
        }

        #endregion // ExtendedInfo
        #region Member Variables

        /// <summary>
        /// Kept outside ExtendedInfo, so reading or setting the Ascii font never allocates the
        /// holder.
        /// </summary>
        private Nullable<RichTextFont> _ascii;
        /// <summary>
        /// Null until ExInfo is first used. The getters treat null as every extended value being
        /// null.
        /// </summary>
        private ExtendedInfo _extendedInfo;

        #endregion // Member Variables

        #region Base Overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return FontSettings.StorageProps.Info.Instance;
            }
        }

        #endregion // Base Overrides

        #region Properties

        #region Ascii

        /// <summary>
        /// Gets/sets the font to be used with ascii characters.
        /// </summary>
        /// <value>
        /// Returns/sets a <see cref="Nullable&lt;RichTextFont&gt;"/> value that specifies
        /// the font used with text in the Unicode Latin range.
        /// </value>
        /// <exception cref="ArgumentException">
        /// The value's <see cref="RichTextFont.Name"/> property is set to null.
        /// </exception>
        public Nullable<RichTextFont> Ascii
        {
            get
            {
                return _ascii;
            }

            set
            {
                // Runs before SetField, so an invalid font leaves the stored value unchanged. Null
                // passes the check and clears the font.
                ValidateFont(value);

                this.SetField(ref _ascii, value, StorageProps.Ascii);
            }
        }

        #endregion // Ascii

        #region ComplexScript

        /// <summary>
        /// Gets/sets the font to be used with complex script characters.
        /// </summary>
        /// <value>
        /// Returns/sets a <see cref="Nullable&lt;RichTextFont&gt;"/> value that specifies
        /// the font used with complex script text.
        /// </value>
        /// <exception cref="ArgumentException">
        /// The value's <see cref="RichTextFont.Name"/> property is set to null.
        /// </exception>
        public Nullable<RichTextFont> ComplexScript
        {
            get
            {
                // Returns null without allocating, so reading alone never creates ExtendedInfo.
                if (_extendedInfo == null)
                    return null;

                return _extendedInfo._complexScript;
            }

            set
            {
                ValidateFont(value);

                // ExInfo creates the holder if needed, and SetField then updates the field inside
                // it by reference.
                this.SetField(ref this.ExInfo._complexScript, value, StorageProps.ComplexScript);
            }
        }

        #endregion // ComplexScript

        #region EastAsia

        /// <summary>
        /// Gets/sets the font to be used with asian characters.
        /// </summary>
        /// <value>
        /// Returns/sets a <see cref="Nullable&lt;RichTextFont&gt;"/> value that specifies
        /// the font used with East Asian text.
        /// </value>
        /// <exception cref="ArgumentException">
        /// The value's <see cref="RichTextFont.Name"/> property is set to null.
        /// </exception>
        public Nullable<RichTextFont> EastAsia
        {
            get
            {
                if (_extendedInfo == null)
                    return null;

                return _extendedInfo._eastAsia;
            }

            set
            {
                ValidateFont(value);

                this.SetField(ref this.ExInfo._eastAsia, value, StorageProps.EastAsia);
            }
        }

        #endregion // EastAsia

        #region ExInfo

        /// <summary>
        /// Creates the holder lazily on first access. It is reached from the setters, and from the
        /// Hint getter lambda only once _extendedInfo exists, so plain reads never allocate.
        /// </summary>
        private ExtendedInfo ExInfo
        {
            get
            {
                if (_extendedInfo == null)
                    _extendedInfo = new ExtendedInfo();

                return _extendedInfo;
            }
        }

        #endregion // ExInfo

        #region HighAnsi

        /// <summary>
        /// Gets/sets the font to be used with high ansi characters.
        /// </summary>
        /// <value>
        /// Returns/sets a <see cref="Nullable&lt;RichTextFont&gt;"/> value that specifies
        /// the font used with text in the high ansi range.
        /// </value>
        /// <exception cref="ArgumentException">
        /// The value's <see cref="RichTextFont.Name"/> property is set to null.
        /// </exception>
        public Nullable<RichTextFont> HighAnsi
        {
            get
            {
                if (_extendedInfo == null)
                    return null;

                return _extendedInfo._highAnsi;
            }

            set
            {
                ValidateFont(value);

                this.SetField(ref this.ExInfo._highAnsi, value, StorageProps.HighAnsi);
            }
        }

        #endregion // HighAnsi

        #region Hint

        /// <summary>
        /// Gets/sets the kind of characters the font is primarily used with which will indicate
        /// which font in the set of Ascii, HighAnsi, ComplexScript, EastAsian to use if the hint is used.
        /// </summary>
        public Nullable<FontUsageHint> Hint
        {
            get
            {
                if (_extendedInfo == null)
                    return null;

                return _extendedInfo._hint; 
            }

            set
            {
                // There is no ValidateFont call here: any hint value, including null, is handed
                // straight to SetField.
                this.SetField(ref this.ExInfo._hint, value, StorageProps.Hint);
            }
        }

        #endregion // Hint

        #endregion // Properties

        #region Methods

        #region Internal

        /// <summary>
        /// Picks the font for one category with no fallback between categories. For example,
        /// EastAsian with no East Asian font set returns null even when Ascii is set. Any other
        /// CharacterType value gets the Ascii font.
        /// </summary>
        internal Nullable<RichTextFont> GetFont(CharacterType characterType)
        {
            switch (characterType)
            {
                case CharacterType.Ascii: return this.Ascii;
                case CharacterType.HighAnsi: return this.HighAnsi;
                case CharacterType.EastAsian: return this.EastAsia;
                case CharacterType.ComplexScript: return this.ComplexScript;
            }

            return this.Ascii;
        }

        #endregion // Internal

        #region Private

        /// <summary>
        /// Null means no font and is accepted. A font whose IsValid is false raises
        /// ArgumentException with a message looked up by key, naming the value parameter.
        /// </summary>
        private static void ValidateFont(Nullable<RichTextFont> value)
        {
            if (value.HasValue)
            {
                if (false == value.Value.IsValid)
                    throw new ArgumentException(Utilities.GetString("LE_ArgumentException_NoNameFont"), "value");
            }
        }
        #endregion // Private

        #endregion // Methods
    }
}
