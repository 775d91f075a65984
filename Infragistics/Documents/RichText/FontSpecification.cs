/*
 * Builds a resolved font description and measures its metrics once, at construction. The
 * constructor clamps the size and picks the bold and italic settings for the character type. It
 * packs the attributes into the readonly Data struct, then asks the metrics provider for baseline,
 * height and sample widths. The Alignment properties defer to an optional based-on font, so a run
 * drawn at a reduced size can line up against the font it was derived from. The boolean style
 * attributes live as bits in one InternalFlags value.
 */
using System;
using System.Linq;
using System.Text;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	internal class FontSpecification
	{
		#region Data Member Declarations
		/// <summary>
		/// Drop-cap height is this fraction of the baseline; a baseline of 20 pixels gives a
		/// drop-cap height of 16.
		/// </summary>
		internal const double DropCap_BaseLineFactor = 0.8;
		/// <summary>
		/// Drop-cap vertical offset is this fraction of the full height.
		/// </summary>
		internal const double DropCap_VerticalOffsetFactor = 0.21;

		private readonly Data _data;
		private readonly Extent _baseline;
		private readonly FontSpecification _basedOnFont;
		private readonly CharacterType _characterType;
		private readonly Extent _height;
		private readonly Extent _widthOfAverageCharacter;
		private readonly Extent _widthOfSpace;
		private readonly Extent _widthOfParagraphMark;

		/// <summary>
		/// The only field not fixed at construction; any caller may attach an object here through
		/// MetricsInfo.
		/// </summary>
		private object _metricsInfo;
		#endregion // Data Member Declarations
		#region Constructor

		internal FontSpecification(IRichTextMetricsProvider metricsProvider,
			CharacterType characterType, string fontName, Extent fontSize,
			CharacterSettings settings, FontSpecification basedOnFont)
		{
			// Sizes under one point become exactly one point, e.g. 0.5pt becomes 1pt, before Data
			// is built, so every metric below uses the clamped size.
			if (fontSize.Points < 1)
				fontSize = new Extent(1, ExtentUnitType.Points);

			_basedOnFont = basedOnFont;

			// Complex-script text takes ComplexScriptBold and ComplexScriptItalics, while every
			// other attribute comes from the shared settings.
			bool useCSLink = characterType == CharacterType.ComplexScript;
			_data = new Data(fontName, fontSize, settings.FontKerning, settings.Spacing,
				Utilities.GetResolvedValue(settings.VerticalAlignment, RunVerticalAlignment.Baseline),
				Utilities.GetResolvedValue(useCSLink ? settings.ComplexScriptBold : settings.Bold, false),
				Utilities.GetResolvedValue(settings.AllCaps, false),
				Utilities.GetResolvedValue(settings.DoubleStrikeThrough, false),
				Utilities.GetResolvedValue(settings.Emboss, false),
				Utilities.GetResolvedValue(useCSLink ? settings.ComplexScriptItalics : settings.Italics, false),
				Utilities.GetResolvedValue(settings.Engrave, false),
				Utilities.GetResolvedValue(settings.Shadow, false),
				Utilities.GetResolvedValue(settings.SmallCaps, false),
				Utilities.GetResolvedValue(settings.StrikeThrough, false)
				);

			_characterType = characterType;

			// The provider receives this instance, so _data and _characterType must already be set
			// for it to see the name, size and styles.
			_baseline = new Extent(metricsProvider.GetBaseline(this), ExtentUnitType.LogicalPixels);
			_height = new Extent(metricsProvider.GetHeight(this), ExtentUnitType.LogicalPixels);
			// Space width must be measured before the average below, which subtracts it.
			_widthOfSpace = new Extent(metricsProvider.GetTextWidth(" ", this), ExtentUnitType.LogicalPixels);
			_widthOfParagraphMark = new Extent(metricsProvider.GetTextWidth("¶", this), ExtentUnitType.LogicalPixels);

			// If the spaced alphabet measures 400 pixels and a space 4, the average is (400 - 25 *
			// 4) / 26, about 11.54 pixels.
			_widthOfAverageCharacter = new Extent((
				0d
				// total is 26 characters on 25 spaces
				+ metricsProvider.GetTextWidth("A B C D E F G H I J K L M N O P Q R S T U V W X Y Z", this)
				- 25 * _widthOfSpace.LogicalPixels
				// divide by 26 to get avg width
				) / 26d,
				ExtentUnitType.LogicalPixels);
		}
		#endregion // Constructor

		#region ToString
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append(_data._fontSize.Points);
			sb.Append(" point ");
			sb.Append(_data._fontName);

			// Appends the name of each set flag in declared order, giving text such as "12 point
			// X, Bold, Italic".
			foreach (InternalFlags flag in Enum.GetValues(typeof(InternalFlags)))
			{
				if (GetValue(flag))
				{
					sb.Append(", ");
					sb.Append(flag);
				}
			}
			return sb.ToString();
		} 
		#endregion

		#region Properties
		/// <summary>
		/// With a based-on font, that font's baseline is returned, so a shrunken run aligns against
		/// the size it came from.
		/// </summary>
		internal Extent AlignmentBaseline
		{
			get
			{
				if (_basedOnFont == null)
					return _baseline;

				return _basedOnFont.Baseline;
			}
		}

		internal Extent AlignmentHeight
		{
			get
			{
				// this isn't useful b/c we can have run that is larger font
				// on which we want to use the alignment but we want 
				// to use its own height for the shading/borders
				if (_basedOnFont == null)
					return _height;

				return _basedOnFont.Height;
			}
		}

		/// <summary>
		/// Like AlignmentBaseline, this uses the based-on font's drop-cap height when one exists.
		/// </summary>
		internal Extent AlignmentDropCapHeight
		{
			get
			{
				if (_basedOnFont == null)
					return this.DropCapHeight;

				return _basedOnFont.DropCapHeight;
			}
		}

		internal FontSpecification BasedOnFont { get { return _basedOnFont; } }
		internal Extent Baseline { get { return _baseline; } }

		/// <summary>
		/// Computed in EMUs from this font's own baseline, not from any based-on font; a baseline
		/// of 12700 EMUs gives 10160.
		/// </summary>
		internal Extent DropCapHeight
		{
			get
			{
				// 2010 Vol. 2 - Rev. 1, p. 1963
				double baseline = _baseline.Emus;
				double factor = DropCap_BaseLineFactor; // 80%
				return new Extent(baseline * factor, ExtentUnitType.Emus);
			}
		}

		/// <summary>
		/// Uses this font's own height; a height of 100000 EMUs gives an offset of 21000.
		/// </summary>
		internal Extent DropCapVerticalOffset
		{
			get
			{
				double height = _height.Emus;
				double factor = DropCap_VerticalOffsetFactor; // 21%

				return new Extent(height * factor, ExtentUnitType.Emus);
			}
		}

		internal Extent Height { get { return _height; } }
		internal Extent WidthOfAverageCharacter { get { return _widthOfAverageCharacter; } }
		internal Extent WidthOfSpace { get { return _widthOfSpace; } }
		internal Extent WidthOfParagraphMark { get { return _widthOfParagraphMark; } }

		internal object MetricsInfo { get { return _metricsInfo; } set { _metricsInfo = value; } }

		internal RunVerticalAlignment Alignment { get { return _data._alignment;} }
		internal bool AllCaps { get {return this.GetValue(InternalFlags.AllCaps);} }
		internal bool Bold { get {return this.GetValue(InternalFlags.Bold);} }
		internal CharacterType CharacterType { get { return _characterType; } }
		internal bool DoubleStrikeThrough { get {return this.GetValue(InternalFlags.DoubleStrikeThrough);} }
		internal bool Emboss { get {return this.GetValue(InternalFlags.Emboss);} }
		internal bool Engrave { get { return this.GetValue(InternalFlags.Engrave); } }
		internal string FontName { get { return _data._fontName; } }
		internal Extent FontSize { get { return _data._fontSize; } }
		internal bool Italic { get { return this.GetValue(InternalFlags.Italic); } }
		internal Extent? Kerning { get { return _data._kerning; } }
		internal bool Shadow { get {return this.GetValue(InternalFlags.Shadow);} }
		internal bool SmallCaps { get { return this.GetValue(InternalFlags.SmallCaps); } }
		internal Extent? Spacing { get { return _data._spacing; } }
		internal bool StrikeThrough { get {return this.GetValue(InternalFlags.StrikeThrough);} }
		#endregion // Properties

		#region GetValue
		/// <summary>
		/// Each flag is a single bit, so this is true only when that bit is set in _data._flags.
		/// </summary>
		private bool GetValue(InternalFlags flag)
		{
			return (_data._flags & flag) == flag;
		} 
		#endregion

		#region FontSpecification.Data Nested Class

		/// <summary>
		/// Value type holding every attribute that defines the font apart from character type;
		/// equality and hashing cover all six fields.
		/// </summary>
		private struct Data : IEquatable<Data>
		{
			internal readonly string _fontName;
			internal readonly Extent _fontSize;
			internal readonly Extent? _kerning;
			internal readonly Extent? _spacing;
			internal readonly InternalFlags _flags;
			internal readonly RunVerticalAlignment _alignment;

			internal Data(string fontName, Extent fontSize, Extent? kerning, Extent? spacing, RunVerticalAlignment alignment,
				bool bold, bool allCaps, bool doubleStrikeThrough, bool emboss, bool italic, bool engrave, bool shadow, bool smallCaps, bool strikeThrough)
			{
				_fontName = fontName;
				_fontSize = fontSize;
				_kerning = kerning;
				_spacing = spacing;
				_alignment = alignment;
				// Flags start empty and each true attribute ORs in its own bit.
				_flags = 0;

				if (bold) _flags |= InternalFlags.Bold;
				if (allCaps) _flags |= InternalFlags.AllCaps;
				if (doubleStrikeThrough) _flags |= InternalFlags.DoubleStrikeThrough;
				if (emboss) _flags |= InternalFlags.Emboss;
				if (italic) _flags |= InternalFlags.Italic;
				if (engrave) _flags |= InternalFlags.Engrave;
				if (shadow) _flags |= InternalFlags.Shadow;
				// SmallCaps is stored only when AllCaps is off, so AllCaps wins when both are
				// requested.
				if (smallCaps && !allCaps) _flags |= InternalFlags.SmallCaps;
				if (strikeThrough) _flags |= InternalFlags.StrikeThrough;
			}

			#region EqualityMembers

			public override int GetHashCode()
			{
				// Combines all six fields with XOR, so two Data values that == reports equal share
				// a hash.
				return _fontName.GetHashCode() ^ _fontSize.GetHashCode() ^
					_kerning.GetHashCode() ^ _spacing.GetHashCode() ^
					_alignment.GetHashCode() ^ _flags.GetHashCode();
			}

			public override bool Equals(object obj)
			{
				// Only a boxed Data can be equal; any other type or null yields false before the
				// cast.
				return obj is Data && this == (Data)obj;
			}

			public static bool operator ==(Data fontSpec1, Data fontSpec2)
			{
				// The integer flags are compared first and the string name last.
				return fontSpec1._flags == fontSpec2._flags &&
					fontSpec1._fontSize == fontSpec2._fontSize &&
					fontSpec1._kerning == fontSpec2._kerning &&
					fontSpec1._spacing == fontSpec2._spacing &&
					fontSpec1._alignment == fontSpec2._alignment &&
					fontSpec1._fontName == fontSpec2._fontName;
			}

			public static bool operator !=(Data fontSpec1, Data fontSpec2)
			{
				return !(fontSpec1 == fontSpec2);
			}

			#endregion // EqualityMembers

			#region IEquatable<Data> Members

			public bool Equals(Data other)
			{
				return other == this;
			} 
			#endregion // IEquatable<Data>
		}
		#endregion // FontSpecification.Data Nested Class

		#region InternalFlags Nested Enum

		/// <summary>
		/// Each member occupies one distinct bit of a ushort, which lets GetValue test them
		/// independently and lets ToString list them in declared order.
		/// </summary>
		private enum InternalFlags : ushort
		{
			Bold = 0x0001,
			AllCaps = 0x0002,
			DoubleStrikeThrough = 0x0004,
			Emboss = 0x0008,
			Italic = 0x0010,
			Engrave = 0x0020,
			Shadow = 0x0040,
			SmallCaps = 0x0080,
			StrikeThrough = 0x0100,
		} 
		#endregion // InternalFlags Nested Enum
	}
}
