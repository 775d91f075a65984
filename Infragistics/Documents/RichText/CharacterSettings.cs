/*
 * Stores character-level text formatting and answers whether two settings render with an
 * equivalent font. Each bool? property lives as one bit in the paired masks _flags and
 * _nonNullFlags, and each other property lives in its own nullable or reference field. Public
 * setters go through SetFlag or SetField with a StorageProps index, so a change raises a
 * notification. The nested StorageProps.Info registers every property by that index, with a
 * getter, setter, resolution default and copy method, so generic base-class code can create,
 * resolve and copy instances without knowing the type. AreFontSettingsEquivalent and
 * GetFontEquivalentHashCode compare and hash the same font-related subset for one CharacterType.
 */
using System;

using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Character (text) formatting settings.
    /// </summary>
    public sealed class CharacterSettings : RichTextSettingsBase
    {
        #region Private Members

        #region Flags

        /// <summary>
        /// Bit positions for every bool? property; a property's bit is read from _flags and its
        /// presence from the same bit of _nonNullFlags. Values fit in 32 bits, which is why SetFlag
        /// can round-trip them through ulong without loss.
        /// </summary>
        private enum InternalFlags : uint
        {
            /// <summary>
            /// Single-bit values run from 0x1 to 0x20000, one per bool? property, so no two
            /// properties share a bit.
            /// </summary>
            Bold = 0x1,
            AllCaps = 0x2,
            ComplexScriptBold = 0x4,
            ComplexScriptItalics = 0x8,
            UseComplexScriptFormatting = 0x10,
            DoubleStrikeThrough = 0x20,
            Emboss = 0x40,
            Italics = 0x80,
            Engrave = 0x100,
            Outline = 0x200,
            RightToLeft = 0x400,
            Shadow = 0x800,
            SmallCaps = 0x1000,
            SnapToGrid = 0x2000,
            StrikeThrough = 0x4000,
            SuppressProofing = 0x8000,
            Hidden = 0x00010000,
            WebHidden = 0x00020000,

            /// <summary>
            /// Composite masks used only for font comparison: ComplexScriptFontFlags is 0x4 | 0x8 =
            /// 0xC and NonComplexScriptFontFlags is 0x1 | 0x80 = 0x81; GetFontFlags picks one by
            /// character type.
            /// </summary>
            ComplexScriptFontFlags = ComplexScriptBold | ComplexScriptItalics,
            NonComplexScriptFontFlags = Bold | Italics,

            /// <summary>
            /// 0x2 | 0x20 | 0x40 | 0x100 | 0x1000 | 0x4000 = 0x5162; these bits are compared for
            /// every character type, unlike the bold and italic pairs above.
            /// </summary>
            OtherFontFlags = AllCaps | DoubleStrikeThrough | Emboss | Engrave | SmallCaps | StrikeThrough
        }

        #endregion // Flags

        #region StorageProps

        /// <summary>
        /// Contains indexes of properties for INotifyPropertyChanged notification.
        /// </summary>
        internal static class StorageProps
        {
            /// <summary>
            /// Each index is the previous one plus one, so the values run 0 for AllCaps through 33
            /// for WebHidden; inserting an entry shifts every later index, and the same constants
            /// are used both in Initialize and as notification indexes in the setters.
            /// </summary>
            internal const int AllCaps = 0;
            internal const int Bold = AllCaps + 1;
            internal const int Border = Bold + 1;
            internal const int Color = Border + 1;
            internal const int ComplexScriptBold = Color + 1;
            internal const int ComplexScriptFontSize = ComplexScriptBold + 1;
            internal const int ComplexScriptItalics = ComplexScriptFontSize + 1;
            internal const int DoubleStrikeThrough = ComplexScriptItalics + 1;
            internal const int Emboss = DoubleStrikeThrough + 1;
            internal const int Emphasis = Emboss + 1;
            internal const int Engrave = Emphasis + 1;
            internal const int ExpandPercent = Engrave + 1;
            internal const int FontKerning = ExpandPercent + 1;
            internal const int FontSettings = FontKerning + 1;
            internal const int FontSize = FontSettings + 1;
            internal const int Hidden = FontSize + 1;
            internal const int HighlightColor = Hidden + 1;
            internal const int Italics = HighlightColor + 1;
            internal const int LanguageSettings = Italics + 1;
            internal const int Outline = LanguageSettings + 1;
            internal const int RightToLeft = Outline + 1;
            internal const int Shading = RightToLeft + 1;
            internal const int Shadow = Shading + 1;
            internal const int SmallCaps = Shadow + 1;
            internal const int SnapToGrid = SmallCaps + 1;
            internal const int Spacing = SnapToGrid + 1;
            internal const int StrikeThrough = Spacing + 1;
            internal const int SuppressProofing = StrikeThrough + 1;
            internal const int UnderlineColor = SuppressProofing + 1;
            internal const int UnderlineType = UnderlineColor + 1;
            internal const int UseComplexScriptFormatting = UnderlineType + 1;
            internal const int VerticalAlignment = UseComplexScriptFormatting + 1;
            internal const int VerticalOffset = VerticalAlignment + 1;
            internal const int WebHidden = VerticalOffset + 1;

            /// <summary>
            /// Flags (34) and NonNullFlags (35) expose the raw masks as read-only entries; their
            /// setters in Initialize throw, so they can be read through the map but not written.
            /// </summary>
            internal const int Flags = WebHidden + 1;
            internal const int NonNullFlags = Flags + 1;

            /// <summary>
            /// Implements abstract methods of the StoragePropsInfo class.
            /// </summary>
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                /// <summary>
                /// Shared singleton returned by PropsInfo, so every CharacterSettings uses the one
                /// map built by Initialize.
                /// </summary>
                internal static readonly StorageProps.Info Instance = new StorageProps.Info();

                /// <summary>
                /// Gives generic code a way to make an empty instance of this type, for example as
                /// a target when copying properties.
                /// </summary>
                internal override RichTextObjectBase CreateNew()
                {
                    return new CharacterSettings();
                }

                /// <summary>
                /// The target is cast with as, so a target that is not a CharacterSettings yields a
                /// resolver built over null instead of an exception here.
                /// </summary>
                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(Object target)
                {
                    return new RichTextObjectBase.PropertyResolver<CharacterSettings>(target as CharacterSettings);
                }

                /// <summary>
                /// Registers one PropInfo per StorageProps index so base-class code can read, write
                /// and copy properties by index.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // The base map entries are added before this type's own entries.
                    base.Initialize(map);

                    // Flag entries read and write through GetFlag and SetFlag without a
                    // notification index, so writes through the map do not raise OnPropertyChanged
                    // from SetFlag. Resolution defaults differ per property: SnapToGrid resolves
                    // to true, ExpandPercent to 100, VerticalOffset to 0 points, enums to None or
                    // Baseline, while UseComplexScriptFormatting and the Extent sizes resolve to
                    // null. FontSettings and LanguageSettings use CopyClone, the two mask entries
                    // use CopyMethod.None, and the rest use the CopyValue default.
                    var infos = new StoragePropsInfo.PropInfo[]
                    {
                        CreateProp<bool?>(AllCaps, "AllCaps", i => i.GetFlag(InternalFlags.AllCaps), (i, v) => i.SetFlag(InternalFlags.AllCaps, v), false),
                        CreateProp<bool?>(Bold, "Bold", i => i.GetFlag(InternalFlags.Bold), (i, v) => i.SetFlag(InternalFlags.Bold, v), false),
                        CreateProp<RichTextBorder>(Border, "Border", i => i._border, (i, v) => i.SetField(ref i._border, v)),
                        CreateProp<ColorInfo>(Color, "Color", i => i._color, (i, v) => i.SetField(ref i._color, v)),
                        CreateProp<bool?>(ComplexScriptBold, "ComplexScriptBold", i => i.GetFlag(InternalFlags.ComplexScriptBold), (i, v) => i.SetFlag(InternalFlags.ComplexScriptBold, v), false),
                        CreateProp<Extent?>(ComplexScriptFontSize, "ComplexScriptFontSize", i => i._complexScriptFontSize, (i, v) => i.SetField(ref i._complexScriptFontSize, v), default(Extent?)),
                        CreateProp<bool?>(ComplexScriptItalics, "ComplexScriptItalics", i => i.GetFlag(InternalFlags.ComplexScriptItalics), (i, v) => i.SetFlag(InternalFlags.ComplexScriptItalics, v), false),
                        CreateProp<bool?>(DoubleStrikeThrough, "DoubleStrikeThrough", i => i.GetFlag(InternalFlags.DoubleStrikeThrough), (i, v) => i.SetFlag(InternalFlags.DoubleStrikeThrough, v), false),
                        CreateProp<bool?>(Emboss, "Emboss", i => i.GetFlag(InternalFlags.Emboss), (i, v) => i.SetFlag(InternalFlags.Emboss, v), false),
                        CreateProp<CharacterEmphasisMark?>(Emphasis, "Emphasis", i => i._emphasis, (i, v) => i.SetField(ref i._emphasis, v), (CharacterEmphasisMark?)CharacterEmphasisMark.None),
                        CreateProp<bool?>(Engrave, "Engrave", i => i.GetFlag(InternalFlags.Engrave), (i, v) => i.SetFlag(InternalFlags.Engrave, v), false),
                        CreateProp<short?>(ExpandPercent, "ExpandPercent", i => i._expandPercent, (i, v) => i.SetField(ref i._expandPercent, v), (short?)100),
                        CreateProp<Extent?>(FontKerning, "FontKerning", i => i._fontKerning, (i, v) => i.SetField(ref i._fontKerning, v), default(Extent?)),
                        CreateProp<FontSettings>(FontSettings, "FontSettings", i => i._fontSettings, (i, v) => i.SetField(ref i._fontSettings, v), copyMethod: StoragePropsInfo.CopyMethod.CopyClone),
                        CreateProp<Extent?>(FontSize, "FontSize", i => i._fontSize, (i, v) => i.SetField(ref i._fontSize, v), default(Extent?)),
                        CreateProp<bool?>(Hidden, "Hidden", i => i.GetFlag(InternalFlags.Hidden), (i, v) => i.SetFlag(InternalFlags.Hidden, v), false),
                        CreateProp<HighlightColor?>(HighlightColor, "HighlightColor", i => i._highlightColor, (i, v) => i.SetField(ref i._highlightColor, v), (HighlightColor?)Infragistics.Documents.RichText.HighlightColor.None),
                        CreateProp<bool?>(Italics, "Italics", i => i.GetFlag(InternalFlags.Italics), (i, v) => i.SetFlag(InternalFlags.Italics, v), false),
                        CreateProp<LanguageSettings>(LanguageSettings, "LanguageSettings", i => i._language, (i, v) => i.SetField(ref i._language, v), copyMethod: StoragePropsInfo.CopyMethod.CopyClone),
                        CreateProp<bool?>(Outline, "Outline", i => i.GetFlag(InternalFlags.Outline), (i, v) => i.SetFlag(InternalFlags.Outline, v), false),
                        CreateProp<bool?>(RightToLeft, "RightToLeft", i => i.GetFlag(InternalFlags.RightToLeft), (i, v) => i.SetFlag(InternalFlags.RightToLeft, v), false),
                        CreateProp<Shading?>(Shading, "Shading", i => i._shading, (i, v) => i.SetField(ref i._shading, v), default(Shading?)),
                        CreateProp<bool?>(Shadow, "Shadow", i => i.GetFlag(InternalFlags.Shadow), (i, v) => i.SetFlag(InternalFlags.Shadow, v), false),
                        CreateProp<bool?>(SmallCaps, "SmallCaps", i => i.GetFlag(InternalFlags.SmallCaps), (i, v) => i.SetFlag(InternalFlags.SmallCaps, v), false),
                        CreateProp<bool?>(SnapToGrid, "SnapToGrid", i => i.GetFlag(InternalFlags.SnapToGrid), (i, v) => i.SetFlag(InternalFlags.SnapToGrid, v), true),
                        CreateProp<Extent?>(Spacing, "Spacing", i => i._spacing, (i, v) => i.SetField(ref i._spacing, v), default(Extent?)),
                        CreateProp<bool?>(StrikeThrough, "StrikeThrough", i => i.GetFlag(InternalFlags.StrikeThrough), (i, v) => i.SetFlag(InternalFlags.StrikeThrough, v), false),
                        CreateProp<bool?>(SuppressProofing, "SuppressProofing", i => i.GetFlag(InternalFlags.SuppressProofing), (i, v) => i.SetFlag(InternalFlags.SuppressProofing, v), false),
                        CreateProp<ColorInfo>(UnderlineColor, "UnderlineColor", i => i._underlineColor, (i, v) => i.SetField(ref i._underlineColor, v)),
                        CreateProp<UnderlineType?>(UnderlineType, "UnderlineType", i => i._underlineType, (i, v) => i.SetField(ref i._underlineType, v), (UnderlineType?)Infragistics.Documents.RichText.UnderlineType.None),
                        CreateProp<bool?>(UseComplexScriptFormatting, "UseComplexScriptFormatting", i => i.GetFlag(InternalFlags.UseComplexScriptFormatting), (i, v) => i.SetFlag(InternalFlags.UseComplexScriptFormatting, v), default(bool?)),
                        CreateProp<RunVerticalAlignment?>(VerticalAlignment, "VerticalAlignment", i => i._verticalAlignment, (i, v) => i.SetField(ref i._verticalAlignment, v), (RunVerticalAlignment?)RunVerticalAlignment.Baseline),
                        CreateProp<Extent?>(VerticalOffset, "VerticalOffset", i => i._verticaltextOffset, (i, v) => i.SetField(ref i._verticaltextOffset, v), (Extent?)new Extent(0, ExtentUnitType.Point)),
                        CreateProp<bool?>(WebHidden, "WebHidden", i => i.GetFlag(InternalFlags.WebHidden), (i, v) => i.SetFlag(InternalFlags.WebHidden, v), false),
                        CreateProp<uint>(Flags, "Flags", i => (uint)i._flags, (i, v) => { throw new InvalidOperationException(); }, 0, StoragePropsInfo.CopyMethod.None),
                        CreateProp<uint>(NonNullFlags, "NonNullFlags", i => (uint)i._nonNullFlags, (i, v) => { throw new InvalidOperationException(); }, 0, StoragePropsInfo.CopyMethod.None),
                    };
                    // Adds the built entries to the map handed in by the caller.
                    FillMap(infos, map);
                }

                /// <summary>
                /// Fixes the owner type to CharacterSettings so each entry above names only the
                /// value type; copyMethod defaults to CopyValue unless an entry overrides it.
                /// </summary>
                private RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name, Func<CharacterSettings, TValue> getter, Func<CharacterSettings, TValue, bool> setter, TValue resolutionDefault = default(TValue), StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    return CreateProp<TValue, CharacterSettings>(prop, name, getter, setter, resolutionDefault, copyMethod);
                }
            }
        }

        #endregion //StorageProps

        // fields
        private InternalFlags _flags;
        /// <summary>
        /// Companion to _flags: GetFlag and SetFlag pass both masks to the base helpers, which is
        /// how a bool? property can be null as well as true or false.
        /// </summary>
        private InternalFlags _nonNullFlags;
        /// <summary>
        /// Reference-typed settings; unlike the nullable fields below, their unset state is a null
        /// reference.
        /// </summary>
        private ColorInfo _color;
        private FontSettings _fontSettings;
        private ColorInfo _underlineColor;
        private LanguageSettings _language;
        private RichTextBorder _border;

        // nullable fields
        private Extent? _fontSize;
        /// <summary>
        /// Used instead of _fontSize only for complex-script text and only when it is not null; see
        /// GetFontSize.
        /// </summary>
        private Extent? _complexScriptFontSize;
        private Extent? _fontKerning;
        private Extent? _spacing;
        private Extent? _verticaltextOffset;
        private CharacterEmphasisMark? _emphasis;
        private Shading? _shading;
        private HighlightColor? _highlightColor;
        private short? _expandPercent;
        private UnderlineType? _underlineType;
        private RunVerticalAlignment? _verticalAlignment;

        #endregion // Private Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CharacterSettings"/> class.
        /// </summary>
        public CharacterSettings()
        {
        }

        #endregion // Constructor

        #region Base class overrides

        #region PropsInfo

        /// <summary>
        /// Returns the shared Info singleton, letting base-class code find this type's property
        /// map.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion // PropsInfo

        #endregion //Base class overrides

        #region Public Methods/Properties

        #region AllCaps

        /// <summary>
        /// Gets or sets if the text is displayed in all capital letters.
        /// </summary>
        public bool? AllCaps
        {
            // Returns the tri-state value decoded from the two masks; the same pattern is used by
            // every bool? property below.
            get { return this.GetFlag(InternalFlags.AllCaps); }
            set { SetFlag(InternalFlags.AllCaps, value, StorageProps.AllCaps); }
        }

        #endregion // AllCaps

        #region Bold

        /// <summary>
        /// Gets or sets if the text is Bold.
        /// </summary>
        public bool? Bold
        {
            get { return this.GetFlag(InternalFlags.Bold); }
            set
            {
                this.SetFlag(InternalFlags.Bold, value, StorageProps.Bold);
            }
        }

        #endregion // Bold

        #region Border

        /// <summary>
        /// Gets or sets the border to apply to the text.
        /// </summary>
        public RichTextBorder Border
        {
            get
            {
                return this._border;
            }
            set
            {
                this.SetField(ref _border, value, StorageProps.Border);
            }
        }
        #endregion // Border

        #region Color

        /// <summary>
        /// Gets or sets the color of the text.
        /// </summary>
        public ColorInfo Color
        {
            get { return this._color; }
            set
            {
                this.SetField(ref this._color, value, StorageProps.Color);
            }
        }

        #endregion //Color

        #region ComplexScriptBold

        /// <summary>
        /// Gets or sets if the text formatted with the complex script font type is Bold.
        /// </summary>
        public bool? ComplexScriptBold
        {
            get { return this.GetFlag(InternalFlags.ComplexScriptBold); }
            set { this.SetFlag(InternalFlags.ComplexScriptBold, value, StorageProps.ComplexScriptBold); }
        }

        #endregion // ComplexScriptBold

        #region ComplexScriptFontSize

        /// <summary>
        /// Gets or sets the font size of the text formatted with the complex script font type.
        /// </summary>
        public Extent? ComplexScriptFontSize
        {
            get { return this._complexScriptFontSize; }
            set { this.SetField(ref _complexScriptFontSize, value, StorageProps.ComplexScriptFontSize); }
        }

        #endregion //ComplexScriptFontSize

        #region ComplexScriptItalics

        /// <summary>
        /// Gets or sets if the text formatted with the complex script font type is Italic.
        /// </summary>
        public bool? ComplexScriptItalics
        {
            get { return this.GetFlag(InternalFlags.ComplexScriptItalics); }
            set { SetFlag(InternalFlags.ComplexScriptItalics, value, StorageProps.ComplexScriptItalics); }
        }

        #endregion // ComplexScriptItalics

        #region DoubleStrikeThrough

        /// <summary>
        /// Gets or sets if the text is displayed with a double strike through. This setting will override any single
        /// strike through setting.
        /// </summary>
        public bool? DoubleStrikeThrough
        {
            get { return this.GetFlag(InternalFlags.DoubleStrikeThrough); }
            set { this.SetFlag(InternalFlags.DoubleStrikeThrough, value, StorageProps.DoubleStrikeThrough); }
        }

        #endregion // DoubleStrikeThrough

        #region Emboss

        /// <summary>
        /// Gets or sets if the text is embossed.
        /// </summary>
        public bool? Emboss
        {
            get { return this.GetFlag(InternalFlags.Emboss); }
            set { this.SetFlag(InternalFlags.Emboss, value, StorageProps.Emboss); }
        }

        #endregion // Emboss

        #region Emphasis

        /// <summary>
        /// Gets or sets the emphasis mark to apply to the text.
        /// </summary>
        /// <remarks>
        /// <p class="note">
        /// <b>Note</b> No document format currently supports this setting.
        /// </p>
        /// </remarks>
        public CharacterEmphasisMark? Emphasis
        {
            get { return this._emphasis; }
            set { this.SetField(ref _emphasis, value, StorageProps.Emphasis); }
        }

        #endregion // Emphasis

        #region Engrave

        /// <summary>
        /// Gets or sets if the text is engraved.
        /// </summary>
        public bool? Engrave
        {
            get { return this.GetFlag(InternalFlags.Engrave); }
            set { this.SetFlag(InternalFlags.Engrave, value, StorageProps.Engrave); }
        }

        #endregion // Engrave

        #region ExpandPercent

        /// <summary>
        /// Gets or sets the percentage to expand or compress the text horizontally.
        /// </summary>
        public short? ExpandPercent
        {
            get { return this._expandPercent; }
            set
            {
                // The lifted comparison is false for null, so null is accepted and clears the
                // value; 0 or any negative number throws, while 1 is the smallest accepted value.
                if (value < 1 && value != null)
                {
                    throw new ArgumentOutOfRangeException();
                }

                // Reached only after validation, so a rejected value leaves the field and
                // notifications untouched.
                this.SetField(ref _expandPercent, value, StorageProps.ExpandPercent);
            }
        }

        #endregion // ExpandPercent

        #region FontKerning

        /// <summary>
        /// Gets or sets the minimum font size to apply kerning.
        /// </summary>
        public Extent? FontKerning
        {
            get { return this._fontKerning; }
            set { this.SetField(ref _fontKerning, value, StorageProps.FontKerning); }
        }

        #endregion // FontKerning

        #region FontSettings

        /// <summary>
        /// Gets or sets the font settings to apply to the text.
        /// </summary>
        public FontSettings FontSettings
        {
            get { return this._fontSettings; }
            set
            {
                this.SetField(ref _fontSettings, value, StorageProps.FontSettings);
            }
        }

        #endregion // FontSettings

        #region FontSize

        /// <summary>
        /// Gets or sets the font size of the text.
        /// </summary>
        public Extent? FontSize
        {
            get { return this._fontSize; }
            set
            {
                this.SetField(ref _fontSize, value, StorageProps.FontSize);
            }
        }

        #endregion // FontSize

        #region Hidden

        /// <summary>
        /// Gets or sets if the text is hidden in the document.
        /// </summary>
        public bool? Hidden
        {
            get { return this.GetFlag(InternalFlags.Hidden); }
            set { this.SetFlag(InternalFlags.Hidden, value, StorageProps.Hidden); }
        }

        #endregion // Hidden

        #region HighlightColor

        /// <summary>
        /// Gets or sets the color of the text highlight.
        /// </summary>
        public HighlightColor? HighlightColor
        {
            get { return this._highlightColor; }
            set
            {
                this.SetField(ref this._highlightColor, value, StorageProps.HighlightColor);
            }
        }

        #endregion // HighlightColor

        #region Italics

        /// <summary>
        /// Gets or sets if the text is Italic.
        /// </summary>
        public bool? Italics
        {
            get { return this.GetFlag(InternalFlags.Italics); }
            set
            {
                this.SetFlag(InternalFlags.Italics, value, StorageProps.Italics);
            }
        }

        #endregion // Italics

        #region LanguageSettings

        /// <summary>
        /// Gets or sets the language setting to apply to the text.
        /// </summary>
        public LanguageSettings LanguageSettings
        {
            get { return this._language; }
            set { this.SetField(ref this._language, value, StorageProps.LanguageSettings); }
        }

        #endregion // LanguageSettings

        #region Outline

        /// <summary>
        /// Gets or sets if the text is outlined.
        /// </summary>
        public bool? Outline
        {
            get { return this.GetFlag(InternalFlags.Outline); }
            set { this.SetFlag(InternalFlags.Outline, value, StorageProps.Outline); }
        }

        #endregion // Outline

        #region RightToLeft

        /// <summary>
        /// Gets or sets if the text is displayed from right to left.
        /// </summary>
        public bool? RightToLeft
        {
            get { return this.GetFlag(InternalFlags.RightToLeft); }
            set { this.SetFlag(InternalFlags.RightToLeft, value, StorageProps.RightToLeft); }
        }

        #endregion // RightToLeft

        #region Shading

        /// <summary>
        /// Gets or sets the shading to apply to the text.
        /// </summary>
        public Shading? Shading
        {
            get { return this._shading; }
            set { this.SetField(ref this._shading, value, StorageProps.Shading); }
        }

        #endregion // Shading

        #region Shadow

        /// <summary>
        /// Gets or sets if the text is displayed with a shadow.
        /// </summary>
        public bool? Shadow
        {
            get { return this.GetFlag(InternalFlags.Shadow); }
            set { this.SetFlag(InternalFlags.Shadow, value, StorageProps.Shadow); }
        }

        #endregion // Shadow

        #region SmallCaps

        /// <summary>
        /// Gets or sets if the lowercase letters of the text are displayed as capital letters of a smaller size.
        /// </summary>
        public bool? SmallCaps
        {
            get { return this.GetFlag(InternalFlags.SmallCaps); }
            set { this.SetFlag(InternalFlags.SmallCaps, value, StorageProps.SmallCaps); }
        }

        #endregion // SmallCaps

        #region SnapToGrid

        /// <summary>
        /// Gets or sets if glyph positioning for the text is affected by a the document grid.
        /// </summary>
        public bool? SnapToGrid
        {
            get { return this.GetFlag(InternalFlags.SnapToGrid); }
            set { this.SetFlag(InternalFlags.SnapToGrid, value, StorageProps.SnapToGrid); }
        }

        #endregion // SnapToGrid

        #region Spacing

        /// <summary>
        /// Gets or sets the spacing between characters.
        /// </summary>
        public Extent? Spacing
        {
            get { return this._spacing; }
            set { this.SetField(ref _spacing, value, StorageProps.Spacing); }
        }

        #endregion // Spacing

        #region StrikeThrough

        /// <summary>
        /// Gets or sets if the text is displayed with a single strike through.
        /// </summary>
        public bool? StrikeThrough
        {
            get { return this.GetFlag(InternalFlags.StrikeThrough); }
            set { this.SetFlag(InternalFlags.StrikeThrough, value, StorageProps.StrikeThrough); }
        }

        #endregion // StrikeThrough

        #region SuppressProofing

        /// <summary>
        /// Gets or sets if the text is excluded from spellchecking.
        /// </summary>
        public bool? SuppressProofing
        {
            get { return this.GetFlag(InternalFlags.SuppressProofing); }
            set { this.SetFlag(InternalFlags.SuppressProofing, value, StorageProps.SuppressProofing); }
        }

        #endregion // SuppressProofing

        #region UnderlineColor

        /// <summary>
        /// Gets or sets the color of the text underline.
        /// </summary>
        public ColorInfo UnderlineColor
        {
            get { return this._underlineColor; }
            set
            {
                this.SetField(ref this._underlineColor, value, StorageProps.UnderlineColor);
            }
        }

        #endregion // UnderlineColor

        #region UnderlineType

        /// <summary>
        /// Gets or sets the underline to apply to the text.
        /// </summary>
        public UnderlineType? UnderlineType
        {
            get { return this._underlineType; }
            set 
            {
                // Only non-null values are checked against the UnderlineType enum, so null stays a
                // way to unset the property; a value outside the enum throws before the field
                // changes.
                if (value != null)
                    CoreUtilities.ValidateEnum(typeof(UnderlineType), value);

                this.SetField(ref _underlineType, value, StorageProps.UnderlineType); 
            }
        }

        #endregion // UnderlineType

        #region UseComplexScriptFormatting

        /// <summary>
        /// Gets or sets if the font settings for complex scripts are overridden by auto-detection.
        /// </summary>
        public bool? UseComplexScriptFormatting
        {
            get { return this.GetFlag(InternalFlags.UseComplexScriptFormatting); }
            set { this.SetFlag(InternalFlags.UseComplexScriptFormatting, value, StorageProps.UseComplexScriptFormatting); }
        }

        #endregion // UseComplexScriptFormatting

        #region VerticalAlignment

        /// <summary>
        /// Gets or sets the text positioned in relation to the baseline.
        /// </summary>
        public RunVerticalAlignment? VerticalAlignment
        {
            get { return this._verticalAlignment; }
            set 
            {
                // As with UnderlineType, null skips validation and any defined
                // RunVerticalAlignment value is stored.
                if (value != null)
                    CoreUtilities.ValidateEnum(typeof(RunVerticalAlignment), value);

                this.SetField(ref _verticalAlignment, value, StorageProps.VerticalAlignment); 
            }
        }

        #endregion // VerticalAlignment

        #region VerticalOffset

        /// <summary>
        /// Gets or sets the vertical offset of the text in points.
        /// </summary>
        public Extent? VerticalOffset
        {
            get { return this._verticaltextOffset; }
            set { this.SetField(ref _verticaltextOffset, value, StorageProps.VerticalOffset); }
        }

        #endregion // VerticalOffset

        #region WebHidden

        /// <summary>
        /// Gets or sets if the text is hidden in web documents.
        /// </summary>
        public bool? WebHidden
        {
            get { return this.GetFlag(InternalFlags.WebHidden); }
            set { this.SetFlag(InternalFlags.WebHidden, value, StorageProps.WebHidden); }
        }

        #endregion // WebHidden

        #endregion // Public members

        #region Internal Members

        #region OtherFontFlags

        /// <summary>
        /// Masks the formatting bits that affect the font for every character type, for example
        /// _flags 0x83 (Bold, AllCaps, Italics) gives 0x2. Only _flags is consulted, not
        /// _nonNullFlags.
        /// </summary>
        private InternalFlags OtherFontFlags
        {
            get { return this._flags & InternalFlags.OtherFontFlags; }
        }

        #endregion // OtherFontFlags

        #region AreFontSettingsEquivelent

        /// <summary>
        /// Decides whether two settings produce the same font for one character type by comparing,
        /// in order, other font flags, bold and italic flags for that type, plain font size, the
        /// size for that type, kerning, vertical alignment, then the primary and fallback fonts.
        /// The first difference returns false. Both arguments are dereferenced without a null
        /// check. Callers that hash with GetFontEquivalentHashCode rely on this comparing every
        /// value that method hashes.
        /// </summary>
        internal static bool AreFontSettingsEquivalent(CharacterType characterType, CharacterSettings settings1, CharacterSettings settings2)
        {
            // If non-font-related flags are different, they can't be equivalent
            if (settings1.OtherFontFlags != settings2.OtherFontFlags)
                return false;

            // For ComplexScript only the 0xC bits are compared, so two settings differing only in
            // Bold (0x1) can still be equivalent for complex-script text.
            if ( settings1.GetFontFlags( characterType ) != settings2.GetFontFlags( characterType ) )
                return false;

            // The plain font size is compared even for complex-script text; the size for the
            // character type is compared as well, matching what GetFontEquivalentHashCode hashes
            // through GetFontSize.
            if (settings1._fontSize != settings2._fontSize)
                return false;

            // With ComplexScript and both complex-script sizes null, this compares the plain sizes
            // again; with a set complex-script size it compares that size instead.
            if (settings1.GetFontSize(characterType) != settings2.GetFontSize(characterType))
                return false;

            // Nullable comparison: two unset kerning values are equal, an unset and a set one are
            // not.
            if (settings1._fontKerning != settings2._fontKerning)
                return false;

            if (settings1._verticalAlignment != settings2._verticalAlignment)
                return false;

            // Primary font for the character type, taken from FontSettings; null when FontSettings
            // is null.
            RichTextFont? font1 = settings1.GetFont( characterType, false );
            RichTextFont? font2 = settings2.GetFont( characterType, false );

            if ( font1 != font2 )
                return false;

            // Fallback is the ASCII font regardless of character type, so settings whose primary
            // fonts match but whose ASCII fonts differ are not equivalent.
            RichTextFont? fallbackFont1 = settings1.GetFont( characterType, true );
            RichTextFont? fallbackFont2 = settings2.GetFont( characterType, true );

            if ( fallbackFont1 != fallbackFont2 )
                return false;

            // Every compared value matched.
            return true;
        }

        #endregion // AreFontSettingsEquivelent

        #region GetFontEquivalentHashCode

        /// <summary>
        /// Hash that agrees with AreFontSettingsEquivalent for the same character type: it XORs the
        /// hashes of the type's bold and italic bits, the other font flags, kerning, plain size and
        /// vertical alignment, then mixes in one font and the size for the type. A null nullable
        /// hashes to 0, so unset values add nothing.
        /// </summary>
        internal int GetFontEquivalentHashCode( CharacterType characterType )
        {
            int hashCode = GetFontFlags( characterType ).GetHashCode() ^
                this.OtherFontFlags.GetHashCode() ^
                this._fontKerning.GetHashCode() ^
                this._fontSize.GetHashCode() ^
                this._verticalAlignment.GetHashCode();

            // Only one font is hashed: the primary if present, otherwise the ASCII fallback.
            // Equivalent settings match on both, so they pick the same font here and hash alike.
            RichTextFont? font = this.GetFont( characterType, false );

            if ( font == null )
                font = this.GetFont( characterType, true );

            if ( font != null )
                hashCode = hashCode ^ font.GetHashCode();

            // The type-specific size is mixed in last; for non-complex text it equals _fontSize,
            // so the two XORs of the same hash cancel out, which is harmless because equal
            // settings still cancel the same way.
            return hashCode ^ (GetFontSize( characterType )).GetHashCode();
        }

        #endregion // GetFontEquivalentHashCode

        #region GetFontFlags

        /// <summary>
        /// Keeps only the bold and italic bits relevant to the character type: with Bold | Italics
        /// | AllCaps (0x83), a non-complex type gives 0x81 and ComplexScript gives 0.
        /// </summary>
        private InternalFlags GetFontFlags( CharacterType characterType )
        {
            return ( this._flags & ( characterType == CharacterType.ComplexScript ? InternalFlags.ComplexScriptFontFlags : InternalFlags.NonComplexScriptFontFlags ) );
        }

        #endregion // GetFontFlags

        #region GetFontSize

        /// <summary>
        /// ComplexScript uses _complexScriptFontSize when set and otherwise falls back to
        /// _fontSize; every other type uses _fontSize, which may itself be null.
        /// </summary>
        private Extent? GetFontSize( CharacterType characterType )
        {
            if ( characterType == CharacterType.ComplexScript &&
                 this._complexScriptFontSize != null )
            {
                return this._complexScriptFontSize;
            }

            return this._fontSize;
        }

        #endregion // GetFontSize

        #region GetFont

        /// <summary>
        /// Returns null when no FontSettings is assigned, so callers compare null against null for
        /// two settings without fonts.
        /// </summary>
        private RichTextFont? GetFont( CharacterType characterType, bool useFallback )
        {
            if ( this._fontSettings == null )
                return null;

            // The fallback ignores characterType and returns the ASCII font.
            if ( useFallback )
                return this._fontSettings.Ascii;

            return this._fontSettings.GetFont( characterType );
        }

        #endregion // GetFont

        #region GetFlag

        /// <summary>
        /// Widens both masks to uint and lets the base helper decode the flag's tri-state value
        /// from them.
        /// </summary>
        private bool? GetFlag(InternalFlags flag)
        {
            return RichTextObjectBase.GetFlag((uint)flag, (uint)this._flags, (uint)this._nonNullFlags);
        }

        #endregion // GetFlag

        #region SetFlag

        /// <summary>
        /// Writes one flag through the base helper and, only when that call reports true, stores
        /// the new masks and raises a notification. A negative notificationPropIndex, the default
        /// used by the map setters, suppresses the notification. Returns true only when the masks
        /// were written back.
        /// </summary>
        private bool SetFlag(InternalFlags flag, bool? value, int notificationPropIndex = -1)
        {
            // Copies the masks into ulong locals because the base SetFlag takes them by ref; the
            // fields are untouched until the call succeeds.
            ulong storedValue = (uint)this._flags;
            ulong storedNonNullValue = (uint)this._nonNullFlags;

            bool? originalValue;
            // originalValue is filled by the base call and handed to OnPropertyChanged as the
            // previous value.
            if (this.SetFlag((uint)flag, ref storedValue, ref storedNonNullValue, out originalValue, value) == true)
            {
                // Both masks are written back together so _flags and _nonNullFlags stay in step
                // for the flag.
                this._flags = (InternalFlags)storedValue;
                this._nonNullFlags = (InternalFlags)storedNonNullValue;

                // Fires after both fields hold the new state, so a handler reading the property
                // sees the updated value.
                if (notificationPropIndex >= 0)
                    this.OnPropertyChanged(notificationPropIndex, originalValue);

                return true;
            }

            // The base call reported no change, so the fields and listeners are left alone.
            return false;
        }

        #endregion // SetFlag

        #endregion // Internal Members
    }
}
