using System;
using System.ComponentModel;
using System.Windows.Media;

namespace Infragistics.Documents.RichText
{
	#region Shading Structure
	/// <summary>
	/// Describes the shading to apply to some page content.
	/// </summary>
	/// <remarks>
	/// <para class="body">A shading is comprised of a background and an optional pattern. It can be used by
	/// <see cref="PageStyle"/> objects and <see cref="TableCell"/> objects.</para>
	/// <para class="body">If the <see cref="Pattern"/> is <see cref="ShadingPattern.Clear"/> or the
	/// <see cref="PatternColor"/> is not specified then only the <see cref="Background"/> color is used.
	/// When a <see cref="Pattern"/> is specified and a <see cref="PatternColor"/> is also specified then the
	/// resulting shading is created by layering the background color under the pattern drawn with the pattern
	/// color.</para>
	/// <para class="body">The <see cref="Background"/> is mandatory and cannot be <see langword="null"/>.</para>
	/// </remarks>
	/// <seealso cref="ColorInfo"/>
	/// <seealso cref="ShadingPattern"/>
	/// <seealso cref="PageStyle.Shading"/>
	/// <seealso cref="TableCell.Shading"/>
	public struct Shading : IEquatable<Shading>
	{
		/// <summary>
		/// These fields are not readonly. default(Shading) skips the constructors, so its
		/// Background is null even though the constructors forbid that. The members below guard
		/// against it.
		/// </summary>
		private ColorInfo		_background;
		private ShadingPattern	_pattern;
		private ColorInfo		_patternColor;
		/// <summary>
		/// Initializes a new <see cref="Shading"/>.
		/// </summary>
		/// <param name="background">The color used for the shading's background.</param>
		/// <seealso cref="ColorInfo"/>
		public Shading(ColorInfo background)
		{
			// A null background is rejected, so a constructed Shading always has a background.
			CoreUtilities.ValidateNotNull(background, "background");

			_background = background;
			_pattern = ShadingPattern.Clear;
			// A Clear pattern with no pattern color means only the background is shown.
			_patternColor = null;
		}
		/// <summary>
		/// Initializes a new <see cref="Shading"/>.
		/// </summary>
		/// <param name="background">The color used for the shading's background.</param>
		/// <param name="pattern">The kind of pattern to draw.</param>
		/// <param name="patternColor">The color to use to draw the pattern or <see langword="null"/> to not display a pattern.</param>
		/// <exception cref="ArgumentNullException"><paramref name="background"/> is <see langword="null"/>.</exception>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="pattern"/> is not a valid
		/// <see cref="ShadingPattern"/>.</exception>
		/// <seealso cref="ColorInfo"/>
		/// <seealso cref="ShadingPattern"/>
		public Shading(ColorInfo background, ShadingPattern pattern, ColorInfo patternColor)
		{
			// The background must be non-null and the pattern a defined ShadingPattern value. A
			// null patternColor is accepted and turns the pattern off.
			CoreUtilities.ValidateNotNull(background, "background");
			CoreUtilities.ValidateEnum(typeof(ShadingPattern), pattern);

			_background = background;
			_pattern = pattern;
			_patternColor = patternColor;
		}

		#region GetHashCode
		/// <summary>
		/// Gets the hash code for the setting
		/// </summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override int GetHashCode()
		{
			// A default(Shading) with no background hashes to 0 and does not touch the other
			// fields.
			if (_background == null)
				return 0;

			Int32	hash = _background.GetHashCode();

			hash ^= _pattern.GetHashCode();

			// A null pattern color adds nothing to the hash, so it hashes the same as a shading
			// with only a background and the same pattern.
			if (_patternColor != null)
				hash ^= _patternColor.GetHashCode();

			return hash;
		}
		#endregion  // GetHashCode

		#region Equality Members
		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Boolean Equals(Object obj)
		{
			return (obj is Shading) && this == (Shading)obj;
		}
		/// <summary>
		/// Equality comparer
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Boolean operator ==(Shading shading1, Shading shading2)
		{
			// This uses ColorInfo's == operator, so whether it compares by reference or by value
			// depends on that type. Pattern is compared even when there is no pattern color, so
			// Clear and another pattern with a null color are not equal.
			return 
				shading1._background == shading2._background &&
				shading1._pattern == shading2._pattern &&
				shading1._patternColor == shading2._patternColor;
		}
		/// <summary>
		/// Inequality comparer
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Boolean operator !=(Shading thickness1, Shading thickness2)
		{
			return !(thickness1 == thickness2);
		}
		#endregion  // Equality Members

		#region Base Class Overrides
		/// <summary>
		/// Returns a human-readable string representation of the object.
		/// </summary>
		/// <returns></returns>
		public override String ToString()
		{
			// A default(Shading) falls back to the struct's type name, because there is no
			// background to describe.
			if (_background == null)
				return base.ToString();

			// The pattern is printed only when a pattern color exists, since without a color it is
			// not drawn.
			return
				_patternColor == null
				? string.Format("{0} background", _background)
				: string.Format("{0} background with a pattern of {1}: {2}", _background, _pattern, _patternColor);
		}
		#endregion  // Base Class Overrides

		#region Properties

		#region Background
		/// <summary>
		/// Gets the background color for the shading.
		/// </summary>
		public ColorInfo Background { get { return _background; } }
		#endregion  // Background

		#region Pattern
		/// <summary>
		/// Gets the pattern of the shading.
		/// </summary>
		public ShadingPattern Pattern { get { return _pattern; } }
		#endregion  // Pattern

