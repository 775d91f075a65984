using System;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Specifies the minimum height of each line of text within a paragraph.
    /// </summary>
    public struct LineSpacing : IEquatable<LineSpacing>
    {
        #region Private Members

        private readonly Extent? _extent;
        private readonly ExtentRule _rule;
        private readonly float? _lineFactor;

        #endregion Private Members

        #region Public Methods

            #region Constructors

        /// <summary>
        /// Initializes a <see cref="LineSpacing"/> structure with the spacing between lines specified.
        /// </summary>
        /// <param name="extent">The spacing between lines specified as either an absolute or relative height. 
        /// This value must be a positive number.</param>
        /// <param name="rule">Identifies how the Extent value is to be interpreted. The value must be either 
        /// <see cref="Infragistics.Documents.RichText.ExtentRule.AtLeast ExtentRule.AtLeast"/> or 
        /// <see cref="Infragistics.Documents.RichText.ExtentRule.Exact ExtentRule.Exact."/></param>
        public LineSpacing(Extent extent, ExtentRule rule)
        {
            // A negative extent is rejected; zero passes this check.
            CoreUtilities.ValidateIsNotNegative(extent.Twips, "extent");

            // Auto is not accepted here because an Auto spacing is described by a line factor
            // instead of an extent.
            if (rule != ExtentRule.AtLeast && rule != ExtentRule.Exact)
                throw new InvalidOperationException(Utilities.GetString("LE_ArgumentException_InvalidLineSpacing"));

            this._extent = extent;
            this._rule = rule;
            // With this constructor the line factor is always null, so Extent and LineFactor are
            // never both set.
            this._lineFactor = null;
        }

        /// <summary>
        /// Initializes a <see cref="LineSpacing"/> structure with the relative spacing between each line.
        /// </summary>
        /// <param name="lineFactor">The relative spacing between each line. This number must be a positive number,
        /// and must not be equal to either zero (0) or infinity.</param>
        public LineSpacing(float lineFactor)
        {
            // Negative, infinite, NaN and zero factors are all rejected, so any stored factor is a
            // finite positive number.
            CoreUtilities.ValidateIsNotNegative(lineFactor, "lineFactor");
            CoreUtilities.ValidateIsNotInfinity(lineFactor);
            CoreUtilities.ValidateIsNotNan(lineFactor);
            if (lineFactor == 0)
                throw new ArgumentOutOfRangeException("lineFactor", Utilities.GetString("LE_ArgumentException_InvalidLineFactor"));

            this._extent = null;
            this._lineFactor = lineFactor;
            // A line factor always pairs with ExtentRule.Auto and a null extent.
            this._rule = ExtentRule.Auto;
        }

            #endregion Constructors

            #region Overrides

        /// <summary>
        /// Calculates a hash code for this object.
        /// </summary>
        /// <returns>The hash code for this object.</returns>
        public override int GetHashCode()
        {
            // Combines the same three fields that operator == compares, so equal values give equal
            // hash codes.
            return this._lineFactor.GetHashCode() ^ this._extent.GetHashCode() ^ this._rule.GetHashCode();
        }

        /// <summary>
        /// Indicates whether the specified object is equal to this <see cref="LineSpacing"/> structure.
        /// </summary>
        /// <param name="obj">The value this <see cref="LineSpacing"/> is to be checked against for equality.</param>
        /// <returns>A value indicating whether the the specified object is equal to this <see cref="LineSpacing"/> structure.</returns>
        public override bool Equals(object obj)
        {
            return obj is LineSpacing && this == (LineSpacing)obj;
        }

        /// <summary>
        /// Indicates whether two <see cref="LineSpacing"/> structures are equal.
        /// </summary>
        /// <param name="spacing1">The <see cref="LineSpacing"/> structure to check for equality.</param>
        /// <param name="spacing2">The <see cref="LineSpacing"/> structure to check for equality to <paramref name="spacing1"/></param>
        /// <returns>True if <paramref name="spacing1"/> is equal to <paramref name="spacing2"/>; otherwise, False.</returns>
        public static bool operator ==(LineSpacing spacing1, LineSpacing spacing2)
        {
            // Two spacings are equal only when extent, factor and rule all match; a default
            // LineSpacing has both nullables null.
            return
                spacing1._extent == spacing2._extent &&
                spacing1._lineFactor == spacing2._lineFactor &&
                spacing1._rule == spacing2._rule
                ;
        }

        /// <summary>
        /// Indicates whether two <see cref="LineSpacing"/> structures are not equal.
        /// </summary>
        /// <param name="spacing1">The <see cref="LineSpacing"/> structure to check for inequality.</param>
        /// <param name="spacing2">The <see cref="LineSpacing"/> structure to check for inequality to <paramref name="spacing1"/></param>
        /// <returns>True if <paramref name="spacing1"/> is not equal to <paramref name="spacing2"/>; otherwise, False.</returns>
        public static bool operator !=(LineSpacing spacing1, LineSpacing spacing2)
        {
            return !(spacing1 == spacing2);
        }

        /// <summary>
        /// Returns the string representation of this <see cref="LineSpacing"/> structure.
        /// </summary>
        /// <returns>The string representation of this <see cref="LineSpacing"/> structure.</returns>
        public override string ToString()
        {
            // An extent wins over a factor; with neither set only the rule name is shown.
            if (this._extent != null)
                return string.Format("{0} {1}", this._rule, this._extent.Value);
            if (this._lineFactor != null)
                return string.Format("{0} times the height of a line.", this._lineFactor.Value);
            return this._rule.ToString();
        }

            #endregion Overrides

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Gets the spacing between lines. The return value will be <see cref="System.Nullable&lt;Extent&gt; null"/> if <see cref="Rule"/> is equal to 
        /// <see cref="Infragistics.Documents.RichText.ExtentRule.Auto ExtentRule.Auto.">ExtentRule.Auto</see>.
        /// </summary>
        public Extent? Extent
        {
            get { return this._extent; }
        }

        /// <summary>
        /// Gets the relative spacing between lines. The return value will be <see cref="System.Nullable&lt;Single&gt; null"/> if <see cref="Rule"/> is not equal to 
        /// <see cref="Infragistics.Documents.RichText.ExtentRule.Auto ExtentRule.Auto.">ExtentRule.Auto</see>.
        /// </summary>
        public float? LineFactor
        {
            get { return this._lineFactor; }
        }

        /// <summary>
        /// Gets a value that indicates how <see cref="Extent"/> and <see cref="LineFactor"/> are to be used to calculate line spacing.
        /// </summary>
        public ExtentRule Rule
        {
            get { return this._rule; }
        } 
       
        #endregion Public Properties

        #region Internal Methods

        /// <summary>
        /// Translates LineSpacing values into the line height in twips
        /// </summary>
        internal Extent CalculateLineHeight(FontSpecification font)
        {
            // Every case falls back to the font height when its value is missing.
            switch (this._rule)
            {
                case ExtentRule.AtLeast:
                    // AtLeast keeps the extent only when it is taller than the font; otherwise the
                    // font height is the floor.
                    if (this._extent != null && this._extent > font.Height)
                        return this._extent.Value;
                    break;
                case ExtentRule.Exact:
                    if (this._extent != null)
                        return this._extent.Value;
                    break;
                case ExtentRule.Auto:
                    if (this._lineFactor != null)
                        return new Extent(font.Height.LogicalPixels * this._lineFactor.Value, ExtentUnitType.LogicalPixels);
                    break;
            }

            return font.Height;
        }

        #endregion // Internal Methods

        #region IEquatable<LineSpacing> Members

        /// <summary>
        /// Indicates whether the specified <see cref="LineSpacing"/> structure is equal to this object.
        /// </summary>
        /// <param name="other">The <see cref="LineSpacing"/> to check for inequality to this object.</param>
        /// <returns>A value indicating whether the the specified <see cref="LineSpacing"/> structure is equal to this object.</returns>
        public bool Equals(LineSpacing other)
        {
            return this == other;
        }

        #endregion // IEquatable<LineSpacing> Members
    }
}
