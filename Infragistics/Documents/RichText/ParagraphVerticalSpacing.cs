using System;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Specifies the size of the spacing before or after a paragraph. 
    /// </summary>
    /// <seealso cref="ParagraphSpacingSettings.BeforeParagraph"/>
    /// <seealso cref="ParagraphSpacingSettings.AfterParagraph"/>
    public struct ParagraphVerticalSpacing : IEquatable<ParagraphVerticalSpacing>
    {
        #region Private Members

        Extent? _extent;
        int? _linePercent;

        #endregion // Private Members

        #region Public Fields

        /// <summary>
        /// Automatically sets the spacing before or after a paragraph. 
        /// The start or end of each page above or below the paragraph is the default value.
        /// </summary>
        public static readonly ParagraphVerticalSpacing Auto = new ParagraphVerticalSpacing(true);

        #endregion // Public Fields

        #region Private Constructors

        /// <summary>
        /// The flag is ignored; this only builds the value with both fields null, which IsAuto
        /// reports as true.
        /// </summary>
        private ParagraphVerticalSpacing(bool isAuto)
        {
            this._extent = null;
            this._linePercent = null;
        }

        #endregion // Private Constructors

        #region Public Methods

            #region Constructors

        /// <summary>
        /// Initializes a <see cref="ParagraphVerticalSpacing"/> structure with the specified size.
        /// </summary>
        /// <param name="extent">The spacing between lines specified as an absolute height. This value must be a positive number.</param>
        public ParagraphVerticalSpacing(Extent extent)
        {
            // Zero passes this check, so a zero extent is an explicit size and not Auto.
            CoreUtilities.ValidateIsNotNegative(extent.Twips, "extent");

            this._extent = extent;
            this._linePercent = null;
        }

        /// <summary>
        /// Initializes a <see cref="ParagraphVerticalSpacing"/> structure with the specified size.
        /// </summary>
        /// <param name="linePercent">The percentage of a line to be used for spacing. The value must be a positive number.</param>
        public ParagraphVerticalSpacing(int linePercent)
        {
            // Zero is allowed, giving a zero percent spacing that still differs from Auto.
            CoreUtilities.ValidateIsNotNegative(linePercent, "linePercent");

            this._extent = null;
            this._linePercent = linePercent;
        }

            #endregion // Constructors

            #region Overrides

        /// <summary>
        /// Calculates a hash code for this object.
        /// </summary>
        /// <returns>The hash code for this object.</returns>
        public override int GetHashCode()
        {
            // Hashes the same two fields operator == compares.
            return this._linePercent.GetHashCode() ^ this._extent.GetHashCode();
        }

        /// <summary>
        /// Indicates whether the specified object is equal to this <see cref="ParagraphVerticalSpacing"/> structure.
        /// </summary>
        /// <param name="obj">The value this <see cref="ParagraphVerticalSpacing"/> is to be checked against for equality.</param>
        /// <returns>A value indicating whether the the specified object is equal to this <see cref="ParagraphVerticalSpacing"/> structure.</returns>
        public override bool Equals(object obj)
        {
            return obj is ParagraphVerticalSpacing && this == (ParagraphVerticalSpacing)obj;
        }

        /// <summary>
        /// Indicates whether two <see cref="ParagraphVerticalSpacing"/> structures are equal.
        /// </summary>
        /// <param name="spacing1">The <see cref="ParagraphVerticalSpacing"/> structure to check for equality.</param>
        /// <param name="spacing2">The <see cref="ParagraphVerticalSpacing"/> structure to check for equality to <paramref name="spacing1"/></param>
        /// <returns>True if <paramref name="spacing1"/> is equal to <paramref name="spacing2"/>; otherwise, False.</returns>
        public static bool operator ==(ParagraphVerticalSpacing spacing1, ParagraphVerticalSpacing spacing2)
        {
            // Auto equals default(ParagraphVerticalSpacing), since both have null extent and null
            // percent.
            return
                spacing1._extent == spacing2._extent &&
                spacing1._linePercent == spacing2._linePercent
                ;
        }

        /// <summary>
        /// Indicates whether two <see cref="ParagraphVerticalSpacing"/> structures are not equal.
        /// </summary>
        /// <param name="spacing1">The <see cref="ParagraphVerticalSpacing"/> structure to check for inequality.</param>
        /// <param name="spacing2">The <see cref="ParagraphVerticalSpacing"/> structure to check for inequality to <paramref name="spacing1"/></param>
        /// <returns>True if <paramref name="spacing1"/> is not equal to <paramref name="spacing2"/>; otherwise, False.</returns>
        public static bool operator !=(ParagraphVerticalSpacing spacing1, ParagraphVerticalSpacing spacing2)
        {
            return !(spacing1 == spacing2);
        }

        /// <summary>
        /// Returns the string representation of this <see cref="ParagraphVerticalSpacing"/> structure.
        /// </summary>
        /// <returns>The string representation of this <see cref="ParagraphVerticalSpacing"/> structure.</returns>
        public override string ToString()
        {
            if (this._extent != null)
                return this._extent.ToString();
            if (this._linePercent != null)
                return string.Format("{0} % of a line", this._linePercent.Value);
            return "Auto";
        }

            #endregion Overrides

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Gets the spacing between the lines of text specified as an absolute height. If both <see cref="Extent"/> and 
        /// <see cref="LinePercent"/> are <c>null</c>, and <see cref="IsAuto"/> is <c>true</c>, the value returned will be 
        /// <c>null</c>.
        /// </summary>
        public Extent? Extent
        {
            get { return this._extent; }
        }

        /// <summary>
        /// Gets the spacing between the lines of text specified as a percentage of the line height. If both 
        /// <see cref="Extent"/> and <see cref="LinePercent"/> are <c>null</c>, and <see cref="IsAuto"/> is <c>true</c>, the value returned will be,
        /// <c>null</c>.
        /// </summary>
        public int? LinePercent
        {
            get { return this._linePercent; }
        }

        /// <summary>
        /// Gets whether this structure represents automatically sets spacing. If this value is <c>true</c> the line spacing for the paragraph is calculated at layout.
        /// </summary>
        public bool IsAuto
        {
            // Auto is not a stored flag; it is true whenever neither an extent nor a percent was
            // given.
            get { return this._linePercent == null && this._extent == null; }
        } 
        #endregion Public Properties

        #region Internal Methods

        /// <summary>
        /// An explicit extent or percent always applies; only the Auto case depends on position in
        /// the parent.
        /// </summary>
        internal Extent CalculateExtext(FontSpecification font, bool isBeforeSpacing, bool isFirstNodeInParent, bool isLastNodeInParent, bool isInTable)
        {
            if (this._extent != null)
                return this._extent.Value;

            if (this._linePercent != null)
            {
                Extent lineHeight = font.Height;
                // Integer percent of the font height, e.g. 16 pixels at 150 gives 24.
                return new Extent(lineHeight.LogicalPixels * this._linePercent.Value / 100, ExtentUnitType.RelativeToApplicationFont);
            }

            // if a paragrah is the first one in a child collection then
            // the spacing before it should be ignored
            if (isBeforeSpacing)
            {
                if (isFirstNodeInParent)
                    return default(Extent);
            }
            else
            {
                // Special case the last node in a table cell: the space after the paragraph is ignored when it's in a table. 
                if (isLastNodeInParent && isInTable)
                    return default(Extent);
            }
            // Auto spacing otherwise becomes one font height.
            return new Extent(font.Height.LogicalPixels, ExtentUnitType.RelativeToApplicationFont);
            
        } 
        #endregion // Internal Methods

        #region IEquatable<ParagraphVerticalSpacing> Members

        /// <summary>
        /// Indicates whether the specified <see cref="ParagraphVerticalSpacing"/> structure is equal to this object.
        /// </summary>
        /// <param name="other">The <see cref="ParagraphVerticalSpacing"/> to check for inequality to this object.</param>
        /// <returns>A value indicating whether the the specified <see cref="ParagraphVerticalSpacing"/> structure is equal to this object.</returns>
        public bool Equals(ParagraphVerticalSpacing other)
        {
            return this == other;
        }

        #endregion // IEquatable<ParagraphVerticalSpacing> Members
    }
}
