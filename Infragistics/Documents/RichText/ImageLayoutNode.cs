/*
 * Lays out one inline image inside a run of rich text and exposes its bitmap, sizes and transforms
 * as bindable properties. The sizes and transforms come from the image node's render size,
 * margins, cropping and transform. Bitmap loaders are shared across nodes through two static weak
 * caches, one keyed by resolved image and one by URI, with shared loading and error placeholders
 * shown until a real bitmap arrives. The constructor runs a size-only pass. Node property changes
 * queue a full ValidateSize on the dispatcher. Reading ImageSource fetches or creates a loader,
 * caches it and revalidates in getter mode. Loader status changes come back through
 * OnBitmapLoaderPropertyChanged, which raises an ImageSource change so consumers read it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using Infragistics.Collections;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Layout node for a single ImageNode; it returns itself as Content, so visitors and bindings
    /// read the sizes, transforms, ImageSource and ErrorText exposed here.
    /// </summary>
    internal class ImageLayoutNode : ContentLayoutNode, INotifyPropertyChanged
    {
        /// <summary>
        /// Fallback height in logical pixels, used by ValidateSize when the chosen loader has no
        /// ImageToDisplay.
        /// </summary>
        private const int LoadingImageHeight = 29;
        /// <summary>
        /// Fallback width in logical pixels, paired with LoadingImageHeight.
        /// </summary>
        private const int LoadingImageWidth = 35;
        /// <summary>
        /// Static lock taken around the cache reads in GetCachedImageLoader.
        /// </summary>
        internal static readonly object _SyncRoot = new object();

        #region Member Variables

        /// <summary>
        /// Loaders keyed by resolved image, so nodes showing the same image data share one loader.
        /// </summary>
        private static WeakDictionary<RichTextImage, BitmapImageLoader> _CachedImages;
        /// <summary>
        /// Loaders keyed by image URI, used when the node has no resolved image but has a non-empty
        /// ImageUri.
        /// </summary>
        private static WeakDictionary<string, BitmapImageLoader> _CachedImagesFromUri;

        /// <summary>
        /// Shared error placeholder, created on first use; equality checks against it keep
        /// placeholders out of failure reporting and out of _isImageLoadWired.
        /// </summary>
        private static BitmapImageLoader _LoadErrorImageSource;
        /// <summary>
        /// Shared loading placeholder, created on first use; GetDefaultImageLoader picks it for
        /// every status that is not a failure.
        /// </summary>
        private static BitmapImageLoader _LoadingImageSource;

        /// <summary>
        /// Sealed nodes are stored directly, while unsealed ones go through
        /// PropertyChangeListenerList.ManageListenerHelper.
        /// </summary>
        private ImageNode _imageNode;
        /// <summary>
        /// Backing delegate of the PropertyChanged event; RaisePropertyChanged invokes it directly.
        /// </summary>
        private PropertyChangedEventHandler _handler;

        // Logical Height of the whole element in points.
        private Extent _height;
        // Logical Width of the whole element in point.
        private Extent _width;

        /// <summary>
        /// Message of the last node error or loader exception, or null.
        /// </summary>
        private string _errorText;

        // Logical Height of the imageContent in points.
        private double _imageHeight;        
        // Logical Width of the imageContent in point.
        private double _imageWidth;

        // Logical Height of the whole element (including margins) in points.
        private double _imageOuterAreaHeight;
        // Logical Width of the whole element (including margins) in point.
        private double _imageOuterAreaWidth;

        // Logical Height of the inner content part (not including margins) in points.
        private double _imageCropAreaHeight;
        // Logical Width of the inner content part (not including margins) in points.
        private double _imageCropAreaWidth;

        /// <summary>
        /// Image transform from Utilities.CreateImageLayoutInfo; it stays null until a full pass
        /// runs with a loaded image.
        /// </summary>
        private Transform _renderTransform;
        /// <summary>
        /// Crop area transform from the layout info, possibly extended with a margin translation;
        /// it is null while the image is not loaded.
        /// </summary>
        private Transform _imageCropAreaRenderTransform;

        /// <summary>
        /// Set when a property change has queued ValidateSize on the dispatcher, so later changes
        /// do not queue more passes; ValidateSize clears it.
        /// </summary>
        private bool _isSizeInfoDirty;
        /// <summary>
        /// True while this node is subscribed to a real, non-placeholder loader, so
        /// WireImageIfLoading does not subscribe a second time; it is cleared when that loader
        /// reports a Status change.
        /// </summary>
        private bool _isImageLoadWired;


        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Requires a RunLayoutNode parent. Starts the image download and then runs the
        /// constructor-only size pass, which stores sizes but computes no transforms.
        /// </summary>
        internal ImageLayoutNode( LayoutNodeBase parent, ImageNode imageNode )
            : base( parent )
        {
            // Per-node lock object; the static _SyncRoot is the one taken around cache reads.
            _syncRoot = new object();

            if ( !( parent is RunLayoutNode ) )
                throw new InvalidOperationException( "ImageLayoutNode can only be a child of a RunLayoutNode" );

            // Unsealed nodes go through the listener helper, and OnDisposed passes null through
            // the same helper.
            if ( !imageNode.IsSealed )
            {
                PropertyChangeListenerList.ManageListenerHelper<ImageNode>( ref _imageNode, imageNode,
                            this, false );
            }
            else
            {
                _imageNode = imageNode;
            }

            _imageNode.BeginDownload( false );

            // With true, ValidateSize returns right after computing the plain sizes and clearing
            // ValidatedRenderSize, raising no events.
            this.ValidateSize( true );

            
        }

        #endregion // Constructor

        internal object _syncRoot;

        #region Base Class Overrides

        internal override object Content
        {
            get { return this; }
        }

        /// <summary>
        /// Rounded to whole device pixels on each read; _height itself keeps the unrounded value.
        /// </summary>
        internal override Extent Height
        {
            get { return Extent.RoundToIntegralDevicePixelExtent(_height);  }
        }

        internal override Extent Width
        {
            get { return Extent.RoundToIntegralDevicePixelExtent(_width); }
        }

        internal override NodeBase DocumentNode
        {
            get { return _imageNode; }
        }

        internal override LayoutNodeType NodeType
        {
            get { return LayoutNodeType.Image; }
        }

        /// <summary>
        /// An image always gets its own group; ValidateSize later updates that group's height and
        /// its first item's width for this node.
        /// </summary>
        internal override bool RequiresStandaloneGroup
        {
            get {  return true;  }
        }

        /// <summary>
        /// Double dispatch: each Accept overload forwards to the image-specific visit method.
        /// </summary>
        internal override void Accept( LayoutNodeVisitor visitor )
        {
            visitor.VisitImageLayoutNode( this );
        }

        internal override TReturn Accept<TReturn>( LayoutNodeVisitor<TReturn> visitor )
        {
            return visitor.VisitImageLayoutNode( this );
        }

        internal override TReturn Accept<TArg, TReturn>( LayoutNodeVisitor<TArg, TReturn> visitor, TArg argument )
        {
            return visitor.VisitImageLayoutNode( this, argument );
        }


        /// <summary>
        /// For unsealed nodes, passes null through the same listener helper the constructor used.
        /// </summary>
        protected override void OnDisposed()
        {
            if ( _imageNode != null && !_imageNode.IsSealed )
            {
                PropertyChangeListenerList.ManageListenerHelper<ImageNode>( ref _imageNode, null,
                            this, false );
            }
        }


        /// <summary>
        /// Coalesces node changes. The first change marks size info dirty and queues a ValidateSize
        /// with both flags false on the current thread's dispatcher. Later changes return early
        /// until that pass clears the flag, and this early return also skips the ImageResolved
        /// handling below.
        /// </summary>
        protected override void OnPropertyChanged( object sender, string property, object extraInfo )
        {
            base.OnPropertyChanged( sender, property, extraInfo );

            if ( _isSizeInfoDirty )
                return;

            _isSizeInfoDirty = true;

            // The queued pass runs in dispatcher mode, so it raises a null-named change and may
            // invalidate the layout.
            Dispatcher.CurrentDispatcher.BeginInvoke( new Action<bool, bool>(this.ValidateSize), false, false );

            // When the resolved image changes, ErrorText follows the node's Error and bound
            // consumers are told to read ImageSource again.
            if (property == "ImageResolved")
            {
                this.ErrorText = ( _imageNode.Error != null ? _imageNode.Error.Message : null );
                this.RaisePropertyChanged("ImageSource");
            }

        }


        #endregion // Base Class Overrides

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raises an ErrorText change only when the value actually differs; it is set from the
        /// node's Error or from a loader exception.
        /// </summary>
        public string ErrorText
        {
            get { return _errorText; }
            private set
            {
                if ( value != _errorText )
                {
                    _errorText = value;
                    this.RaisePropertyChanged( "ErrorText" );
                }
            }
        }

        #region ImageCropAreaHeight

        /// <summary>
        /// Before the image loads, this is the render or image height plus the top and bottom
        /// render-effect margins; once it is loaded, it is the crop area height from
        /// CreateImageLayoutInfo.
        /// </summary>
        public double ImageCropAreaHeight
        {
            get{ return _imageCropAreaHeight; }
        }

        #endregion // ImageCropAreaHeight

        #region ImageCropAreaRenderTransform

        /// <summary>
        /// Null until a loaded pass; it may include a translation that aligns the crop area with
        /// the given margins.
        /// </summary>
        public Transform ImageCropAreaRenderTransform
        {
            get{ return _imageCropAreaRenderTransform; }
        }

        #endregion // ImageCropAreaRenderTransform

        #region ImageCropAreaWidth

        public double ImageCropAreaWidth
        {
            get{ return _imageCropAreaWidth; }
        }

        #endregion //ImageCropAreaWidth

        #region ImageHeight

        /// <summary>
        /// Unscaled image height: the bitmap's own height, LoadingImageHeight, or, for an unloaded
        /// image with a render size, a value computed back from that size.
        /// </summary>
        public double ImageHeight
        {
            get{ return _imageHeight; }
        }

        #endregion // ImageHeight

        #region ImageOuterAreaHeight

        /// <summary>
        /// Outer area height. It matches the crop area height until a loaded pass replaces it with
        /// the layout info's outer size.
        /// </summary>
        public double ImageOuterAreaHeight
        {
            get{ return _imageOuterAreaHeight; }
        }

        #endregion // ImageOuterAreaHeight

        #region ImageOuterAreaWidth

        public double ImageOuterAreaWidth
        {
            get{ return _imageOuterAreaWidth; }
        }

        #endregion // ImageOuterAreaWidth

        /// <summary>
        /// Returns the bitmap to show. That is a cached loader's image, or a new loader built from
        /// the resolved image data, or from the URI itself after a failed download. While a new
        /// loader is not yet loaded, the loading or error placeholder is shown instead. The finally
        /// block reruns ValidateSize in getter mode, so reading this property is what raises the
        /// individual size and transform change events.
        /// </summary>
        public BitmapSource ImageSource 
        {
            get
            {
                // Invoke this without any locking and then try to get the default which would require a lock.
                //
                _imageNode.BeginDownload(true);

                BitmapImageLoader imageLoader = null;

                try
                {
                    if (_imageNode != null)
                    {
                        // A cache hit skips creation and falls through to the return after the
                        // finally block, whatever that loader's status.
                        imageLoader = this.GetCachedImageLoader();

                        if (imageLoader == null)
                        {
                            RichTextImage newImage = _imageNode.ImageResolved;

                            if (newImage != null)
                            {
                                // A new loader decodes the resolved image's data.
                                imageLoader = new BitmapImageLoader(newImage.GetData(), BitmapCreateOptions.None);
                            }
                            else if (!string.IsNullOrEmpty(_imageNode.ImageUri) && _imageNode.ImageStatus == RichTextImageStatus.DownloadFailed)
                            {
                                // With no resolved image and a failed download, the loader is
                                // given the URI directly.
                                imageLoader = new BitmapImageLoader(_imageNode.ImageUri, BitmapCreateOptions.None);
                            }

                            if (imageLoader != null)
                            {
                                // Caching also assigns the placeholder that matches the loader's
                                // status, and subscribes to the loader while it is loading.
                                this.CacheNewLoader(imageLoader);

                                // Only a new loader that is already loaded is returned; otherwise
                                // the placeholder chosen by ImageStatus is returned, and this node
                                // subscribes to it if it is still loading.
                                if (imageLoader.Status == BitmapImageLoadStatus.Loaded)
                                    return imageLoader.ImageToDisplay;
                            }

                            BitmapImageLoader tempLoader = this.GetDefaultImageLoader();
                            this.WireImageIfLoading(tempLoader);
                            return tempLoader.ImageToDisplay;
                        }
                    }
                }
                finally
                {
                    this.ValidateSize(false, true);
                }

                // Reached after a cache hit or when _imageNode is null.
                if (imageLoader == null)
                    return null;

                return imageLoader.ImageToDisplay;
            }
        }

        #region ImageWidth

        public double ImageWidth
        {
            get{ return _imageWidth; }
        }

        #endregion // ImageWidth

        #region RenderTransform

        public Transform RenderTransform
        {
            get{ return _renderTransform; }
        }

        #endregion // RenderTransform

        #endregion // INotifyPropertyChanged Members

        #region Methods

        /// <summary>
        /// Created on first access and shared by every node.
        /// </summary>
        internal static WeakDictionary<RichTextImage, BitmapImageLoader> CachedImages
        {
            get
            {
                if (_CachedImages == null)
                    _CachedImages = new WeakDictionary<RichTextImage, BitmapImageLoader>(true, false);

                return _CachedImages;
            }
        }

        internal static WeakDictionary<string, BitmapImageLoader> CachedImagesFromUri
        {
            get
            {
                if (_CachedImagesFromUri == null)
                    _CachedImagesFromUri = new WeakDictionary<string, BitmapImageLoader>(true, false);

                return _CachedImagesFromUri;
            }
        }

        /// <summary>
        /// Loaded from an image resource on first access and reused by every node after that.
        /// </summary>
        private static BitmapImageLoader LoadingErrorImage
        {
            get
            {
                if ( _LoadErrorImageSource == null )
                {
                    _LoadErrorImageSource = LoadImageResource( "Images/load_error.png" );
                }

                return _LoadErrorImageSource;
            }
        }

        private static BitmapImageLoader LoadingImage
        {
            get
            {
                if ( _LoadingImageSource == null )
                {
                    _LoadingImageSource = LoadImageResource( "Images/loading_image.png" );
                }

                return _LoadingImageSource;
            }
        }

        /// <summary>
        /// Prepares a new loader according to its status and stores it in the cache that matches
        /// the node's state. It is keyed by the resolved image when there is one, otherwise by a
        /// non-empty URI; with neither, it is not cached.
        /// </summary>
        private void CacheNewLoader(BitmapImageLoader imageLoader)
        {
            switch (imageLoader.Status)
            {
                // A failed load gets the error placeholder and reports its exception.
                case BitmapImageLoadStatus.LoadFailed:
                    this.ProcessImageLoadFailure(imageLoader);
                    break;

                case BitmapImageLoadStatus.Loading:
                    // A loading loader shows the loading placeholder. This node also watches the
                    // placeholder if it is still loading, and watches the loader itself through
                    // WireImageIfLoading.
                    imageLoader.PlaceholderImageLoader = LoadingImage;

                    if (LoadingImage.Status == BitmapImageLoadStatus.Loading)
                        LoadingImage.PropertyChanged += this.OnBitmapLoaderPropertyChanged;

                    this.WireImageIfLoading(imageLoader);
                    break;

                case BitmapImageLoadStatus.Loaded:
                    imageLoader.PlaceholderImageLoader = null;
                    break;
            }

            RichTextImage resolved = _imageNode.ImageResolved;
            if (resolved != null)
            {
                CachedImages[resolved] = imageLoader;
            }
            else if (!string.IsNullOrEmpty(_imageNode.ImageUri))
            {
                CachedImagesFromUri[_imageNode.ImageUri] = imageLoader;
            }
        }

        /// <summary>
        /// Looks up the shared loader for the node's current image, preferring the resolved image
        /// key over the URI; returns null when neither key is available or nothing is cached.
        /// </summary>
        private BitmapImageLoader GetCachedImageLoader()
        {
            BitmapImageLoader imageLoader = null;

            if (_imageNode != null)
            {
                RichTextImage resolved = _imageNode.ImageResolved;
                if (resolved != null)
                {
                    lock ( _SyncRoot )
                    {
                        CachedImages.TryGetValue(resolved, out imageLoader);
                    }
                }
                else if (!string.IsNullOrEmpty(_imageNode.ImageUri))
                {
                    lock ( _SyncRoot )
                    {
                        CachedImagesFromUri.TryGetValue(_imageNode.ImageUri, out imageLoader);
                    }
                }
            }

            return imageLoader;
        }

        /// <summary>
        /// Every failure status maps to the error placeholder; any other status, including one
        /// still downloading, maps to the loading placeholder.
        /// </summary>
        private BitmapImageLoader GetDefaultImageLoader()
        {
            switch (_imageNode.ImageStatus)
            {
                case RichTextImageStatus.DecodeFailed:
                case RichTextImageStatus.DownloadCanceled:
                case RichTextImageStatus.DownloadFailed:
                case RichTextImageStatus.DownloadTimedOut:
                case RichTextImageStatus.UnknownImageFormat:
                    return LoadingErrorImage;

                default:
                    return LoadingImage;
            }
        }

        /// <summary>
        /// Resolves the resource path through Utilities.GetImageUri and starts a loader on it.
        /// </summary>
        private static BitmapImageLoader LoadImageResource( string resourcePath )
        {
            Uri uri = Utilities.GetImageUri( resourcePath );
            return new BitmapImageLoader( uri, BitmapCreateOptions.None );
        }

        /// <summary>
        /// Handles one Status change per subscription and unsubscribes at once, so a loader is
        /// watched again only if something rewires it. Both Loaded and LoadFailed raise an
        /// ImageSource change, which leads consumers back into the getter and its size pass.
        /// </summary>
        private void OnBitmapLoaderPropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if ( e.PropertyName == "Status" )
            {
                BitmapImageLoader bitmapLoader = sender as BitmapImageLoader;

                bitmapLoader.PropertyChanged -= this.OnBitmapLoaderPropertyChanged;

                bool isDefaultImage = ( bitmapLoader == LoadingErrorImage ||
                    bitmapLoader == LoadingImage );

                // Only a real loader's change releases the wiring guard; placeholder changes leave
                // it as it is.
                if ( !isDefaultImage )
                    _isImageLoadWired = false;

                switch ( bitmapLoader.Status )
                {
                    case BitmapImageLoadStatus.Loaded:
                        {
                            if ( !isDefaultImage )
                            {
                                // A loaded real loader no longer carries a placeholder.
                                bitmapLoader.PlaceholderImageLoader = null;
                            }
                            this.RaisePropertyChanged( "ImageSource" );
                        }
                        break;

                    case BitmapImageLoadStatus.LoadFailed:
                        {
                            if ( !isDefaultImage )
                            {
                                this.ProcessImageLoadFailure( bitmapLoader );
                            }
                            this.RaisePropertyChanged( "ImageSource" );
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Points the failed loader at the error placeholder, watching that placeholder if it is
        /// still loading, and records the failure. ErrorText takes the exception message, and the
        /// node hears of a decode failure unless the loader is a placeholder. The exception is then
        /// cleared, so a later call on the same loader only resets the placeholder.
        /// </summary>
        private void ProcessImageLoadFailure( BitmapImageLoader imageLoader )
        {
            imageLoader.PlaceholderImageLoader = LoadingErrorImage;

            if ( LoadingErrorImage.Status == BitmapImageLoadStatus.Loading )
                LoadingErrorImage.PropertyChanged += new PropertyChangedEventHandler( OnBitmapLoaderPropertyChanged );

            // Logs only while a debugger is attached and logging.
            if ( Debugger.IsAttached && Debugger.IsLogging() )
                Utilities.LogDebuggerError( string.Format( "ImageLoadFailed - exception: {0}", imageLoader.Exception ), 40, "Global" );

            if ( imageLoader.Exception != null )
            {
                this.ErrorText = imageLoader.Exception.Message;

                if ( _imageNode != null && imageLoader != LoadingImage && imageLoader != LoadingErrorImage )
                {
                    _imageNode.OnImageDecodeFailed( imageLoader.Exception );
                }

                imageLoader.ClearException();
            }
        }

        /// <summary>
        /// A null name, as sent by a dispatcher-mode ValidateSize, tells WPF bindings that all
        /// properties changed.
        /// </summary>
        private void RaisePropertyChanged( string propName )
        {
            if ( _handler != null )
                _handler.Invoke( this, new PropertyChangedEventArgs( propName ) );
        }

        /// <summary>
        /// Recomputes every size and transform, then reports changes. The constructor pass stops
        /// after the plain sizes. The getter pass raises one event per changed property. The
        /// dispatcher pass raises a single all-properties event and, unless a loaded image changed,
        /// asks the layout manager to redo layout.
        /// </summary>
        private void ValidateSize( bool calledFromCtor = false, bool calledFromImageSourceGet = false )
        {
            if ( _imageNode == null )
                return;

            // Snapshots of the previous values, so the getter pass raises events only for the
            // properties that changed.
            double previousValue_ImageCropAreaHeight = this.ImageCropAreaHeight;
            double previousValue_ImageCropAreaWidth = this.ImageCropAreaWidth;
            double previousValue_ImageOuterAreaHeight = this.ImageOuterAreaHeight;
            double previousValue_ImageOuterAreaWidth = this.ImageOuterAreaWidth;
            Transform previousValue_ImageCropAreaRenderTransform = this.ImageCropAreaRenderTransform;
            double previousValue_ImageHeight = this.ImageHeight;
            double previousValue_ImageWidth = this.ImageWidth;
            Transform previousValue_RenderTransform = this.RenderTransform;

            // Cleared at the start, so a property change arriving during or after this pass queues
            // a new one.
            _isSizeInfoDirty = false;
            _imageHeight = 0.0;
            _imageWidth = 0.0;

            // Check the render-size information:

            RichTextSize? renderSize = _imageNode.GetRenderSizeResolved(false);

            RichTextMargin? renderEffectMargin = _imageNode.RenderEffectsMargin;

            // Only a cached loader that is already loaded counts as loaded; otherwise the
            // placeholder for the current status supplies the size.
            BitmapImageLoader imageLoader = this.GetCachedImageLoader();
            bool isLoaded = imageLoader != null && imageLoader.Status == BitmapImageLoadStatus.Loaded;

            if ( imageLoader == null )
            {
                imageLoader = this.GetDefaultImageLoader();
            }

            // Subscribes if the loader or placeholder is still loading, so its completion triggers
            // another pass through ImageSource.
            this.WireImageIfLoading(imageLoader);

            BitmapImage imageToDisplay = imageLoader.ImageToDisplay; 
            // Without a bitmap, height and width fall back to LoadingImageHeight and
            // LoadingImageWidth.
            _imageHeight = _imageCropAreaHeight = imageToDisplay != null ? imageToDisplay.Height : LoadingImageHeight;
            _imageWidth = _imageCropAreaWidth = imageToDisplay != null ? imageToDisplay.Width : LoadingImageWidth;

            Extent logicalWidth;
            Extent logicalHeight;

            if (renderSize.HasValue)
            {
                RichTextSize renderSizeValue = renderSize.Value;
                logicalWidth = renderSizeValue.Width;
                logicalHeight = renderSize.Value.Height;

                // An explicit render size replaces the crop area size.
                _imageCropAreaHeight = logicalHeight.LogicalPixels;
                _imageCropAreaWidth = logicalWidth.LogicalPixels;

                if (!isLoaded)
                {
                    // The _imageHeight/_imageWidth are supposed to be 100% scaling so they are in node coordinates.
                    // Just calc'ing the transform w/ a fake input size.
                    //
                    Size defaultSize = Utilities.CreateImageLayoutInfo(new Size(100, 100), _imageNode.Cropping, _imageNode.Transform, false)._imageCropAreaSize;
                    // Scales the render size by how a 100 by 100 input would be cropped. If
                    // cropping leaves an 80 by 50 crop area and the render size is 160 by 100, the
                    // image size becomes 200 by 200. Math.Max keeps the divisor at least 1.
                    _imageHeight = _imageCropAreaHeight * 100.0 / Math.Max(defaultSize.Height, 1);
                    _imageWidth = _imageCropAreaWidth * 100.0 / Math.Max(defaultSize.Width, 1);
                }
            }
            else
            {
                // Without a render size, the logical size is simply the image size.
                logicalWidth = new Extent(_imageWidth, ExtentUnitType.LogicalPixel);
                logicalHeight = new Extent(_imageHeight, ExtentUnitType.LogicalPixel);
            }

            // Check the margins and assume they're in logical units??
            //

            double imageTop = 0.0;
            double imageBottom = 0.0;
            double imageLeft = 0.0;
            double imageRight = 0.0;

            // Render-effect margins are added on both sides of each axis; with no margin value,
            // all four stay at zero.
            if ( renderEffectMargin.HasValue )
            {
                Extent left = renderEffectMargin.Value.Left;
                imageLeft = left.LogicalPixels; 

                Extent right = renderEffectMargin.Value.Right;
                imageRight = right.LogicalPixels;

                Extent top = renderEffectMargin.Value.Top;
                imageTop = top.LogicalPixels;

                imageBottom = renderEffectMargin.Value.Bottom.LogicalPixels;
            }

            // For example, a 100 by 50 image with a margin of 5 on every side gives a 110 by 60
            // crop area, outer area, _height and _width.
            _imageCropAreaHeight = logicalHeight.LogicalPixels + (imageTop + imageBottom);
            _imageCropAreaWidth = logicalWidth.LogicalPixels + (imageLeft + imageRight);

            _imageOuterAreaHeight = _imageCropAreaHeight;
            _imageOuterAreaWidth = _imageCropAreaWidth;

            _height = new Extent(_imageOuterAreaHeight, ExtentUnitType.LogicalPixel);
            _width = new Extent(_imageOuterAreaWidth, ExtentUnitType.LogicalPixel);

            // Creating the image layout info is not thread safe. Since the ctor is invoked on the main thread,
            // there is no need to calculate the rest now; just store off the information we have.
            //
            if (calledFromCtor)
            {
                // The constructor pass ends here with no transforms and ValidatedRenderSize
                // cleared; it raises no events and does no group or layout updates.
                _imageNode.ValidatedRenderSize = null;
                return;
            }

            // Compute crops and rotations:

            _imageCropAreaRenderTransform = null;
            // Both transforms are reset, so an image that is not loaded is rendered with none.
            _renderTransform = null;

            if ( !isLoaded )
            {
                // ValidatedRenderSize stays null until the image is loaded.
                _imageNode.ValidatedRenderSize = null;
            }
            else
            {
                RichTextImageTransform transform = _imageNode.Transform;

                // When a render size is known but no stretching is specified, use the resolved render size as the
                // stretch size so the image is not shrunk when a new transform is created for the node.
                //
                if ( renderSize.HasValue && ( transform == null || transform.StretchSize == null ) )
                {
                    // The node's own transform is cloned before StretchSize is set, so the node's
                    // transform object is left unchanged.
                    if (transform != null)
                        transform = (RichTextImageTransform)transform.Clone();
                    else
                        transform = new RichTextImageTransform();

                    transform.StretchSize = renderSize;
                }

                // Here the image size is the loaded bitmap's own size.
                ImageLayoutInfo layoutInfo = Utilities.CreateImageLayoutInfo( new Size( _imageWidth, _imageHeight ),
                    _imageNode.Cropping, transform, false );

                // The layout info's sizes replace the margin-inclusive sizes computed above.
                _imageCropAreaHeight = layoutInfo._imageCropAreaSize.Height;
                _imageCropAreaWidth = layoutInfo._imageCropAreaSize.Width;

                _imageOuterAreaHeight = layoutInfo._imageOuterAreaSize.Height;
                _imageOuterAreaWidth = layoutInfo._imageOuterAreaSize.Width;

                _height = new Extent( _imageOuterAreaHeight, ExtentUnitType.LogicalPixel );
                _width = new Extent( _imageOuterAreaWidth, ExtentUnitType.LogicalPixel );

                // Get the top/left offset due to the cropping
                double heightDifferenceInPoints = _imageOuterAreaHeight - layoutInfo._stretchSizeResolved.Height;
                // If the outer area is 120 wide and the resolved stretch width is 100, the 20 is
                // split as a crop offset of 10 on each side.
                double widthDifferenceInPoints = _imageOuterAreaWidth - layoutInfo._stretchSizeResolved.Width;

                double heightDifferenceInLogicalPoints = heightDifferenceInPoints;
                double widthDifferenceInLogicalPoints = widthDifferenceInPoints;

                double top = heightDifferenceInLogicalPoints / 2.0;
                double left = widthDifferenceInLogicalPoints / 2.0;
                double bottom = heightDifferenceInLogicalPoints / 2.0;
                double right = widthDifferenceInLogicalPoints / 2.0;

                // We do not need the crop offsets if the margins are specified since the margins were given by the attribute.
                //
                if (!renderEffectMargin.HasValue)
                {
                    imageLeft = left;
                    imageTop = top;
                    imageRight = right;
                    imageBottom = bottom;
                }

                // When given margins differ from the crop offsets, the crop area shifts by the
                // difference; a left margin of 4 against an offset of 10 moves it by -6.
                if (top != imageTop || left != imageLeft)
                {
                    // Put the offset in the image crop area's transform group children so that the grouping operators
                    // and the preview rendering, which use the top left of the output, keep the image visible.
                    //
                    if (layoutInfo._imageCropAreaTransform == null)
                        layoutInfo._imageCropAreaTransform = new TransformGroup();
                    
                    layoutInfo._imageCropAreaTransform.Children.Add(new TranslateTransform
                    {
                        X = imageLeft - left,
                        Y = imageTop - top
                    });
                }

                if (top != imageTop || bottom != imageBottom)
                {
                    // Height changes by the margin-minus-offset difference on both sides; margins
                    // of 4 and 4 against offsets of 10 and 10 take 12 off.
                    _height = new Extent(_height.LogicalPixels + (imageTop - top) + (imageBottom - bottom), ExtentUnitType.LogicalPixel);
                }

                if (left != imageLeft || right != imageRight)
                {
                    // Width is adjusted the same way from the left and right differences.
                    _width = new Extent(_width.LogicalPixels + (imageLeft - left) + (imageRight - right), ExtentUnitType.LogicalPixel);
                }

                _renderTransform = layoutInfo._imageTransform;
                _imageCropAreaRenderTransform = layoutInfo._imageCropAreaTransform;

                // ValidatedRenderSize is set only here, to the crop area size of a loaded image.
                _imageNode.ValidatedRenderSize = new RichTextSize( layoutInfo._imageCropAreaSize );
            }


            // Only raise the property changed events if retrieving the image source.
            //
            bool raisedPropChangedEvents = false;

            if ( calledFromImageSourceGet )
            {
                if ( this.ImageOuterAreaHeight != previousValue_ImageOuterAreaHeight )
                {
                    raisedPropChangedEvents = true;
                    this.RaisePropertyChanged( "ImageOuterAreaHeight" );
                }

                if ( this.ImageOuterAreaWidth != previousValue_ImageOuterAreaWidth )
                {
                    raisedPropChangedEvents = true;
                    this.RaisePropertyChanged( "ImageOuterAreaWidth" );
                }

                if ( this.ImageCropAreaHeight != previousValue_ImageCropAreaHeight )
                {
                    raisedPropChangedEvents = true;
                    this.RaisePropertyChanged( "ImageCropAreaHeight" );
                }

                if ( this.ImageCropAreaWidth != previousValue_ImageCropAreaWidth )
                {
                    raisedPropChangedEvents = true;
                    this.RaisePropertyChanged( "ImageCropAreaWidth" );
                }

                // Transforms are compared through Utilities.AreEquivalent, while the sizes use
                // plain equality.
                if ( !Utilities.AreEquivalent( this.ImageCropAreaRenderTransform, previousValue_ImageCropAreaRenderTransform ) )
                {
                    raisedPropChangedEvents = true;
                    this.RaisePropertyChanged( "ImageCropAreaRenderTransform" );
                }

                if ( this.ImageHeight != previousValue_ImageHeight )
                {
                    raisedPropChangedEvents = true;
                    this.RaisePropertyChanged( "ImageHeight" );
                }

                if ( this.ImageWidth != previousValue_ImageWidth )
                {
                    raisedPropChangedEvents = true;
                    this.RaisePropertyChanged( "ImageWidth" );
                }

                if ( !Utilities.AreEquivalent( this.RenderTransform, previousValue_RenderTransform ) )
                {
                    raisedPropChangedEvents = true;
                    this.RaisePropertyChanged( "RenderTransform" );
                }
            }
            else
            {
                // Outside the getter, a single null-named event covers all properties.
                this.RaisePropertyChanged( null );
            }


            // Reformat the parent group and the content area to account for any dimension changes:

            OtherContentGroup firstGroup = _firstGroup as OtherContentGroup;
            // Keeps the owning group's height, and its first item's width when that item is this
            // node, in step with the new size. Values are compared after rounding to device
            // pixels, so sub-pixel changes leave the group alone.
            if ( firstGroup != null )
            {
                if ( Extent.RoundToIntegralDevicePixelExtent( firstGroup._height ) != Extent.RoundToIntegralDevicePixelExtent( _height ) )
                {
                    raisedPropChangedEvents = true;
                    firstGroup._height = _height;
                }

                if ( firstGroup._contentItems.Count > 0 && firstGroup._contentItems.Array[ 0 ].UnderlyngContent == this )
                {
                    if ( Extent.RoundToIntegralDevicePixelExtent( firstGroup._contentItems.Array[ 0 ]._width ) != Extent.RoundToIntegralDevicePixelExtent( _width ) )
                    {
                        raisedPropChangedEvents = true;
                        firstGroup._contentItems.Array[ 0 ]._width = _width;
                    }
                }
            }

            // A loaded image whose size or properties changed only dirties its settings. Any other
            // non-getter pass invalidates the layout, and a getter pass with no loaded change does
            // nothing further.
            if ( raisedPropChangedEvents && isLoaded )
            {
                // We do not want to invalidate the layout in this case as the node already has the render transform.
                // This will prevent the _isSizeInfoDirty from staying true in the case where we're just 
                // retrieving the property.
                //
                this.DirtySettings();
                this.ClearDirtySettingsFlags();
            }
            else if (!calledFromImageSourceGet)
            {
                LayoutManagerBase lm = this.LayoutManager;

                if (lm != null)
                    lm.InvalidateLayout();
            }
        }

        /// <summary>
        /// Subscribes to a loader that is still loading, but only while _isImageLoadWired is false.
        /// Subscribing to a real loader sets that flag, which then blocks any further subscription
        /// until the loader reports a status change; placeholder subscriptions leave the flag
        /// unset.
        /// </summary>
        private void WireImageIfLoading(BitmapImageLoader loader)
        {
            if (loader.Status == BitmapImageLoadStatus.Loading && !_isImageLoadWired)
            {
                if (loader != LoadingErrorImage && loader != LoadingImage)
                {
                    _isImageLoadWired = true;
                }

                loader.PropertyChanged += this.OnBitmapLoaderPropertyChanged;
            }
        }


        #endregion // Methods

        #region INotifyPropertyChanged Members

        /// <summary>
        /// The accessors combine and remove delegates on _handler directly, which
        /// RaisePropertyChanged then invokes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _handler = Delegate.Combine( _handler, value ) as PropertyChangedEventHandler; }
            remove { _handler = Delegate.Remove( _handler, value ) as PropertyChangedEventHandler; }
        }

        #endregion // INotifyPropertyChanged Members

    }
}
