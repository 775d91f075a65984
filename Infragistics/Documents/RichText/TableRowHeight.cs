using System;
using System.Text;

namespace Infragistics.Documents.RichText
{
	/// <summary>
    /// A structure that represents the height settings of a <see cref="TableRow"/>
	/// </summary>
	/// <remarks>
	/// <para class="body">The structure is immutable and can only be created by specifying either an <see cref="Extent"/> for <see cref="ExtentRule.Exact"/> or <see cref="ExtentRule.AtLeast"/> rules or by specifying <see cref="ExtentRule.Auto"/> for automatic sizing.</para>
	/// </remarks>
	/// <seealso cref="TableRowSettings.Height"/>
	/// <seealso cref="ExtentRule"/>
	/// <seealso cref="Extent"/>
    /// <seealso cref="TableRow"/>
    public struct TableRowHeight : IEquatable<TableRowHeight>
	{
		/// <summary>
		/// Readonly fields keep the struct immutable, so the checks made in the constructor remain
		/// true for the life of the value.
		/// </summary>
		private readonly Extent _extent;
		private readonly ExtentRule _rule;

		/// <summary>
		/// Built through the validating constructor with a zero extent, which is what the Auto rule
		/// requires.
		/// </summary>
		private static readonly TableRowHeight _auto = new TableRowHeight( default(Extent), ExtentRule.Auto );

		/// <summary>
		/// Initializes a new instance of the <see cref="TableRowHeight"/> structure.
		/// </summary>
        /// <param name="extent">Specifies the <see cref="Extent"/> of the row height which corresponds to the minimum or exact height of the row if <paramref name="rule"/> is <see cref="ExtentRule.AtLeast"/> or <see cref="ExtentRule.Exact"/> rules, respectively.</param>
        /// <param name="rule">Specifies the <see cref="ExtentRule"/> to apply to the <paramref name="extent"/> argument.  Must be <see cref="ExtentRule.Exact"/>, <see cref="ExtentRule.AtLeast"/>, or <see cref="ExtentRule.Auto"/>.</param>
		public TableRowHeight( Extent extent, ExtentRule rule )
		{
			// Each rule limits the extent: Exact needs at least 1 twip, AtLeast needs 0 or more,
			// and Auto needs exactly 0. For example, (0, AtLeast) is accepted and (0, Exact)
			// throws.
			switch(rule)
			{
                case ExtentRule.Exact: if (extent.Twips < 1) throw new ArgumentOutOfRangeException(Utilities.GetString("LE_ArgumentException_InvalidHeight_2")); break;
                case ExtentRule.AtLeast: if (extent.Twips < 0) throw new ArgumentOutOfRangeException(Utilities.GetString("LE_ArgumentException_InvalidHeight_3")); break;
                case ExtentRule.Auto: if (extent.Twips != 0) throw new ArgumentOutOfRangeException(Utilities.GetString("LE_ArgumentException_InvalidHeight_4")); break;
                // Any other rule value, including undefined enum values cast from an int, is
                // rejected.
                default: throw new ArgumentException(Utilities.GetString("LE_ArgumentException_InvalidHeight_5"));
			}

			// default(TableRowHeight) skips this constructor and ends up with a zero extent and
			// the enum's zero rule, which may not be one of the three checked here.
			this._extent = extent;
			this._rule = rule;
		}

        /// <summary>
        /// Gets a <see cref="TableRowHeight"/> value specifying an <see cref="ExtentRule.Auto"/> height rule.
        /// </summary>
        public static TableRowHeight Auto { get { return TableRowHeight._auto; } }
		/// <summary>
		/// Gets the <see cref="Extent"/> portion of the height.
		/// </summary>
		public Extent Extent { get { return this._extent; } }
		/// <summary>
		/// Gets the <see cref="ExtentRule"/> applied to the <see cref="Extent"/>.
		/// </summary>
		public ExtentRule Rule { get { return this._rule; } }

        #region IEquatable<TableRowHeight> Members

        /// <summary>
        /// Returns a hash code for the <see cref="TableRowHeight"/>.
        /// </summary>
        /// <returns>An integer that can be used to index the instance.</returns>
        public override int GetHashCode()
        {
            // XOR of the two hashes is consistent with the equality operator, which compares both
            // fields.
            return this._extent.GetHashCode() ^ this._rule.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // The "is" test makes a null object or another type compare unequal without throwing.
            return obj is TableRowHeight && this == (TableRowHeight)obj;
        }

        /// <summary>
        /// Returns if the values of the specified <see cref="TableRowHeight"/> are equal to the current <see cref="TableRowHeight"/>.
        /// </summary>
        /// <param name="other">The <see cref="TableRowHeight"/> to compare with the current instance.</param>
        /// <returns>true if the specified object is equal to the current instance; otherwise, false.</returns>
        public bool Equals(TableRowHeight other)
        {
            return this == other;
        }

        #endregion

        #region Operators

        /// <summary>
        /// Determines if two <see cref="TableRowHeight"/>s are equal.
        /// </summary>
        /// <param name="height1">One <see cref="TableRowHeight"/> to compare.</param>
        /// <param name="height2">Another <see cref="TableRowHeight"/> to compare.</param>
        /// <returns>Returns true if the two instances have equivalent values; otherwise, false is returned.</returns>
        public static bool operator ==(TableRowHeight height1, TableRowHeight height2)
        {
            // Two values are equal only when both the extent and the rule match.
            return height1._extent == height2._extent && height1._rule == height2._rule;
        }

        /// <summary>
        /// Determines if two <see cref="TableRowHeight"/>s are different.
        /// </summary>
        /// <param name="height1">One <see cref="TableRowHeight"/> to compare.</param>
        /// <param name="height2">Another <see cref="TableRowHeight"/> to compare.</param>
        /// <returns>Returns true if the two instances do not have equivalent values; otherwise, false is returned.</returns>
        public static bool operator !=(TableRowHeight height1, TableRowHeight height2)
        {
            return !(height1 == height2);
        }

        #endregion // Operators

        #region ToString

        /// <summary>
        /// Returns a <see cref="String"/> that represents the <see cref="TableRowHeight"/>.
        /// </summary>
        /// <returns>A <see cref="String"/> that represents the <see cref="TableRowHeight"/>.</returns>
        public override string ToString()
        {
            // Auto omits the extent, which is always zero for a constructed Auto value.
            return this._rule == ExtentRule.Auto 
                ? "Auto" 
                : string.Format("{0} {1}", this._rule, this._extent);
        }

        #endregion // ToString
	}
}
