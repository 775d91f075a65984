using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Cached objects that represent the fully resolved font(s) of a character based on
	/// its direct formatting as well as indirect formatting which includes anything on 
	/// the parent paragraph, its list, its these (both word specific and office theme).
	/// </summary>
	internal class FontSpecificationCache
	{
		/// <summary>
		/// There is one map per character type, each with a comparer bound to that type. The same
		/// CharacterSettings may resolve to different fonts for each type. Only the ASCII map is
		/// created up front; the others are created on first use.
		/// </summary>
		private Dictionary<FontSpecKey, FontSpecification> _asciiMap = new Dictionary<FontSpecKey, FontSpecification>(new Comparer(CharacterType.Ascii));
		private Dictionary<FontSpecKey, FontSpecification> _eastAsiaMap;
		private Dictionary<FontSpecKey, FontSpecification> _complexScriptMap;
		private Dictionary<FontSpecKey, FontSpecification> _highAnsiMap;

		private const double SmallCapsFactor = 0.8;
		private const double SmallCapsSubscriptBaseFontFactor = 0.76;
		private const double SmallCapsSuperscriptBaseFontFactor = 0.85;
		private const double SuperSubscriptFactor = 0.65;

		/// <summary>
		/// One cache per thread. Lookups need no locking, but fonts are not shared across threads.
		/// </summary>
		[ThreadStatic]
		private static FontSpecificationCache _Instance;

		internal FontSpecificationCache() { }

		internal static FontSpecificationCache Instance
		{
			get
			{
				if (_Instance == null)
					_Instance = new FontSpecificationCache();

				return _Instance;
			}
		}

		internal FontSpecification GetFont(RichTextDocument document, IRichTextMetricsProvider metricsProvider,
			CharacterSettings charSettings,
			// since some fonts might have different widths as their size gets smaller (e.g. 7.9pt, 7pt, 6.5pt, 6pt)
			// we need to pass in a sample from the group to use when resolving the actual font so we use the exact
			// font for the group on which we want to have average width etc. This way we will get exactly the same
			// font for each group and stick to the same DPI so we keep width and on practical pixels boundary
			char sampleCharacterFromGroup = 'A'
			)
		{
			// call optimized method that avoids calling GetUnicodeCategory multiple times
			CharacterType characterType = SerializationUtilities.GetCharacterType(sampleCharacterFromGroup, charSettings);
			Dictionary<FontSpecKey, FontSpecification> map;
			RichTextFont? font;

			FontSettings fontSettings = charSettings.FontSettings;

			if (fontSettings == null)
				fontSettings = RichTextDocument.DefaultCharacterSettings.FontSettings;

			switch (characterType)
			{
				// Any unrecognised character type is treated as ASCII.
				default:
				case CharacterType.Ascii:
					map = _asciiMap;
					font = fontSettings.Ascii;
					break;
				case CharacterType.HighAnsi:
					if (_highAnsiMap == null)
						_highAnsiMap = new Dictionary<FontSpecKey, FontSpecification>(new Comparer(CharacterType.HighAnsi));

					map = _highAnsiMap;
					font = fontSettings.HighAnsi;
					break;
				case CharacterType.EastAsian:
					if (_eastAsiaMap == null)
						_eastAsiaMap = new Dictionary<FontSpecKey, FontSpecification>(new Comparer(CharacterType.EastAsian));

					map = _eastAsiaMap;
					font = fontSettings.EastAsia;
					break;
				case CharacterType.ComplexScript:
					if (_complexScriptMap == null)
						_complexScriptMap = new Dictionary<FontSpecKey, FontSpecification>(new Comparer(CharacterType.ComplexScript));

					map = _complexScriptMap;
					font = fontSettings.ComplexScript;
					break;
			}

			// Falls back from the type-specific font to the ASCII font, then to the minor theme
			// font.
			RichTextFont fontType = font ?? fontSettings.Ascii ?? ThemeFontType.Minor;
			string fontName = fontType.GetResolvedFontName(document.RootNode, charSettings, sampleCharacterFromGroup);

			bool isComplexScript = characterType == CharacterType.ComplexScript;
			Extent? size = isComplexScript ? charSettings.ComplexScriptFontSize : charSettings.FontSize;

			// With no size set, the run is 11 points.
			Extent fontSize = size ?? new Extent(11, ExtentUnitType.Points);

			RunVerticalAlignment alignment = Utilities.GetResolvedValue(charSettings.VerticalAlignment, RunVerticalAlignment.Baseline);
			Extent originalSize = fontSize;
			FontSpecification basedOnFont = null;

			bool smallCaps = Utilities.GetResolvedValue(charSettings.SmallCaps, false);
			// Small caps only changes the size for lowercase samples. Uppercase characters in a
			// small-caps run keep the normal size.
			bool changeCaseCharacter = smallCaps && Char.IsLower(sampleCharacterFromGroup);
			Extent baseSize = fontSize;

			// Superscript or subscript shrinks the size to 65%. For example, 11pt gives 7pt. The
			// unshrunk font becomes the base font so the run aligns to normal text. Lowercase
			// small caps skips this because the small-caps block below picks its own base font.
			switch (alignment)
			{
				case RunVerticalAlignment.Superscript:
				case RunVerticalAlignment.Subscript:

					// adjust the font size
					fontSize = AdjustFontSize(fontSize, SuperSubscriptFactor);

					// for small caps we will be doubling up on the calcualation
					if (changeCaseCharacter == false)
						basedOnFont = GetCachedFont(document, metricsProvider, charSettings, characterType, map, fontName, originalSize, null);

					break;

				default:
					break;
			}

			// after this we want to store the the font and size into a secondary based off the main font
			// so the height, baseline & dropcap height will always match the code above
			if (changeCaseCharacter)
			{
				Extent smallCapSize = originalSize;

				// 2010 Vol. 2, p. 1635
				switch (alignment)
				{
						// In a smallcaps superscript, the font to be displayed in one that is about 85% the size of the normal font 
						// (since SuperSubscriptFactor is 65%, so we divide by that to undo it) and is the displayed as 75% of this new size.
						// Treat the 85% as the new base size, so that all other system calculations will use that font
						// (important for alignment, height, baseline, etc.)
					case RunVerticalAlignment.Superscript:
						smallCapSize = AdjustFontSize(smallCapSize, SmallCapsSuperscriptBaseFontFactor);
						break;

						// look above - we need to adjust to the new base
					case RunVerticalAlignment.Subscript:
						smallCapSize = AdjustFontSize(smallCapSize, SmallCapsSubscriptBaseFontFactor);
						break;
				}

				// store in based on property before we exapnd pass 80%, which is always the case with smallcaps
				if (AdjustFontSize(fontSize, SmallCapsFactor) != smallCapSize)
					basedOnFont = GetCachedFont(document, metricsProvider, charSettings, characterType, map, fontName, smallCapSize, null);

				fontSize = AdjustFontSize(fontSize, SmallCapsFactor);
			}

			return GetCachedFont(document, metricsProvider, charSettings, characterType, map, fontName, fontSize, basedOnFont);
		}

		/// <summary>
		/// Works in half points: it doubles the size, scales it, rounds midpoints away from zero
		/// and halves the result, so sizes land on 0.5pt steps. For example, 11pt × 0.65 gives 14.3
		/// half points, which rounds to 14, which is 7pt. The result is never below 1pt.
		/// </summary>
		private static Extent AdjustFontSize(Extent baseFontSize, double factor)
		{
			double rawNewPointSize = baseFontSize.Points * 2 * factor;
			// trunc is a flooring function so round instead (Truncate was used to duplicate the
			// functionality of the Word application...see the old word engine code (DocToRTFaceConverter::CalcScript)

			double chosenPointSize = Utilities.MidpointRoundingAwayFromZero(rawNewPointSize);

			return new Extent(Math.Max(chosenPointSize / 2, 1), ExtentUnitType.Points);
		}

		// Optimized for performance.
		private static FontSpecification GetCachedFont(
			RichTextDocument document, IRichTextMetricsProvider metricsProvider,
			CharacterSettings charSettings, CharacterType characterType,
			Dictionary<FontSpecKey,FontSpecification> map, 
			string fontname, Extent fontSize, FontSpecification basedOnFont)
		{
			FontSpecification fontSpecification = null;

			// The key holds the CharacterSettings as they are. The comparer judges equality only
			// by the font-relevant parts for its character type, so differently formatted runs can
			// share one FontSpecification.
			FontSpecKey key = new FontSpecKey(charSettings, fontname, fontSize, basedOnFont);

			if (!map.TryGetValue(key, out fontSpecification))
			{
				fontSpecification = new FontSpecification(metricsProvider, characterType, fontname, fontSize, charSettings, basedOnFont);
				// Cached entries are never removed. The cache grows with each distinct font and
				// lasts as long as the thread's instance.
				map[key] = fontSpecification;
			}

			return fontSpecification;
		}

		#region FontSpecificationCache.FontSpecKey Nested Struct

		private struct FontSpecKey
		{
			internal CharacterSettings _charSettings;
			internal string _fontName;
			internal Extent _fontSize;
			internal FontSpecification _basedOnFont;

			internal FontSpecKey(CharacterSettings charSettings, string fontName, Extent fontSize, FontSpecification basedOnFont)
			{
				_charSettings = charSettings;
				_fontName = fontName;
				_fontSize = fontSize;
				_basedOnFont = basedOnFont;
			}
		}

		#endregion // FontSpecificationCache.FontSpecKey Nested Struct
		#region FontSpecificationCache.Comparer

		private class Comparer : IEqualityComparer<FontSpecKey>
		{
			private CharacterType _classification;
			internal Comparer(CharacterType classification)
			{
				_classification = classification;
			}

			#region IEqualityComparer<FontSpecKey> Members

			public bool Equals(FontSpecKey x, FontSpecKey y)
			{

				// The base font is compared by reference. This holds because base fonts also come
				// from this cache, so equal settings yield the same instance.
				return x._fontName == y._fontName &&
					x._fontSize == y._fontSize &&
					x._basedOnFont == y._basedOnFont &&

				// do this last in case there are more general things above
				CharacterSettings.AreFontSettingsEquivalent(_classification, x._charSettings, y._charSettings);
			}

			public int GetHashCode(FontSpecKey key)
			{
				// The base font is left out of the hash. Keys that differ only in base font share
				// a bucket and are told apart by Equals.
				return key._fontName.GetHashCode() ^
					key._fontSize.GetHashCode() ^
					key._charSettings.GetFontEquivalentHashCode(_classification);
			}

			#endregion
		} 
		#endregion
	}
}
