/*
 * Wraps a WPF BitmapImage that is built from a URI, from a stream or from an existing image, and
 * reports its progress through a Status property that raises PropertyChanged. Each loading
 * constructor builds the image. If the image is ready at once (not downloading and with a nonzero
 * pixel size), the constructor freezes it and marks it Loaded. Otherwise it subscribes to the
 * image's download and decode events; these later move the status to Loaded or LoadFailed and
 * detach the handlers. ImageToDisplay returns the loaded image or falls back to an optional
 * placeholder loader's image, and the loader watches that placeholder's Status so listeners learn
 * when the fallback becomes available.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Infragistics.Documents {
    internal class BitmapImageLoader : INotifyPropertyChanged {
        private BitmapImage _image;
        /// <summary>
        /// Optional loader whose image is shown while this one is not Loaded; it can have its own
        /// placeholder, because ImageToDisplay recurses through the chain.
        /// </summary>
        private BitmapImageLoader _placeholderImageLoader;
        private BitmapImageLoadStatus _status;
        /// <summary>
        /// Error from a failed load, set by the constructors' catch blocks or by the decode and
        /// download failure handlers; ClearException resets it without touching Status.
        /// </summary>
        private Exception _exception;

        /// <summary>
        /// Wraps an image that is already available, so the status starts as Loaded and no image
        /// events are wired; the image is not frozen here.
        /// </summary>
        internal BitmapImageLoader(BitmapImage image) {
            this._status = BitmapImageLoadStatus.Loaded;
            this._image = image;
        }

        /// <summary>
        /// The string becomes a Uri with UriKind.RelativeOrAbsolute, so relative and absolute paths
        /// are both accepted; that conversion runs outside LoadFromUri's try block, so a malformed
        /// string throws from this constructor instead of producing LoadFailed.
        /// </summary>
        internal BitmapImageLoader(string uriString, BitmapCreateOptions options = BitmapCreateOptions.None) {
            var uri = new Uri(uriString, UriKind.RelativeOrAbsolute);
            this.LoadFromUri(uri, options);
        }

        internal BitmapImageLoader(Uri uri, BitmapCreateOptions options = BitmapCreateOptions.None) {
            this.LoadFromUri(uri, options);
        }

        internal BitmapImageLoader(Stream stream, BitmapCreateOptions options = BitmapCreateOptions.None) {
            try {
                // Fields are assigned directly rather than through Status, so no PropertyChanged
                // is raised while the object is being constructed.
                this._status = BitmapImageLoadStatus.Loading;
                this._image = new BitmapImage();
                this._image.BeginInit();
                this._image.CreateOptions = options;
                this._image.StreamSource = stream;
                this._image.EndInit();

                // The image counts as ready only if it is not still downloading and already
                // reports nonzero pixel dimensions; in every other case the image's events decide
                // the outcome later.
                if (!this._image.IsDownloading &&
                    this._image.PixelHeight > 0 &&
                    this._image.PixelWidth > 0) {
                    // Freezing makes the image read-only and usable across threads; it is skipped
                    // when the image reports it cannot be frozen.
                    if (this._image.CanFreeze) {
                        this._image.Freeze();
                    }
                    this._status = BitmapImageLoadStatus.Loaded;
                } else {
                    this.WireEvents();
                }
            } catch (Exception ex) {
                // Any exception while building the image becomes LoadFailed, and the exception is
                // kept for callers; removing handlers that were never added has no effect.
                this._exception = ex;
                this._status = BitmapImageLoadStatus.LoadFailed;
                this.UnwireEvents();
            }
        }

        /// <summary>
        /// Each outcome handler first detaches all three handlers, so only the first outcome is
        /// applied. It then sets Status through the property, so PropertyChanged fires and, on
        /// success, the image gets frozen.
        /// </summary>
        private void OnDecodeFailed(object sender, ExceptionEventArgs e) {
            this.UnwireEvents();
            this._exception = e.ErrorException;
            this.Status = BitmapImageLoadStatus.LoadFailed;
        }
        private void OnDownloadCompleted(object sender, EventArgs e) {
            this.UnwireEvents();
            this.Status = BitmapImageLoadStatus.Loaded;
        }
        private void OnDownloadFailed(object sender, ExceptionEventArgs e) {
            this.UnwireEvents();
            this._exception = e.ErrorException;
            this.Status = BitmapImageLoadStatus.LoadFailed;
        }

        /// <summary>
        /// Reacts to the placeholder's first Status change and then unsubscribes. ImageToDisplay is
        /// raised only when this loader is still not Loaded and the placeholder has just become
        /// Loaded, because only then does the shown image change.
        /// </summary>
        private void OnPlaceholderImageLoader_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "Status") {
                this._placeholderImageLoader.PropertyChanged -= new PropertyChangedEventHandler(OnPlaceholderImageLoader_PropertyChanged);

                if (this._status != BitmapImageLoadStatus.Loaded &&
                    this._placeholderImageLoader.Status == BitmapImageLoadStatus.Loaded) {
                    this.RaisePropertyChanged("ImageToDisplay");
                }
            }
        }

        /// <summary>
        /// Prefers this loader's own image once it is Loaded; otherwise it delegates down the
        /// placeholder chain, and returns null when there is no placeholder.
        /// </summary>
        public BitmapImage ImageToDisplay {
            get {
                if (this._status == BitmapImageLoadStatus.Loaded &&
                    this._image != null) {
                    return this._image;
                } else if (this._placeholderImageLoader != null) {
                    return this._placeholderImageLoader.ImageToDisplay;
                }

                return null;
            }
        }

        public Exception Exception {
            get { return this._exception; }
        }

        public BitmapImageLoader PlaceholderImageLoader {
            get {
                return this._placeholderImageLoader;
            }
            set {
                // The old placeholder's handler is detached first, so a replaced placeholder no
                // longer triggers notifications on this loader.
                if (this._placeholderImageLoader != value) {
                    if (this._placeholderImageLoader != null) {
                        this._placeholderImageLoader.PropertyChanged -= new PropertyChangedEventHandler(OnPlaceholderImageLoader_PropertyChanged);
                    }
                    this._placeholderImageLoader = value;
                    this.RaisePropertyChanged("PlaceholderImageLoader");

                    // A placeholder that is already Loaded needs no subscription, because its
                    // image is available at once.
                    if (this._placeholderImageLoader != null &&
                        this._placeholderImageLoader.Status != BitmapImageLoadStatus.Loaded) {
                        this._placeholderImageLoader.PropertyChanged += new PropertyChangedEventHandler(OnPlaceholderImageLoader_PropertyChanged);
                    }

                    // While this loader is Loaded the placeholder is never shown, so
                    // ImageToDisplay can only change when this loader is not Loaded.
                    if (this._status != BitmapImageLoadStatus.Loaded) {
                        this.RaisePropertyChanged("ImageToDisplay");
                    }
                }
            }
        }

        public BitmapImageLoadStatus Status {
            get { return this._status; }
            // Assigning the current value does nothing. A change raises Status and, when the new
            // value is Loaded, freezes the image if possible.
            private set {
                if (this._status != value) {
                    this._status = value;
                    this.RaisePropertyChanged("Status");

                    if (this._status == BitmapImageLoadStatus.Loaded &&
                        this._image.CanFreeze) {
                        this._image.Freeze();
                    }
                }
            }
        }

        internal void ClearException() {
            this._exception = null;
        }

        /// <summary>
        /// Shared by the Uri and string constructors: builds the image from UriSource and applies
        /// the same ready-now test, freeze and event wiring as the stream constructor.
        /// </summary>
        private void LoadFromUri(Uri uri, BitmapCreateOptions options) {
            try {
                this._status = BitmapImageLoadStatus.Loading;
                this._image = new BitmapImage();
                this._image.CreateOptions = options;
                this._image.BeginInit();
                this._image.UriSource = uri;
                this._image.EndInit();

                if (!this._image.IsDownloading &&
                    this._image.PixelHeight > 0 &&
                    this._image.PixelWidth > 0) {
                    if (this._image.CanFreeze) {
                        this._image.Freeze();
                    }
                    this._status = BitmapImageLoadStatus.Loaded;
                } else {
                    this.WireEvents();
                }
            } catch (Exception ex) {
                this._exception = ex;
                this._status = BitmapImageLoadStatus.LoadFailed;
                this.UnwireEvents();
            }
        }

        #region Events

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string prop) {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

        #endregion // INotifyPropertyChanged implementation

        #endregion // Events

        #region Private Methods

        /// <summary>
        /// Called on every failure path whether or not WireEvents ran, which is fine because
        /// removing a handler that was never added does nothing.
        /// </summary>
        private void UnwireEvents() {
            this._image.DecodeFailed -= new EventHandler<ExceptionEventArgs>(OnDecodeFailed);
            this._image.DownloadFailed -= new EventHandler<ExceptionEventArgs>(OnDownloadFailed);
            this._image.DownloadCompleted -= new EventHandler(OnDownloadCompleted);
        }

        private void WireEvents() {
            this._image.DecodeFailed += new EventHandler<ExceptionEventArgs>(OnDecodeFailed);
            this._image.DownloadFailed += new EventHandler<ExceptionEventArgs>(OnDownloadFailed);
            this._image.DownloadCompleted += new EventHandler(OnDownloadCompleted);
        }

        #endregion Private Methods
    }
}
