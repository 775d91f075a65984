using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace Infragistics.Documents.RichText
{
	#region TextFrameHeight Structure
	/// <summary>
	/// Describes the height of a text frame.
	/// </summary>
	/// <remarks>
	/// <para class="body">A text frame can have a height calculated automatically based on the size of its
	/// content, or be explicitly sized. The height can be permit to grow as more content is added,
	/// it can have a minimum size or it can be in an exact size.</para>
	/// <para class="body">When the <see cref="Rule"/> is
	/// <see cref="ExtentRule.Auto"/>, the <see cref="Extent"/> must be <see langword="null"/>.
	/// When the <see cref="Rule"/> is <see cref="ExtentRule.AtLeast"/> or
	/// <see cref="ExtentRule.Exact"/> the <see cref="Extent"/> is mandatory and must be non-<see langword="null"/>
	/// and cannot be <see cref="Documents.RichText.Extent.Unspecified"/>.</para>
	/// </remarks>
	/// <seealso cref="TextFrameSettings.Height"/>
	public struct TextFrameHeight : IEquatable<TextFrameHeight>
	{
		/// <summary>
		/// Auto carries a null extent, which satisfies the constructor rule that Auto must have no
		/// extent.
		/// </summary>
		private static readonly TextFrameHeight _auto = new TextFrameHeight(null, ExtentRule.Auto);

		private readonly Extent?		_extent;
		private readonly ExtentRule		_rule;
		/// <summary>
		/// Initializes a new <see cref="TextFrameHeight"/>
		/// </summary>
		/// <param name="extent">The height of the frame. Must be non-<see langword="null"/> when the
		/// <paramref name="rule"/> is <see cref="ExtentRule.AtLeast"/> or <see cref="ExtentRule.Exact"/>.</param>
		/// <param name="rule">The rule that determine the height.</param>
		/// <exception cref="InvalidOperationException">
		/// <para><paramref name="rule"/> is <see cref="ExtentRule.AtLeast"/> and <paramref name="extent"/>
		/// is <see langword="null"/>.</para>
		/// <para>-or-</para>
		/// <para><paramref name="rule"/> is <see cref="ExtentRule.Exact"/> and <paramref name="extent"/>
		/// is <see langword="null"/>.</para>
		/// <para>-or-</para>
		/// <para><paramref name="rule"/> is <see cref="ExtentRule.Auto"/> and <paramref name="extent"/>
		/// is not <see langword="null"/>.</para>
		/// </exception>
		public TextFrameHeight(Extent? extent, ExtentRule rule)
		{
			// The sign is checked before the rule, so a negative extent fails on the extent
			// argument whatever the rule is.
			if (extent != null)
				CoreUtilities.ValidateIsNotNegative(extent.Value.Twips, "extent");

			// Despite its name, this flag is true exactly when a null extent is NOT allowed, that
			// is, for AtLeast and Exact.
			Boolean	isNullExtentPermited = (rule == ExtentRule.AtLeast || rule == ExtentRule.Exact);

			if (isNullExtentPermited)
			{
				// AtLeast and Exact need an extent, since there is no size to apply without one.
				if (extent == null)
					throw new InvalidOperationException(Utilities.GetString("LE_ArgumentException_InvalidRule_1"));
			}
			else if (extent != null)
				throw new InvalidOperationException(Utilities.GetString("LE_ArgumentException_InvalidRule_2"));

			// The fields are readonly, so the pairing of rule and extent checked above holds for
			// the whole life of the value.
			_extent = extent;
			_rule = rule;
		}

		#region Equality
		/// <summary>
		/// Gets the hash code for the setting
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override int GetHashCode()
		{
			// A null extent hashes to 0, so Auto's hash is the hash of its rule alone.
			return _extent.GetHashCode() ^ _rule.GetHashCode();
		}
		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Boolean Equals(Object obj)
		{
			return (obj is TextFrameHeight) && this == (TextFrameHeight)obj;
		}
		/// <summary>
		/// Equality comparer
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Boolean operator ==(TextFrameHeight height1, TextFrameHeight height2)
		{
			var	e1 = height1._extent;
			var e2 = height2._extent;

			// Both extents must be null, or both non-null and equal, and the rules must match. For
			// example, AtLeast with 720 twips does not equal Exact with 720 twips.
			return e1 != null == (e2 != null) &&
				(e1 == null || e1.GetValueOrDefault() == e2.GetValueOrDefault()) &&
				height1._rule == height2._rule;
		}
		/// <summary>
		/// Inequality comparer
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Boolean operator !=(TextFrameHeight height1, TextFrameHeight height2)
		{
			return !(height1 == height2);
		}
		#endregion  // Equality

		#region Base Class Overrides
		/// <summary>
		/// Returns a human-readable string representation of the object.
		/// </summary>
		/// <returns></returns>
		public override String ToString()
		{
			var	e = _extent;

			// Prints the rule followed by the extent, or just the rule when there is no extent, as
			// for Auto.
			return e != null
				? String.Format("{0} {1}", _rule, _extent.Value)
				: _rule.ToString();
		}
		#endregion  // Base Class Overrides

		#region Properties
		/// <summary>
		/// Gets the automatic text frame height setting.
		/// </summary>
		public static TextFrameHeight Auto { get { return _auto; } }
		/// <summary>
		/// Gets the height of the text frame or <see langword="null"/> if the height will be calculate automatically
		/// based on the contents of the text frame.
		/// </summary>
		public Extent? Extent { get { return _extent; } }
		/// <summary>
		/// Gets the rule that determines how the <see cref="Extent"/> should be used to determine text frame height.
		/// </summary>
		public ExtentRule Rule { get { return _rule; } }
		#endregion  // Properties

		#region IEquatable<TextFrameHeight> Members
		/// <summary>
		/// Determines if two <see cref="TextFrameHeight"/> structures are equal.
		/// </summary>
		/// <param name="other">The height structure to compare to this one.</param>
		/// <returns><see langword="true"/> if <paramref name="other"/> has the same <see cref="Extent"/> and
		/// <see cref="Rule"/> values as this one.</returns>
		/// <seealso cref="Equals(Object)"/>
		/// <seealso cref="Rule"/>
		/// <seealso cref="Extent"/>
		/// <seealso cref="TextFrameSettings.Height"/>
		public Boolean Equals(TextFrameHeight other)
		{
			return this == other;
		}
		#endregion  // IEquatable<TextFrameHeight> Members
	}
	#endregion  // TextFrameHeight Structure
}
