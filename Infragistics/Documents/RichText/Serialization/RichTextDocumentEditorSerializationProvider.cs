namespace Infragistics.Documents.RichText.Serialization
{
    #region Using directives

    using System;

    #endregion // Using directives

    /// <summary>
    /// The context that gets passed to the <see cref="SerializationProviderBase.SaveDocument"/> method.
    /// </summary>
    public class SaveDocumentContext
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="documentRootNode">The root node of the <see cref="Document.RootNode"/> to save.</param>
        /// <param name="stream">The stream to save to.</param>
        /// <param name="options">The options for saving the document.</param>
        public SaveDocumentContext(DocumentRootNode documentRootNode, System.IO.Stream stream, SaveOptionsBase options = null) 
        {
            this.DocumentRootNode = documentRootNode;
            this.Options = options;
            this.Stream = stream;
        } 

        #endregion // Constructor

        #region Properties

        /// <summary>
        /// Gets the <see cref="DocumentRootNode"/> to use while saving the document.
        /// </summary>
        public DocumentRootNode DocumentRootNode { get; private set; }

        /// <summary>
        /// Gets the options to use while saving.
        /// </summary>
        public SaveOptionsBase Options { get; private set; }

        /// <summary>
        /// Gets the <see cref="System.IO.Stream"/> to use while saving the document.
        /// </summary>
        public System.IO.Stream Stream { get; private set; }

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Gets the specified options, or default options.
        /// </summary>
        /// <typeparam name="T">The type of options.</typeparam>
        /// <param name="defaultOptions">The default options.</param>
        /// <returns>The specified options, or if those were not specified, the <paramref name="defaultOptions"/> provided.</returns>
        /// <exception cref="ArgumentException">The <see cref="Options"/> property was non-null but was not 
        /// compatible with the specified type.</exception>
        public T GetOptions<T>(T defaultOptions) where T : SaveOptionsBase
        {
            // Null options mean the defaults; options of another type are an error, not ignored.
            if (this.Options == null)
                return defaultOptions;

            T tOptions = this.Options as T;

            if (tOptions == null)
            {
                // The parameter named is "options", the constructor argument, since that is where
                // the wrong type came from.
                throw new ArgumentException(
                    string.Format("The options must be an instance of type {0}.", typeof(T).Name), "options");
            }

            return tOptions;
        }

        #endregion // Methods
    }

    /// <summary>
    /// The context that gets passed to the <see cref="SerializationProviderBase.SaveToClipboard"/> method.
    /// </summary>
    public class SaveToClipboardContext
    {
        #region Member Variables

        private readonly int? _clipboardOperationId;

        #endregion //Member Variables

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selection">The <see cref="Selection"/> of the document to save to the clipboard.</param>
        /// <param name="format">The clipboard format type to save.</param>
        public SaveToClipboardContext(Selection selection, string format)
            : this(selection, format, null)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selection">The <see cref="Selection"/> of the document to save to the clipboard.</param>
        /// <param name="format">The clipboard format type to save.</param>
        /// <param name="clipboardOperationId">Unique identifier of the most recent clipboard operation.</param>
        internal SaveToClipboardContext(Selection selection, string format, int? clipboardOperationId)
        {
            this.Format = format;
            this.Selection = selection;
            // Null for contexts made through the public constructor; it is passed on when the
            // clipboard root node is requested.
            _clipboardOperationId = clipboardOperationId;
        }

        #endregion // Constructor

        #region Properties

        /// <summary>
        /// Gets or sets the opaque object to save to the clipboard.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Gets the clipboard format type to save.
        /// </summary>
        public string Format { get; private set; }

        /// <summary>
        /// Gets the <see cref="Selection"/> of the document to save to the clipboard.
        /// </summary>
        public Selection Selection { get; private set; }

        /// <summary>
        /// Gets the selected content as a node tree.
        /// </summary>
        public DocumentRootNode SelectedContentRootNode
        {
            get
            {
                // Requested again on each access, so callers keep the result in a local variable
                // rather than reading this property several times.
                return this.Selection.GetClipboardRootNode(_clipboardOperationId);
            }
        } 

        #endregion //Properties
    }
}
