using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines a tab stop location.
	/// </summary>
	/// <remarks>
	/// 	<para class="body">A tab stop is created by specifying an <see cref="Extent"/> as the position of the tab stop and optional values for the <see cref="TabStopAlignment"/> and <see cref="TabStopLeader"/>.</para>
	/// </remarks>
	/// <seealso cref="TabStopAlignment"/>
	/// <seealso cref="TabStopLeader"/>
    public struct TabStop : IEquatable<TabStop>, IComparable<TabStop>
	{
		/// <summary>
		/// Fields are mutable, so a tab stop kept as a key in a hashed collection changes its hash
		/// if it is altered afterwards.
		/// </summary>
		private Extent _position;
		private TabStopAlignment _alignment;
		private TabStopLeader _leader;

		/// <summary>
		/// Initializes a new instance of the <see cref="TabStop"/> structure.
		/// </summary>
        /// <param name="position">Specifies the <see cref="Extent"/> representing the position of the <see cref="TabStop"/>.</param>
        /// <param name="alignment">Specifies a value where the text after the tab should align to the position</param>
        /// <param name="leader">Specifies a <see cref="TabStopLeader"/> that identifies characters that should appear up until the position of the tab.</param>
        public TabStop( Extent position, TabStopAlignment alignment = TabStopAlignment.Start, TabStopLeader leader = TabStopLeader.None )
        {
			this._position = position;
			this._alignment = alignment;
			this._leader = leader;
		}

		/// <summary>
		/// Gets/sets a <see cref="TabStopAlignment"/> value indicating how the text following the tab should be aligned to the <see cref="Position"/> of the tab.
		/// </summary>
		public TabStopAlignment Alignment
		{
			get { return this._alignment; }
			set { this._alignment = value; }
		}

		/// <summary>
		/// Gets/sets a <see cref="TabStopLeader"/> value identifying the characters that appear up until the tab <see cref="Position"/>.
		/// </summary>
		public TabStopLeader Leader
		{
			get { return this._leader; }
			set { this._leader = value; }
		}

		/// <summary>
		/// Gets/sets the <see cref="Extent"/> of the tab.
		/// </summary>
		public Extent Position
		{
			get { return this._position; }
			set { this._position = value; }
		}

		#region IEquatable<TabStop> Members

		#region Public Methods

		/// <summary>
		/// Returns a hash code for the <see cref="TabStop"/>.
		/// </summary>
		/// <returns>An integer that can be used to index the instance.</returns>
		public override int GetHashCode()
		{
			// Shift binds tighter than XOR, so only the leader hash is shifted. This keeps a
			// leader value from cancelling out an equal alignment value.
			return this._position.GetHashCode() ^
				this._alignment.GetHashCode() ^
				this._leader.GetHashCode() << 1;
		}

		/// <summary>
        /// Determines whether the specified object is equal to the current object.
		/// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		public override bool Equals( object obj )
		{
			// The "is" test makes a null object or another type compare unequal without throwing.
			return obj is TabStop && this == (TabStop)obj;
		}

		/// <summary>
        /// Returns if the values of the specified <see cref="TabStop"/> are equal to the current <see cref="TabStop"/>.
        /// </summary>
		/// <param name="other">The <see cref="TabStop"/> to compare with the current instance.</param>
		/// <returns>true if the specified object is equal to the current instance; otherwise, false.</returns>
		public bool Equals( TabStop other )
        {
			return other == this;
		}

        #endregion // Public Methods

        #endregion

        #region IComparable<TabStop> Members

        /// <summary>
        /// Orders tab stops by position and then by alignment. Leader is ignored, so two stops that
        /// differ only in leader compare as 0 even though == says they are not equal.
        /// </summary>
        int IComparable<TabStop>.CompareTo(TabStop other)
        {
            // The cast uses Extent's IComparable<Extent> implementation for the position
            // comparison.
            int result = ((IComparable<Extent>)this._position).CompareTo(other._position);

            if (result != 0)
                return result;

            return this._alignment.CompareTo(other._alignment);
        }

        #endregion // IComparable<TabStop> Members

        #region Operators

        /// <summary>
        /// Converts the specified <see cref="TabStop"/> to an instance of the <see cref="Extent"/> structure.
        /// </summary>
        /// <param name="stop">The <see cref="TabStop"/> instance to be converted.</param>
        /// <returns>The converted value.</returns>
        public static implicit operator Extent(TabStop stop)
        {
            // Lets a tab stop be used wherever an Extent is expected; the alignment and leader are
            // dropped in the conversion.
            return stop._position;
        }

        /// <summary>
		/// Determines if a <see cref="TabStop"/> is greater than another <see cref="TabStop"/>.
		/// </summary>
		/// <param name="stop">One <see cref="TabStop"/> to compare.</param>
		/// <param name="other">Another <see cref="TabStop"/> to compare.</param>
		/// <returns>Returns true if <paramref name="stop"/> is greater than <paramref name="other"/>; otherwise, false is returned.</returns>
		public static bool operator >( TabStop stop, TabStop other )
		{
            // Explicit interface implementation, so the operators reach CompareTo through a cast.
            return ((IComparable<TabStop>)stop).CompareTo(other) > 0;
		}

		/// <summary>
        /// Determines if a <see cref="TabStop"/> is less than another <see cref="TabStop"/>.
		/// </summary>
        /// <param name="stop">One <see cref="TabStop"/> to compare.</param>
		/// <param name="other">Another <see cref="TabStop"/> to compare.</param>
        /// <returns>Returns true if <paramref name="stop"/> is less than <paramref name="other"/>; otherwise, false is returned.</returns>
		public static bool operator <( TabStop stop, TabStop other )
		{
            return ((IComparable<TabStop>)stop).CompareTo(other) < 0;
		}

		/// <summary>
        /// Determines if two <see cref="TabStop"/>s are equal.
		/// </summary>
        /// <param name="stop1">One <see cref="TabStop"/> to compare.</param>
		/// <param name="stop2">Another <see cref="TabStop"/> to compare.</param>
		/// <returns>Returns true if the two instances have equivalent values; otherwise, false is returned.</returns>
		public static bool operator ==( TabStop stop1, TabStop stop2 )
		{
			// Equality includes the leader, unlike the ordering, so < and > can both be false
			// while == is also false.
			return
				stop1._position == stop2._position &&
				stop1._alignment == stop2._alignment &&
				stop1.Leader == stop2.Leader;
		}

		/// <summary>
        /// Determines if two <see cref="TabStop"/>s are different.
		/// </summary>
        /// <param name="stop1">One <see cref="TabStop"/> to compare.</param>
		/// <param name="stop2">Another <see cref="TabStop"/> to compare.</param>
		/// <returns>Returns true if the two instances do not have equivalent values; otherwise, false is returned.</returns>
		public static bool operator !=( TabStop stop1, TabStop stop2 )
		{
			return !(stop1 == stop2);
		}

		#endregion // Operators

		#region ToString

        /// <summary>
        /// Returns a <see cref="String"/> that represents the <see cref="TabStop"/>.
        /// </summary>
        /// <returns>A <see cref="String"/> that represents the <see cref="TabStop"/>.</returns>
        public override string ToString()
		{
            // The leader is not shown, so stops that differ only in leader give the same string.
            return string.Format("{0} tab at position {1}", this._alignment, this._position);
		}

		#endregion // ToString
	}
}
