/*
 * Font family and pitch with the list of character sets seen for that font.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Documents.RichText.Serialization
{
	internal class ExtendedFontInfo
	{
		public readonly List<int> CharSets;
		public readonly FontFamilyInternal FontFamilyInternal;
		public readonly RtfFontPitch FontPitch;
		public ExtendedFontInfo(FontFamilyInternal fontFamilyInternal, RtfFontPitch fontPitch, int charSet)
		{
			this.CharSets = new List<int>
			{
				charSet
			};
			this.FontFamilyInternal = fontFamilyInternal;
			this.FontPitch = fontPitch;
		}
		/// <summary>
		/// The array is copied into a new list; calling it with no character sets leaves the list
		/// empty.
		/// </summary>
		public ExtendedFontInfo(FontFamilyInternal fontFamilyInternal, RtfFontPitch fontPitch, params int[] charSets)
		{
			this.CharSets = new List<int>(charSets);
			this.FontFamilyInternal = fontFamilyInternal;
			this.FontPitch = fontPitch;
		}
		/// <summary>
		/// Ignores character sets already listed, so each appears once.
		/// </summary>
		public void AddCharSet(int charSet)
		{
			if (!this.CharSets.Contains(charSet))
			{
				this.CharSets.Add(charSet);
			}
		}
	}
}
