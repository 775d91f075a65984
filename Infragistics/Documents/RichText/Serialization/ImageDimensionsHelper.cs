// The image sniffing RichTextImage calls: the format from an image's first bytes, and its size in pixels
// (read through GDI+). Written from RichTextImage.DeduceFormat and GetSize.
using System;
using System.IO;
using System.Linq;

namespace Infragistics.Documents.RichText.Serialization
{
    internal static class ImageDimensionsHelper
    {
        /// <summary>The format whose signature starts the stream, or null.</summary>
        internal static RichTextImageFormat? GetImageFormat(Stream stream)
        {
            byte[] head = new byte[44];
            int read = stream.Read(head, 0, head.Length);
            Func<int, byte[], bool> at = (offset, sig) => read >= offset + sig.Length && head.Skip(offset).Take(sig.Length).SequenceEqual(sig);

            if (at(0, new byte[] { 0x89, 0x50, 0x4E, 0x47 }))
                return RichTextImageFormat.Png;
            if (at(0, new byte[] { 0xFF, 0xD8 }))
                return RichTextImageFormat.Jpeg;
            if (at(0, new byte[] { 0x47, 0x49, 0x46, 0x38 }))
                return RichTextImageFormat.Gif;
            if (at(0, new byte[] { 0x42, 0x4D }))
                return RichTextImageFormat.Bmp;
            if (at(0, new byte[] { 0x49, 0x49, 0x2A, 0x00 }) || at(0, new byte[] { 0x4D, 0x4D, 0x00, 0x2A }))
                return RichTextImageFormat.Tiff;
            if (at(0, new byte[] { 0x01, 0x00, 0x00, 0x00 }) && at(40, new byte[] { 0x20, 0x45, 0x4D, 0x46 }))
                return RichTextImageFormat.Emf;
            if (at(0, new byte[] { 0xD7, 0xCD, 0xC6, 0x9A }) || at(0, new byte[] { 0x01, 0x00, 0x09, 0x00 }) || at(0, new byte[] { 0x02, 0x00, 0x09, 0x00 }))
                return RichTextImageFormat.Wmf;

            return null;
        }

        /// <summary>The width and height in pixels, or null where the data is no image GDI+ reads.</summary>
        internal static System.Windows.Size? GetDimensions(Stream stream)
        {
            try
            {
                using (var image = System.Drawing.Image.FromStream(stream, false, false))
                    return new System.Windows.Size(image.Width, image.Height);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