		#region PatternColor
		/// <summary>
		/// Gets the color used to render the shading pattern.
		/// </summary>
		public ColorInfo PatternColor { get { return _patternColor; } }
		#endregion  // PatternColor

		#endregion  // Properties

		#region Methods
		#region GetResolvedBackgroundColor
		/// <summary>
		/// Returns the background color after it has been resolved with respect to a document.
		/// </summary>
		/// <param name="document"><see cref="RichTextDocument"/> that can be used when resolving the <see cref="Background"/> instance.</param>
		/// <returns>
		/// <para class="body">By default, the value returned by this method is the same as the <see cref="Background"/> property.
		/// However, derived classes can override this method to vary how a background color is determined. <see cref="ColorInfo"/>
		/// provides an example to how to create custom derived classes that can provide different resolved settings based on the
		/// instance or type of object for which they are being resolved.</para>
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="document"/> is <see langword="null"/>.</exception>
		public Color GetResolvedBackgroundColor(RichTextDocument document)
		{
			// Without a background, as in default(Shading), this returns transparent black (alpha
			// 0) instead of throwing. Background passes the Background usage type so an automatic
			// color resolves as a background colour.
			return _background != null
				? _background.GetResolvedColor(document, AutomaticColorUsageType.Background)
				: Color.FromArgb(0, 0, 0, 0);
		}
		/// <summary>
		/// Returns the background color after it has been resolved with respect to a document.
		/// </summary>
		/// <param name="documentRootNode"><see cref="DocumentRootNode"/> that can be used when resolving the <see cref="Background"/> instance.</param>
		/// <returns>
		/// <para class="body">By default, the value returned by this method is the same as the <see cref="Background"/> property.
		/// However, derived classes can override this method to vary how a background color is determined. <see cref="ColorInfo"/>
		/// provides an example to how to create custom derived classes that can provide different resolved settings based on the
		/// instance or type of object for which they are being resolved.</para>
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="documentRootNode"/> is <see langword="null"/>.</exception>
		public Color GetResolvedBackgroundColor(DocumentRootNode documentRootNode)
		{
			// Mirrors the document overload for a root node. A missing background likewise gives
			// alpha 0.
			return _background != null
				? _background.GetResolvedColor(documentRootNode, AutomaticColorUsageType.Background)
				: Color.FromArgb(0, 0, 0, 0);
		}
		#endregion  // GetResolvedBackgroundColor

		#region GetResolvedPatternColor
		/// <summary>
		/// Returns the pattern color after it has been resolved with respect to a document.
		/// </summary>
		/// <param name="document"><see cref="RichTextDocument"/> that can be used when resolving the <see cref="PatternColor"/> instance.</param>
		/// <returns>
		/// <para class="body">By default, the value returned by this method is the same as the <see cref="PatternColor"/> property.
		/// However, derived classes can override this method to vary how a <see cref="PatternColor"/> color is determined. <see cref="ColorInfo"/>
		/// provides an example to how to create custom derived classes that can provide different resolved settings based on the
		/// instance or type of object for which they are being resolved.</para>
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="document"/> is <see langword="null"/>.</exception>
		public Color? GetResolvedPatternColor(RichTextDocument document)
		{
			// The pattern is drawn as foreground, so an automatic pattern color resolves with the
			// Foreground usage type. Null means no pattern is drawn.
			return _patternColor != null
				? _patternColor.GetResolvedColor(document, AutomaticColorUsageType.Foreground)
				: (Color?)null;
		}
		/// <summary>
		/// Returns the pattern color after it has been resolved with respect to a document.
		/// </summary>
		/// <param name="documentRootNode"><see cref="DocumentRootNode"/> that can be used when resolving the <see cref="PatternColor"/> instance.</param>
		/// <returns>
		/// <para class="body">By default, the value returned by this method is the same as the <see cref="PatternColor"/> property.
		/// However, derived classes can override this method to vary how a <see cref="PatternColor"/> color is determined. <see cref="ColorInfo"/>
		/// provides an example to how to create custom derived classes that can provide different resolved settings based on the
		/// instance or type of object for which they are being resolved.</para>
		/// </returns>
		/// <exception cref="ArgumentNullException"><paramref name="documentRootNode"/> is <see langword="null"/>.</exception>
		public Color? GetResolvedPatternColor(DocumentRootNode documentRootNode)
		{
			// Mirrors the document overload. A missing pattern color gives null, not a transparent
			// color.
			return _patternColor != null
				? _patternColor.GetResolvedColor(documentRootNode, AutomaticColorUsageType.Foreground)
				: (Color?)null;
		}
		#endregion  // GetResolvedPatternColor
		#endregion  // Methods

		#region IEquatable<Shading> Members
		/// <summary>
		/// Determines if two <see cref="Shading"/> structures are equal.
		/// </summary>
		/// <param name="other">The structure to compare to this one.</param>
		/// <returns><see langword="true"/> if <paramref name="other"/> has the same <see cref="Background"/>,
		/// <see cref="Pattern"/> and <see cref="PatternColor"/> values as this one.</returns>
		/// <seealso cref="Equals(Object)"/>
		/// <seealso cref="Background"/>
		/// <seealso cref="Pattern"/>
		/// <seealso cref="PatternColor"/>
		public Boolean Equals(Shading other)
		{
			return other == this;
		}
		#endregion  // IEquatable<Shading> Members
	}
	#endregion  // Shading Structure
}
