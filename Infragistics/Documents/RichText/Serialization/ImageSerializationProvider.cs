using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Infragistics.Documents.RichText.Serialization
{
	#region ImageSerializationProvider

	/// <summary>
	/// Provides support for loading images from the clipboard into a <see cref="DocumentRootNode"/>. 
	/// </summary>
	public class ImageSerializationProvider : SerializationProviderBase
	{
		#region BITMAPFILEHEADER
		[StructLayout(LayoutKind.Sequential, Pack = 2)]
		// BITMAPFILEHEADER
		// https://learn.microsoft.com/en-us/windows/win32/api/wingdi/ns-wingdi-bitmapfileheader
		private struct BITMAPFILEHEADER
		{
			/// <summary>
			/// Pack = 2 matches this 14-byte layout; a default-packed struct would insert padding
			/// after bfType.
			/// </summary>
			public const int Size = 14;// sum(sizeof(BITMAPFILEHEADER.*)) == sizeof(bfType:2 + bfSize:4 + bfReserved1:2 + bfReserved2:2 + bfOffBits:4) == 14
			public const short BM = 0x4d42; // The LSB of the signature must be 'B' and the MSB of the signature must be 'M'

			public short bfType;
			public int bfSize;
			public short bfReserved1;
			public short bfReserved2;
			public int bfOffBits;

			/// <summary>
			/// Fields are written little-endian at fixed offsets 0, 2, 6, 8 and 10, so the output
			/// does not depend on struct layout.
			/// </summary>
			public byte[] ToByteArray()
			{
				var buffer = new byte[Size];
				Buffer.BlockCopy(BitConverter.GetBytes(this.bfType), 0, buffer, 0, 2);
				Buffer.BlockCopy(BitConverter.GetBytes(this.bfSize), 0, buffer, 2, 4);
				Buffer.BlockCopy(BitConverter.GetBytes(this.bfReserved1), 0, buffer, 6, 2);
				Buffer.BlockCopy(BitConverter.GetBytes(this.bfReserved2), 0, buffer, 8, 2);
				Buffer.BlockCopy(BitConverter.GetBytes(this.bfOffBits), 0, buffer, 10, 4);
				return buffer;
			}
		}
		#endregion // BITMAPFILEHEADER

		#region BITMAPINFOHEADER
		// BITMAPINFOHEADER
		// https://learn.microsoft.com/en-us/windows/win32/api/wingdi/ns-wingdi-bitmapinfoheader
		private struct BITMAPINFOHEADER
		{
			public int biSize;
			public int biWidth;
			public int biHeight;
			public short biPlanes;
			public short biBitCount;
			public int biCompression;
			public int biSizeImage;
			public int biXPelsPerMeter;
			public int biYPelsPerMeter;
			public int biClrUsed;
			public int biClrImportant;

			/// <summary>
			/// Reads the 40-byte base header only. Larger header versions keep their extra fields
			/// in the data, and biSize still records the full size.
			/// </summary>
			public static BITMAPINFOHEADER FromByteArray(byte[] dibContent, int startIndex)
			{
				var header = new BITMAPINFOHEADER();
				header.biSize = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;
				header.biWidth = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;
				header.biHeight = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;
				header.biPlanes = BitConverter.ToInt16(dibContent, startIndex);
				startIndex += 2;
				header.biBitCount = BitConverter.ToInt16(dibContent, startIndex);
				startIndex += 2;
				header.biCompression = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;
				header.biSizeImage = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;
				header.biXPelsPerMeter = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;
				header.biYPelsPerMeter = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;
				header.biClrUsed = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;
				header.biClrImportant = BitConverter.ToInt32(dibContent, startIndex);
				startIndex += 4;
				return header;
			}
		} 
		#endregion BITMAPINFOHEADER

		#region Static Member Variables

		/// <summary>
		/// Shared default instance returned by Instance.
		/// </summary>
		private static readonly ImageSerializationProvider _instance = new ImageSerializationProvider();

		#endregion //Static Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="ImageSerializationProvider"/> class.
		/// </summary>
		public ImageSerializationProvider()
		{
			this.SupportedClipboardFormats = String.Join(",", new string[] { "DeviceIndependentBitmap" });
		}

		#endregion //Constructor

		#region Base class overrides

		#region LoadDocument
		/// <summary>
		/// Loads the serialized content into the <see cref="RichTextDocument"/>.
		/// </summary>
		/// <param name="context">The <see cref="LoadDocumentContext"/>.</param>
		/// <exception cref="NotSupportedException">Loading is not supported by this serialization provider.</exception>
		protected internal override void LoadDocument(LoadDocumentContext context)
		{
			// This provider only handles clipboard bitmaps; whole-document load and save are not
			// supported.
			throw new NotSupportedException(Utilities.GetString("LE_ArgumentException_LoadingNotSupported", "ImageSerializationProvider"));
		}

		#endregion //LoadDocument

		#region LoadFromClipboard

		/// <summary>
		/// Loads content from a specific clipboard format.
		/// </summary>
		/// <param name="context">The <see cref="LoadFromClipboardContext"/> to use.</param>
		/// <returns><see cref="LoadFromClipboardResult"/></returns>
		/// <exception cref="FileFormatException">An exception occurred while loading the clipboard content.</exception>
		protected internal override LoadFromClipboardResult LoadFromClipboard(LoadFromClipboardContext context)
		{
			switch (context.Format)
			{
				case "DeviceIndependentBitmap":
					{
						try
						{
							// Data that is not a Stream yields null from the as-cast, and that
							// null leads to no result rather than an exception.
							var stream = context.Data as Stream;
							var image = ImageFromClipboardDib(stream);
							if (image is null)
								return null;

							// The wrapped data is a complete BMP file, which is why the format is
							// Bmp and not a raw DIB.
							var imageNode = new RichTextImage(image, RichTextImageFormat.Bmp);
							return new LoadFromClipboardResult(new DocumentRootNode()
							{
								ChildNodes = new NodeCollection()
								{
									new DocumentBodyNode()
									{
										ChildNodes = new NodeCollection()
										{
											new ParagraphNode()
											{
												ChildNodes = new NodeCollection()
												{
													new RunNode()
													{
														ChildNodes = new NodeCollection()
														{
															new ImageNode()
															{
																Image = imageNode
															}
														}
													}
												}
											}
										}
									}
								}
							});
						}
						catch (Exception ex)
						{
							// Failures building the nodes are rethrown as FileFormatException;
							// failures in the DIB conversion already return null and never reach
							// this point.
							throw new System.IO.FileFormatException("There was an error loading the image.", ex);
						}
					}
				default:
					return null;
			}
		}

		#endregion // LoadFromClipboard

		#region ImageFromClipboardDib
		/// <summary>
		/// Turns clipboard DIB data into a BMP file by putting a BITMAPFILEHEADER in front of it;
		/// returns null on a null stream or any read error.
		/// </summary>
		private static byte[] ImageFromClipboardDib(Stream original)
		{
			if (original is null) return null;
			try
			{
				/*
				See:
				https://stackoverflow.com/questions/8628443/copying-device-independent-bitmap-from-clipboard

				A DIB is laid out inside the piece of allocated global memory as:

				- First comes a BITMAPINFOHEADER structure which describes the image dimensions (width, height), number of bits per pixel, many more bits.
				- Next will be the color palette, often empty for 24 and 32 bpp bitmaps. Each element of the table has 4 bytes: one byte for red, one for green and one for blue (rgb order) and one extra that is unused. The BITMAPINFOHEADER.biClrUsedmember tells you the number of elements in the palette. If it is zero, your pixel data is 24bpp or greater and there is no palette.
				- Finally comes the pixel data of the image, which is the part that GDI+ can't otherwise help you with. Its size can usually be computed by the formula: ((width* bitsperpixel + 31) / 32) * 4 * height. The pixel data is generally in bottom-up format, in other words you have to start reading at the end. The 4 comes from the fact that all *scanlines* are aligned at 4 bytes, they are padded to ensure alignment.
				
				MEMORY:
				BITMAPINFOHEADER:
					DWORD biSize;
					LONG  biWidth;
					LONG  biHeight;
					WORD  biPlanes;
					WORD  biBitCount;
					DWORD biCompression;
					DWORD biSizeImage;
					LONG  biXPelsPerMeter;
					LONG  biYPelsPerMeter;
					DWORD biClrUsed;
					DWORD biClrImportant;
				ARRAY [Palette(Color Table)]:
					RGBQUAD[biClrUsed] aColors;
				RGBQUAD[width * height]:
					BYTE    rgbBlue;
					BYTE    rgbGreen;
					BYTE    rgbRed;
					BYTE    rgbReserved;

				A BMP is laid out as:
				
				- A BITMAPFILEHEADER, which is 14 bytes.
				- Following that is the DIB.

				FILE:
				BITMAPFILEHEADER:
					WORD  bfType; // Text-Char {BM} // Specifies the file type, must be BM.
					DWORD bfSize; // UInt32 // Specifies the size, in bytes, of the bitmap file.
					WORD  bfReserved1; // UInt16 // Reserved; must be zero.
					WORD  bfReserved2; // UInt16 // Reserved; must be zero.
					DWORD bfOffBits; // UInt32 // Specifies the offset, in bytes, from the BITMAPFILEHEADER structure to the bitmap bits.
				BITMAPINFOHEADER:
					DWORD biSize;
					LONG  biWidth;
					LONG  biHeight;
					WORD  biPlanes;
					WORD  biBitCount;
					DWORD biCompression;
					DWORD biSizeImage;
					LONG  biXPelsPerMeter;
					LONG  biYPelsPerMeter;
					DWORD biClrUsed;
					DWORD biClrImportant;
				ARRAY [Palette(Color Table)]:
					RGBQUAD[biClrUsed] aColors;
					// if bfOffBits is equal to 0 then offset to DIB = sum(sizeof(RGBQUAD) * biClrUsed) else bfOffBits so sum(sizeof(RGBQUAD) * biClrUsed) == bfOffBits - sizeof(BITMAPFILEHEADER) - sizeof(BITMAPINFOHEADER)
				RGBQUAD[width * height]: PixelData
					BYTE    rgbBlue;
					BYTE    rgbGreen;
					BYTE    rgbRed;
					BYTE    rgbReserved;
				*/
				const int ImageHeaderSize = 14;
				const int BI_BITFIELDS = 3;
				// The whole stream is read from the start and the position is reset afterwards, so
				// the caller's stream is left at offset 0.
				original.Position = 0;// load all of it 
				byte[] complete = new byte[original.Length];
				original.Read(complete, 0, complete.Length);
				original.Position = 0;
				var header = BITMAPINFOHEADER.FromByteArray(complete, 0);
				int headerSize = header.biSize;
				// Example: 40-byte header and 1200-byte image give 14 + 40 + 1200 = 1254. A
				// biSizeImage of 0, allowed for uncompressed data, undercounts the file.
				int fileSize = 14 + header.biSize + header.biSizeImage;
				// A zero color count means the full palette for bit depths up to 8.
				int colorCount = header.biClrUsed;
				// Example: 8 bits per pixel with biClrUsed 0 gives a palette of 1 << 8 = 256
				// entries, which is 1024 bytes.
				if (colorCount == 0 && header.biBitCount > 0 && header.biBitCount <= 8)
					colorCount = 1 << header.biBitCount;
				// Three color masks follow a plain info header when bit fields are used.
				int maskSize = (header.biCompression == BI_BITFIELDS && headerSize == 40) ? 12 : 0;
				// Example: 40-byte header, 256-color palette and no masks give bfOffBits = 14 + 40
				// + 0 + 1024 = 1078.
				var imageHeader = new BITMAPFILEHEADER() { 
					bfType = BITMAPFILEHEADER.BM,
					bfSize = fileSize,
					bfReserved1 = 0, 
					bfReserved2 = 0,
					bfOffBits = ImageHeaderSize + headerSize + maskSize + (colorCount * 4)
				};
				var fileHeaderBuffer = imageHeader.ToByteArray();
				var dibBuffer = new MemoryStream();
				dibBuffer.Write(fileHeaderBuffer, 0, fileHeaderBuffer.Length);
				dibBuffer.Write(complete, 0, complete.Length);
				return dibBuffer.ToArray();
			}
			catch (Exception)
			{
				return null;
			}
		}
		#endregion // ImageFromClipboardDib

		#region SaveDocument
		/// <summary>
		/// Serializes the <see cref="RichTextDocument"/> to the specified stream.
		/// </summary>
		/// <param name="context">The <see cref="SaveDocumentContext"/>.</param>
		/// <exception cref="NotSupportedException">Saving is not supported by this serialization provider.</exception>
		protected internal override void SaveDocument(SaveDocumentContext context)
		{
			throw new NotSupportedException(Utilities.GetString("LE_ArgumentException_SavingNotSupported", "ImageSerializationProvider"));
		}
		#endregion //SaveDocument

		#region SaveToClipboard

		/// <summary>
		/// Saves content from the document to a specific clipboard format.
		/// </summary>
		/// <param name="context">The <see cref="SaveToClipboardContext"/> to use.</param>
		/// <returns>Returns <c>false</c> (always).</returns>
		protected internal override bool SaveToClipboard(SaveToClipboardContext context)
		{
			// Both branches return false, so this provider never adds clipboard formats on copy.
			switch (context.Format)
			{
				case "DeviceIndependentBitmap":
					return false;

				default:
					return false;
			}
		}

		#endregion // SaveToClipboard
		#endregion //Base class overrides

		#region Properties

		#region Instance
		/// <summary>
		/// Returns the default instance of the <see cref="ImageSerializationProvider"/>.
		/// </summary>
		public static ImageSerializationProvider Instance
		{
			get
			{
				return _instance;
			}
		}

		#endregion // Instance

		#endregion //Properties
	}

	#endregion //ImageSerializationProvider
}
