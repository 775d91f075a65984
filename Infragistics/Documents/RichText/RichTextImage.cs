using System;
using System.Linq;
using System.IO;
using Windows = System.Windows;
using SerializationUtilities = Infragistics.Documents.RichText.Serialization.SerializationUtilities;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents an immutable image that can be inserted in a <see cref="RichTextDocument"/>.
    /// </summary>
    /// <seealso cref="RichTextImageFormat"/>
    /// <seealso cref="ShapeFormatting.Fill"/>
    /// <seealso cref="RichTextDocument.ExecuteCommand(Commands.SpecialCharacterCommand, RichTextImage, Selection)"/>   
    public class RichTextImage
    {
        #region Member Variables

        private byte[] _data;
        private RichTextImageFormat _format;        
        
        #endregion //Member Variables

        #region Constructors

        /// <summary>
        /// Used only by CreateFrom(Stream), which takes ownership of the freshly read buffer
        /// without copying it.
        /// </summary>
        private RichTextImage()
        {}

        /// <summary>
        /// Creates a new instance of <see cref="RichTextImage"/>.
        /// </summary>
        /// <param name="imageData">The image data.</param>
        /// <param name="format">An image format from the set of supported values for the target document (<see cref="RichTextImageFormat"/>).</param>
        public RichTextImage(Byte[] imageData, RichTextImageFormat format)
        {
            // Takes a defensive copy so later changes to the caller's array cannot alter this
            // image; a null array throws NullReferenceException.
            _data = (byte[])imageData.Clone();
            _format = format;
        } 

        #endregion //Constructors

        #region Properties

        #region Public Properties

        /// <summary>
        /// Returns the image's format.
        /// </summary>
        /// <value>A value from the <see cref="RichTextImageFormat"/> enumeration specifying the image's format.</value>
        public RichTextImageFormat Format
        {
            get { return _format; }
        }

        #endregion Public Properties

        #endregion //Properties

        #region Methods

        #region Static Methods

        /// <summary>
        /// Returns a new <see cref="RichTextImage"/> by reading its data from the specified stream. 
        /// </summary>
        /// <param name="stream">Where to read the image data from.</param>
        /// <param name="format">An image format from the set of supported values for the target document (<see cref="RichTextImageFormat"/>).</param>
        /// <returns></returns>
        public static RichTextImage CreateFrom(Stream stream, RichTextImageFormat format)
        {
            byte[] data = CoreUtilities.ReadData(stream);
            // The buffer comes from the stream and nothing else refers to it, so it is stored
            // without cloning.
            return new RichTextImage() { _data = data, _format = format };
        }

        /// <summary>
        /// Returns a new <see cref="RichTextImage"/> by reading its data from the specified file. 
        /// </summary>
        /// <param name="filePath">Path to the image.</param>
        /// <param name="format">An image format from the set of supported values for the target document (<see cref="RichTextImageFormat"/>). Optional.</param>
        /// <returns></returns>
        /// <remarks>
        /// <para class="body">If no value is specified for the <i>format</i> param, it's deduced from the file extensions according to the following:</para>
        /// <para class="body">
        /// <b>RichTextImageFormat.Bmp - BMP</b>        This includes: <i>.bmp</i><br />
        /// <b>RichTextImageFormat.Gif - GIF</b>        This includes: <i>.gif</i><br />
        /// <b>RichTextImageFormat.Jpeg - JPEG</b>      This includes: <i>.jpg</i>, <i>.jpeg</i><br />
        /// <b>RichTextImageFormat.Png - PNG</b>        This includes: <i>.png</i><br />
        /// <b>RichTextImageFormat.Tiff - TIFF</b>      This includes: <i>.tif</i>, <i>.tiff</i><br />
        /// </para>
        /// </remarks>
        public static RichTextImage CreateFrom(string filePath, RichTextImageFormat? format = null)
        {
            RichTextImage rti = null;

            string error = null;
            if (!format.HasValue)
            {
                // When no format is given, it is taken only from the file extension; the file
                // contents are not examined here.
                format = RichTextImage.DeduceFormat(filePath, out error);

                if (format == null)
                    throw new ArgumentException(error, "filePath");
            }

            // FileMode.Open throws if the file does not exist. Disposal closes the stream even
            // when reading fails.
            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                rti = RichTextImage.CreateFrom(fileStream, format.Value);
                fileStream.Close();
            }
            return rti;
        } 

        #endregion Static Methods

        #region Public Methods

        /// <summary>
        /// Returns a new <see cref="MemoryStream"/> to access this RichTextImage's binary data.
        /// </summary>
        /// <returns></returns>
        public MemoryStream GetData()
        {
            // The stream is read-only over the internal buffer, so callers cannot change the image
            // through it.
            return new MemoryStream(_data, false);
        }

        /// <summary>
        /// Writes out the image's binary data into the specified stream.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> to be written to.</param>
        public void WriteTo(Stream stream)
        {
            stream.Write(_data, 0, _data.Length);
        } 

        #endregion //Public Methods

        #region Internal Methods

        /// <summary>
        /// Internal use only.
        /// </summary>
        internal static RichTextImageFormat? DeduceFormat(string filePath, byte[] data, out string error)
        {
            // The extension is tried first. Content sniffing is used only when the extension gives
            // no answer and data is present; the error text from the extension check is still
            // returned in that case.
            RichTextImageFormat? format = DeduceFormat(filePath, out error);

            if (format.HasValue)
                return format;

            if (data != null)
                return Serialization.ImageDimensionsHelper.GetImageFormat(new MemoryStream(data));

            return null;
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        internal static RichTextImageFormat? DeduceFormat(string filePath, out string error)
        {
            error = null;
            RichTextImageFormat? format = SerializationUtilities.GetImageFormatFromFilePath(filePath);

            if (format != null)
                return format;

            error = string.Format("Unsupported file format or unable to determine file format based on extension. File: {0}", filePath);
            return null;
        }

        /// <summary>
        /// Internal use only.
        /// </summary>
        /// <returns></returns>
        internal RichTextSize? GetSize()
        {
            // Null when the data is missing or the dimensions cannot be read. Sizes are reported
            // in pixel units.
            if (this._data == null)
                return null;

            Windows.Size? sz = Serialization.ImageDimensionsHelper.GetDimensions(new MemoryStream(this._data));
            if (sz == null)
                return null;
            return new RichTextSize(new Extent(sz.Value.Width, ExtentUnitType.Pixel), new Extent(sz.Value.Height, ExtentUnitType.Pixel));
        }
        
        #endregion //Internal Methods

        #endregion //Methods
    }
}
