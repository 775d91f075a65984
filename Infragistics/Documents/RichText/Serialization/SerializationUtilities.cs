// Helpers the serializers and settings of this folder share. Written from their callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Infragistics.Documents.RichText.Serialization
{
    internal static class SerializationUtilities
    {
        /// <summary>
        /// Encoding.UTF8 has a byte order mark as its preamble, so writers that emit the preamble
        /// start with one.
        /// </summary>
        internal static readonly Encoding DefaultEncoding = Encoding.UTF8;

        internal static bool AreAllCharactersCapitalized(CharacterSettings settings)
        {
            // AllCaps is compared with true, so both false and an unset value give false, and so
            // does null settings.
            return settings != null && settings.AllCaps == true;
        }

        internal static DocumentRootNode CreateEmptyRootNode()
        {
            return new DocumentRootNode();
        }

        /// <summary>The script kind of a character: ASCII, high ANSI, East Asian or complex script.</summary>
        internal static CharacterType GetCharacterType(char c, CharacterSettings settings)
        {
            // The ranges are tested in order, with complex script before East Asian. For example,
            // U+05D0 is ComplexScript, U+3042 is EastAsian and U+00E9 falls through to HighAnsi.
            if (c < 0x80)
                return CharacterType.Ascii;
            if ((c >= 0x0590 && c <= 0x08FF) || (c >= 0xFB1D && c <= 0xFDFF) || (c >= 0xFE70 && c <= 0xFEFF))
                return CharacterType.ComplexScript;
            if ((c >= 0x1100 && c <= 0x11FF) || (c >= 0x2E80 && c <= 0xD7AF) || (c >= 0xF900 && c <= 0xFAFF) || (c >= 0xFF00 && c <= 0xFFEF))
                return CharacterType.EastAsian;
            return CharacterType.HighAnsi;
        }

        internal static string GetCustomAttribute(NodeBase node, string name)
        {
            // Names match ordinally and ignore case, and the first match wins. Reading
            // CustomAttributes on an unsealed node allocates an empty collection, so this lookup
            // can change the node.
            var attributes = node.CustomAttributes;
            var attribute = attributes == null ? null : attributes.FirstOrDefault(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));
            return attribute == null ? null : attribute.Value;
        }

        internal static bool HasCustomAttribute(NodeBase node, string name)
        {
            var attributes = node.CustomAttributes;
            return attributes != null && attributes.Any(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal static RichTextImageFormat? GetImageFormatFromFilePath(string filePath)
        {
            // Path.GetExtension returns null for a null path, which is why empty text is used
            // then. Lowercasing makes "Photo.JPEG" give Jpeg. Unknown or missing extensions give
            // null.
            switch ((Path.GetExtension(filePath) ?? string.Empty).ToLowerInvariant())
            {
                case ".bmp": return RichTextImageFormat.Bmp;
                case ".emf": return RichTextImageFormat.Emf;
                case ".png": return RichTextImageFormat.Png;
                case ".wmf": return RichTextImageFormat.Wmf;
                case ".gif": return RichTextImageFormat.Gif;
                case ".jpg":
                case ".jpeg": return RichTextImageFormat.Jpeg;
                case ".tif":
                case ".tiff": return RichTextImageFormat.Tiff;
                default: return null;
            }
        }

        /// <summary>The paragraph's settings, created when it has none.</summary>
        internal static ParagraphSettings GetSettingsAllocated(ParagraphNode paragraph)
        {
            // The new settings are stored on the paragraph, so later calls return the same
            // instance.
            if (paragraph.Settings == null)
                paragraph.Settings = new ParagraphSettings();

            return paragraph.Settings;
        }

        internal static bool HasMultipleSelections(DocumentRootNode rootNode)
        {
            return false;
        }

        internal static bool IsParagraphMarkSelected(NodeBase node)
        {
            return false;
        }

        internal static bool ShouldIgnoreTableAreaCellSettings(BorderSide borderSide, TableCellBorderResolutionFlags flags)
        {
            return false;
        }

        /// <summary>Adds to the set every style the set's styles are based on.</summary>
        internal static void TransitiveClosureOfUsedStyles(RichTextStyleCollection styles, HashSet<string> usedIds)
        {
            // A breadth-first walk of the BasedOn chains. The set's Add returns false for ids
            // already present, so shared bases and cycles are enqueued only once and the loop
            // ends. For example, {A}, with A based on B and B on C, becomes {A, B, C}.
            var pending = new Queue<string>(usedIds);
            while (pending.Count > 0)
            {
                var style = styles[pending.Dequeue()];
                // A missing style ends its chain there instead of failing.
                var basedOn = style == null ? null : style.BasedOn;
                if (!string.IsNullOrEmpty(basedOn) && usedIds.Add(basedOn))
                    pending.Enqueue(basedOn);
            }
        }
    }
}
