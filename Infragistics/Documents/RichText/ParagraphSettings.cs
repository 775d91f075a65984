using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A group of settings that apply to a paragraph
    /// </summary>
    /// <seealso cref="RichTextElement.ParagraphSettings"/>
    /// <seealso cref="RichTextStyle.ParagraphSettings"/>
    public sealed class ParagraphSettings : RichTextSettingsBase
    {
        /// <summary>
        /// Holds the true/false value of each nullable boolean option, one bit per InternalFlags
        /// member.
        /// </summary>
        private InternalFlags _flags;
        /// <summary>
        /// Marks which boolean options have been set at all; a clear bit here means the option is
        /// null and inherited, whatever the matching bit in _flags holds.
        /// </summary>
        private InternalFlags _nonNullFlags;

        private ParagraphBorderSettings _borders;
        private TextFrameSettings _frame;
        private ParagraphIndentationSettings _indentation;
        private ParagraphAlignment? _paragraphAlignment;
        private Shading? _shading;
        private ParagraphSpacingSettings _spacing;
        private ParagraphTextAlignment? _textAlignment;
        private TabStopCollection _tabStops;
        private string _listId;
        /// <summary>
        /// -1 is the unset value; it is also passed as the default when ListLevel is registered,
        /// unlike the other options whose default is default(T).
        /// </summary>
        private int _listLevel = -1;

        #region Constructor
        /// <summary>
        /// Initializes a new <see cref="ParagraphSettings"/> instance.
        /// </summary>
        public ParagraphSettings()
        {
        }
        #endregion //Constructor

        #region Base class overrides

        /// <summary>
        /// Returns the one shared registration table, so every instance reads the same property
        /// map.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return ParagraphSettings.StorageProps.Info.Instance; }
        }

        #endregion //Base class overrides

        #region Properties

        #region AdjustRightIndent
        /// <summary>
        /// Indicates whether the paragraph's right indent will be adjusted if certain parts of the paragraph extend outside the indent.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether the paragraph's right indent will be adjusted.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>AdjustRightIndent</b> property indicates that 
        ///	the setting is to use auto-indent when necessary; otherwise, there will be no automatic adjustment.</p> 
        /// </remarks>
        /// <seealso cref="Indentation"/>
        /// <seealso cref="MirrorIndents"/>
        public bool? AdjustRightIndent
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.AdjustRightIndent); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.AdjustRightIndent, value, StorageProps.AdjustRightIndent); }
        }
        #endregion //AdjustRightIndent

        #region AutoSpaceDE
        // only used for v1 compatibility at the moment - purposefully internal
        // so we don't have a confusing set of features that won't be editable
        // by the end user in their designer. they won't be able to edit the spacing
        // and these properties are advanced so hopefully few people would ask for it.
        internal bool? AutoSpaceDE
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.AutoSpaceDE); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.AutoSpaceDE, value, StorageProps.AutoSpaceDE); }
        }
        #endregion //AutoSpaceDE

        #region AutoSpaceDN
        // only used for v1 compatibility at the moment - purposefully internal
        // so we don't have a confusing set of features that won't be editable
        // by the end user in their designer. they won't be able to edit the spacing
        // and these properties are advanced so hopefully few people would ask for it.
        internal bool? AutoSpaceDN
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.AutoSpaceDN); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.AutoSpaceDN, value, StorageProps.AutoSpaceDN); }
        }
        #endregion //AutoSpaceDN

        #region Borders
        /// <summary>
        /// Returns/sets settings describing the paragraph borders
        /// </summary>
        /// <seealso cref="RichTextElement.ParagraphSettings"/>
        /// <seealso cref="RichTextStyle.ParagraphSettings"/>
        /// <seealso cref="Indentation"/>
        /// <seealso cref="Shading"/>
        /// <seealso cref="Spacing"/>
        /// <seealso cref="TabStops"/>
        /// <seealso cref="ParagraphBorderSettings"/>
        public ParagraphBorderSettings Borders
        {
            get { return _borders; }
            set { this.SetField(ref _borders, value, StorageProps.Borders); }
        }
        #endregion //Borders

        #region ContextualSpacing

        /// <summary>
        /// Determines whether spacing between paragraphs of the same style will be automatically inserted.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether the spacing between paragraphs of the same style will be automatically inserted.</value>
        /// <remarks>
        /// <p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>ContextualSpacing</b> property indicates that spacing will not automatically be added.</p>
        /// </remarks>
        /// <seealso cref="Spacing"/>
        public bool? ContextualSpacing
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.ContextualSpacing); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.ContextualSpacing, value, StorageProps.ContextualSpacing); }
        }
        #endregion //ContextualSpacing

        #region Frame
        /// <summary>
        /// Determines the frame settings applied to the paragraph.
        /// </summary>
		/// <value>A <see cref="TextFrameSettings"/> object representing the frame settings.</value>
        public TextFrameSettings Frame
        {
            get
            {
                return _frame;
            }
            set
            {
                this.SetField(ref _frame, value, StorageProps.Frame);
            }
        }
        #endregion //Frame

        #region KeepLinesOnOnePage

        /// <summary>
        /// Determines whether Microsoft® Word® or another editing application is to keep all lines of the paragraph on the same page when the paragraph is being laid out.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether all lines of the paragraph are to be kept on the same page.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>KeepLinesOnOnePage</b> property indicates that page breaks are allowed to occur in the middle of the paragraph.</p>
        /// </remarks>
        /// <seealso cref="KeepWithNext"/>
        public bool? KeepLinesOnOnePage
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.KeepLinesOnOnePage); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.KeepLinesOnOnePage, value, StorageProps.KeepLinesOnOnePage); }
        }
        #endregion //KeepLinesOnOnePage

        #region KeepWithNext

        /// <summary>
        /// Determines whether all lines of the paragraph and the paragraph immediately following it are to remain together on the same page if at all possible.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether all lines of the paragraph and the paragraph immediately following it are to remain together on the same page.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>KeepWithNext</b> property indicates that page breaks are allowed to occur in and between paragraphs.</p>
        /// </remarks>
        /// <seealso cref="KeepLinesOnOnePage"/>
        public bool? KeepWithNext
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.KeepWithNext); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.KeepWithNext, value, StorageProps.KeepWithNext); }
        }
        #endregion //KeepWithNext

        #region HasTabStops

        /// <summary>
        /// Returns whether the settings have a set of tab stops.
        /// </summary>
        /// <value>A <see cref="Boolean"/> representing whether the settings have tab stops.</value>
        /// <seealso cref="TabStops"/>
        public bool HasTabStops
        {
            get
            {
                // Reads the field directly so that asking the question never triggers the lazy
                // creation done by the TabStops getter; an empty collection counts as having no
                // tab stops.
                return null != _tabStops && _tabStops.Count > 0;
            }
        }

        #endregion //HasTabStops

        #region Indentation
        /// <summary>
        /// Returns/sets the indentation for the paragraph
        /// </summary>
        public ParagraphIndentationSettings Indentation
        {
            get
            {
                return _indentation;
            }
            set
            {
                this.SetField(ref _indentation, value, StorageProps.Indentation);
            }
        }
        #endregion //Indentation

        #region ListId

        /// <summary>
        /// Identifies the list with which this paragraph is associated. This is a key to a <see cref="RichTextList"/>.
        /// </summary>
        public string ListId
        {
            get
            {
                return _listId;
            }
            set
            {
                this.SetField(ref _listId, value, StorageProps.ListId);
            }
        }
        #endregion //ListId

        #region ListLevel

        /// <summary>
        /// Identifies the level of the list with which this paragraph's list is associated.
        /// </summary>
        public int ListLevel
        {
            get
            {
                return _listLevel;
            }
            set
            {
                // Accepts -1 through 8, so nine list levels (0 to 8) are usable and -1 clears the
                // setting; anything else is rejected before the field changes.
                Utilities.ValidateInRange(value, "Level", -1, 8);
                this.SetField(ref _listLevel, value, StorageProps.ListLevel);
            }
        }
        #endregion //ListLevel

        #region MirrorIndents
        /// <summary>
        /// Indicates that the inner and outer indents will discard the notion that the current paragraph will lie on a left-hand page or right-hand page.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether the indentation for pages follows a left/right scheme.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>MirrorIndents</b> property will indicate that the indentation values will be used without consideration of its impact on left- or right-hand pages.</p> 
        /// </remarks>
        /// <seealso cref="AdjustRightIndent"/>
        /// <seealso cref="Indentation"/>
        public bool? MirrorIndents
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.MirrorIndents); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.MirrorIndents, value, StorageProps.MirrorIndents); }
        }
        #endregion //MirrorIndents

        #region OverflowPunctuation
        /// <summary>
        /// Indicates that when the last character in a line is East Asian, punctuation associated with the character can be allowed to go beyond the clipping limits
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether an East Asian punctuation can go beyond the clipping limits.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>OverflowPunctuation</b> property indicates that an East Asian character at the end of the line will be wrapped.</p>
        /// </remarks>
        public bool? OverflowPunctuation
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.OverflowPunctuation); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.OverflowPunctuation, value, StorageProps.OverflowPunctuation); }
        }
        #endregion //OverflowPunctuation

        #region ParagraphAlignment
        /// <summary>
        /// Determines the alignment used for the paragraph when it is treated as a block of text.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="ParagraphAlignment"/> representing the alignment for the paragraph.</value>
        /// <remarks>
        /// <p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>ParagraphAlignment</b> property indicates that no vertical alignment is specified; instead it inherits from any specified style.</p>
        /// </remarks>
        /// <seealso cref="ParagraphAlignment"/>
        /// <seealso cref="TextAlignment"/>
        public ParagraphAlignment? ParagraphAlignment
        {
            get { return _paragraphAlignment; }
            set { this.SetField(ref _paragraphAlignment, value, StorageProps.ParagraphAlignment); }
        }
        #endregion //Alignment

        #region RightToLeft

        /// <summary>
        /// Determines if the text within a paragraph is laid out from right to left.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether the text within a paragraph is to be laid out from right to left.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>RightToLeft</b> property indicates paragraphs will be laid out from left to right by default.</p>
        /// </remarks>
        public bool? RightToLeft
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.RightToLeft); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.RightToLeft, value, StorageProps.RightToLeft); }
        }
        #endregion //RightToLeft

        #region Shading
        /// <summary>
        /// Returns/sets paragraph shading settings
        /// </summary>
        public Shading? Shading
        {
            get
            {
                return _shading;
            }
            set
            {
                this.SetField(ref _shading, value, StorageProps.Shading);
            }
        }
        #endregion //Shading

        #region SnapToGrid
        /// <summary>
        /// Indicates whether the lines in this paragraph should snap to the gridlines of the parent section
        /// </summary>
        public bool? SnapToGrid
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.SnapToGrid); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.SnapToGrid, value, StorageProps.SnapToGrid); }
        }
        #endregion //SnapToGrid

        #region Spacing
        /// <summary>
        /// Returns/sets spacing between paragraphs settings
        /// </summary>
        public ParagraphSpacingSettings Spacing
        {
            get
            {
                return _spacing;
            }
            set
            {
                this.SetField(ref _spacing, value, StorageProps.Spacing);
            }
        }
        #endregion //Spacing

        #region StartOnNextPage
        /// <summary>
        /// Determines if this paragraph should appear at the top of a new page.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether the paragraph will be moved to the top of the parent section.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>StartOnNextPage</b> property indicates that this paragraph's position will not be changed with regards to the parent section if a page break is added into the paragraph.</p>
        /// </remarks>
        public bool? StartOnNextPage
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.StartOnNextPage); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.StartOnNextPage, value, StorageProps.StartOnNextPage); }
        }
        #endregion //StartOnNextPage

        #region SuppressAutoHyphens
        /// <summary>
        /// Determines whether hyphenation will be performed on words within a paragraph.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether hyphenation will be performed.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>SuppressAutoHyphens</b> property indicates that the default hyphenation character and language settings as well as the absence of a manual hyphenation region are used.</p>
        /// </remarks>
        public bool? SuppressAutoHyphens
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.SuppressAutoHyphens); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.SuppressAutoHyphens, value, StorageProps.SuppressAutoHyphens); }
        }
        #endregion //SuppressAutoHyphens

        #region SuppressLineNumbers
        /// <summary>
        /// Determines whether the lines in the paragraph are to be skipped when counting line numbers.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether the paragraph's lines are to be skipped when line numbers are counted.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>SuppressLineNumbers</b> property indicates that line numbers will be automatically assigned, as is the typical case.</p>
        /// </remarks>
        public bool? SuppressLineNumbers
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.SuppressLineNumbers); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.SuppressLineNumbers, value, StorageProps.SuppressLineNumbers); }
        }
        #endregion //SuppressLineNumbers

        #region SuppressOverlap
        /// <summary>
        /// Determines whether this frame can overlap other elements when it is laid out to the main text flow.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether this frame can overlap other frames.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>SuppressOverlap</b> property indicates that frames can overlap each other.</p>
        /// </remarks>
        public bool? SuppressOverlap
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.SuppressOverlap); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.SuppressOverlap, value, StorageProps.SuppressOverlap); }
        }
        #endregion //SuppressOverlap

        #region TabStops
        /// <summary>
        /// Returns/sets the paragraph's tab stops
        /// </summary>
        /// <remarks>
        /// <note>
		/// If the tab stops collection is null when the get is called, it will return a <see cref="TabStopCollection"/> but without associating it with this paragraph.
		/// For example, it will not trigger the <see cref="RichTextObjectBase.PropertyChanged"/> event.
		/// </note>
		/// </remarks>
        /// <seealso cref="RichTextElement.ParagraphSettings"/>
        /// <seealso cref="RichTextStyle.ParagraphSettings"/>
        /// <seealso cref="Spacing"/>
        /// <seealso cref="Indentation"/>
        /// <seealso cref="TabStopCollection"/>
        public TabStopCollection TabStops
        {
            get
            {
                // Reading TabStops never returns null: a missing collection is filled in on first
                // access, which means HasTabStops, not a null check on this property, tells
                // whether tab stops were really set.
                if (_tabStops == null)
                {
                    if (!this.IsSealed)
                    {
                        // An unsealed instance creates and stores an empty collection through
                        // SetField with no property index, so no PropertyChanged is raised for
                        // this lazy creation, as the remarks above describe.
                        this.SetField(ref _tabStops, new TabStopCollection());
                    }
					else
					{
						// A sealed instance cannot take a new field, so the shared singleton
						// collection is returned instead without being stored in the field, and
						// no change notification is raised.
						return RichTextSingleton<TabStopCollection>.Instance;
					}
                }

                return _tabStops;
            }
            set { this.SetField(ref _tabStops, value, StorageProps.TabStops); }
        }
        #endregion //TabStops

        #region TextAlignment

        /// <summary>
        /// Determines which of four possible horizontal alignments were chosen for the line(s) drawn in the frame.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="ParagraphTextAlignment"/> representing the horizontal alignment for paragraph.</value>
        /// <remarks>
        /// <p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>TextAlignment</b> property indicates that text will follow the typical start of each line in the frame.</p>
        /// </remarks>
        /// <seealso cref="ParagraphTextAlignment"/>
        /// <seealso cref="ParagraphAlignment"/>
        public ParagraphTextAlignment? TextAlignment
        {
            get { return _textAlignment; }
            set { this.SetField(ref _textAlignment, value, StorageProps.TextAlignment); }
        }
        #endregion //TextAlignment

        #region TopLinePunctuation

        /// <summary>
        /// Determines whether punctuation at the beginning of the first line in a paragraph will be automatically compressed when the paragraph's justification option is set to Both.
        /// </summary>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>TopLinePunctuation</b> property indicates that the punctuation will not be compressed.</p>
        /// </remarks>
        public bool? TopLinePunctuation
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.TopLinePunctuation); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.TopLinePunctuation, value, StorageProps.TopLinePunctuation); }
        }
        #endregion //TopLinePunctuation

        #region WidowControl
        /// <summary>
        /// Determines whether Microsoft® Word® or another editing application is to prevent the first or last line of a paragraph from appearing by itself on a single page when the user performs a repaginate or print operation.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether widow/orphan control will be invoked to keep first and last lines with the rest of the paragraph.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>WidowControl</b> property indicates that widows and orphans are allowed.</p>
        /// </remarks>
        public bool? WidowControl
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.WidowControl); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.WidowControl, value, StorageProps.WidowControl); }
        }
        #endregion //WidowControl

        #region WordWrap

        /// <summary>
        /// Determines whether the border around a paragraph in the document will be expanded to fit the entire width of the line.
        /// </summary>
        /// <value>A <see cref="Nullable{T}"/> of type <see cref="Boolean"/> representing whether the border around a paragraph will be expanded to fit the entire width of the line.</value>
        /// <remarks>
        ///	<p class="body">A <b>null</b> value (<b>Nothing</b> in Visual Basic) for the <b>WordWrap</b> property indicates that the border around a paragraph in the document will not be expanded.</p>
        /// </remarks>
        public bool? WordWrap
        {
            get { return GetFlag(ParagraphSettings.InternalFlags.WordWrap); }
            set { this.SetFlag(ParagraphSettings.InternalFlags.WordWrap, value, StorageProps.WordWrap); }
        }
        #endregion //WordWrap
        #endregion Properties

        #region Methods
        #region GetFlag
        private bool? GetFlag(InternalFlags flag)
        {
            // A flag reads as null when its bit is clear in the non-null mask; otherwise the value
            // mask bit gives true or false. With both masks zero, every flag property reads null.
            return RichTextSettingsBase.GetFlag((uint)flag, (uint)_flags, (uint)_nonNullFlags);
        }
        #endregion // GetFlag

        #region SetFlag
        private bool SetFlag(InternalFlags flag, bool? value, int? notificationPropIndex = null)
        {
            // Both masks are widened to ulong because the shared base helper works on 64-bit
            // masks; the enum is uint, so only the low 32 bits are ever used, and the narrowing
            // casts below never lose a set bit.
            ulong flags = (uint)_flags;
            ulong nonNullFlags = (uint)_nonNullFlags;

            bool? oldValue;

            // The base helper updates the value mask and the non-null mask together and reports
            // the previous nullable value; it returns false when nothing changed, in which case
            // the fields are left untouched and no event is raised.
            bool retVal = this.SetFlag((uint)flag, ref flags, ref nonNullFlags, out oldValue, value);

            if (retVal)
            {
                // The fields are written back only after a successful change, so a failed or no-op
                // set leaves both masks exactly as they were.
                _flags = (ParagraphSettings.InternalFlags)(uint)flags;
                _nonNullFlags = (ParagraphSettings.InternalFlags)(uint)nonNullFlags;

                // The storage-prop setters call this without an index, so values applied while
                // copying or resolving raise no PropertyChanged; the public property setters
                // always pass their index.
                if (notificationPropIndex != null)
                    this.OnPropertyChanged(notificationPropIndex.Value, oldValue);
            }

            return retVal;
        }
        #endregion //SetFlag
        #endregion //Methods

        #region StorageProps class
        /// <summary>
        /// These indexes key the property map and change notifications. Each value must stay unique
        /// and must match the CreateProp entry that registers it.
        /// </summary>
        internal static class StorageProps
        {
            internal const int AdjustRightIndent = 0;
            internal const int AutoSpaceDE = 1;
            internal const int AutoSpaceDN = 2;
            internal const int Borders = 3;
            internal const int ContextualSpacing = 4;
            internal const int Frame = 5;
            internal const int KeepLinesOnOnePage = 6;
            internal const int KeepWithNext = 7;
            internal const int Indentation = 8;
            internal const int MirrorIndents = 9;
            internal const int OverflowPunctuation = 10;
            internal const int ParagraphAlignment = 11;
            internal const int RightToLeft = 12;
            internal const int Shading = 13;
            internal const int SnapToGrid = 14;
            internal const int Spacing = 15;
            internal const int StartOnNextPage = 16;
            internal const int SuppressAutoHyphens = 17;
            internal const int SuppressLineNumbers = 18;
            internal const int SuppressOverlap = 19;
            internal const int TabStops = 20;
            internal const int TextAlignment = 21;
            internal const int TopLinePunctuation = 22;
            internal const int WidowControl = 23;
            internal const int WordWrap = 24;
            /// <summary>
            /// Flags and NonNullFlags are registered read-only: their setters throw and their copy
            /// method is None, so the masks are only ever changed through the individual flag
            /// properties.
            /// </summary>
            internal const int Flags = 25;
            internal const int NonNullFlags = 26;
            internal const int ListId = 27;
            
            // This should be at the end since we aren't differentiating it by the flags.
            internal const int ListLevel = 28;

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Constructor
                /// <summary>
                /// Initializes a new <see cref="T:Info"/> instance.
                /// </summary>
                public Info() { }
                #endregion // Constructor

                /// <summary>
                /// A single shared instance; its Initialize fills the map that PropsInfo hands to
                /// every ParagraphSettings.
                /// </summary>
                internal static readonly Info Instance = new Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new ParagraphSettings();
                }

                /// <summary>
                /// A target that is not a ParagraphSettings is passed on as null through the "as"
                /// cast rather than throwing here.
                /// </summary>
                internal override PropertyResolverBase CreateResolver(object target)
                {
                    return new PropertyResolver<ParagraphSettings>(target as ParagraphSettings);
                }

                #region Initialize
                /// <summary>
                /// Registers every option with its getter, setter, resolution default and copy
                /// method. The flag options read through the public nullable properties and write
                /// through SetFlag with no index, so copying or resolving raises no
                /// PropertyChanged.
                /// </summary>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // Reference-type settings such as Borders, Frame, Indentation, Spacing and
                    // TabStops use CopyClone so a copy does not share one mutable object; nullable
                    // values and the list id use CopyValue.
                    StoragePropsInfo.PropInfo[] storagePropsInitializeArr = new StoragePropsInfo.PropInfo[]
                    {
                        this.CreateProp(AdjustRightIndent, "AdjustRightIndent",
                            i => i.AdjustRightIndent,
                            (i, v) => i.SetFlag(InternalFlags.AdjustRightIndent, v),
                            true, StoragePropsInfo.CopyMethod.CopyValue),

                        // As describe above, these are for v1 compatibility
                        this.CreateProp(AutoSpaceDE, "AutoSpaceDE", 
                            i => i.AutoSpaceDE,
                            (i, v) => i.SetFlag(InternalFlags.AutoSpaceDE, v),
                            true, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(AutoSpaceDN, "AutoSpaceDN",
                            i => i.AutoSpaceDN,
                            (i, v) => i.SetFlag(InternalFlags.AutoSpaceDN, v),
                            true, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.Borders, "Borders",
                            i => i._borders,
                            (i, v) => i.SetField(ref i._borders, v),
                            null, StoragePropsInfo.CopyMethod.CopyClone),

                        this.CreateProp(StorageProps.ContextualSpacing, "ContextualSpacing",
                            i => i.ContextualSpacing,
                            (i, v) => i.SetFlag(InternalFlags.ContextualSpacing, v),
                            false, StoragePropsInfo.CopyMethod.CopyValue),
                        
                        this.CreateProp(StorageProps.Frame, "Frame",
                            i => i.Frame,
                            (i, v) => i.SetField(ref i._frame, v),
                            null, StoragePropsInfo.CopyMethod.CopyClone),

                        this.CreateProp(StorageProps.KeepLinesOnOnePage, "KeepLinesOnOnePage",
                            i => i.KeepLinesOnOnePage,
                            (i, v) => i.SetFlag(InternalFlags.KeepLinesOnOnePage, v),
                            false, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.KeepWithNext, "KeepWithNext",
                            i => i.KeepWithNext,
                            (i, v) => i.SetFlag(InternalFlags.KeepWithNext, v),
                            false, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.Indentation, "Indentation",
                            i => i._indentation,
                            (i, v) => i.SetField(ref i._indentation, v),
                            null, StoragePropsInfo.CopyMethod.CopyClone),

                        this.CreateProp(StorageProps.MirrorIndents, "MirrorIndents",
                            i => i.MirrorIndents,
                            (i, v) => i.SetFlag(InternalFlags.MirrorIndents, v),
                            false, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.OverflowPunctuation, "OverflowPunctuation",
                            i => i.OverflowPunctuation,
                            (i, v) => i.SetFlag(InternalFlags.OverflowPunctuation, v),
                            true, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.ParagraphAlignment, "ParagraphAlignment",
                            i => i._paragraphAlignment,
                            (i, v) => i.SetField(ref i._paragraphAlignment, v), 
                            (ParagraphAlignment?)global::Infragistics.Documents.RichText.ParagraphAlignment.Auto, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.RightToLeft, "RightToLeft",
                            i => i.RightToLeft,
                            (i, v) => i.SetFlag(InternalFlags.RightToLeft, v),
                            false, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.Shading, "Shading",
                            i => i._shading,
                            (i, v) => i.SetField(ref i._shading, v),
                            null, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.SnapToGrid, "SnapToGrid",
                            i => i.SnapToGrid,
                            (i, v) => i.SetFlag(InternalFlags.SnapToGrid, v),
                            true, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.Spacing, "Spacing",
                            i => i._spacing,
                            (i, v) => i.SetField(ref i._spacing, v),
                            null, StoragePropsInfo.CopyMethod.CopyClone),

                        this.CreateProp(StorageProps.StartOnNextPage, "StartOnNextPage",
                            i => i.StartOnNextPage,
                            (i, v) => i.SetFlag(InternalFlags.StartOnNextPage, v),
                            false, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.SuppressAutoHyphens, "SuppressAutoHyphens",
                            i => i.SuppressAutoHyphens,
                            (i, v) => i.SetFlag(InternalFlags.SuppressAutoHyphens, v),
                            null, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.SuppressLineNumbers, "SuppressLineNumbers",
                            i => i.SuppressLineNumbers,
                            (i, v) => i.SetFlag(InternalFlags.SuppressLineNumbers, v),
                            null, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.SuppressOverlap, "SuppressOverlap",
                            i => i.SuppressOverlap,
                            (i, v) => i.SetFlag(InternalFlags.SuppressOverlap, v),
                            false, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.TabStops, "TabStops",
                            i => i._tabStops,
                            (i, v) => i.SetField(ref i._tabStops, v),
                            null, StoragePropsInfo.CopyMethod.CopyClone),

                        // default left
                        this.CreateProp(StorageProps.TextAlignment, "TextAlignment",
                            i => i._textAlignment,
                            (i, v) => i.SetField(ref i._textAlignment, v),
                            ParagraphTextAlignment.Left, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.TopLinePunctuation, "TopLinePunctuation",
                            i => i.TopLinePunctuation,
                            (i, v) => i.SetFlag(InternalFlags.TopLinePunctuation, v),
                            false, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.WidowControl, "WidowControl",
                            i => i.WidowControl,
                            (i, v) => i.SetFlag(InternalFlags.WidowControl, v),
                            true, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.WordWrap, "WordWrap",
                            i => i.WordWrap,
                            (i, v) => i.SetFlag(InternalFlags.WordWrap, v),
                            true, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp(StorageProps.Flags, "Flags",
                            i => (ulong)(uint)i._flags,
                            (i, v) => { throw new InvalidOperationException(); },
                            0ul, StoragePropsInfo.CopyMethod.None),

                        this.CreateProp(StorageProps.NonNullFlags, "NonNullFlags",
                            i => (ulong)(uint)i._nonNullFlags,
                            (i, v) => { throw new InvalidOperationException(); },
                            0ul, StoragePropsInfo.CopyMethod.None),

                        this.CreateProp(StorageProps.ListId, "ListId",
                            i => i._listId,
                            (i, v) => i.SetField(ref i._listId, v),
                            null, StoragePropsInfo.CopyMethod.CopyValue),

                        this.CreateProp<int, ParagraphSettings>(StorageProps.ListLevel, "ListLevel",
                            i => i.ListLevel,
                            (i, v) => i.SetField(ref i._listLevel, v),
                            0, StoragePropsInfo.CopyMethod.CopyValue, -1),

                    };

                    // Base entries are registered first, then these; each entry is keyed by its
                    // StorageProps index.
                    StoragePropsInfo.FillMap(storagePropsInitializeArr, map);
                }

                /// <summary>
                /// Convenience overload that passes default(TValue) as the unset value, which for
                /// the nullable options is null.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(int prop, string name,
                    Func<ParagraphSettings, TValue> getter,
                    Func<ParagraphSettings, TValue, bool> setter,
                    TValue resolutionDefault = default(TValue),
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    return this.CreateProp<TValue, ParagraphSettings>(prop, name, getter, setter, resolutionDefault, copyMethod, default(TValue));
                }
                #endregion //Initialize
            }
        }
        #endregion //StorageProps class

        // internally we'll use masks to identify if sub-properties are set but in the public
        // api they will simply return null
        #region InternalFlags
        private enum InternalFlags : uint
        {
            // first set is for nullable booleans
            AdjustRightIndent = 0x1,
            /// <summary>
            /// One distinct bit per boolean option, so an option's value and its set/unset state
            /// each take one bit in _flags and _nonNullFlags. Seventeen bits are used, which fits
            /// in the uint.
            /// </summary>
            AutoSpaceDE = 0x2,
            AutoSpaceDN = 0x4,
            RightToLeft = 0x8,
            ContextualSpacing = 0x10,
            KeepLinesOnOnePage = 0x20,
            KeepWithNext = 0x40,
            MirrorIndents = 0x80,
            OverflowPunctuation = 0x100,
            SnapToGrid = 0x200,
            StartOnNextPage = 0x400,
            SuppressAutoHyphens = 0x800,
            SuppressLineNumbers = 0x1000,
            SuppressOverlap = 0x2000,
            TopLinePunctuation = 0x4000,
            WidowControl = 0x8000,
            /// <summary>
            /// Any new flag needs a bit not used above, an index in StorageProps, and a CreateProp
            /// entry.
            /// </summary>
            WordWrap = 0x10000,
        }
        #endregion //InternalFlags
    }
}
