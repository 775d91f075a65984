using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Infragistics.Collections;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents inline image embedded as <see cref="NodeBase">node</see> in the document.
	/// Can be created as embedded into the document by setting <see cref="ImageNode.Image"/> or image downaoded (on demand) from URI by setting <see cref="ImageNode.ImageUri"/>.
	/// </summary>
	public class ImageNode : NodeBase
	{
        #region Fields

        /// <summary>
        /// This is non-null only once a download has been queued or has run. While it is set, the
        /// load status and error stored here take precedence over _imageStatus and _error.
        /// </summary>
        private ImageDownloadData _loadData = null;
        private RichTextImageStatus _imageStatus;
        private Exception _error;

        #endregion //Fields

        #region Constructors

        /// <summary>
		/// Initializes a new <see cref="ImageNode"/>
		/// </summary>
		public ImageNode() 
		{
		}

		/// <summary>
		/// Initializes a new <see cref="ImageNode"/>
		/// </summary>
		/// <param name="data">ImageNodeData <see cref="NodeData"/></param>
		/// <remarks>Initializes a new instance of the <see cref="ImageNode"/> class. Called from within Storage Layer.</remarks>
		internal ImageNode(ImageNodeData data) : base(data)
		{
		}
		#endregion //Constructors

		#region Base Class Overrides

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			get{ return StorageProps.Info.Instance; }
		}
		#endregion //PropsInfo

		#region Type

		/// <summary>
		/// Gets the type of the node. (Overrides <see cref="NodeBase.Type"/>)
		/// </summary>
		/// <value>RichTextNodeType</value>
		public override RichTextNodeType Type
		{
			get{ return RichTextNodeType.Image; }
		}
		#endregion //Type

		#region VisitBySelf

		/// <summary>
		/// Accepts the specified <see cref="NodeVisitor"/> instance.
		/// </summary>
		/// <param name="visitor">A <see cref="NodeVisitor"/> object.</param>
		/// <seealso cref="NodeVisitor"/>
		/// <seealso cref="NodeVisitor&lt;TArg&gt;"/>
		/// <seealso cref="NodeVisitor&lt;TArg, TReturn&gt;"/>
		public override void Accept(NodeVisitor visitor)
		{
			visitor.VisitImageNode(this);
		}

		/// <summary>
		/// Accepts the specified <see cref="NodeVisitor&lt;TReturn&gt;"/> instance.
		/// </summary>
		/// <param name="visitor">A <see cref="NodeVisitor&lt;TReturn&gt;"/> object.</param>
		/// <seealso cref="NodeVisitor"/>
		/// <seealso cref="NodeVisitor&lt;TArg&gt;"/>
		/// <seealso cref="NodeVisitor&lt;TArg, TReturn&gt;"/>
		public override TReturn Accept<TReturn>(NodeVisitor<TReturn> visitor)
		{
			return visitor.VisitImageNode(this);
		}

		/// <summary>
		/// Accepts the specified <see cref="NodeVisitor&lt;TArg, TReturn&gt;"/> instance.
		/// </summary>
		/// <param name="visitor">A <see cref="NodeVisitor&lt;TArg, TReturn&gt;"/> object.</param>
		/// <param name="argument">Argument at type <typeparamref name="TArg"/>.</param>
		/// <returns>A value of type <typeparamref name="TReturn"/></returns>
		/// <seealso cref="NodeVisitor"/>
		/// <seealso cref="NodeVisitor&lt;TArg&gt;"/>
		/// <seealso cref="NodeVisitor&lt;TArg, TReturn&gt;"/>
		public override TReturn Accept<TArg, TReturn>(NodeVisitor<TArg, TReturn> visitor, TArg argument)
		{
			return visitor.VisitImageNode(this, argument);
		}
		#endregion //VisitBySelf

		#endregion //Base Class Overrides

		#region Public Properties
        
		#region Cropping

		/// <summary>
		/// Gets or sets a RectOffsets struct instance that represents the cropping of an image.
		/// </summary>
		/// <value>Cropping of the image expressed in percentage (%). Null by default.</value>
		/// <remarks>Offsets are expressed in percentage of the image width/height. Zero equals to not cropped. Value of 1 means cropping by 1%.</remarks>
		public RectOffsets? Cropping
		{
			get
			{
				return this.Data._cropping;
			}
			set
			{
				this.SetField(ref this.Data._cropping, value, StorageProps.Cropping);
			}
		}

		#endregion //Cropping

        #region Error

		/// <summary>
		/// Gets error that occurred while downloading (<see cref="RichTextImageStatus.DownloadFailed"/>) from URI or decoding (<see cref="RichTextImageStatus.DecodeFailed"/>) image.
		/// </summary>
		/// <value>Exception.</value>
		public Exception Error
        {
            get
            {
				if( _loadData != null )
					return _loadData._error;

				return _error;
            }
        }

        #endregion //Error

        #region Image

		/// <summary>
		/// Gets or sets the image embedded as node.
		/// </summary>
		/// <value>RichTextImage.</value>
		public RichTextImage Image
		{
			get
			{
				return this.Data._image;
			}
			set
			{
				// The status is derived from the format right away. EMF and WMF images are always
				// marked DecodeFailed, and every other format is marked ImageAvailable. A null
				// value leaves _imageStatus unchanged.
				this.SetField(ref this.Data._image, value, StorageProps.Image);
				if (value != null)
				{
					var format = value.Format;
					if (format == RichTextImageFormat.Emf || format == RichTextImageFormat.Wmf)
					{
						_imageStatus = RichTextImageStatus.DecodeFailed;
					}
					else
					{
						_imageStatus = RichTextImageStatus.ImageAvailable;
					}
				}

				//notify only if value is set speerately
				if(_loadData == null || _loadData._downlaodedImage == null)
				{
					this.OnImagePropertyChanged();
				}
			}
		}

        #endregion //Image

        #region ImageUri

		/// <summary>
		/// Gets or sets URI from which the image is downloaded on demand.
		/// </summary>
		/// <value>String.</value>
		/// <remarks>
		/// Image is not downloaded until the node is added to the document.
		/// Image data can be acquired in asynchronously manner by setting handler for <see cref="RichTextDocument.ImageDownloadCompletedHandler"/> in the document.
		/// All node properties can be set during downloading.
		/// </remarks>
		/// <seealso cref="RichTextImageStatus"/>
		public string ImageUri
		{
			get
			{
				return this.Data._imageUri;
			}
			set
			{
                // A new URI throws away any earlier download state. Status then reads
                // DownloadNotStarted, or ImageNotSet or the embedded status if the URI is empty,
                // until BeginDownload runs again.
                if (_loadData != null)
                    _loadData = null;

				this.SetField(ref this.Data._imageUri, value, StorageProps.ImageUri);

				this.OnImagePropertyChanged();
            }
		}

		#endregion //ImageUri

		#region ImageResolved

		/// <summary>
		/// Gets resolved image either from <see cref="ImageNode.Image"/> or downloaded from <see cref="ImageNode.ImageUri"/>
		/// </summary>
		public RichTextImage ImageResolved
		{
			get 
			{
				// A downloaded image wins only once its status is DownloadComplete. Otherwise the
				// embedded Image is returned, which may be null.
				if (_loadData != null && _loadData._downlaodedImage != null && _loadData._status == RichTextImageStatus.DownloadComplete)
				{
					return _loadData._downlaodedImage;
				}

				return this.Image;
			}
		}

		#endregion //ImageResolved

		#region RenderEffectsMargin

		/// <summary>
		/// Gets or sets render space margin required for rendering effects applied to an image, like shadows, reflections, etc.
		/// </summary>
		/// <value>RichTextMargin value that provides an extra space for rendering effects. Null by default.</value>
		/// <seealso cref="RichTextMargin"/>
		public RichTextMargin? RenderEffectsMargin
		{
			get
			{
				return this.Data._renderEffectsMargin;
			}
			set
			{
				this.SetField(ref this.Data._renderEffectsMargin, value, StorageProps.RenderEffectsMargin);
			}
		}
		#endregion //RenderEffectsMargin

		#region RenderSize

		/// <summary>
		/// Gets or sets a RichTextSize struct that represents the rendered size of an object.
		/// </summary>
		/// <value>Value expressed in any type. Null by default.</value>
		/// <remarks>Setting value to null (default) or negative uses the image dimensions in the 96 DPI.</remarks>
		public RichTextSize? RenderSize
		{
			get { return this.Data._renderSize; }
			set
			{
				// The value is rejected only when both dimensions are negative. A single negative
				// dimension means that side is computed from the image's aspect ratio.
				if (value != null && value.Value.Width.Emus < 0 && value.Value.Height.Emus < 0)
					throw new ArgumentOutOfRangeException(Utilities.GetString("LE_ArgumentException_InvalidRenderSize"));

				this.SetField(ref this.Data._renderSize, value, StorageProps.RenderSize);
			}
		}
		#endregion //RenderSize

		#region RenderSizeResolved

		/// <summary>
		/// Gets resolved render size. If <see cref="RenderSize"/> is null "render size" computed during layout is used.
		/// </summary>
		/// <value>Value expressed in any type.</value>
		/// <remarks>If image format doesn't have build in size, that is image isn't downloaded yet then setting value of <see cref="RenderSize"/> or <see cref="ValidatedRenderSize"/> is required for layout to work.</remarks>
		public RichTextSize? RenderSizeResolved
		{
            get
            {
                return GetRenderSizeResolved(true);
            }
		}

        internal RichTextSize? GetRenderSizeResolved(bool useRenderSizeFromLayoutAsFallback = false)
        {
			RichTextSize? renderSizeFromLayout = null;

            var renderSize = this.Data._renderSize;
            if (renderSize != null)
            {
                var size = renderSize.Value;
                // When both dimensions are non-negative, the given size is used exactly as given,
                // with no scaling.
                if (size.Width.Emus >= 0 && size.Height.Emus >= 0)//both dimensions are given
                {
                    return renderSize;
                }

                var resolvedImage = this.ImageResolved;
                // Cropping is not applied, so the ratio comes from the full image dimensions.
                var reserveolvedImageSize = resolvedImage != null ? resolvedImage.GetSize() : (RichTextSize?)null; // cropping is not applied

                if (reserveolvedImageSize != null)
                {
                    var imageSize = reserveolvedImageSize.Value;

                    // A zero-sized image side would make the ratio undefined, so such images skip
                    // the aspect computation and fall through to the fallback.
                    if (imageSize.Height.Emus > 0 && imageSize.Width.Emus > 0)//valid image size
                    {
                        // This is the ratio of width to height. For example, a 200x100 image gives
                        // a ratio of 2. A requested height of 50 then yields a width of 100, and a
                        // requested width of 300 yields a height of 150.
                        var ratio = reserveolvedImageSize.Value.Width.LogicalPixels / reserveolvedImageSize.Value.Height.LogicalPixels;
                        if ((double)(size.Width.Emus) < 0)
                        {
                            // width is not set
                            return new RichTextSize(new Extent(size.Height.LogicalPixels * ratio , ExtentUnitType.LogicalPixels), size.Height);
                        }
                        else
                        {
                            //here we have widht and there is missing height
                            return new RichTextSize(size.Width, new Extent(size.Width.LogicalPixels / ratio, ExtentUnitType.LogicalPixels));
                        }
                    }
                    
                }
            }

            // renderSizeFromLayout is still null at this point. So with the flag set the result is
            // ValidatedRenderSize, and without it the result is null.
            if (useRenderSizeFromLayoutAsFallback && renderSizeFromLayout == null)
            {
                return this.ValidatedRenderSize;
            }

			return renderSizeFromLayout;
        }
		#endregion //RenderSizeResolved

		#region Transform

		/// <summary>
		/// Gets or sets the transformation applied to an image.
		/// </summary>
		/// <value>A <see cref="RichTextImageTransform"/>. Null by default.</value>
		public RichTextImageTransform Transform
		{
			get
			{
				return this.Data._transform;
			}
			set
			{
				this.SetField(ref this.Data._transform, value, StorageProps.Transform);
			}
		}
		#endregion //Transform

		#region Data

		internal new ImageNodeData Data
		{
			get
			{
				return (ImageNodeData)this._data;
			}
		}
		#endregion //Data

		#region ImageStatus

		internal RichTextImageStatus ImageStatus
		{
			get
			{
                // Once download data exists, its status overrides anything derived from Image or
                // ImageUri.
                if (_loadData != null)
                    return _loadData._status;

				var data = this.Data;

				// When there is no URI, the status comes from the embedded image. A non-empty URI
				// with no download data always reports DownloadNotStarted, even if Image is also
				// set.
				if( string.IsNullOrEmpty( data._imageUri ) )
				{
					if( data._image == null )
						return RichTextImageStatus.ImageNotSet;
					
					return _imageStatus;
				}

				return RichTextImageStatus.DownloadNotStarted;
			}
		}

		#endregion //ImageStatus

		#region ValidatedRenderSize

		internal RichTextSize? ValidatedRenderSize
		{
			get;
			set;
		}
		#endregion //ValidatedRenderSize

		#endregion //Public Properties

		#region Public Methods

		#region GetImageData

		/// <summary>
		/// Gets raw image encoding/compression.
		/// </summary>
		/// <returns>Memory stream of bytes of encoded image.</returns>
		/// <remarks>Global properties (i.e. <see cref="Transform"/>, <see cref="Cropping"/>, <see cref="RenderEffectsMargin"/>) are not considerer. Use for acquiring original data of a non modified image.</remarks>
		public MemoryStream GetImageData()
		{
			var image = this.Image;
			// Only the embedded image is read. Downloaded data is not returned, and with no
			// embedded image the result is null.
			if (image != null)
				return this.Image.GetData();
			return null;
		}
		#endregion //GetImageData

		#endregion //Public Methods

		#region Internal Methods

		#region BeginDownload

		internal bool BeginDownload(bool isPriority)
		{
			// A finished download, whether it succeeded or failed, is never queued again. Both
			// outcomes report true.
			if (_loadData != null)
			{
				switch (_loadData._status)
				{
					case RichTextImageStatus.DownloadComplete:
					case RichTextImageStatus.DownloadFailed:
						{
							return true;
						}
				}
			}

			RichTextDocument document = this.Document;
			// A node that has not been added to a document cannot download its image, so the call
			// returns false.
			if( document == null )
				return false;

			string uri = this.ImageUri;
			if (string.IsNullOrEmpty(uri))
				return false;

            // The document may decline to queue the download. In that case this returns null, and
            // _loadData is cleared.
            _loadData = document.QueueImageDownload(this, isPriority);
            if (_loadData != null)
                return true;
			
			return false;
		}
		#endregion //BeginDownload

        #region OnImageDecodeFailed

        internal void OnImageDecodeFailed(Exception error)
        {
            // The failure is recorded where ImageStatus and Error will read it: in the download
            // data when it exists, otherwise in the node's own fields.
            if (_loadData != null)
            {
                _loadData._status = RichTextImageStatus.DecodeFailed;
                _loadData._error = error;
            }
            else
            {
                _imageStatus = RichTextImageStatus.DecodeFailed;
                _error = error;
            }
        }
        #endregion //OnImageDecodeFailed

		#region OnImageDownloadCompleted

		internal void OnImageDownloadCompleted()
		{
            NotifyListeners(this, "ImageResolved", null);
		}
		#endregion //OnImageDownloadCompleted

        #region OnImagePropertyChanged

        private void OnImagePropertyChanged()
        {
            NotifyListeners(this, "ImageResolved", null);
        }
        #endregion //OnImagePropertyChanged

		#endregion //Internal Methods

        #region Nested Types

        /// <summary>
		/// StorageProps type for <see cref="ImageNode"/>
		/// </summary>
		internal static class StorageProps
		{
			#region Constants

			const int FIRST_PROP = NodeBase.StorageProps.LAST_PROP + 1;

			/// <summary>
			/// Ids follow on from the base node's last id, and LAST_PROP must stay equal to the
			/// final id declared here.
			/// </summary>
			internal const int Cropping = FIRST_PROP + 0;          
			internal const int Image = Cropping + 1;
			internal const int ImageUri = Image + 1;            
			internal const int RenderSize = ImageUri + 1;       
			internal const int RenderEffectsMargin = RenderSize + 1;
			internal const int Transform = RenderEffectsMargin + 1;

			internal const int LAST_PROP = Transform;

            
			#endregion //Constants

			#region Info Class

			internal class Info : NodeBase.StorageProps.Info
			{
				#region Constructor

				internal Info(Type nodeType) : base(nodeType) { }
				#endregion //Constructor

				#region Base Class Overrides

				#region CreateNew

				internal override RichTextObjectBase CreateNew()
				{
                    return new ImageNode();
				}
				#endregion //CreateNew

				#region CreateNodeData

				internal override NodeData CreateNodeData()
				{
                    return new ImageNodeData();
				}
				#endregion //CreateNodeData
                
				#region Initialize

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[]
                    {
						this.CreateProp<RectOffsets?, ImageNode>(Cropping, "Cropping", o => o.Cropping, (o, v) => o.SetField(ref o.Data._cropping, v), null, StoragePropsInfo.CopyMethod.CopyValue, null),
						this.CreateProp<RichTextImage, ImageNode>(Image, "Image", o => o.Image, (o, v) => o.SetField(ref o.Data._image, v), null, StoragePropsInfo.CopyMethod.CopyValue, null),
						this.CreateProp<string, ImageNode>(ImageUri, "ImageUri", o => o.ImageUri, (o, v) => o.SetField(ref o.Data._imageUri, v), null, StoragePropsInfo.CopyMethod.CopyValue, null),
						this.CreateProp<RichTextSize?, ImageNode>(RenderSize, "RenderSize", o => o.RenderSize, (o, v) => o.SetField(ref o.Data._renderSize, v), null, StoragePropsInfo.CopyMethod.CopyValue, null),
						this.CreateProp<RichTextMargin?, ImageNode>(RenderEffectsMargin, "RenderEffectsMargin", o => o.RenderEffectsMargin, (o, v) => o.SetField(ref o.Data._renderEffectsMargin, v), null, StoragePropsInfo.CopyMethod.CopyValue, null),
						this.CreateProp<RichTextImageTransform, ImageNode>(Transform, "Transform", o => o.Transform, (o, v) => o.SetField(ref o.Data._transform, v), null, StoragePropsInfo.CopyMethod.CopyValue, null)
                    };

					StoragePropsInfo.FillMap(props, map);
				}
				#endregion //Initialize

				#endregion //Base Class Overrides

				internal static readonly Info Instance = new Info(typeof(ImageNode));
			}
			#endregion //Info Class
		}
		#endregion //Nested Types
	}

	#region ImageNodeData

	internal class ImageNodeData : NodeData
	{
		#region Fields

		internal RichTextImage _image;
		internal string _imageUri;
		internal RectOffsets? _cropping;
		internal RichTextImageTransform _transform;
		internal RichTextSize? _renderSize;
		internal RichTextMargin? _renderEffectsMargin;

		#endregion //Fields

		#region Base Class Overrides

		#region PrefixOffsetCount

		internal override int PrefixOffsetCount
		{
			get
			{
				// An image node takes up one offset position before its content.
				return 1;
			}
		}
		#endregion //PrefixOffsetCount

		#region CreateNode

		internal override NodeBase CreateNode()
		{
			return new ImageNode(this);
		}
		#endregion //CreateNode

		#endregion //Base Class Overrides
	}

	#endregion //ImageNodeData
}
