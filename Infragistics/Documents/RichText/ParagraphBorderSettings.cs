/*
 * Adds between, left and right borders to the paragraph border settings inherited from
 * BorderSettingsBase. Each border is a RichTextBorder held in its own field and set through
 * SetField with its own id. The nested Info singleton extends the base Info, so this type's
 * storage map holds the inherited entries plus these three, each marked CopyClone.
 */
namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A class used to control the display of borders surrounding a paragraph.
    /// </summary>
    public sealed class ParagraphBorderSettings : BorderSettingsBase
    {
        #region StorageProps

        /// <summary>
        /// The ids start at 2 and go into the same map the base Info fills, so none of them may
        /// repeat an id the base class registers.
        /// </summary>
        internal static class StorageProps
        {
            #region Constants

            internal const int Between = 2;
            internal const int Left = 3;
            internal const int Right = 4;

            #endregion // Constants

            #region Info

            /// <summary>
            /// Derives from the BorderSettingsBase Info, so Initialize can take the base class's
            /// entries before adding its own.
            /// </summary>
            internal class Info : BorderSettingsBase.StorageProps.Info
            {
                #region Constructor

                /// <summary>
                /// One shared Info serves every ParagraphBorderSettings through PropsInfo.
                /// </summary>
                internal static readonly ParagraphBorderSettings.StorageProps.Info Instance = new ParagraphBorderSettings.StorageProps.Info();

                #endregion // Constructor

                internal override RichTextObjectBase CreateNew()
                {
                    return new ParagraphBorderSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    // The as cast gives null for a target of another type, and the resolver then
                    // wraps null.
                    return new RichTextObjectBase.PropertyResolver<ParagraphBorderSettings>(target as ParagraphBorderSettings);
                }

                #region Initialize(1)

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // Runs first, so the inherited entries are in the map before these three are
                    // added.
                    base.Initialize(map);

                    // The setter lambdas use the two-argument SetField without an id, while the
                    // public setters pass one.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                    {
                        this.CreateProp<RichTextBorder, ParagraphBorderSettings>(ParagraphBorderSettings.StorageProps.Between, "Between",
                            (i) => i._between,
                            (i, v) => i.SetField(ref i._between, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyClone),
                        this.CreateProp<RichTextBorder, ParagraphBorderSettings>(ParagraphBorderSettings.StorageProps.Left, "Left",
                            (i) => i._left,
                            (i, v) => i.SetField(ref i._left, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyClone),
                        this.CreateProp<RichTextBorder, ParagraphBorderSettings>(ParagraphBorderSettings.StorageProps.Right, "Right",
                            (i) => i._right,
                            (i, v) => i.SetField(ref i._right, v),
                            copyMethod: StoragePropsInfo.CopyMethod.CopyClone)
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
        /// All three borders start null until assigned.
        /// </summary>
        private RichTextBorder _between;
        private RichTextBorder _left;
        private RichTextBorder _right;

        #endregion // Member Variables

        #region Base Overrides

        internal override Infragistics.Documents.RichText.RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return StorageProps.Info.Instance;
            }
        }

        #endregion // Base Overrides

        #region Properties

        #region Between

        /// <summary>
        /// Gets or sets a value determining the appearance of border between paragraphs.
        /// </summary>
        /// <value>Between border.</value>
        public RichTextBorder Between
        {
            get { return _between; }
            // SetField receives the Between id, tying the change to this property's entry in the
            // storage map; Left and Right follow the same pattern with their own ids.
            set { this.SetField(ref _between, value, StorageProps.Between); }
        }

        #endregion // Between

        #region Left

        /// <summary>
        /// Gets or sets the border on the left side of the paragraph.
        /// </summary>
        /// <value>Left border.</value>
        public RichTextBorder Left
        {
            get { return _left; }
            set { this.SetField(ref _left, value, StorageProps.Left); }
        }

        #endregion // Left

        #region Right

        /// <summary>
        /// Gets or sets the border on the right side of the paragraph.
        /// </summary>
        /// <value>Right border.</value>
        public RichTextBorder Right
        {
            get { return _right; }
            set { this.SetField(ref _right, value, StorageProps.Right); }
        }

        #endregion // Right
        #endregion // Properties


    }
}
