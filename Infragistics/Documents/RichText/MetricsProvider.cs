// The text measurer that RichTextDocument and NodeUtils create when no editor gives one, written from the
// IRichTextMetricsProvider calls of the layout nodes. Sizes are in logical pixels (1/96 inch), measured with
// GDI+ at the font's size; the GDI+ font is kept in the FontSpecification's MetricsInfo slot.
using System;
using System.Drawing;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    internal class MetricsProvider : IRichTextMetricsProvider
    {
        /// <summary>
        /// One measuring surface for all instances, made on first use.
        /// </summary>
        private static Graphics g_graphics;

        private static Graphics Graphics
        {
            get
            {
                if (g_graphics == null)
                {
                    // The 1×1 bitmap only gives GDI+ a surface to measure against; nothing is
                    // drawn on it. Pixel page units keep measured sizes in the same units as the
                    // pixel-sized fonts that GetFont makes.
                    g_graphics = System.Drawing.Graphics.FromImage(new Bitmap(1, 1));
                    g_graphics.PageUnit = GraphicsUnit.Pixel;
                }
                return g_graphics;
            }
        }

        private static Font GetFont(FontSpecification font)
        {
            // The GDI+ font is cached on the FontSpecification. Any object in MetricsInfo that is
            // not a Font is replaced by a new font.
            Font gdiFont = font.MetricsInfo as Font;
            if (gdiFont == null)
            {
                System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
                if (font.Bold)
                    style |= System.Drawing.FontStyle.Bold;
                if (font.Italic)
                    style |= System.Drawing.FontStyle.Italic;

                // A null font name falls back to the generic sans-serif family. The size is taken
                // in pixels to match the page unit.
                gdiFont = new Font(font.FontName ?? System.Drawing.FontFamily.GenericSansSerif.Name,
                    (float)font.FontSize.LogicalPixels, style, GraphicsUnit.Pixel);
                // Once cached, the font keeps the name, size and style read here for all later
                // calls.
                font.MetricsInfo = gdiFont;
            }
            return gdiFont;
        }

        public double GetTextWidth(string text, FontSpecification font)
        {
            if (string.IsNullOrEmpty(text))
                return 0;

            // All-caps text is measured upper-cased, so its width matches the upper-cased text.
            if (font.AllCaps)
                text = text.ToUpperInvariant();

            // GenericTypographic drops the padding that MeasureString otherwise adds.
            // MeasureTrailingSpaces keeps the trailing spaces it would otherwise ignore. Changes
            // go to a clone, so the shared format is left untouched.
            StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone();
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            return Graphics.MeasureString(text, GetFont(font), PointF.Empty, format).Width;
        }

        public double GetKerningAdjustment(string previousText, FontSpecification previousFont, string text, FontSpecification font)
        {
            // Only text in one font kerns: the pair measured together differs from the two apart.
            if (previousFont != font || string.IsNullOrEmpty(previousText) || string.IsNullOrEmpty(text))
                return 0;

            // Worked example: if "AV" measures 14, "A" 8 and "V" 8, the result is -2, meaning the
            // pair sits 2 pixels tighter.
            return this.GetTextWidth(previousText + text, font) - this.GetTextWidth(previousText, font) - this.GetTextWidth(text, font);
        }

        public System.Windows.Size GetOtherContentSize(object content)
        {
            // Non-text content always measures 0 by 0 here.
            return new System.Windows.Size(0, 0);
        }

        public double GetBaseline(FontSpecification font)
        {
            Font gdiFont = GetFont(font);
            System.Drawing.FontFamily family = gdiFont.FontFamily;
            // Ascent in pixels: a 16-pixel font with a cell ascent of 1536 and an em height of
            // 2048 gives 16 * 1536 / 2048 = 12.
            return gdiFont.Size * family.GetCellAscent(gdiFont.Style) / family.GetEmHeight(gdiFont.Style);
        }

        public double GetHeight(FontSpecification font)
        {
            Font gdiFont = GetFont(font);
            System.Drawing.FontFamily family = gdiFont.FontFamily;
            // Line spacing is scaled the same way: a spacing of 2304 with an em height of 2048 at
            // 16 pixels gives 18.
            return gdiFont.Size * family.GetLineSpacing(gdiFont.Style) / family.GetEmHeight(gdiFont.Style);
        }

        public int GetCharacterIndexFromOffset(string text, FontSpecification font, double offset)
        {
            // The index of the character whose leading half holds the offset.
            int length = text == null ? 0 : text.Length;
            double previous = 0;
            // Suppose the prefix widths are 6 for "a" and 14 for "ab". Offset 2 is before 3, half
            // of 6, so it gives 0. Offset 5 is before 10, the midpoint of 6 and 14, so it gives 1.
            // Offset 12 gives 2. Each step measures a whole prefix, so the cost grows with the
            // square of the length. Null text gives 0.
            for (int i = 1; i <= length; i++)
            {
                double width = this.GetTextWidth(text.Substring(0, i), font);
                if (offset < (previous + width) / 2)
                    return i - 1;
                previous = width;
            }
            return length;
        }

        public double GetOffsetFromCharacterIndex(string text, FontSpecification font, int characterIndex)
        {
            if (text == null || characterIndex <= 0)
                return 0;

            // An index past the end is clamped, so index 5 in "abc" measures all of "abc".
            return this.GetTextWidth(text.Substring(0, Math.Min(characterIndex, text.Length)), font);
        }
    }
}
