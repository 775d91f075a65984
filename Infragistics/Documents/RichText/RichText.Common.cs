namespace Infragistics.Documents.RichText
{
    public abstract class RichTextSettingsBase : RichTextObjectBase
    {
        #region Constructor

        protected RichTextSettingsBase()
        {
        }

        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Determines whether this element is shared within the <see cref="RichTextDocument"/>.
        /// </summary>
        public bool IsShared
        {
            // A settings object counts as shared as soon as it has more than one owner.
            get { return this.HasMultipleOwners; }
        }

        #endregion // Properties
    }
}
