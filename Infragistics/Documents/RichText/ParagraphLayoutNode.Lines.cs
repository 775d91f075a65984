using System.Windows;

namespace Infragistics.Documents.RichText
{
    // The line-to-offset lookups of the paragraph layout that ILayoutNodeWithLines asks for and
    // the paragraph's own code calls; they were missing from this copy.
    internal partial class ParagraphLayoutNode
    {
        /// <summary>
        /// The document offset at which the line starts: the paragraph's content start plus the
        /// offsets of the lines before it. Null when the line is not one of this paragraph's lines.
        /// </summary>
        public int? GetDocumentOffsetOfLine(IRichTextLine line, bool includeListNumber)
        {
            if (_paragraph == null)
                return null;

            int offset = _paragraph.GetChildNodesDocumentOffset();
            foreach (RichTextLine l in _lines)
            {
                if (l == line)
                    return offset;

                offset += l.GetDocumentOffsetCount(includeListNumber, true);
            }

            return null;
        }

        /// <summary>
        /// The document offset at a point relative to the content origin: the line at the point's
        /// height, then the content at its x position within that line.
        /// </summary>
        public int? GetDocumentOffsetFromLayoutPoint(Point relativePoint, bool includeListNumbers, bool includeParagraphMarks)
        {
            RichTextLine line = _lines.GetLineContainingOffsetY(new Extent(relativePoint.Y, ExtentUnitType.Actual));
            if (line == null)
                return _paragraph == null ? (int?)null : _paragraph.GetChildNodesDocumentOffset();

            int? lineOffset = this.GetDocumentOffsetOfLine(line, includeListNumbers);
            if (lineOffset == null)
                return null;

            double remainingXOffset;
            RichTextLineContent? contentItem;
            int offsetInLine = line.CalculateContentOffsetFromXOffset(relativePoint.X, out remainingXOffset, out contentItem);

            int lineCount = line.GetDocumentOffsetCount(includeListNumbers, includeParagraphMarks);
            if (offsetInLine > lineCount)
                offsetInLine = lineCount;

            return lineOffset.Value + offsetInLine;
        }
    }
}
