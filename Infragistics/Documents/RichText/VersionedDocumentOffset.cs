using System;
using System.Linq;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents the offset within a document that corresponds to a specified version of the document.
	/// </summary>
	/// <seealso cref="RichTextDocument.CurrentVersion"/>
	/// <seealso cref="RichTextDocumentVersion"/>
	/// <seealso cref="VersionedDocumentOffset"/>
	/// <seealso cref="VersionedDocumentOffset.TranslateTo"/>
	/// <seealso cref="VersionedDocumentSpan"/>
	/// <seealso cref="VersionedDocumentSpan.TranslateTo"/>
	/// <seealso cref="DocumentSpan"/>
	/// <seealso cref="SpanTrackingMode"/>
	public struct VersionedDocumentOffset
		: IEquatable<VersionedDocumentOffset>,
		  IComparable<VersionedDocumentOffset>
	{
		#region Member Variables

		private RichTextDocumentVersion _version;
		private int _offset;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of a <see cref="VersionedDocumentOffset"/>.
		/// </summary>
		/// <param name="document">The document on which the initial <paramref name="offset"/> is valid.</param>
		/// <param name="offset">The initial offset to use for the <see cref="VersionedDocumentOffset"/> instance.</param>
		/// <exception cref="ArgumentNullException"><paramref name="document"/> is null.</exception>
		/// <exception cref="InvalidOperationException">
		/// <para class="body">
		/// The specified <paramref name="document"/>'s <see cref="RichTextDocument.IsCurrent"/> result is false.
		/// </para>
		/// </exception>
		public VersionedDocumentOffset( RichTextDocument document, int offset )
			: this( document.CurrentVersion, offset )
		{
		}

		/// <summary>
		/// Initializes a new instance of a <see cref="VersionedDocumentOffset"/>.
		/// </summary>
		/// <param name="version">The version on which the initial <paramref name="offset"/> is valid.</param>
		/// <param name="offset">The initial offset to use for the <see cref="VersionedDocumentOffset"/> instance.</param>
		/// <exception cref="ArgumentNullException"><paramref name="version"/> is null.</exception>
		public VersionedDocumentOffset( RichTextDocumentVersion version, int offset )
		{
			// A null version throws, so only a default struct can hold a null version.
			CoreUtilities.ValidateNotNull( version, "version" );

			this._version = version;
			this._offset = offset;
		}

		#endregion Constructor

		#region Base class overrides

		/// <summary>
		/// Indicates whether the specified object is equal to the current <see cref="VersionedDocumentOffset"/>.
		/// </summary>
		/// <param name="obj">The object to compare with the current <see cref="VersionedDocumentOffset"/>.</param>
		/// <returns>true if the specified object is equal to the current <see cref="VersionedDocumentOffset"/>; otherwise false.</returns>
		public override bool Equals( object obj )
		{
			VersionedDocumentOffset? other = obj as VersionedDocumentOffset?;
			if ( !other.HasValue )
				return false;

			return this == other.Value;
		}

		/// <summary>
		/// Gets the hash code for the current <see cref="DocumentOffset"/>.
		/// </summary>
		/// <returns>Hash code for the current <see cref="DocumentOffset"/>.</returns>
		public override int GetHashCode()
		{
			// The version hash goes into the high bits so that the offset alone doesn't decide the
			// hash.
			return ( ( this._version == null ? 0 : this._version.GetHashCode() ) << 16 ) ^ this._offset;
		}

		#endregion Base class overrides

		#region Properties

		#region Offset

		/// <summary>
		/// Returns the value of the offset.
		/// </summary>
		public int Offset
		{
			get { return this._offset; }
		}

		#endregion Offset

		#region Version

		/// <summary>
		/// Returns the version associated with the offset.
		/// </summary>
		public RichTextDocumentVersion Version
		{
			get { return this._version; }
		}

		#endregion Version

		#endregion Properties

		#region Methods

		#region Add

		/// <summary>
		/// Creates a new <see cref="VersionedDocumentOffset"/> based on the current position by adding the specified <paramref name="value"/>.
		/// </summary>
		/// <param name="value">Value to add to the current position.</param>
		/// <returns>New <see cref="VersionedDocumentOffset"/> with the resultant position.</returns>
		/// <exception cref="OverflowException">
		/// <para class="body">
		/// The resultant position is too large to fit in an <see cref="Int32"/>.
		/// </para>
		/// </exception>
		public VersionedDocumentOffset Add( int value )
		{
			// Stays on the same version; the sum is plain int addition and no bounds check against
			// the document is made here.
			return new VersionedDocumentOffset( this._version, this._offset + value );
		}

		#endregion Add

		#region Difference

		/// <summary>
		/// Returns the difference between the offsets.
		/// </summary>
		/// <param name="other">The other offset</param>
		/// <returns>
		/// <para class="body">
		/// Returns the difference between the offsets.
		/// </para>
		/// </returns>
		/// <remarks>
		/// <para class="body">
		/// If <i>other</i> comes before this offset, the result will be positive.
		/// Conversely, if <i>other</i> comes after this offset, the result will be negative.
		/// The magnitude of the result is the number of elements that separate the two offsets.
		/// </para>
		/// </remarks>
		/// <exception cref="ArgumentException">
		/// <para class="body">
		/// The specified <paramref name="other"/> is not from the same version as the current offset.
		/// </para>
		/// </exception>
		public int Difference( VersionedDocumentOffset other )
		{
			return Difference( this, other );
		}

		#endregion Difference

		#region Subtract

		/// <summary>
		/// Determines the resulting offset after subtracting a value from this offset.
		/// </summary>
		/// <param name="value">The value to subtract</param>
		/// <returns>The resulting offset.</returns>
		public VersionedDocumentOffset Subtract( int value )
		{
			return this.Add( -value );
		}

		#endregion Subtract

		#region TranslateTo

		/// <summary>
		/// Returns a new <see cref="VersionedDocumentOffset"/> that points into the specified <paramref name="target"/> version of the document that this offset is associated with.
		/// </summary>
		/// <param name="target">The target version to calculate the translated offset for.</param>
		/// <param name="mode">How to track a zero-length span that occurs at an insertion point.  See the <see cref="OffsetTrackingMode"/> enumeration for details.</param>
		/// <returns>A new <see cref="VersionedDocumentOffset"/> that points into the specified <paramref name="target"/> version of the document that this offset is associated with.</returns>
		/// <exception cref="ArgumentNullException">
		/// <para class="body">
		/// <paramref name="target"/> is null.
		/// </para>
		/// </exception>
		/// <exception cref="InvalidOperationException">
		/// <para class="body">
		/// The ancestry of <paramref name="target"/> does not include the version that this offset is associated with.
		/// </para>
		/// </exception>
		public VersionedDocumentOffset TranslateTo( RichTextDocumentVersion target, OffsetTrackingMode mode )
		{
			// A default instance has no version, so its offset is taken as already valid on the
			// target.
			if ( this._version == null )
				return new VersionedDocumentOffset( target, this._offset );

			this._version.EnsureCompatibleWith( target );

			// True when the stored version comes before the target, so the changes are replayed
			// going forward.
			bool forward = target.IsPredecessor( this._version );

			int start = this._offset;
			int deltaAdjust = 0;

			foreach ( var change in RichTextDocumentVersion.EnumerateOffsetChanges( this._version, target ) )
			{
				var oldSpan = change.OldSpan;
				var newSpan = change.NewSpan;

				// A change that keeps its span unchanged only matters when the offset is inside
				// it; the tracking mode decides whether the edge that is touched counts.
				if ( oldSpan == newSpan )
				{
					if ( start < oldSpan.Start || start > oldSpan.End )
						continue;

					if ( mode == OffsetTrackingMode.Negative )
					{
						// Negative tracking leaves an offset at the start edge where it is.
						if ( start == oldSpan.Start )
							continue;
					}
					else
					{
						// Positive tracking leaves an offset at the end edge where it is.
						if ( start == oldSpan.End )
							continue;
					}
				}

				// We need to determine the delta adjust prior to potentially resetting start 
				// back to the beginning of the changed segment.
				//
				int dstart = start;
				// Holds the shift made by earlier removals; it only shifts the compare point for a
				// removal.
				int idiff = 0;

				if ( forward )
				{
					int delta;

					if ( newSpan.Length > 0 )
					{
						delta = newSpan.Offset;

						// An offset inside the new content, or right at its end, is pulled back to
						// the start of that content before the shift is applied.
						if ( newSpan.Contains( start ) || newSpan.End == start )
							start = delta;
					}
					else
					{
						// the change was a removal so we should consider the removed content still
						// there if the current offset falls within the unchanged portion
						//
						delta = oldSpan.Offset;
						idiff = deltaAdjust;
					}

					// if the start points before the content that was modified then we can 
					// ignore this change
					//
					if ( start < delta + idiff )
						continue;
					else if ( start == delta + idiff  )
					{
						// At the edge, Positive tracking moves past the old content and Negative
						// tracking stays before it.
						if ( mode == OffsetTrackingMode.Positive )
							start = delta + idiff + oldSpan.Length;
					}
					else
					{
						// update the start to the corresponding start in the old version
						//
						start -= change.LengthDelta;

						// don't allow the start to fall outside the content in the old span
						//
						start = Math.Min( start, change.OldLength );
						// Clamping keeps the result from going below zero or past the old length,
						// so the offset can sit at the very end.
						start = Math.Max( start, 0 );
					}
				}
				else
				{
					int delta;

					if ( oldSpan.Length > 0 )
					{
						delta = oldSpan.Offset;

						idiff = deltaAdjust;

						// The removal shift is taken off before testing, because earlier changes
						// have already moved the offset.
						if ( oldSpan.Contains( start - idiff ) || oldSpan.End == start - idiff )
							start = delta + idiff;
					}
					else
					{
						// the change was a removal so we should consider the removed content still
						// there if the current offset falls within the unchanged portion
						//
						delta = newSpan.Offset;
					}

					// if the start points before the content that was modified then we can 
					// ignore this change
					//
					if ( start < delta + idiff )
						continue;
					else if ( start == delta + idiff )
					{
						// At the edge, Positive tracking moves past the inserted content and
						// Negative tracking stays before it.
						if ( mode == OffsetTrackingMode.Positive )
							start = delta + idiff + newSpan.Length;
					}
					else
					{
						// update the start to the corresponding start in the new version
						//
						start += change.LengthDelta;

						// don't allow the start to fall outside the content in the new span
						//
						start = Math.Min( start, change.NewLength );
						// Clamped to the range from zero to the new length, so the offset can sit
						// at the very end.
						start = Math.Max( start, 0 );
					}
				}

				// Accumulate the delta adjust.
				//
				deltaAdjust += start - dstart;
			}

			// The result is always bound to the target, even when no change touched the offset.
			return new VersionedDocumentOffset( target, start );
		}

		#endregion TranslateTo

		#endregion Methods

		#region Operators and related methods

		#region CompareTo

		int IComparable<VersionedDocumentOffset>.CompareTo( VersionedDocumentOffset other )
		{
			// Offsets from different versions can't be compared and throw instead.
			this.VerifyVersionsMatch( other );
			return this._offset.CompareTo( other._offset );
		}

		#endregion CompareTo

		#region Difference

		private static int Difference( VersionedDocumentOffset x, VersionedDocumentOffset y )
		{
			x.VerifyVersionsMatch( y );
			// Positive when x comes after y, e.g. 10 - 4 gives 6.
			return x._offset - y._offset;
		}

		#endregion Difference

		#region VerifyVersionMatch

		private void VerifyVersionsMatch( VersionedDocumentOffset other )
		{
			if ( this._version != other._version )
				throw new ArgumentException( "Versions do not match." );
		}

		#endregion

		#region implicit operator int

		/// <summary>
		/// Conversion operator.
		/// Allows a VersionedDocumentOffset to be implicitly converted into an int.
		/// </summary>
		public static implicit operator int( VersionedDocumentOffset item )
		{
			// Drops the version, so the int can no longer be checked against the version it came
			// from.
			return item._offset;
		}

		#endregion implicit operator int

		#region operator +

		/// <summary>
		/// Returns a new DocumentOffset that is the given value added to the current offset.
		/// </summary>
		/// <param name="offset">Left-hand operand that will be incremented by <paramref name="value"/>.</param>
		/// <param name="value">Amount to increment the offset.</param>
		/// <returns>A new DocumentOffset</returns>
		public static VersionedDocumentOffset operator +( VersionedDocumentOffset offset, int value )
		{
			return offset.Add( value );
		}

		#endregion // +

		#region operator -

		/// <summary>
		/// Is a 'shortcut' for the Subtract method
		/// </summary>
		/// <param name="offset">The starting offset</param>
		/// <param name="value">The value to subtract</param>
		/// <returns>The resulting offset</returns>
		public static VersionedDocumentOffset operator -( VersionedDocumentOffset offset, int value )
		{
			return offset.Add( -value );
		}

		/// <summary>
		/// Is a 'shortcut' for the Difference method.
		/// </summary>
		/// <param name="x">Left-hand operand.</param>
		/// <param name="y">Right-hand operand.</param>
		public static int operator -( VersionedDocumentOffset x, VersionedDocumentOffset y )
		{
			return VersionedDocumentOffset.Difference( x, y );
		}

		#endregion // -

		#region operator >

		/// <summary>
		/// Performs a greater-than comparison of <see cref="VersionedDocumentOffset"/> values.
		/// </summary>
		/// <param name="x">Left-hand operand.</param>
		/// <param name="y">Right-hand operand.</param>
		/// <returns>True if <paramref name="x"/> is greater than <paramref name="y"/>.</returns>
		public static bool operator >( VersionedDocumentOffset x, VersionedDocumentOffset y )
		{
			return ((IComparable<VersionedDocumentOffset>)x).CompareTo( y ) > 0;
		}

		#endregion // >

		#region operator <

		/// <summary>
		/// Performs a less-than comparison of <see cref="VersionedDocumentOffset"/> values.
		/// </summary>
		/// <param name="x">Left-hand operand.</param>
		/// <param name="y">Right-hand operand.</param>
		/// <returns>True if <paramref name="x"/> is less than <paramref name="y"/>.</returns>
		public static bool operator <( VersionedDocumentOffset x, VersionedDocumentOffset y )
		{
			return ((IComparable<VersionedDocumentOffset>)x).CompareTo( y ) < 0;
		}

		#endregion // <

		#region operator ==

		/// <summary>
		/// Determines if the two <see cref="VersionedDocumentOffset"/> instances are equal.
		/// </summary>
		/// <param name="x">Left-hand operand.</param>
		/// <param name="y">Right-hand operand.</param>
		/// <returns>True if <paramref name="x"/> is equal to <paramref name="y"/>.</returns>
		public static bool operator ==( VersionedDocumentOffset x, VersionedDocumentOffset y )
		{
			// Two offsets are equal only when both the offset and the version instance match.
			return x._offset == y._offset &&
				x._version == y._version;
		}

		#endregion // ==

		#region operator !=

		/// <summary>
		/// Determines if the two <see cref="VersionedDocumentOffset"/> instances are not equal.
		/// </summary>
		/// <param name="x">Left-hand operand.</param>
		/// <param name="y">Right-hand operand.</param>
		/// <returns>True if <paramref name="x"/> is not equal to <paramref name="y"/>.</returns>
		public static bool operator !=( VersionedDocumentOffset x, VersionedDocumentOffset y )
		{
			return !( x == y );
		}

		#endregion //!=

		#region Equals
		/// <summary>
		/// Determines if the object is equal to this offset.
		/// </summary>
		public bool Equals( VersionedDocumentOffset other )
		{
			return this == other;
		}

		#endregion //Equals

		#endregion Operators and related methods
	}
}
