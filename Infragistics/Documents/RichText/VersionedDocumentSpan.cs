using System;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents a span of content within a <see cref="RichTextDocument"/>.
	/// </summary>
	/// <seealso cref="RichTextDocument.CurrentVersion"/>
	/// <seealso cref="RichTextDocumentVersion"/>
	/// <seealso cref="VersionedDocumentOffset"/>
	/// <seealso cref="VersionedDocumentOffset.TranslateTo"/>
	/// <seealso cref="VersionedDocumentSpan"/>
	/// <seealso cref="VersionedDocumentSpan.TranslateTo"/>
	/// <seealso cref="DocumentSpan"/>
	/// <seealso cref="SpanTrackingMode"/>
	public struct VersionedDocumentSpan : IEquatable<VersionedDocumentSpan>
	{
		#region Member Variables

		private readonly RichTextDocumentVersion _version;
		private readonly DocumentSpan _span;

		/// <summary>
		/// Default struct with a null version and an empty span; returned only when the tracking
		/// mode is invalid.
		/// </summary>
		internal static readonly VersionedDocumentSpan Empty = new VersionedDocumentSpan();

		#endregion //Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of a <see cref="VersionedDocumentSpan"/> instance.
		/// </summary>
		/// <param name="version">Version that is associated with the offset and length.</param>
		/// <param name="offset">Offset at which the DocumentSpan begins.</param>
		/// <param name="length">Length of the DocumentSpan.</param>
		public VersionedDocumentSpan( RichTextDocumentVersion version, int offset, int length )
			: this( version, new DocumentSpan( offset, length ) )
		{
		}

		/// <summary>
		/// Initializes a new instance of a <see cref="VersionedDocumentSpan"/> instance.
		/// </summary>
		/// <param name="version">Version that is associated with the span indices.</param>
		/// <param name="span">Span information to attach to the specified version.</param>
		public VersionedDocumentSpan( RichTextDocumentVersion version, DocumentSpan span )
		{
			// Unlike VersionedDocumentOffset, a null version is not rejected here.
			this._version = version;
			this._span = span;
		}

		#endregion Constructor

		#region Base Class Overrides

		#region GetHashCode

		/// <summary>
		/// Gets the hash code for the current <see cref="DocumentSpan"/>.
		/// </summary>
		/// <returns>Hash code for the current <see cref="DocumentSpan"/>.</returns>
		public override int GetHashCode()
		{
			// Only the span is hashed; spans in different versions with the same range share a
			// hash but are not equal.
			return this._span.GetHashCode();
		}

		#endregion // GetHashCode

		#region Equals
		/// <summary>
		/// Compares this instance to another instance for equality
		/// </summary>
		/// <param name="obj">The object to check if equal to this instance.</param>
		/// <returns>True if the object is a VersionedDocumentSpan instance and is equal to this instance; otherwise False.</returns>
		public override bool Equals( object obj )
		{
			return obj is VersionedDocumentSpan && this == (VersionedDocumentSpan)obj;
		}

		#endregion // Equals

		#region implicit operator DocumentSpan
		/// <summary>
		/// Implicilt conversion operator that converts a VersionedDocumentSpan into a DocumentSpan.
		/// </summary>
		/// <param name="span">The instance to convert.</param>
		/// <returns>The DocumentSpan associated with the VersionedDocumentSpan.</returns>
		public static implicit operator DocumentSpan( VersionedDocumentSpan span )
		{
			return span._span;
		}
		#endregion //implicit operator DocumentSpan

		#endregion Base Class Overrides

		#region Properties

		#region End

		/// <summary>
		/// Gets the position that points to one character past the last character in the span in its associated version.
		/// </summary>
		public VersionedDocumentOffset End
		{
			get
			{
				// An offset made from a null version throws in the VersionedDocumentOffset
				// constructor, so End and Start need a version.
				return new VersionedDocumentOffset( this._version, this._span.End );
			}
		}

		#endregion // End

		#region IsEmpty

		/// <summary>
		/// Returns true if span length is zero.
		/// </summary>
		public bool IsEmpty
		{
			get { return this._span.Length == 0; }
		}

		#endregion // IsEmpty

		#region Length

		/// <summary>
		/// Gets the length of the <see cref="DocumentSpan"/>.
		/// </summary>
		public int Length
		{
			get
			{
				return this._span.Length;
			}
		}

		#endregion // Length

		#region Offset

		/// <summary>
		/// Gets the offset into a document where the <see cref="DocumentSpan"/> starts.
		/// </summary>
		public int Offset
		{
			get
			{
				return this._span.Offset;
			}
		}

		#endregion // Offset

		#region Start

		/// <summary>
		/// Gets the position of the first character in the span in its associated version.
		/// </summary>
		public VersionedDocumentOffset Start
		{
			get
			{
				return new VersionedDocumentOffset( this._version, this._span.Start );
			}
		}

		#endregion // Start

		#region Version

		/// <summary>
		/// Returns the version associated with the span.
		/// </summary>
		public RichTextDocumentVersion Version
		{
			get { return this._version; }
		}

		#endregion Version

		#region Span
		/// <summary>
		/// Returns the span information associated with the document based on the version.
		/// </summary>
		public DocumentSpan Span { get { return _span; } } 
		#endregion //Span

		#endregion Properties

		#region Methods

		#region Intersection

		/// <summary>
		/// Returns the range where this range intersects the specified one, or null if no intersect.
		/// </summary>
		/// <param name="span">The instance to intersect with this one.</param>
		/// <returns>The intersected range.</returns>
		public VersionedDocumentSpan? Intersection( VersionedDocumentSpan span )
		{
			// Spans from different versions throw; the DocumentSpan overload does no such check.
			this.VerifyVersionsMatch( span );
			return this.Intersection( span._span );
		}

		/// <summary>
		/// Returns the range where this range intersects the specified one, or null if no intersect.
		/// </summary>
		/// <param name="span">The instance to intersect with this one.</param>
		/// <returns>The intersected range.</returns>
		public VersionedDocumentSpan? Intersection( DocumentSpan span )
		{
			// The result keeps this span's version even when the argument is a plain DocumentSpan.
			DocumentSpan? intersect = this._span.Intersection( span );

			if ( !intersect.HasValue )
				return null;

			return new VersionedDocumentSpan( this._version, intersect.Value );
		}

		#endregion Intersection

		#region IntersectsWith

		/// <summary>
		/// Returns true if this range intersects the specified one.
		/// </summary>
		/// <param name="span">The instance to check.</param>
		/// <returns>True if the ranges intersect each other.</returns>
		public bool IntersectsWith( VersionedDocumentSpan span )
		{
			this.VerifyVersionsMatch( span );
			return this._span.IntersectsWith( span._span );
		}

		/// <summary>
		/// Returns true if this range intersects the specified one.
		/// </summary>
		/// <param name="span">The instance to check.</param>
		/// <returns>True if the ranges intersect each other.</returns>
		public bool IntersectsWith( DocumentSpan span )
		{
			return this._span.IntersectsWith( span );
		}

		#endregion IntersectsWith

		#region Overlap

		/// <summary>
		/// Returns the overlap that this range has with the specified one, taking boundary into account.  See remarks.
		/// </summary>
		/// <param name="span">The instance to check for overlap with this one</param>
		/// <returns>The overlap, if there is one.</returns>
		/// <remarks>
		/// <para class="body">
		/// It is similar to the Intersection method, but handles the boundary cases differently. 
		/// If this range fits inside the specified range, this returns this range.  This is useful if
		/// the given one and this range are one character longer than the text they contain.
		/// </para>
		/// </remarks>
		public VersionedDocumentSpan? Overlap( VersionedDocumentSpan span )
		{
			this.VerifyVersionsMatch( span );
			return this.Overlap( span._span );
		}

		/// <summary>
		/// Returns the overlap that this range has with the specified one, taking boundary into account.  See remarks.
		/// </summary>
		/// <param name="span">The instance to check for overlap with this one</param>
		/// <returns>The overlap, if there is one.</returns>
		/// <remarks>
		/// <para class="body">
		/// It is similar to the Intersection method, but handles the boundary cases differently. 
		/// If this range fits inside the specified range, this returns this range.  This is useful if
		/// the given one and this range are one character longer than the text they contain.
		/// </para>
		/// </remarks>
		public VersionedDocumentSpan? Overlap( DocumentSpan span )
		{
			// Boundary rules come from DocumentSpan.Overlap; only the version is added here.
			DocumentSpan? overlap = this._span.Overlap( span );

			if ( !overlap.HasValue )
				return null;

			return new VersionedDocumentSpan( this._version, overlap.Value );
		}

		#endregion Overlap

		#region OverlapsWith

		/// <summary>
		/// Returns true if this range overlaps the specified one.  See remarks.
		/// </summary>
		/// <param name="span">The instance to check for overlaps with this range</param>
		/// <returns>True if the range overlaps this one.</returns>
		/// <remarks>
		/// <para class="body">
		/// It is similar to the IntersectsWith method, but handles the boundary cases differently. 
		/// If this range fits inside the specified range, this returns true.  This is useful if
		/// the given one and this range are one character longer than the text they contain.
		/// </para>
		/// </remarks>
		public bool OverlapsWith( VersionedDocumentSpan span )
		{
			this.VerifyVersionsMatch( span );
			return this._span.OverlapsWith( span._span );
		}

		/// <summary>
		/// Returns true if this range overlaps the specified one.  See remarks.
		/// </summary>
		/// <param name="span">The instance to check for overlaps with this range</param>
		/// <returns>True if the range overlaps this one.</returns>
		/// <remarks>
		/// <para class="body">
		/// It is similar to the IntersectsWith method, but handles the boundary cases differently. 
		/// If this range fits inside the specified range, this returns true.  This is useful if
		/// the given one and this range are one character longer than the text they contain.
		/// </para>
		/// </remarks>
		public bool OverlapsWith( DocumentSpan span )
		{
			return this._span.OverlapsWith( span );
		}

		#endregion OverlapsWith

		#region TranslateTo

		/// <summary>
		/// Returns a new <see cref="VersionedDocumentSpan"/> that points into the specified <paramref name="target"/> version of the document that this span is associated with.
		/// </summary>
		/// <param name="target">The target version to calculate the translated span for.</param>
		/// <param name="mode">How to track a zero-length span that occurs at an insertion point.  See the <see cref="SpanTrackingMode"/> enumeration for details.</param>
		/// <returns>A new <see cref="VersionedDocumentSpan"/> that points into the specified <paramref name="target"/> version of the document that this span is associated with.</returns>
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
		/// <exception cref="ArgumentOutOfRangeException">
		/// <para class="body">
		/// <paramref name="mode"/> is not one of the members of the <see cref="SpanTrackingMode"/> enumeration.
		/// </para>
		/// </exception>
		public VersionedDocumentSpan TranslateTo( RichTextDocumentVersion target, SpanTrackingMode mode )
		{
			OffsetTrackingMode startTrackingMode;
			OffsetTrackingMode endTrackingMode;

			// The two edges are tracked on their own: Inclusive pushes the start back and the end
			// forward so that an insert at an edge joins the span, and Exclusive does the reverse.
			switch ( mode )
			{
				case SpanTrackingMode.EdgePositive:
					startTrackingMode = OffsetTrackingMode.Positive;
					endTrackingMode = OffsetTrackingMode.Positive;
					break;
				case SpanTrackingMode.EdgeNegative:
					startTrackingMode = OffsetTrackingMode.Negative;
					endTrackingMode = OffsetTrackingMode.Negative;
					break;
				case SpanTrackingMode.EdgeExclusive:
					startTrackingMode = OffsetTrackingMode.Positive;
					endTrackingMode = OffsetTrackingMode.Negative;
					break;
				case SpanTrackingMode.EdgeInclusive:
					startTrackingMode = OffsetTrackingMode.Negative;
					endTrackingMode = OffsetTrackingMode.Positive;
					break;
				default:
					// An unknown mode is meant to throw here; the Empty return only satisfies the
					// compiler.
					CoreUtilities.ValidateEnum( "mode", typeof( SpanTrackingMode ), mode );
					return VersionedDocumentSpan.Empty;
			}

			VersionedDocumentOffset start = this.Start.TranslateTo( target, startTrackingMode );
			VersionedDocumentOffset end = this.End.TranslateTo( target, endTrackingMode );

			// in case they map to the same location we need to handle it
			//
			return new VersionedDocumentSpan( target, start.Offset, Math.Max( end.Offset - start.Offset, 0 ) );
		}

		#endregion TranslateTo

		#region VerifyVersionMatch

		private void VerifyVersionsMatch( VersionedDocumentSpan other )
		{
			// Versions are compared as references.
			if ( this._version != other._version )
				throw new ArgumentException( "Versions do not match." );
		}

		#endregion

		#endregion Methods

		#region Operators and Related Methods

		#region Equality

		/// <summary>
		/// Tests for equality or inequality with other <see cref="VersionedDocumentSpan"/> instances.
		/// </summary>
		public bool Equals( VersionedDocumentSpan other )
		{
			return this == other;
		}

		/// <summary>
		/// Determines if the two <see cref="VersionedDocumentSpan"/> instances are equal.
		/// </summary>
		/// <param name="span1">Left <see cref="VersionedDocumentSpan"/> instance involved in the comparison.</param>
		/// <param name="span2">Right <see cref="VersionedDocumentSpan"/> instance involved in the comparison.</param>
		/// <returns>True if the two instances are equal.</returns>
		public static bool operator ==( VersionedDocumentSpan span1, VersionedDocumentSpan span2 )
		{
			return span1._span == span2._span &&
				span1._version == span2._version;
		}

		/// <summary>
		/// Determines if the two <see cref="VersionedDocumentSpan"/> instances are not equal.
		/// </summary>
		/// <param name="span1">Left <see cref="VersionedDocumentSpan"/> instance involved in the comparison.</param>
		/// <param name="span2">Right <see cref="VersionedDocumentSpan"/> instance involved in the comparison</param>
		/// <returns>True if the two instances are not equal.</returns>
		public static bool operator !=( VersionedDocumentSpan span1, VersionedDocumentSpan span2 )
		{
			return !( span1 == span2 );
		}

		#endregion Equality


		#endregion Operators and Related Methods
	}
}
