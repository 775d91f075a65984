using System.Linq;








namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Resolved information for list item, such as indicator (text) and other resolved list options or an item settings depending on various attributes.
    /// </summary>
    public class RichTextListItemInfo
    {












        #region Constructor
        /// <summary>
        /// Both the paragraph and the owning list are required; a null for either is rejected.
        /// </summary>
        internal RichTextListItemInfo(ParagraphNode paragraph, RichTextList owner)
        {
            CoreUtilities.ValidateNotNull(paragraph);
            CoreUtilities.ValidateNotNull(owner);

            _paragraph = paragraph;
            _owner = owner;
        }
        #endregion //Constructor


        #region Properties

        /// <summary>
        /// Gets the <see cref="RichTextList"/> that owns this item.
        /// </summary>
        public RichTextList Owner
        {
            get { return _owner; }
        }

        /// <summary>
        /// Gets the hierarchically valid string, number or other graphics or non-graphic object depending on the list type.
        /// </summary>
        public object Indicator
        {
            get { return _indicator; }
        }

        /// <summary>
        /// Gets the settings that can be assigned to the indicator, including pull-down settings form the list style,
        /// which are combined with the current paragraph settings.
        /// </summary>
        public CharacterSettings IndicatorSettingsResolved
        {
            get
            {
                EnsureIndicatorSettingsResolved();
                return _indicatorSettingsResolved;
            }
        }

        /// <summary>
        /// Returns the <see cref="ListLevelDefinition"/> that sets the properties for this item based on list hierarchy
        /// settings. If the level settings weren't defined, returns null.
        /// </summary>
        public ListLevelDefinition LevelDefinition
        {
            get { return _levelDefinition; }
        }

        /// <summary>
        /// Represents the number, which was used to create the indicator text for this item.
        /// </summary>
        public int ItemNumber
        {
            get { return _itemNumber; }
        }
        #endregion // Properties


        #region Methods

        #region Internal Methods
        #endregion // Internal Methods


        #region Private Methods

        internal RichTextListItemInfo Clone(ParagraphNode newOwnerParagraph, bool copyResolvedIndicatorSettings)
        {
            // MemberwiseClone keeps the same owner list, level definition, indicator and number;
            // only the paragraph is re-pointed.
            RichTextListItemInfo c = (RichTextListItemInfo)MemberwiseClone();
            c._paragraph = newOwnerParagraph;
            // Resolved indicator settings depend on the source paragraph's mark and run settings,
            // so they are dropped unless the caller asks to keep them.
            if (!copyResolvedIndicatorSettings)
                c._indicatorSettingsResolved = null;

            return c;
        }

        // We need to make sure that any indicator settings are resolved again if the list changed.
        internal void DirtyIndicatorSettingsResolved()
        {
            // Listeners are notified only when a cached value was actually discarded, so repeated
            // dirtying raises no extra events.
            if (_indicatorSettingsResolved != null)
            {
                _indicatorSettingsResolved = null;
                _paragraph.NotifyListeners(this, "IndicatorSettingsResolved");
            }
        }

        /// <summary>
        /// Resolution is lazy and cached until DirtyIndicatorSettingsResolved clears it.
        /// </summary>
        private void EnsureIndicatorSettingsResolved()
        {
            if (_indicatorSettingsResolved == null)
            {
                // Only build a merged settings object when a mark or level number format exists;
                // otherwise the indicator shares the paragraph's resolved run settings instance.
                if (_paragraph.MarkSettings != null ||
                    (_levelDefinition != null && _levelDefinition.NumberSettings != null))
                {
                    var characterSettings = Utilities.CreateResolver<CharacterSettings>();
                    // no opportunity to consult any attribution collection

                    // Can alternatively be stored in the level 
                    if (_levelDefinition != null)
                        Utilities.MergeHelper(characterSettings, _levelDefinition.NumberSettings);

                    // format is associted with a mark sticks to it during editing
                    Utilities.MergeHelperEx(characterSettings, _paragraph.MarkSettings, 29);

                    // format can be provided directly based on is marked in the style;
                    // there is no opportunity to get attributions from the parargaph, it holds just a single setting
                    Utilities.MergeHelperEx(characterSettings, _paragraph.RunSettingsResolved, 29);

                    _indicatorSettingsResolved = (CharacterSettings)characterSettings.ResolveRemainingProperties();
                }
                else
                {
                    _indicatorSettingsResolved = _paragraph.RunSettingsResolved;
                }
            }
        }
        #endregion //Private Methods
        #endregion // Methods


        #region Private Members

        internal RichTextList _owner;
        private ParagraphNode _paragraph;
        /// <summary>
        /// Holds the computed indicator text, or null when the level has no level text.
        /// </summary>
        internal object _indicator;

        internal ListLevelDefinition _levelDefinition;
        CharacterSettings _indicatorSettingsResolved;

        /// <summary>
        /// The number is the one substituted into the indicator text for this item's own level.
        /// </summary>
        internal int _itemNumber;
        #endregion //Private Members
    }
}
