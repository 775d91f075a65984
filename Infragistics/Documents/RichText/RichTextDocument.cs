using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Diagnostics;
using Infragistics;
using Infragistics.Collections;
using Infragistics.Documents.RichText;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a rich text document that can be edited in the <see cref="XamRichTextEditor"/> or inserted into
    /// a <see cref="RichTextBlock"/> externally. A document can be saved to various formats via member methods such
    /// as <see cref="SaveToPlainText(string, PlainTextSaveOptions)"/>, <see cref="Save(SerializationProviderBase, string, SaveOptionsBase)"/>, etc.;
    /// or loaded from various formats via member methods such as <see cref="LoadFromPlainText(string, PlainTextLoadOptions)"/>, 
    /// <see cref="Load(SerializationProviderBase, string, LoadOptionsBase)"/>, etc.
    /// </summary>
    public class RichTextDocument : INotifyPropertyChanged
    {
        internal const string LIST_PARAGRAPH_STYLE = "ListParagraph";
        internal const string DEFAULT_TABLE_STYLE = "TableGrid";
        internal const string DEFAULT_HYPERLINK_STYLE = "Hyperlink";
        internal const string DEFAULT_FOLLOWED_HYPERLINK_STYLE = "FollowedHyperlink";

        // notification name when IsInAtomicOperation changes
        internal const string IsInAtomicOperationPropertyName = "IsInAtomicOperation";

        #region Private Members

        // limit how many downloads that can occur simultaneously
        private const int MaxConcurrentPriorityDownloadsAllowed = 8;
        private const int MaxConcurrentImageDownloadsAllowed = 4;

        // default download timeout of 60 seconds
        private const int DownloadTimeoutMS = 60 * 1000;

        // Cache a number used to uniquely identify a document instance.
        private static int _NextDocInstanceId;
        private int _instanceId;

        private readonly WeakList<Serialization.RichTextDocumentAdapterBase> _documentAdapters;

        private WeakList<LayoutManagerBase> _layoutManagers;

        internal static readonly ParagraphStyle DefaultNormalStyle;
        internal static readonly ListStyle DefaultListStyle;
        internal static readonly TableStyle DefaultTableNormalStyle;
        internal static readonly CharacterSettings DefaultCharacterSettings;
        internal static readonly ParagraphSettings DefaultParagraphSettings;
        private static Extent _DefaultTabStopExtent;
        private static RichTextStyleCollection _DefaultAvailableStyles;
        private static object _StaticSyncRoot;

        private bool _isReadOnly;

        private Undo.UndoManager _undoManager;

        private RichTextStyleCollection _availableStyles;
        private List<PropertyChangeChainContextBase> _pendingChanges;
        private DocumentRootNode _rootNode;

        private RichTextDocumentChange _lastChange;
        private DocumentOffsetChange _lastOffsetChange;

        private RichTextDocumentVersion _currentVersion;
        private RichTextDocumentVersion _lastCreatedVersionObject;

        private int _versionCounter;
        private int _compatibilityVersionCounter;

        private NodesChangeManager _nodesChangeManager;
        private StylesChangeManager _stylesChangeManager;
        private ListInfosChangeManager _listInfosChangeManager;

        private object _syncRoot = new object();

        private bool _isUndoLoggingStopped;

        private AtomicOperationInfo _atomicOperation;

        private WeakDictionary<string, ImageDownloadData> _imageDownloadCache;
        private WeakDictionary<ImageDownloadData, List<ImageNode>> _imageDownloadAffectedNodeMap;
        private Queue<ImageDownloadData> _imageDownloadQueue;
        private Stack<ImageDownloadData> _imageDownloadPriorityStack;

        // this is our insurance to prevent too many downloads at a time as we want to limit the throughput
        // of the async operations otherwise we can run into problems where other async operations 
        // are timing out
        private HashSet<ImageDownloadData> _imageDownloadsInProgress;

        // we use a cancellation token source so that when we clear the download queues
        // we can cancel the active downloads and restart them later.
        private System.Threading.CancellationTokenSource _imageDownloadCancellationTokenSource = new CancellationTokenSource();

        // we only want the downloads to occur when we're not suspended so we just
        // keep a reference count of how many times we've done a suspend to ensure
        // that we don't trigger a download until we've resumed the same number
        // of times as we've suspended.
        private int _imageDownloadSuspendCount;

        private UnsupportedContentHandlingMode _unsupportedContentHandlingMode;
        private CharacterSettings _unsupportedContentHighlightSettings;
        private string _unsupportedContentMessage;

        #endregion //Private Members

        #region Constructor

        static RichTextDocument()
        {
            _StaticSyncRoot = new object();
            _DefaultTabStopExtent = new Extent(0.5, ExtentUnitType.Inches);
            DefaultNormalStyle = CreateDefaultNormalStyle();
            DefaultListStyle = CreateDefaultListStyle();
            DefaultTableNormalStyle = CreateDefaultTableNormalStyle();

            DefaultCharacterSettings = new CharacterSettings
            {
                FontSize = new Extent(11, ExtentUnitType.Point),
                FontSettings = new FontSettings
                {
                    Ascii = (RichTextFont)ThemeFontType.Minor,
                    HighAnsi = (RichTextFont)ThemeFontType.Minor,
                    EastAsia = (RichTextFont)ThemeFontType.Minor,
                    ComplexScript = (RichTextFont)"Arial"
                }
            };
            DefaultCharacterSettings.Seal();

            DefaultParagraphSettings = new ParagraphSettings
            {
                Spacing = new ParagraphSpacingSettings
                {
                    AfterParagraph = new ParagraphVerticalSpacing(new Extent(10, ExtentUnitType.Point)),
                    LineSpacing = new LineSpacing(1.15f)
                }
            };
            DefaultParagraphSettings.Seal();
        }

        /// <summary>
        /// Initializes a new instance of <see cref="RichTextDocument"/>.
        /// </summary>
		public RichTextDocument()
        {
            this._isUndoLoggingStopped = true;

            DocumentRootNode rootNode = new DocumentRootNode();
            rootNode.ChildNodes.Add(new DocumentBodyNode());
            rootNode.Body.ChildNodes.Add(new ParagraphNode());
            this.RootNode = rootNode;

            this._availableStyles = DefaultAvailableStyles.Clone() as RichTextStyleCollection;
            this._nodesChangeManager = new NodesChangeManager(this);
            this._stylesChangeManager = new StylesChangeManager(this);
            this._listInfosChangeManager = new ListInfosChangeManager(this);
            this._pendingChanges = new List<PropertyChangeChainContextBase>();
            this._documentAdapters = new WeakList<Serialization.RichTextDocumentAdapterBase>();

            // Generate a unique number to identify the document.
            this._instanceId = System.Threading.Interlocked.Increment(ref RichTextDocument._NextDocInstanceId);

            this._unsupportedContentHandlingMode = UnsupportedContentHandlingMode.IncludeAndHighlightContent;
        }

        /// <summary>
        /// An event that is raised when the document has been changed.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This event can be used to be informed whenever the document has been changed. This event will be raised
        /// whenever the CurrentVersion property is reset to a new object, indicating that something may have 
        /// changed - be that the document content, character, paragraph or table settings, document lists or styles, 
        /// etc. For the specific reasons why a document has changed, the FutureChanges and FutureOffsetChanges 
        /// properties of the CurrentVersion object could be examined. 
        /// </para>
        /// </remarks>
        public event EventHandler<DocumentContentChangedEventArgs> ContentChanged;
        internal void RaiseContentChangedEvent(DocumentContentChangedEventArgs args)
        {
            EventHandler<DocumentContentChangedEventArgs> contentChanged = ContentChanged;
            if (contentChanged != null)
                contentChanged(this, args);
        }
        #endregion //Constructor

        #region Public Properties

        #region DefaultAvailableStyles

        /// <summary>
        /// Gets the default set of styles available for use by default in rich text documents.
        /// </summary>
        public static RichTextStyleCollection DefaultAvailableStyles
        {
            get
            {
                if (_DefaultAvailableStyles == null)
                {
                    lock (RichTextDocument._StaticSyncRoot)
                    {
                        if (_DefaultAvailableStyles == null)
                            _DefaultAvailableStyles = CreateAvailableStyles();
                    }
                }

                return _DefaultAvailableStyles;
            }
        }

        #endregion //DefaultAvailableStyles

        #region DefaultTabStopExtent

        /// <summary>
        /// Gets or sets the static extent to use for the default tab width used by documents.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Documents loaded from rtf documents will not find any tab stops unless there are custom tab stops specified. 
        /// <see cref="LayoutManagerBase"/> objects used when the specified <see cref="DocumentSettings.DefaultTabStopWidth"/> 
        /// of a document is not set will use the extent provided by this property.
        /// </para>
        /// </remarks>
        /// <seealso cref="DocumentSettings.DefaultTabStopWidth"/>
        internal static Extent DefaultTabStopExtent
        {
            get
            {
                return RichTextDocument._DefaultTabStopExtent;
            }
            set
            {
                lock(RichTextDocument._StaticSyncRoot)
                {
                    RichTextDocument._DefaultTabStopExtent = value;
                }
            }
        }

        #endregion //DefaultTabStopExtent

        #region Document Content Access Methods

        /// <summary>
        /// Returns the aggregate character count of the document root node. Returns 0 if there is no root node.
        /// </summary>
        /// <value>The number of offsets of the root node.</value>
        /// <remarks>
        /// <para class="body">
        /// See <see cref="DocumentRootNode"/> for an explanation of offset-based counts.
        /// </para>
        /// </remarks>
        public int AggregateOffsetCount
        {
            get
            {
                if (_rootNode == null)
                    return 0;

                return _rootNode.AggregateOffsetCount;
            }
        }

        #endregion //Document Content Access Methods

        #region AvailableStyles

        /// <summary>
        /// Gets or sets a core set of pre-defined rich text styles that can be used by default if a requested
        /// <see cref="RichTextStyleBase.Id"/> is not found in the <see cref="RichTextStyleCollection.Styles"/>
        /// member of the root node.
        /// </summary>
        public RichTextStyleCollection AvailableStyles
        {
            get
            {
                return _availableStyles;
            }
            set
            {
                if (object.ReferenceEquals(value, _availableStyles) == false)
                {
                    _availableStyles = value;
                    this.RaisePropertyChanged("AvailableStyles");
                }
            }
        }

        #endregion //AvailableStyles

        #region CurrentVersion

        /// <summary>
        /// Gets the <see cref="RichTextDocumentVersion"/> that represents the entire current version of the
        /// document.
        /// </summary>
        public RichTextDocumentVersion CurrentVersion
        {
            get
            {
                if (_currentVersion == null)
                    _currentVersion = _lastCreatedVersionObject = this.CreateCurrentVersion();

                return _currentVersion;
            }
        }

        #endregion //CurrentVersion

        #region IsReadOnly

        /// <summary>
        /// Gets or sets a value indicating whether this object is readonly. This property is not enforced by 
        /// the RichTextDocument object itself; rather it is meant to be enforced by port owners who are 
        /// hosting RichTextDocument objects. This is intended to be used by consumers when hosting 
        /// multiple documents in a single editor document, or in upcoming features, for collaborative editing, etc.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                if (value != _isReadOnly)
                {
                    _isReadOnly = value;
                    this.RaisePropertyChanged("IsReadOnly");
                }
            }
        }

        #endregion //IsReadOnly

        #region RootNode

        /// <summary>
        /// Gets or sets the <see cref="DocumentRootNode"/> for this document.
        /// </summary>
        public DocumentRootNode RootNode
        {
            get
            {
                return _rootNode;
            }
            set
            {
                if (object.ReferenceEquals(_rootNode, value) == false)
                {
                    if (value != null)
                        value.InitializeDocument(this);

                    DocumentRootNode oldNode = _rootNode;

                    _rootNode = value;

                    if (oldNode != null)
                        oldNode.InitializeDocument(null);

                    if (_rootNode != null)
                        _rootNode.OnDocumentInitialized();

                    this.OnDocumentVersionCompatibilityChanged();

                    this.RaisePropertyChanged("RootNode");

                    this.OnDocumentChanged(DocumentChangeType.Content);
                }
            }
        }

        #endregion //RootNode

        #region UndoManager

        /// <summary>
        /// Returns an <see cref="Undo.UndoManager"/> object that will be used to register undo and redo commands for changes to
        /// the <see cref="RichTextDocument"/>.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Modifying this document using any of its member functions, or by directly modifying the document 
        /// element tree, will cause changes to be tracked by this <see cref="Undo.UndoManager"/> object. 
        /// Consumers (for instance, the <see cref="XamRichTextEditor"/> control) can then call methods on the
        /// UndoManager object (Undo, Redo, etc.) to revert or reapply these changes accordingly.
        /// </para>
        /// </remarks>
        public Undo.UndoManager UndoManager
        {
            get
            {
                if (_undoManager == null)
                    _undoManager = new Undo.UndoManager();

                return _undoManager;
            }

            set
            {
                if (value != _undoManager)
                {
                    if (_undoManager != null)
                        this.ClearUndoRedoHistory(true);

                    _undoManager = value;
                    this.RaisePropertyChanged("UndoManager");
                }
            }
        }

        #endregion //UndoManager

        #region UnsupportedContentHandlingMode

        /// <summary>
        /// Gets or sets a value indicating how unsupported content within the document should be handled.
        /// </summary>
        public UnsupportedContentHandlingMode UnsupportedContentHandlingMode
        {
            get
            {
                return this._unsupportedContentHandlingMode;
            }
            set
            {
                if (this._unsupportedContentHandlingMode != value)
                {
                    this._unsupportedContentHandlingMode = value;
                    this.RaisePropertyChanged("UnsupportedContentHandlingMode");
                }
            }
        }
        #endregion //UnsupportedContentHandlingMode

        #region UnsupportedContentHighlightSettings

        /// <summary>
        /// Gets or sets the character settings used to highlight unsupported content.
        /// </summary>
        /// <seealso cref="UnsupportedContentHandlingMode"/>
        public CharacterSettings UnsupportedContentHighlightSettings
        {
            get
            {
                return this._unsupportedContentHighlightSettings;
            }
            set
            {
                if (this._unsupportedContentHighlightSettings != value)
                {
                    this._unsupportedContentHighlightSettings = value;
                    this.RaisePropertyChanged("UnsupportedContentHighlightSettings");
                }
            }
        }

        internal CharacterSettings UnsupportedContentHighlightSettingsResolved
        {
            get
            {
                return this._unsupportedContentHighlightSettings ?? this.GetDefaultUnsupportedContentHighlightSettings();
            }
        }
        #endregion //UnsupportedContentHighlightSettings

        #region UnsupportedContentMessage

        /// <summary>
        /// Gets or sets a string used to represent unsupported content within the document.
        /// </summary>
        /// <seealso cref="UnsupportedContentHandlingMode"/>
        public string UnsupportedContentMessage
        {
            get
            {
                return this._unsupportedContentMessage;
            }
            set
            {
                if (this._unsupportedContentMessage != value)
                {
                    this._unsupportedContentMessage = value;
                    this.RaisePropertyChanged("UnsupportedContentMessage");
                }
            }
        }

        internal string UnsupportedContentMessageResolved
        {
            get
            {
                return this._unsupportedContentMessage ?? Utilities.GetString("DefaultUnsupportedContentMessage");
            }
        }
        #endregion //UnsupportedContentMessage

        #endregion //Public Members

        #region Internal Properties

        internal IEnumerable<NodeBase> AllNodes
        {
            get
            {
                if (_rootNode != null)
                    return new NodeEnumerable(_rootNode, null, null, null, null);

                return new CoreUtilities.EmptyEnumerable<NodeBase>();
            }
        }

        internal ColorInfo BackgroundResolved
        {
            get
            {
                DocumentSettings settings = _rootNode != null ? _rootNode.Settings : null;
                ColorInfo background = settings != null ? settings.Background : null;

                if (background != null && !background.IsAutomatic)
                    return background;

                return (ColorInfo)System.Windows.Media.Colors.White;
            }
        }

        internal int CompatibilityVersionId
        {
            get { return _compatibilityVersionCounter; }
        }

        internal int InstanceId
        {
            get { return _instanceId; }
        }

        internal bool IsInAtomicOperation
        {
            get { return null != _atomicOperation; }
        }

        internal ListInfosChangeManager ListInfosChangeManager
        {
            get { return _listInfosChangeManager; }
        }

        internal NodesChangeManager NodesChangeManager
        {
            get { return _nodesChangeManager; }
        }

        internal StylesChangeManager StylesChangeManager
        {
            get { return _stylesChangeManager; }
        }

        internal int VersionId
        {
            get { return _versionCounter; }
        }

        #endregion //Internal Properties

        #region Public Methods

        #region AppendText

        /// <summary>
        /// Appends the specified text into the document at the end.
        /// </summary>
        /// <param name="text">Text to be inserted at the specified document offset.</param>
        /// <param name="error">string error is returned null if no errors were found in the method otherwise return the error message.</param>
        /// <param name="createNewParagraph">Indicates whether new paragraph is going to be created at the end. Default value is <c>false</c>.</param>
        /// <param name="characterSettings">Associated character settings.</param>
        /// <param name="runStyleId">Id of character style.</param>
        /// <param name="mergeWithExistingSettings"><c>true</c> indicates that character settings specified should be merged with the existing settings.
        /// Otherwise the existing settings are cleared; Hyperlink character style settings will not be cleared. This is ignored when 
        /// <paramref name="characterSettings"/> and <paramref name="runStyleId"/> are both <c>null</c>.</param>
        /// <remarks>
        /// <para class="body">
        /// Text will be inserted at the specified document position. The document will be initialized if needed in order to 
        /// position the text. If you want to change the text position, please use another document processing method (for example, <see cref="InsertText(int, string, out string, CharacterSettings, string, bool)"/>)
        /// </para>
        /// </remarks>
        public void AppendText(string text, out string error, bool createNewParagraph = false, CharacterSettings characterSettings = null, 
            string runStyleId = null, bool mergeWithExistingSettings = true)
        {
            // for us this is the total offset count of the root node unless create new
            // paragraph is specified in which case we'll retrieve the text node prior to
            // the last offset. the insert text logic will handle scope node identification
            // if its a NoSelection condition
            int offset = this.AggregateOffsetCount;

            // remove one if we're not creating a new paragraph so that it knows about 
            // the trailing paragraph in the document (i.e. it will indicate that it can
            // append to the existing trailing paragraph whereas if you specified an offset
            // of the total count it would indicate that it had insert the text into a new
            // empty doc).
            if (false == createNewParagraph && offset > 0)
                offset--;

            this.InsertText(offset, text, out error, characterSettings, runStyleId, mergeWithExistingSettings);
        }
        #endregion //AppendText

        #region ApplyCharacterSettings

        /// <summary>
        /// Applies specific character settings to content in the specified document span.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Only those settings that have a value will be applied.
        /// </para>
        /// </remarks>
        /// <param name="span">Document span for the settings to be applied to.</param>
        /// <param name="settings">Character settings that will be applied to the specified span.</param>
        /// <param name="error">Resulting error string from execution of this method.</param>
        public void ApplyCharacterSettings(DocumentSpan span, CharacterSettings settings, out string error)
        {
            ApplySettingsHelper applySettingsHelper = new ApplySettingsHelper(settings, null, true);
            this.ApplyCharacterSettingsHelper(span, applySettingsHelper, out error);
        }

        /// <summary>
        /// Applies specific character settings to content in the specified document spans.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This method is a convenience wrapper for <see cref="ApplyCharacterSettings(DocumentSpan, CharacterSettings, out string)"/> and will apply the
        /// specified settings to each span in the array. 
        /// </para>
        /// </remarks>
        /// <param name="spans">Non-empty array of document spans to apply settings to.</param>
        /// <param name="settings">Character settings that will be applied to the specified spans.</param>
        /// <param name="error">Resulting error string from execution of this method.</param>
        public void ApplyCharacterSettings(DocumentSpan[] spans, CharacterSettings settings, out string error)
        {
            ApplySettingsHelper applySettingsHelper = new ApplySettingsHelper(settings, null, true);
            this.ApplyCharacterSettingsHelper(spans, applySettingsHelper, out error);
        }
        #endregion //ApplyCharacterSettings

        #region ApplyCharacterStyle

        /// <summary>
        /// Applies specified character style to content in the specified document span. 
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Only content portion that intersects with the specified document span will have the new style applied.
        /// </para>
        /// </remarks>
        /// <param name="span">Document span for the style to be applied to.</param>
        /// <param name="styleId">Id of character style.</param>
        /// <param name="error">Resulting error string from executing this method.</param>
        /// <param name="clearExistingCharacterSettings">Specifies whether to clear existing character (custom formatting) settings when applying character style. 
        /// By default it is <c>false</c>.</param>
        public void ApplyCharacterStyle(DocumentSpan span, string styleId, out string error, bool clearExistingCharacterSettings = false)
        {
            this.ApplyOrClearCharacterStyleHelper(true, span, styleId, out error, clearExistingCharacterSettings);
        }
        #endregion //ApplyCharacterStyle

        #region ApplyParagraphListStyle

        /// <summary>
        /// Applies lists to all paragraph nodes that intersect with the specified text span.
        /// </summary>
        /// <param name="span">Document span for the list style to be applied to.</param>
        /// <param name="listStyleId">Id of the <see cref="RichTextStyleBase.Id"/> property of <see cref="ListStyle"/> instance.</param>
        /// <param name="error">When the method returns, if there is an error it will be set to a string describing what the error was.</param>
        /// <remarks>
        /// <para class="body">
        /// Applied list style definition will be added to document structure if target is an existing document.
        /// </para>
        /// <para class="body">
        /// In addition to applying list to documents with existing content, this method can be used to define list 
        /// structure for the new documents. If target document is blank, this method will create a Body element 
        /// and add a new paragraph with StyleId set to the default for LIST_PARAGRAPH and the list definition defined applied to the paragraph.
        /// </para>
        /// </remarks>
        public void ApplyParagraphListStyle(DocumentSpan span, string listStyleId, out string error)
        {
            this.ApplyOrClearParagraphListStyle(true, span, listStyleId, out error);
        }
        #endregion //ApplyParagraphListStyle

        #region ApplyParagraphStyle

        /// <summary>
        /// Applies specific paragraph style to content in the specified document span.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Only those paragraphs that intersect with the specified document span will have the new style applied.
        /// </para>
        /// </remarks>
        /// <param name="span">Document span for the style to be applied to.</param>
        /// <param name="styleId">Id of paragraph style.</param>
        /// <param name="error">Resulting error string from executing this method.</param>
        public void ApplyParagraphStyle(DocumentSpan span, string styleId, out string error)
        {
            this.ApplyOrClearParagraphStyleHelper(true, span, styleId, out error);
        }
        #endregion //ApplyParagraphStyle

        #region ApplyParagraphSettings

        /// <summary>
        /// Applies specific paragraph settings to content in the specified document span.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Only those settings that have a value will be applied.
        /// </para>
        /// </remarks>
        /// <param name="span">Document span for the settings to be applied to.</param>
        /// <param name="settings">Paragraph settings that will be applied to the specified span.</param>
        /// <param name="error">Resulting error string from execution of this method.</param>
        public void ApplyParagraphSettings(DocumentSpan span, ParagraphSettings settings, out string error)
        {
            ApplySettingsHelper applySettingsHelper = new ApplySettingsHelper(settings, null, true);

            this.ApplyParagraphSettingsHelper(span, applySettingsHelper, out error);
        }
        #endregion //ApplyParagraphSettings

        #region ClearCharacterStyle

        /// <summary>
        /// Removes the specified <see cref="RichTextStyleBase.Id"/> property of <see cref="CharacterStyle"/> instance from <see cref="RunNode.StyleId"/> 
        /// of <see cref="RunNode"/> instances for the specified <paramref name="span"/>
        /// </summary>
        /// <param name="span">Document span for the style to be removed from.</param>
        /// <param name="error">Resulting error string from executing this method.</param>
        /// <param name="alsoClearExistingCharacterSettings">Specifies whether to clear existing character (custom formatting) settings when clearing character style. 
        /// By default it is <c>false</c>.</param>
        public void ClearCharacterStyle(DocumentSpan span, out string error, bool alsoClearExistingCharacterSettings = false)
        {
            this.ApplyOrClearCharacterStyleHelper(false, span, null, out error, alsoClearExistingCharacterSettings);
        }
        #endregion //ClearCharacterStyle

        #region ClearParagraphListStyle

        /// <summary>
        /// Removes list style reference from the specified document <paramref name="span"/>.
        /// </summary>
        /// <param name="span">Document span to have the style removed from.</param>
        /// <param name="error">If the operation does not succeed, this is set to a string indicating what the error was.</param>
        /// <remarks>
        /// <para class="body">
        /// Clears list style reference from the <see cref="ParagraphNode"/>, and clears list definition.
        /// </para>
        /// </remarks>
        public void ClearParagraphListStyle(DocumentSpan span, out string error)
        {
            this.ApplyOrClearParagraphListStyle(false, span, null, out error);
        }
        #endregion //ClearParagraphListStyle

        #region ClearParagraphStyle

        /// <summary>
        /// Clears all paragraph styles uses in any paragraph nodes that intersect with the specified <paramref name="span"/>.
        /// </summary>
        /// <param name="span">Document span for the paragraph style to be cleared from.</param>
        /// <param name="error">Resulting error string from executing this method.</param>
        /// <remarks>
        /// <para class="body">
        /// This method simply clears any <see cref="ParagraphNode.StyleId"/> property of all <see cref="ParagraphNode"/> instances in document.
        /// </para>
        /// </remarks>
        public void ClearParagraphStyle(DocumentSpan span, out string error)
        {
            this.ApplyOrClearParagraphStyleHelper(false, span, null, out error);
        }
        #endregion //ClearParagraphStyle

        #region ClearUndoRedoHistory

        /// <summary>
        /// Clears all undo/redo history associated with the document.
        /// </summary>
        /// <param name="includeRootTransaction"><c>true</c> to also clear the root <see cref="UndoTransaction"/> on the <see cref="UndoManager"/>.</param>
        /// <remarks>
        /// <para class="body">
        /// Call this method if you're not relying on undo/redo functionality (if you're just using <see cref="RichTextDocument"/> 
        /// methods to modify the content of the document document). 
        /// </para>
        /// <para class="body">
        /// If document has been already edited, you can clear undo/redo history to clean up.
        /// </para>
        /// </remarks>
        public void ClearUndoRedoHistory(bool includeRootTransaction = true)
        {
            if (_undoManager != null)
            {
                _undoManager.RemoveAll(
                    delegate (Undo.UndoUnit unit)
                    {
                        return object.ReferenceEquals(unit.Target, this);
                    },
                    includeRootTransaction);
            }
        }
        #endregion //ClearUndoRedoHistory

        #region Delete

        /// <summary>
        /// Deletes content of the document in the specified document span.
        /// </summary>
        /// <param name="span">Document span to be removed from the document.</param>
        public void Delete(DocumentSpan span)
        {
            this.Delete(new DocumentSpan[] { span });
        }

        /// <summary>
        /// Deletes content of the document in the specified document spans.
        /// </summary>
        /// <param name="spans">Document spans to be removed from the document.</param>
        public void Delete(DocumentSpan[] spans)
        {
            if (spans == null || spans.Length == 0)
                return;

            this.BeginAtomicOperationSR("Op_DeleteText_Title", "Op_DeleteText_Description", Utilities.TruncateString(this.GetTextInSpan(spans[0], new PlainTextFormatOptions() { NewLineText = " " }), 20, "..."));

            try
            {
                List<DocumentSpan> deletedSpans = Utilities.CompactAndSortSpans(spans);

                // iterate over them in reverse order
                for (int i = deletedSpans.Count - 1; i >= 0; i--)
                {
                    this.DeleteHelper(deletedSpans[i]);
                }
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }

        /// <summary>
        /// Deletes specific table row from the document.
        /// </summary>
        /// <param name="row">TableRow node in the document to be deleted.</param>
        /// <param name="error">Resulting error string from execution of this method.</param>
		public void DeleteTableRow(TableRowNode row, out string error)
        {
            error = null;
            this.BeginAtomicOperationSR("Op_DeleteTableRow_Title", "Op_DeleteTableRow_Description");

            try
            {
                var rowDocSpan = this.GetNodeSpan(row);
                if (rowDocSpan.Length > 0)
                    this.DeleteHelper(rowDocSpan);
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //Delete

        #region FindAll

        /// <summary>
        /// Finds all occurances of specified text in the document with the specified find criteria within the specified search area.
        /// </summary>
        /// <param name="span">Document span where the search should be performed.</param>
        /// <param name="textToFind">Text that will be searched for within the document.</param>
        /// <param name="error">Output error parameter populated with the error string if method fails.</param>
        /// <param name="findCriteria">Criteria that specifies how the search should be performed. The <see cref="FindCriteria"/>.<see cref="FindCriteria.Operator"/>
        /// allows you to specify whether you want to perform a wildcard search with certain syntax rules, or whether you want to find text by using regular expressions
        /// syntax.</param>
        /// <param name="allowOverlappingMatches"><c>True</c> indicates that if a find occurs that intersects with another find, overlapping matches should
        /// be included (with result that some text will be counted twice). If <c>false</c>, then when a find intersects with another (previously "found") match,
        /// it will not be counted again.</param>
        /// <param name="maximumMatches">Maximum number of matches that will be accumulated in the result. By default it is 10,000.</param>
        /// <returns>A <see cref="FindResult"/> object that contains the list of all matches found through the search; or <c>null</c> in a case of error.
        /// </returns>
        public FindResult FindAll(DocumentSpan span, string textToFind, out string error,
            FindCriteria findCriteria = null, bool allowOverlappingMatches = false, int maximumMatches = 10000)
        {
            return this.FindAll(new DocumentSpan[] { span }, textToFind, out error, findCriteria, allowOverlappingMatches, maximumMatches);
        }

        /// <summary>
        /// Finds all occurances of specified text in the document with the specified find criteria within the specified search areas.
        /// </summary>
        /// <param name="spans">List of areas in the document where the search should be performed.</param>
        /// <param name="textToFind">Text that will be searched for within the document.</param>
        /// <param name="error">Output error parameter populated with the error string if method fails.</param>
        /// <param name="findCriteria">Criteria that specifies how the search should be performed. The <see cref="FindCriteria"/>.<see cref="FindCriteria.Operator"/>
        /// allows you to specify whether you want to perform a wildcard search with certain syntax rules, or whether you want to find text by using regular expressions
        /// syntax.</param>
        /// <param name="allowOverlappingMatches"><c>True</c> indicates that if a find occurs that intersects with another find, overlapping matches should
        /// be included (with result that some text will be counted twice). If <c>false</c>, then when a find intersects with another (previously "found") match,
        /// it will not be counted again.</param>
        /// <param name="maximumMatches">Maximum number of matches that will be accumulated in the result. By default it is 10,000.</param>
        /// <returns>A <see cref="FindResult"/> object that contains a list of all matches found through the search; or <c>null</c> if the 
        /// wildcard syntax of <paramref name="textToFind"/> is not recognized, in which case <paramref name="error"/> describes the problem.</returns>
        public FindResult FindAll(DocumentSpan[] spans, string textToFind, out string error,
            FindCriteria findCriteria = null, bool allowOverlappingMatches = false, int maximumMatches = 10000)
        {
            error = null;

            CoreUtilities.ValidateIsNotNegative(maximumMatches, "maximumMatches");

            if (string.IsNullOrEmpty(textToFind))
                return new FindResult(new CoreUtilities.EmptyEnumerable<FindMatch>());

            if (findCriteria == null)
                findCriteria = new FindCriteria();

            DocumentBodyNode body = this._rootNode != null ? this._rootNode.Body : null;

            string regexPattern;
            RegexOptions options;
            Exception rteUseOnlyException;

            switch (findCriteria.Operator)
            {
                case FindOperator.Wildcard:

                    CoreUtilities.WildcardToRegexConverter.Convert(textToFind, out regexPattern, out options, out rteUseOnlyException, false);
                    if (rteUseOnlyException != null)
                    {
                        error = rteUseOnlyException.Message;
                        return null;
                    }
                    break;
                default:
                    options = RegexOptions.None;
                    regexPattern = System.Text.RegularExpressions.Regex.Escape(textToFind);
                    break;
            }

            if (findCriteria.CaseSensitive)
                options &= ~RegexOptions.IgnoreCase;
            else
                options |= RegexOptions.IgnoreCase;

            System.Text.RegularExpressions.Regex find = new System.Text.RegularExpressions.Regex(regexPattern, options);

            List<FindMatch> matches = new List<FindMatch>();
            FindTextConsumer tc = null;
            bool done = false;
            Action<DocumentSpan, string> initiateMatch = (DocumentSpan span, string value) =>
            {
                if (matches.Count < maximumMatches)
                {
                    matches.Add(new FindMatch(new VersionedDocumentSpan(this.CurrentVersion, span), value));
                }
                else
                {
                    tc.Stop();
                    done = true;
                }
            };

            for (int i = 0; i < spans.Length; i++)
            {
                tc = new FindTextConsumer(find, initiateMatch, allowOverlappingMatches);
                tc.InitializeSpan(this, spans[i]);

                NodeUtils.GetBlockOwnerText(body, tc);

                if (done)
                    break;

                tc.ProcessPendingText();
            }
            
            error = null;
            return new FindResult(matches);
        }
        #endregion //FindAll

        #region GetAvailableCharacterStyles

        /// <summary>
        /// Gets a collection of unique character styles for this document.
        /// </summary>
        /// <param name="includeHiddenStyles">False if we should only retrieve explicitly defined styles without
        /// expanding the list to include CoreStyles as well. When searching CoreStyles, we won't include 
        /// styles that are hidden from the UI.</param>
        /// <param name="filter">Allows you to provide custom logic for deciding whether to include a style.
        /// This gets called for styles in the document before it expands the list to contain styles found in 
        /// the <see cref="AvailableStyles"/> collection. You can use this to filter out a style by styleId.
        /// </param>
        /// <returns></returns>
        public IEnumerable<CharacterStyle> GetAvailableCharacterStyles(bool includeHiddenStyles = false, Func<CharacterStyle, bool, bool> filter = null)
        {
            return GetAvailableStyles<CharacterStyle>(includeHiddenStyles, filter);
        }
        #endregion //GetAvailableCharacterStyles

        #region GetAvailableListStyles

        /// <summary>
        /// Gets a collection of unique list styles for this document.
        /// </summary>
        /// <param name="includeHiddenStyles">False if we should only retrieve explicitly defined styles without
        /// expanding the list to include CoreStyles as well. When searching CoreStyles, we won't include 
        /// styles that are hidden from the UI.</param>
        /// <param name="filter">Allows you to provide custom logic for deciding whether to include a style.
        /// This gets called for styles in the document before it expands the list to contain styles found in 
        /// the <see cref="AvailableStyles"/> collection. You can use this to filter out a style by styleId.
        /// </param>
        /// <returns></returns>
        public IEnumerable<ListStyle> GetAvailableListStyles(bool includeHiddenStyles = false, Func<ListStyle, bool, bool> filter = null)
        {
            return GetAvailableStyles<ListStyle>(includeHiddenStyles, filter);
        }
        #endregion //GetAvailableListStyles

        #region GetAvailableParagraphStyles

        /// <summary>
        /// Gets a collection of unique Paragraph styles for this document.
        /// </summary>
        /// <param name="includeHiddenStyles">False if we should only retrieve explicitly defined styles without
        /// expanding the list to include CoreStyles as well. When searching CoreStyles, we won't include 
        /// styles that are hidden from the UI.</param>
        /// <param name="filter">Allows you to provide custom logic for deciding whether to include a style.
        /// This gets called for styles in the document before it expands the list to contain styles found in 
        /// the <see cref="AvailableStyles"/> collection. You can use this to filter out a style by styleId.
        /// </param>
        /// <returns></returns>
        public IEnumerable<ParagraphStyle> GetAvailableParagraphStyles(bool includeHiddenStyles = false, Func<ParagraphStyle, bool, bool> filter = null)
        {
            return GetAvailableStyles<ParagraphStyle>(includeHiddenStyles, filter);
        }

        #endregion //GetAvailableParagraphStyles

        #region GetAvailableTableStyles

        /// <summary>
        /// Gets a collection of unique table styles for this document.
        /// </summary>
		/// <param name="includeHiddenStyles">False if we should only retrieve explicitly defined styles without
        /// expanding the list to include CoreStyles as well. When searching CoreStyles, we won't include 
        /// styles that are hidden from the UI.</param>
        /// <param name="filter">Allows you to provide custom logic for deciding whether to include a style.
        /// This gets called for styles in the document before it expands the list to contain styles found in 
        /// the <see cref="AvailableStyles"/> collection. You can use this to filter out a style by styleId.
        /// </param>
        /// <returns></returns>
        public IEnumerable<TableStyle> GetAvailableTableStyles(bool includeHiddenStyles = false, Func<TableStyle, bool, bool> filter = null)
        {
            return GetAvailableStyles<TableStyle>(includeHiddenStyles, filter);
        }
        #endregion //GetAvailableTableStyles


        #region GetCommonCharacterSettings

        /// <summary>
        /// Returns a <see cref="CharacterSettings"/> object that contains all the character settings that are
        /// the same for all character runs in the specified <paramref name="span"/>.
        /// </summary>
        /// <param name="span">Document span containing character settings to be examined.</param>
        /// <param name="ignoreLeadingAndTrailingWhitespace">When <c>true</c> the settings from the first and last non-whitespace 
        /// characters are returned.</param>
        /// <returns>Returns a <see cref="CharacterSettings"/> object that contains all the character settings that are
        /// the same for all character runs in the specified <paramref name="span"/>.</returns>
        public CharacterSettings GetCommonCharacterSettings(
                                    DocumentSpan span, 
                                    bool ignoreLeadingAndTrailingWhitespace = false)
        {
            span = this.GetResolvedSpanForSettingsRetrieval(span, ignoreLeadingAndTrailingWhitespace);

            NodeSpanCache nodeSpans;
            List<RunNode> runNodes = NodeUtils.GetRunNodesIntersectingSpan(this, span, out nodeSpans, null).ToList();

            GetCommonSettingsHelper helper = new GetCommonSettingsHelper(new CharacterSettings());
            foreach (RunNode r in runNodes)
            {
                DocumentSpan rSpan = nodeSpans.GetCachedSpan(r);

                DocumentSpan rIntersectionSpan = rSpan.Intersection(span) ?? DocumentSpan.Empty;
                if (rIntersectionSpan.Length > 0)
                    helper.Process(r.SettingsResolved);
            }

            // if the document was empty or the document span didn't encompass
            // any text then look at the paragraph mark because that is how the
            // ui would have determined the particular character settings.
            if (0 == runNodes.Count)
            {
                bool foundRunProps = false;

                IEnumerable<ParagraphNode> paragraphs = NodeUtils.GetParagraphsIntersectingSpan(this, span);

                foreach (ParagraphNode paragraph in paragraphs)
                {
                    DocumentSpan prefix = NodeUtils.GetNodePostfixDocumentSpan(paragraph);

                    if (prefix.Length > 0 && span.Contains(prefix))
                    {
                        helper.Process(paragraph.ParagraphMarkSettingsResolved);
                        foundRunProps = true;
                    }
                }

                if (!foundRunProps)
                {
                    // The loop above will not find a paragraph mark corresponding to the start of the intersection.
                    //
                    var first = paragraphs.FirstOrDefault();

                    if (first != null)
                    {
                        // If the span is the list indicator of the first paragraph we're going to use the settings of 
                        // the indicator since that would mirror what the UI would have done.
                        //
                        if (first.IsListItemResolved && span == NodeUtils.GetNodePrefixDocumentSpan(first))
                            helper.Process(first.ListItemInfoResolved.IndicatorSettingsResolved);
                        else
                            helper.Process(first.RunSettingsResolved);
                    }
                }
            }

            return (CharacterSettings)helper._dest;
        }
        #endregion //GetCommonCharacterSettings

        #region GetCommonParagraphListStyle

        /// <summary>
        /// Returns the common <see cref="RichTextStyleBase.Id"/> of the <see cref="ListStyle"/> for all paragraph nodes that
        /// intersect with <paramref name="span"/>.
        /// </summary>
        /// <param name="span">Document span to get common list formatting in.</param>
        /// <returns>Returns the id of the common list style for all paragraphs that intersect with 
        /// the supplied <paramref name="span"/>; or <c>null</c> if none were found or there was diverse usage
        /// of list styles within the document span.</returns>
        public string GetCommonParagraphListStyle(DocumentSpan span)
        {
            IEnumerable<ParagraphNode> paragraphs = this.GetParagraphs(span);

            // used to track the different used list styles
            string[] idStyles = paragraphs.Select<ParagraphNode, string>(i => i.IsListItemResolved 
                ? i.ListItemInfoResolved.Owner.ListStyleId
                : null)
                .Distinct()
                .ToArray();

            // if there weren't any used or multiple used styles then return null
            if (1 != idStyles.Length)
                return null;

            return idStyles[0];
        }
        #endregion //GetCommonParagraphListStyle

        #region GetCommonParagraphSettings

        /// <summary>
        /// Returns a <see cref="ParagraphSettings"/> object that contains all paragraph settings for a paragraph that are
        /// the same for all paragraphs that intersect in the specified <paramref name="span"/>.
        /// </summary>
        /// <param name="span">Document span containing paragraph settings to be examined.</param>
        /// <returns>Returns a <see cref="ParagraphSettings"/> object that contains all paragraph settings that are
        /// the same for all paragraphs in the specified <paramref name="span"/>.</returns>
        public ParagraphSettings GetCommonParagraphSettings(DocumentSpan span)
        {
            span = this.GetResolvedSpanForSettingsRetrieval(span);

            IEnumerable<ParagraphNode> paragraphs = NodeUtils.GetParagraphsIntersectingSpan(this, span);

            GetCommonSettingsHelper helper = new GetCommonSettingsHelper(new ParagraphSettings());
            Utilities.PerformOnAll(paragraphs, p => { helper.Process(p.SettingsResolved); });

            return (ParagraphSettings)helper._dest;
        }
        #endregion //GetCommonParagraphSettings

        #region GetHyperlinks

        /// <summary>
        /// Retrieves all hyperlinks that intersect with a specified intersection span
        /// </summary>
        /// <param name="intersectSpan">Document span area that will be intersected with hyperlink.</param>
        /// <returns></returns>
        public IEnumerable<HyperlinkNode> GetHyperlinks(DocumentSpan intersectSpan)
        {
            Utilities.EnsureNonEmpty(ref intersectSpan);
            return NodeUtils.GetNodesIntersectingSpan<HyperlinkNode>(this, intersectSpan, false);
        }
        #endregion //GetHyperlinks

        #region GetLargestFontSize

        /// <summary>
        /// Given a span, returns the largest font size specified for character settings.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If there is no content within the specified span, then the font size from the matching paragraph mark will
        /// be evaluated, and if not that then for the document common character settings.
        /// </para>
        /// </remarks>
        /// <param name="span">Document span containing text and associated character settings.</param>
        /// <returns>Returns maximum Font Size value in the specified span.</returns>
        public Extent GetLargestFontSize(DocumentSpan span)
        {
            return this.GetMinMaxFontSize(span, false);
        }
        #endregion //GetLargestFontSize

        #region GetNodeAtDocumentOffset

        /// <summary>
        /// Identifies an <see cref="NodeBase"/> object that represents the node content that occurs at the specified 
        /// document offset.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If the offset is at node boundaries then one node will be selected from all applicable nodes based on the calling context and usage scenario.
        /// For example, for a hyperlink within a run the run would be returned. In general, such ambiguity will be resolved by the tree traversal logic that will return
        /// the node that is actually at the specified offset. In other words, if the offset is at the start of the node, that node will be returned, irrespective of the 
        /// usage context. Only the offsets at the node boundaries will be dependent on their usage scenario. For example, an end of paragraph mark 
        /// of the "leaf" body paragraph (i.e. the last paragraph within a body or a cell) can be part of both, the body or a cell.
        /// </para>
        /// </remarks>
        /// <param name="documentOffset">The document offset to find content at.</param>
        /// <returns>Node at the specified document offset, or null if the offset is not valid, or document is empty.</returns>
        public NodeBase GetNodeAtDocumentOffset(int documentOffset)
        {
            if (_rootNode == null)
                return null;

            return _rootNode.GetNodeAtOffset(ref documentOffset, true);
        }
        #endregion //GetNodeAtDocumentOffset

        #region GetNodeSpan

        /// <summary>
        /// Gets the span of the supplied node
        /// </summary>
        /// <param name="node">Node for which the document span will be obtained.</param>
        /// <returns></returns>
        public DocumentSpan GetNodeSpan(NodeBase node)
        {
            Utilities.VerifyNotNull(node, "node");
            return node.GetDocumentSpan();
        }
        #endregion // GetNodeSpan

        #region GetParagraphs

        /// <summary>
        /// Retrieves all paragraphs that intersect with a specified intersection span.
        /// </summary>
        /// <param name="intersectSpan">Document span area that will be intersected with paragraph.</param>
        /// <returns></returns>
        public IEnumerable<ParagraphNode> GetParagraphs(DocumentSpan intersectSpan)
        {
            Utilities.EnsureNonEmpty(ref intersectSpan);
            return NodeUtils.GetParagraphsIntersectingSpan(this, intersectSpan);
        }
        #endregion //GetParagraphs

        #region GetRuns

        /// <summary>
        /// Retrieves all runs that intersect with a specified intersection span and that are fully contained within such specified span.
        /// </summary>
        /// <param name="intersectSpan">Document span area that will be intersected with run.</param>
        /// <param name="fullyContainedRunsOnly">Specifies whether only runs, that are fully contained within specified document span should be returned,
        /// (if <c>true</c> is specified).</param>
        /// <returns></returns>
        public IEnumerable<RunNode> GetRuns(DocumentSpan intersectSpan, bool fullyContainedRunsOnly = false)
        {
            return this.GetNodesInSpan<RunNode>(intersectSpan, fullyContainedRunsOnly);
        }
        #endregion //GetRuns

        #region GetSmallestFontSize

        /// <summary>
        /// Given a span, returns the smallest font size specified for character settings.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// If there is no content within the specified span, then the font size from the matching paragraph mark will
        /// be evaluated, and if not that then for the document common character settings.
        /// </para>
        /// </remarks>
        /// <param name="span">Document span containing text and associated character settings.</param>
        /// <returns>Returns minimal Font Size value in the specified span.</returns>
        public Extent GetSmallestFontSize(DocumentSpan span)
        {
            return this.GetMinMaxFontSize(span, true);
        }
        #endregion //GetSmallestFontSize

        #region GetTableCells

        /// <summary>
        /// Retrieves all table cells that intersect with a specified intersection span, possibly only
        /// fully contained inside the specified intersection span.
        /// </summary>
        /// <param name="intersectSpan">Document span area that will be intersected with table cells.</param>
		/// <param name="fullyContainedCellsOnly">Specifies whether only cells, that are fully contained within specified document span should be returned,
        /// (if <c>true</c> is specified).</param>
        /// <returns></returns>
        public IEnumerable<TableCellNode> GetTableCells(
            DocumentSpan intersectSpan, bool fullyContainedCellsOnly = false)
        {
            if (!fullyContainedCellsOnly)
                Utilities.EnsureNonEmpty(ref intersectSpan);

            return NodeUtils.GetNodesIntersectingSpan<TableCellNode>(this, intersectSpan, fullyContainedCellsOnly);
        }
        #endregion //GetTableCells

        #region GetTableRows

        /// <summary>
        /// Retrieves all table rows that intersect with a specified intersection span, possibly only
        /// fully contained rows inside the specified intersection span.
        /// </summary>
        /// <param name="intersectSpan">Document span area that will be intersected with table rows.</param>
        /// <param name="fullyContainedRowsOnly">Specifies whether only rows, that are fully contained within specified document span should be returned,
        /// (if <c>true</c> is specified).</param>
        /// <returns></returns>
        public IEnumerable<TableRowNode> GetTableRows(
            DocumentSpan intersectSpan, bool fullyContainedRowsOnly = false)
        {
            if (!fullyContainedRowsOnly)
                Utilities.EnsureNonEmpty(ref intersectSpan);

            return NodeUtils.GetNodesIntersectingSpan<TableRowNode>(this, intersectSpan, fullyContainedRowsOnly);
        }
        #endregion //GetTableRows

        #region GetTextInSpan

        /// <summary>
        /// Gets the plain text content of the document specified by the supplied document span and returns it as a string.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Each <see cref="TableCellNode"/> will be delimitered with either a tab or newline as determined by the 
        /// <see cref="PlainTextFormatOptions.TableCellDelimiters"/> property. Each <see cref="ParagraphNode"/> will be delimitered with a newline.
        /// </para>
        /// </remarks>
        /// <param name="span">Document span area that will be examined for text.</param>
        /// <param name="formatOptions">Text formatting options for plain text conversion.</param>
        /// <returns></returns>
        public string GetTextInSpan(DocumentSpan span, PlainTextFormatOptions formatOptions = null)
        {
            StringBuilder sb = new StringBuilder();

            GetTextInSpan(span, sb, formatOptions);

            return sb.ToString();
        }

        /// <summary>
        /// Appends the text in the the document in the specified document span to the specified <see cref="StringBuilder"/>.
        /// </summary>
        /// <param name="span">Document span containing text to be retrieved.</param>
        /// <param name="sb"><c>StringBuilder</c> that accumulates text.</param>
        /// <param name="formatOptions">Optional plain text formatting settings.</param>
        public void GetTextInSpan(DocumentSpan span, StringBuilder sb, PlainTextFormatOptions formatOptions = null)
        {
            GetTextInSpan(span, text => sb.Append(text), formatOptions);
        }

        /// <summary>
        /// Appends the text in the document in the specified document span to the specified <see cref="TextWriter"/>.
        /// </summary>
        /// <param name="span">Document span containing text to be retrieved.</param>
        /// <param name="textWriter">Text writer where the retrieved text will be written.</param>
        /// <param name="formatOptions">Optional plain text formatting settings.</param>
        public void GetTextInSpan(DocumentSpan span, System.IO.TextWriter textWriter, PlainTextFormatOptions formatOptions = null)
        {
            GetTextInSpan(span, text => textWriter.Write(text), formatOptions);
        }

        #endregion // GetTextInSpan

        #region GrowFontSize

        /// <summary>
        /// Increases font sizes in the selected text spans.
        /// </summary>
        /// <param name="span">Document span area that contain text to grow.</param>
        /// <param name="delta">Optional Extent class indicating what size step to grow the font (if not specified, the 
        /// set of static available pre-defined sizes will be used).</param>
        public void GrowFontSize(DocumentSpan span, Extent? delta = null)
        {
            this.GrowShrinkFontSize(span, true, delta);
        }
        #endregion // GrowFontSize

        #region IndentList

        /// <summary>
        /// Indents a list to a next level.
        /// </summary>
        /// <param name="documentOffset">Document offset in the list to indent. If there is no list at the specified offset,
        /// there is no list, or the offset is not valid, this method does nothing.</param>
        /// <param name="amount">Optional argument specifying the amount (in the measure unit specified by <paramref name="amount"/> type) 
        /// to indent <see cref="ParagraphIndentationSettings.Start"/> property. Should be a positive value.</param>
        public void IndentList(int documentOffset, Extent? amount = null)
        {
            string error;
            this.IndentOutdentList(documentOffset, true, out error, amount);
        }
        #endregion // IndentList

        #region IndentParagraphs

        /// <summary>
        /// Indents to all paragraph nodes that intersect with the specified span.
        /// </summary>
        /// <param name="intersectSpan">Document span area containing paragraphs to be indented.</param>
        /// <param name="amount">Optional amount to indent Start property (same as Left property was before)</param> 
        /// <param name="firstLineOnly">Optional argument specifying whether indentation should affect only the first line in each paragraph. 
        /// This is similar to "Hanging Indentation" in Microsoft Word.</param>
        /// <returns><c>true</c> if indent was possible and succeeded; otherwise, <c>false</c> is returned.</returns>
        public bool IndentParagraphs(DocumentSpan intersectSpan, Extent? amount = null, bool? firstLineOnly = null)
        {
            return this.IndentOutdentParagraphs(intersectSpan, true, amount, firstLineOnly);
        }
        #endregion // IndentParagraphs

        #region InsertContent

        /// <summary>
        /// Inserts the specified <paramref name="contentNode"/> at the specified document offset.
        /// </summary>
        /// <param name="documentOffset">The document offset at which the content should be inserted.</param>
        /// <param name="contentNode">A <see cref="NodeBase"/> object representing the content to insert
        /// at the specified position. This object requires that the associated type be derived from NodeBase. Values are not validated to ensure that they are one
        /// of the permissible types of content within a specific context.</param>
        /// <param name="error">Outcome of the operation. If there's an error, this is set to a string indicating what the error was.</param>
        /// <param name="breakParagraphBeforeContent"><c>true</c> to initiate a new paragraph break before the content's insertion location.</param>
        /// <param name="breakParagraphAfterContent"><c>true</c> to initiate a new paragraph break after the content's insertion location.</param>
        /// <remarks>
        /// <para class="body">
        /// Direct Paste is used by Copy/Paste operations for rich documents copied/pasted from the text editor.
        /// Direct paste preserves maximum structure of the source document, for example Lists, Tables, Hyperlinks 
        /// and all formatting are preserved. 
        /// </para>
        /// <para class="note">
        /// <b>Note: </b>The content is cloned if it already has a parent.
        /// </para>
        /// </remarks>
        public void InsertContent(int documentOffset, NodeBase contentNode, out string error, 
            bool breakParagraphBeforeContent = false, bool breakParagraphAfterContent = false)
        {
            InsertContentOptions options = new InsertContentOptions { _breakParagraphBeforeContent = breakParagraphBeforeContent, _breakParagraphAfterContent = breakParagraphAfterContent};

            this.InsertContent(documentOffset, contentNode, out error, options);
        }
        #endregion //InsertContent

        #region InsertHyperlink

        /// <summary>
        /// Inserts a hyperlink node into the rich text document at the specified location.
        /// </summary>
        /// <param name="documentOffset">Document offset in the document where the hyperlink node will be inserted.</param>
        /// <param name="targetUri">Target for the hyperlink.</param>
        /// <param name="error">If the operation does not succeed, this is set to a string indicating what the error was.</param>
        /// <param name="displayText">Hyperlink display text.</param>
        /// <param name="tooltip">Optional value for a popup screen tip associated with the hyperlink.</param>
        public HyperlinkNode InsertHyperlink(int documentOffset, string targetUri, out string error, string displayText = null, string tooltip = null)
        {
            Utilities.ValidateUri(targetUri);

            if (displayText == null)
                displayText = targetUri;

            CoreUtilities.ValidateNotEmpty(displayText, "displayText");

            this.BeginAtomicOperationSR("Op_RemoveHyperlink_Title", "Op_RemoveHyperlink_Description", targetUri);
            try
            {
                string localError;
                this.MoveFromAvailableToStylesHelper<CharacterStyle>(DEFAULT_HYPERLINK_STYLE, out localError);

                HyperlinkNode node = new HyperlinkNode();
                node.SetText(displayText);
                node.Uri = targetUri;
                node.Tooltip = tooltip;

                if (targetUri.StartsWith("www.") && targetUri.Length > 4)
                    node.Uri = "http://" + targetUri;

                this.InsertContent(documentOffset, node, out error, false, false);

                return error == null ? node : null;
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //InsertHyperlink

        #region InsertParagraph

        /// <summary>
        /// Inserts a single paragraph in the document at the specified offset.
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="error"></param>
        /// <param name="emulateUI"></param>
        /// <returns></returns>
        public ParagraphNode InsertParagraph(int offset, out string error, bool emulateUI = false)
        {
            if (!this.ValidateDocumentOffset(offset, out error))
                return null;

            this.BeginAtomicOperationSR("Op_InsertParagraph_Title", "Op_InsertParagraph_Description");

            try
            {
                NodeBase currentNode = this.GetNodeAtDocumentOffset(offset);

                if (emulateUI && currentNode is TableRowNode)
                {
                    var tableRow = this.InsertTableRow(offset, false, out error);

                    return tableRow != null ? NodeUtils.GetDescendantParagraphs(tableRow).FirstOrDefault() : null;
                }

                InsertNodeRetrievalInfo info = new InsertNodeRetrievalInfo(offset, emulateUI, false, null);

                currentNode = this.GetInsertTextNodeHelper(ref info, out error);

                bool addedBodyParagraph = false;

                var existingParagraph = currentNode != null ? currentNode.GetAncestorNode<ParagraphNode>() : null;
                var newParagraph = default(ParagraphNode);
                bool insertBefore = false;

                if (existingParagraph != null)
                {
                    // If we are in emulateUI mode and the offset is within the paragraph prefix of a list item or
                    // a paragraph within a table cell then add a new paragraph node to the body.
                    //
                    if (emulateUI && offset <= existingParagraph.PrefixOffsetCount  &&
                        (existingParagraph.IsListItemResolved || null != existingParagraph.GetAncestorNode<TableCellNode>()))
                    {
                        newParagraph = new ParagraphNode();
                        addedBodyParagraph = true;
                    }
                    else
                    {
                        int relativeOffset = NodeUtils.GetRelativeOffset(this, existingParagraph, offset);

                        if (relativeOffset == 0)
                            insertBefore = true;
                        else
                        {
                            NodeUtils.Split(existingParagraph, relativeOffset, out newParagraph);
                        }
                    }
                }

                if (newParagraph == null)
                {
                    bool endOfParagraph = existingParagraph != null && NodeUtils.IsDocumentOffsetAtNodeEnd(this, existingParagraph, offset);

                    var paragraphStyle = endOfParagraph
                        ? RichTextStyleCollection.GetStyleResolvedHelper<ParagraphStyle>(existingParagraph, existingParagraph.StyleId, false)
                        : null;
                    var secondaryStyleId = paragraphStyle != null ? paragraphStyle.NextParagraphStyleId : null;
                    string styleError;

                    if (!string.IsNullOrEmpty(secondaryStyleId) &&
                        false == Utilities.AreIdsEqual(paragraphStyle.Id, secondaryStyleId) &&
                        null != MoveFromAvailableToStylesHelper<ParagraphStyle>(secondaryStyleId, out styleError))
                    {
                        newParagraph = new ParagraphNode { StyleId = secondaryStyleId };
                    }

                    if (newParagraph == null)
                        newParagraph = existingParagraph != null ? (ParagraphNode)existingParagraph.Clone(false, false) : new ParagraphNode();
                }

                bool inserted = false;

                if (addedBodyParagraph || currentNode is DocumentBodyNode || currentNode is DocumentRootNode)
                {
                    this.EnsureBodyNode();
                    this.RootNode.Body.ChildNodes.Insert(newParagraph, addedBodyParagraph);
                    inserted = true;
                }
                else if (existingParagraph != null && existingParagraph.ParentCollection != null)
                {                       
                    inserted = existingParagraph.ParentCollection.InsertBeforeAfter(existingParagraph, newParagraph, insertBefore);
                }

                if (inserted)
                {
                    int newAggregateOffsetCount = newParagraph.NodeOffsetCount;
                    this.ProcessDocumentOffsetChange(new DocumentOffsetChange(
                        this.AggregateOffsetCount - newAggregateOffsetCount,
                        new DocumentSpan(info._adjustedDocumentOffset, 0),
                        new DocumentSpan(info._adjustedDocumentOffset, newAggregateOffsetCount)));

                    return newParagraph;
                }
                else
                    error = "Paragraph cannot be inserted at this location.";

                return null;
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //InsertParagraph

        #region InsertTable

        /// <summary>
        /// Inserts the specified table at the specified document offset.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Specified table will be inserted at the specified document position. The document will be initialized if needed in order to 
        /// position the table. If you want to change the table position, please use another document processing method (for example, <see cref="InsertContent(int, NodeBase, out string, bool, bool)"/>).
        /// </para>
        /// </remarks>
        /// <param name="documentOffset">The document offset at which the content should be inserted. Offset value for the inserted content is typically populated via <see cref="DocumentHitInfo.DocumentOffset"/> value from <see cref="XamRichTextEditor"/> control calculations and properties.</param>
        /// <param name="columns">Specifies the number of columns to put into a new table.</param>
        /// <param name="rows">Specifies the number of rows to put into a new table.</param>
        /// <param name="error">Outcome of the operation. If there's an error, this is set to a string indicating what the error was.</param>
        /// <param name="extentBehavior">The <see cref="TableExtentBehavior"/> that specifies the logic that should be used to compute column widths for the created table in case neither of the following arguments (<paramref name="pageExtent"/> or <paramref name="fixedColumnWidth"/>) are specified. </param>
        /// <param name="pageExtent">The upper bound of page width that table be constrained to when <see cref="TableExtentBehavior.FitTableInPage"/>
        /// is used. Defaults to <see cref="PageSize.DefaultPageWidth"/> constant.</param>
        /// <param name="fixedColumnWidth">Optional <see cref="Extent"/> class to explicitly define fixed width for each column if <see cref="TableExtentBehavior.FixedWidthColumns"/> is used.</param>
        /// <param name="tableStyleId">Optional argument to specify what table style should be used with the new table. Argument is <c>null</c> to use default style. </param>
        /// <exception cref="ArgumentException">Thrown when an unexpected argument 
        /// error is supplied. This specific exception is thrown when one or more of the following arguments are supplied: 
        /// <paramref name="columns"/>, <paramref name="rows"/> - negative or zero,  <paramref name="fixedColumnWidth"/>- negative 
        /// or <paramref name="pageExtent"/> is equal or less than zero.</exception>
        /// <returns>null if table cannot be created (i.e. if offset is out of range), or a new <see cref="TableNode"/> created by this method.</returns>
        public TableNode InsertTable(int documentOffset, int columns, int rows, out string error,
            TableExtentBehavior extentBehavior = TableExtentBehavior.FixedWidthColumns,
            Extent? pageExtent = null,
            Extent? fixedColumnWidth = null,
            string tableStyleId = null)
        {
            CoreUtilities.ValidateIsPositive(columns, "columns");
            CoreUtilities.ValidateIsPositive(rows, "rows");

            if (pageExtent != null)
                CoreUtilities.ValidateIsPositive(((Extent)pageExtent).Twips, "pageExtent");

            if (fixedColumnWidth != null)
                CoreUtilities.ValidateIsNotNegative(((Extent)fixedColumnWidth).Twips, "fixedColumnWidth");

            // for insertions the selection start offset is what we need
            if (!this.ValidateDocumentOffset(documentOffset, out error))
                return null;

            this.BeginAtomicOperationSR("Op_InsertTable_Title", "Op_InsertTable_Description");

            try
            {
                this.EnsureBodyNode();

                if (string.IsNullOrEmpty(tableStyleId))
                    tableStyleId = DEFAULT_TABLE_STYLE;

                ParagraphNode insertParagraph = NodeUtils.GetNodeAtDocumentOffset<ParagraphNode>(this, documentOffset);
                this.MoveFromAvailableToStylesHelper<TableStyle>(tableStyleId, out error);
                
                if (error == null)
                {
                    TableNode table = NodeUtils.CreateTable(columns, rows, extentBehavior, pageExtent, fixedColumnWidth, insertParagraph);

                    table.StyleId = tableStyleId;

                    this.InsertContent(documentOffset, table, out error, false, false);

                    if (error == null)
                        return table;
                }

                return null;
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion // InsertTable

        #region InsertTableRow

        /// <summary>
        /// Inserts a new row into table at the specified offset.
        /// </summary>
        /// <param name="documentOffset">Document offset in the document of the table where the row will be inserted.</param>
        /// <param name="before">Specifies whether a row should be inserted before (if <c>true</c> is specified) the target row.</param>
        /// <param name="error">If the operation does not succeed, this is set to a string indicating what the error was.</param>
        public TableRowNode InsertTableRow(int documentOffset, bool before, out string error)
        {
            if (!this.ValidateDocumentOffset(documentOffset, out error))
                return null;

            this.BeginAtomicOperationSR("Op_InsertRow_Title", "Op_InsertRow_Description");

            try
            {
                error = null;

                TableRowNode targetRow = NodeUtils.GetNodeAtDocumentOffset<TableRowNode>(this, documentOffset);
                TableNode parentTable = targetRow != null ? targetRow.Table : null;

                if (targetRow != null)
                {
                    TableRowNode newRow = parentTable.CreateNewRowInternal(parentTable.ChildNodes.IndexOf(targetRow));

                    if (newRow != null)
                    {
                        if (targetRow.Settings != null)
                            newRow.Settings = targetRow.Settings.Clone() as TableRowSettings;

                        if (targetRow.TableSettingsExceptions != null)
                            newRow.TableSettingsExceptions = targetRow.TableSettingsExceptions.Clone() as TableRowSettingsExceptions;

                        if (parentTable.ChildNodes.InsertBeforeAfter(targetRow, newRow, before))
                        {
                            this.ProcessDocumentOffsetChange_SpanInserted(newRow.GetDocumentSpan());
                            return newRow;
                        }
                    }
                }
                else
                    error = "There's no table at the specified document offset.";
            }
            finally
            {
                this.EndAtomicOperation();
            }

            if (error == null)
                error = "Unknown error!";

            return null;
        }
        #endregion //InsertTableRow

        #region InsertText

        /// <summary>
        /// Inserts the specified text at the specified document offset.
        /// </summary>
        /// <param name="documentOffset">The document offset at which the content should be inserted. Offset value for the inserted content is typically 
        /// populated via <see cref="DocumentHitInfo.DocumentOffset"/> value from <see cref="XamRichTextEditor"/> control calculations and properties.</param>
        /// <param name="text">Text to be inserted at the specified document position.</param>
        /// <param name="error">Outcome of the operation. If there's an error, this is set to a string indicating what the error was.</param>
        /// <param name="characterSettings">Optional character settings that will be applied explicitly to the inserted text.</param>
        /// <param name="runStyleId">Optional character style id.</param>
        /// <param name="mergeWithExistingSettings"><c>true</c> indicates that character settings specified should be merged with the existing settings.
        /// Otherwise the existing settings are cleared; Hyperlink character style settings will not be cleared. This is ignored when 
        /// <paramref name="characterSettings"/> and <paramref name="runStyleId"/> are both <c>null</c>.</param>
        /// <remarks>
        /// <para class="body">
        /// Insert text operation is performed in the bounds of a run, and could have various outcomes depending on different factors. 
        /// Text is virtually always added to a raw element (<see cref="RunNode"/>) and clones run element properties at the insertion position.
        /// This operation could have different behavior if inserting into hyperlink run, since hyperlinks get special treatment, 
        /// especially when cursor (document offset selection) is at the hyperlink boundaries.
        /// </para>
        /// </remarks>
        public void InsertText(int documentOffset, string text, out string error, 
            CharacterSettings characterSettings = null, string runStyleId = null, bool mergeWithExistingSettings = true)
        {
            // If no formatting was specified then we can just pass null which is the default behavior.
            //
            InsertTextOptions options = characterSettings == null && runStyleId == null && mergeWithExistingSettings != false
                ? null
                : new InsertTextOptions { _settings = characterSettings, _styleId = runStyleId, _cloneSettings = true, _mergeWithExistingSettings = mergeWithExistingSettings };

            this.InsertText(documentOffset, text, out error, options);
        }
        #endregion //InsertText

        #region Load

        /// <summary>
        /// Loads the document contents from the specified file.
        /// </summary>
        /// <param name="provider">Serialization provider that can understand supported controller format, and which encodes the input data.</param>
        /// <param name="filePath">Path to the physical file location.</param>
        /// <param name="options">Optional. Load options for the specified provider object.</param>
        /// <remarks>
        /// <para class="body">
        /// Use the <see cref="DefaultTabStopExtent"/> to control the <see cref="DocumentSettings.DefaultTabStopWidth"/> that will be used by documents loaded 
        /// from rtf documents where there are no custom tab stops. The <see cref="DocumentSettings.DefaultTabStopWidth"/> also controls the width of indenting 
        /// when using the indent/outdent commands when such settings are not set.
        /// </para>
        /// </remarks>
        public void Load(SerializationProviderBase provider, string filePath, LoadOptionsBase options = null)
        {
            Utilities.VerifyNotNull(provider, "provider");
            Utilities.VerifyNotNull(filePath, "filePath");

            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                Load(provider, stream, options);
            }
        }

        /// <summary>
        /// Loads the document contents from the specified input stream.
        /// </summary>
        /// <param name="provider">Serialization provider that can understand supported controller format, and which encodes the input data.</param>
        /// <param name="stream">Input stream that contains the data.</param>
        /// <param name="options">Optional. Load options for the specified provider object.</param> 
        /// <remarks>
        /// <para class="body">
        /// Use the <see cref="DefaultTabStopExtent"/> to control the <see cref="DocumentSettings.DefaultTabStopWidth"/> that will be used by documents loaded 
        /// from rtf documents where there are no custom tab stops. The <see cref="DocumentSettings.DefaultTabStopWidth"/> also controls the width of indenting 
        /// when using the indent/outdent commands when such settings are not set.
        /// </para>
        /// </remarks>
        public void Load(SerializationProviderBase provider, Stream stream, LoadOptionsBase options = null)
        {
            Utilities.VerifyNotNull(provider, "provider");
            Utilities.VerifyNotNull(stream, "stream");

            if (stream.CanSeek && 0 >= stream.Length)
                return;

            // Since this is a load operation start processing image downloads when we're done.
            this.SuspendImageDownloads();

            LoadDocumentContext context = new LoadDocumentContext(this, stream, options);

            try
            {
                provider.LoadDocument(context);
            }
            finally
            {
                this.ResumeImageDownloads();
            }
        }

        /// <summary>
        /// Loads the document as a plain text from the file specified.
        /// </summary>
        /// <param name="filePath">Path to the physical file location.</param>
        /// <param name="options">Optional parameters as instance of <see cref="PlainTextLoadOptions"/> class can be provided to customize the logic of loading from the plain text.</param>
        public void LoadFromPlainText(string filePath, PlainTextLoadOptions options = null)
        {
            Load(PlainTextSerializationProvider.Instance, filePath, options);
        }

        /// <summary>
        /// Loads the document as a plain text from the input stream.
        /// </summary>
        /// <param name="stream">Input stream that contains plain text.</param>
        /// <param name="options">Optional parameters as instance of <see cref="PlainTextLoadOptions"/> class can be provided to customize the logic of loading from the plain text.</param> 
        public void LoadFromPlainText(System.IO.Stream stream, PlainTextLoadOptions options = null)
        {
            this.Load(PlainTextSerializationProvider.Instance, stream, options);
        }
        #endregion // Load

        #region MakeHyperlink

        /// <summary>
        /// Applies a hyperlink to the specified text span within the document.
        /// </summary>
        /// <param name="span">Document span that will define the boundaries of the hyperlink.</param>
        /// <param name="targetUri">Target for the hyperlink.</param>
        /// <param name="error">If the operation does not succeed, this is set to a string indicating what the error was.</param>
        /// <param name="tooltip">Optional argument for popup screen tip.</param>
        /// <remarks>
        /// <para class="body">
        /// If the span matches an existing hyperlink exactly, its target and tooltip are updated. Otherwise any hyperlinks 
        /// intersecting the span are removed before the new hyperlink is applied.</para>
        /// <para class="body">
        /// Hyperlink text cannot be empty; <paramref name="span"/> argument should not be empty.
        /// </para>
        /// </remarks>
        public void MakeHyperlink(DocumentSpan span, string targetUri, out string error, string tooltip)
        {
            Utilities.ValidateUri(targetUri);

            error = null;

            this.BeginAtomicOperationSR("Op_MakeHyperlink_Title", "Op_MakeHyperlink_Description", targetUri);
            try
            {
                NodeUtils.SplitParagraphContentAtBoundaries(this, span);

                HyperlinkNode hyperlink;

                // If hyperlink already exists in the specified span, but has a different target, we must remove the existing
                // hyperlinks so that the span will get the new hyperlink target assigned to it.
                HyperlinkNode[] containingNodes = GetHyperlinks(span).ToArray();
                if (containingNodes.Length > 0)
                {
                    if (containingNodes.Length == 1 && (hyperlink = containingNodes[0]).GetDocumentSpan() == span)
                    {
                        hyperlink.Uri = targetUri;
                        hyperlink.Tooltip = tooltip;
                        return;
                    }
                    this.RemoveHyperlinks(span, out error);
                    if (error != null)
                        return;
                }
                string hyperlinkStyle = DEFAULT_HYPERLINK_STYLE;
                string localError;
                this.MoveFromAvailableToStylesHelper<CharacterStyle>(hyperlinkStyle, out localError);
                
                foreach (ParagraphNode paragraph in GetParagraphs(span).ToArray())
                {
                    if (paragraph.GetChildNodesDocumentSpan().OverlapsWith(span))
                    {
                        hyperlink = new HyperlinkNode { Uri = targetUri, Tooltip = tooltip };
                        bool success = NodeUtils.AddLayerOverChildNodesContainedInSpan(this, paragraph, hyperlink, span);
                        if (success)
                            hyperlink.SetStyleIdOnRuns(hyperlinkStyle, false);
                        else if (error == null)
                            error = "Unknown error!";
                    }
                }
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //MakeHyperlink

        #region OnEditorLostFocus

        /// <summary>
        /// Notifies all bound editor objects that the editor has lost focus.
        /// </summary>
        public void OnEditorLostFocus()
        {
            this._documentAdapters.Compact();
            foreach (RichTextDocumentAdapterBase documentAdapter in this._documentAdapters)
            {
                if (documentAdapter != null)
                    documentAdapter.OnEditorLostFocus();
            }
        }
        #endregion //OnEditorLostFocus

        #region OutdentList

        /// <summary>
        /// Decreases the indentation of a list to a previous level or smaller step.
        /// </summary>
        /// <param name="documentOffset">Document offset in the list to decrease indentation for. If there is no list at the specified offset,
        /// there is no list, or the offset is not valid, this method does nothing.</param>
        /// <param name="amount">Optional argument specifying the amount to indent <see cref="P:ParagraphIndentationSettings.Start"/> property.</param>
        public void OutdentList(int documentOffset, Extent? amount = null)
        {
            string error;
            this.IndentOutdentList(documentOffset, false, out error, amount);
        }
        #endregion //OutdentList

        #region OutdentParagraphs

        /// <summary>
        /// Outdents to all paragraph nodes that intersect with the specified span.
        /// </summary>
        /// <param name="intersectSpan">Document span area containing paragraphs to be outdented.</param>
        /// <param name="amount">Optional amount to decrease indentation on Start property.</param>
        /// <param name="firstLineOnly">Optional argument specifying whether indentation should affect only the first line in each paragraph. 
        /// This is similar to "Hanging Indentation" in Microsoft Word.</param>
        /// <returns><c>true</c> if outdent was possible and succeeded; otherwise, <c>false</c> is returned.</returns>
        public bool OutdentParagraphs(DocumentSpan intersectSpan, Extent? amount = null, bool? firstLineOnly = null)
        {
            return this.IndentOutdentParagraphs(intersectSpan, false, amount, firstLineOnly);
        }
        #endregion //OutdentParagraphs

        #region RetainCurrentClipboardData

        /// <summary>
        /// Retains the current clipboard data so it persists once the app is closed.
        /// </summary>
        /// <returns><c>true</c> if retention was successful.</returns>
        public static bool RetainCurrentClipboardData()
        {
            return ClipboardManager.RetainCurrentClipboardData();
        }
        #endregion //RetainCurrentClipboardData

        #region RemoveHyperlinks

        /// <summary>
        /// Removes hyperlink links that intersect with the specified text span.
        /// </summary>
        /// <param name="intersectSpan">Document span where hyperlinks should be removed.</param>
        /// <param name="error">If the operation does not succeed, this is set to a string indicating what the error was.</param>
        public void RemoveHyperlinks(DocumentSpan intersectSpan, out string error)
        {
            error = null;

            this.BeginAtomicOperationSR("Op_RemoveHyperlink_Title", "Op_RemoveHyperlink_Description");
            try
            {
                HyperlinkNode[] hyperlinks = GetHyperlinks(intersectSpan).ToArray();
                foreach (HyperlinkNode hyperlink in hyperlinks)
                {
                    Utilities.SetPropertyValueIf<RunNode, string>(NodeUtils.GetAllNodes<RunNode>(hyperlink), 4, null, DEFAULT_HYPERLINK_STYLE);
                    
                    if (!NodeUtils.RemoveLayer(hyperlink))
                        error = "Unknown error. Unable to remove a link."; 
                }
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //RemoveHyperlinks

        #region ReplaceAll

        /// <summary>
        /// Inserts the specified content at each location in the specified span for all 
        /// portions of content that matches the specified text 
        /// using the find criteria specified.
        /// </summary>
        /// <param name="span">Document span where the search should be performed.</param>
        /// <param name="textToFind">Text that will be searched for within the document and replaced.</param>
        /// <param name="replacementText">Text to be inserted in place of found text matches.</param>
        /// <param name="error">Variable to receive error if the method is unsuccessful.</param>
        /// <param name="findCriteria">Criteria that specifies how the search should be performed. The <see cref="FindCriteria"/>.<see cref="FindCriteria.Operator"/>
        /// allows you to specify whether you want to perform a wildcard search with certain syntax rules, or whether you want to find text by using regular expressions
        /// syntax.</param>
        /// <returns>A <see cref="ReplaceResult"/> object that contains the collection of individual <see cref="Replacement"/> objects, one for each occurrence
        /// found and replaced.</returns>
        public ReplaceResult ReplaceAll(DocumentSpan span, string textToFind, string replacementText, out string error, FindCriteria findCriteria = null)
        {
            return this.ReplaceAll(new DocumentSpan[] { span }, textToFind, replacementText, out error, findCriteria);
        }

        /// <summary>
        /// Inserts the specified content at each location in the specified spans for all 
        /// portions of content that matches the specified text 
        /// using the find criteria specified.
        /// </summary>
        /// <param name="spans">Sequence of areas in the document where the search should be performed.</param>
        /// <param name="textToFind">Text that will be searched for within the document and replaced.</param>
        /// <param name="replacementText">Text to be inserted in place of found text matches.</param>
        /// <param name="error">Variable to receive error if the method is unsuccessful.</param>
        /// <param name="findCriteria">Criteria that specifies how the search should be performed. The <see cref="FindCriteria"/>.<see cref="FindCriteria.Operator"/>
        /// allows you to specify whether you want to perform a wildcard search with certain syntax rules, or whether you want to find text by using regular expressions
        /// syntax.</param>
        /// <returns>A <see cref="ReplaceResult"/> object that contains the collection of individual <see cref="Replacement"/> objects, one for each occurrence
        /// found and replaced.</returns>
        public ReplaceResult ReplaceAll(DocumentSpan[] spans, string textToFind, string replacementText, out string error, FindCriteria findCriteria = null)
        {
            return this.ReplaceAllHelper(spans, textToFind, null, replacementText, out error, findCriteria);
        }

        /// <summary>
        /// Inserts the specified content at each location in the specified span for all 
        /// portions of content that matches the specified text 
        /// using the find criteria specified.
        /// </summary>
        /// <param name="span">Document span where the search should be performed.</param>
        /// <param name="textToFind">Text that will be searched for within the document and replaced.</param>
        /// <param name="replacementContent">Content to be inserted in place of found text matches.</param>
        /// <param name="error">Variable to receive error if the method is unsuccessful.</param>
        /// <param name="findCriteria">Criteria that specifies how the search should be performed. The <see cref="FindCriteria"/>.<see cref="FindCriteria.Operator"/>
        /// allows you to specify whether you want to perform a wildcard search with certain syntax rules, or whether you want to find text by using regular expressions
        /// syntax.</param>
        /// <returns>A <see cref="ReplaceResult"/> object that contains the collection of individual <see cref="Replacement"/> objects, one for each occurrence
        /// found and replaced.</returns>
        public ReplaceResult ReplaceAll(DocumentSpan span, string textToFind, NodeBase replacementContent, out string error, FindCriteria findCriteria = null)
        {
            return this.ReplaceAll(new DocumentSpan[] { span }, textToFind, replacementContent, out error, findCriteria);
        }

        /// <summary>
        /// Inserts the specified content at each location in the specified spans for all 
        /// portions of content that matches the specified text 
        /// using the find criteria specified.
        /// </summary>
        /// <param name="spans">Sequence of areas in the document where the search should be performed.</param>
        /// <param name="textToFind">Text that will be searched for within the document and replaced.</param>
        /// <param name="replacementContent">Content to be inserted in place of found text matches.</param>
        /// <param name="error">Variable to receive error if the method is unsuccessful.</param>
        /// <param name="findCriteria">Criteria that specifies how the search should be performed. The <see cref="FindCriteria"/>.<see cref="FindCriteria.Operator"/>
        /// allows you to specify whether you want to perform a wildcard search with certain syntax rules, or whether you want to find text by using regular expressions
        /// syntax.</param>
        /// <returns>A <see cref="ReplaceResult"/> object that contains the collection of individual <see cref="Replacement"/> objects, one for each occurrence
        /// found and replaced.</returns>
        public ReplaceResult ReplaceAll(DocumentSpan[] spans, string textToFind, NodeBase replacementContent, out string error, FindCriteria findCriteria = null)
        {
            return this.ReplaceAllHelper(spans, textToFind, replacementContent, null, out error, findCriteria);
        }

        private ReplaceResult ReplaceAllHelper(DocumentSpan[] spans, string textToFind, NodeBase replacementContent,  string replacementText, out string error, FindCriteria findCriteria = null)
        {
            Utilities.ValidateNotEmpty(textToFind, "TextToFind");
            error = null;

            this.BeginAtomicOperation("Replace", "Replace text");
            try
            {
                List<Replacement> replacements = new List<Replacement>();

                FindResult matchesResult = this.FindAll(spans, textToFind, out error, findCriteria, allowOverlappingMatches: false, maximumMatches: Int32.MaxValue);
                if (error != null)
                    return null;

                if (matchesResult.HasMatch)
                {
                    // start in the end to prevent document offset changes
                    FindMatch[] matches = Enumerable.Reverse<FindMatch>(matchesResult.Matches).ToArray();
                    foreach (FindMatch match in matches)
                    {
                        DocumentSpan span = match.Span.Span;
                        this.ReplaceContentsHelper(span, replacementContent, replacementText, out error, null, false);
                        if (error != null)
                            break;

                        replacements.Add(Replacement.CreateHelper(match, replacementContent, replacementText));
                    }
                }
                return new ReplaceResult(new System.Collections.ObjectModel.ReadOnlyCollection<Replacement>(replacements));
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }

        #endregion //ReplaceAll
        
        #region Save

        /// <summary>
        /// Saves the current document to the specified document stored in the file system.
        /// </summary>
        /// <param name="provider">Serialization provider that can understand supported controller format.</param>
        /// <param name="filePath">Path and the name of the file in the physical file system to contain the specified  <see cref="SerializationProviderBase"/>.
        /// The function will try to create the file based on the supplied name (which should be writable), overwriting a file with the same name, or raising
        /// an exception if the path is invalid.</param>
        /// <param name="options">Optional settings for files produced by the specified provider object.</param> 
        public void Save(SerializationProviderBase provider, string filePath, SaveOptionsBase options = null)
        {
            Utilities.VerifyNotNull(provider, "provider");
            Utilities.VerifyNotNull(filePath, "filePath");

            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
            {
                this.Save(provider, fs, options);
            }
        }

        /// <summary>
        /// Saves the current document from the specified output stream.
        /// </summary>
        /// <param name="provider">Serialization provider that can understand supported controller format.</param>
        /// <param name="stream">Output stream that is writable, and that will contain  <see cref="SerializationProviderBase"/> storage.</param>
        /// <param name="options">Optional settings for files produced by the specified provider object.</param> 
        public void Save(SerializationProviderBase provider, Stream stream, SaveOptionsBase options = null)
        {
            Utilities.VerifyNotNull(provider, "provider");
            Utilities.VerifyNotNull(stream, "stream");

            SaveDocumentContext context = new SaveDocumentContext(this.RootNode, stream, options);

            provider.SaveDocument(context);
        }

        /// <summary>
        /// Saves the current document to the specified document stored in the file system.
        /// </summary>
        /// <param name="filePath">Path and the name of the file in the physical file system to contain the supplied plain text.
        /// The function will try to create the file based on the supplied name (which should be writable), overwriting a file with the same name, or raising
        /// an exception if the path is invalid.</param>
        /// <param name="options">Optional settings for files produced by the specified provider object.</param> 
        public void SaveToPlainText(string filePath, PlainTextSaveOptions options = null)
        {
            this.Save(PlainTextSerializationProvider.Instance, filePath, options);
        }

        /// <summary>
        /// Saves the current document from the specified output stream.
        /// </summary>
        /// <param name="stream">Output stream that is writable, and that will contain plain text storage.</param>
        /// <param name="options">Optional settings for the written plain text.</param> 
        public void SaveToPlainText(System.IO.Stream stream, PlainTextSaveOptions options = null)
        {
            this.Save(PlainTextSerializationProvider.Instance, stream, options);
        }
        #endregion // Save

        #region SetCharacterSettingsProperty

        /// <summary>
        /// Sets a specified character settings property
        /// </summary>
        /// <param name="span">Document span area that will specify the properties context.</param>
        /// <param name="propertyPath">Valid property path, which will be used for discovery of the target property.</param>
        /// <param name="propertyValue">Value to be set on the target property.</param>
        /// <param name="error">Valid string error will be returned if any errors were found in the method otherwise null value is returned.</param>
        public void SetCharacterSettingsProperty<TValue>(DocumentSpan span, string propertyPath, TValue propertyValue, out string error)
        {
            CoreUtilities.ValidateNotEmpty(propertyPath, "propertyPath");

            var applySettings = ApplySettingsHelper.CreateHelper<CharacterSettings, TValue>(propertyPath, propertyValue, out error);

            if (applySettings != null)
                this.ApplyCharacterSettingsHelper(span, applySettings, out error);
        }
        #endregion //SetCharacterSettingsProperty

        #region SetParagraphSettingsProperty

        /// <summary>
        /// Sets a specified paragraph settings property.
        /// </summary>
        /// <param name="span">Document span area that will specify the properties context.</param>
        /// <param name="propertyPath">Valid property path, which will be used for discovery of the target property.</param>
        /// <param name="propertyValue">Value to be set on the target property.</param>
        /// <param name="error">Valid string error will be returned if any errors were found in the method otherwise null value is returned.</param>
        public void SetParagraphSettingsProperty<TValue>(DocumentSpan span, string propertyPath, TValue propertyValue, out string error)
        {
            CoreUtilities.ValidateNotEmpty(propertyPath, "propertyPath");

            var applySettings = ApplySettingsHelper.CreateHelper<ParagraphSettings, TValue>(propertyPath, propertyValue, out error);

            if (applySettings != null)
                this.ApplyParagraphSettingsHelper(span, applySettings, out error);
        }
        #endregion //SetParagraphSettingsProperty

        #region SetTextInSpan
        /// <summary>
        /// Replaces text in the specified span with new data provided in the string argument.
        /// </summary>
        /// <param name="text">Text string to insert into the specified <paramref name="span"/></param>
        /// <param name="span">Document span in the document where the contents in the supplied <paramref name="text"/> will replace the specified span.</param>
        /// <param name="formatOptions">Optional argument specifying the formatting options for the conversion of the supplied <paramref name="text"/>
        /// into a set of elements that will be used to replace content in the <paramref name="span"/>.
        /// If not specified, the default values are used as according to <see cref="PlainTextFormatOptions"/>.</param>
        /// <exception cref="System.InvalidOperationException">Invalid operation exception is thrown if any error is encountered during replacement. 
        /// In this case the exception message will contain the original error string.</exception>
        /// <remarks>
        /// <para class="note">
        /// <b>Note: </b>If there are any table cells inside the span, the table will not be removed, but table contents will be cleared.
        /// </para>
        /// </remarks>
        public void SetTextInSpan(DocumentSpan span, string text, PlainTextFormatOptions formatOptions = null)
        {
            using (var sr = new StringReader(text))
            {
                this.SetTextInSpan(span, sr, formatOptions);
            }
        }
        #endregion //SetTextInSpan

        #region SetTextInSpan(DocumentSpan, TextReader, PlainTextFormatOptions = null)
        /// <summary>
        /// Replaces text in the specified span with new data provided by the specified text reader.
        /// </summary>
        /// <param name="textReader">Text reader containing the text that needs to replace content in the specified <paramref name="span"/>.</param>
        /// <param name="span">Document span in the document where the contents in the supplied <paramref name="textReader"/> will replace the specified span.</param>
        /// <param name="formatOptions">Optional argument specifying the formatting options for the conversion of the text read from <paramref name="textReader"/>
        /// into a set of elements that will be used to replace content in the <paramref name="span"/>.
        /// If not specified, the default values are used as according to <see cref="PlainTextFormatOptions"/>.</param>
        /// <exception cref="System.InvalidOperationException">Invalid operation exception is thrown if any error is encountered during replacement. In this
        /// case the original error will be contained inside the message of this exception.</exception>
        public void SetTextInSpan(DocumentSpan span, System.IO.TextReader textReader, PlainTextFormatOptions formatOptions = null)
        {
            DocumentRootNode replaceContent = PlainTextSerializationProvider.CreateNodeFromTextReader(textReader, formatOptions);
            string error;
            this.ReplaceContents(span, replaceContent, out error);
            if (error != null)
                throw new InvalidOperationException(error);
        }
        #endregion //SetTextInSpan(DocumentSpan, TextReader, PlainTextFormatOptions = null)

        #region ShrinkFontSize

        /// <summary>
        /// Decreases font sizes in the selected text spans.
        /// </summary>
        /// <param name="span">Document span area that contain text to shrink.</param>
        /// <param name="delta">Optional Extent class indicating what size step to shrink the font (if not specified, the 
        /// set of static available pre-defined sizes will be used).</param>
        public void ShrinkFontSize(DocumentSpan span, Extent? delta = null)
        {
            this.GrowShrinkFontSize(span, false, delta);
        }
        #endregion // ShrinkFontSize

        #region StartUndoLogging

        /// <summary>
        /// Starts the undo logging.
        /// </summary>
        public void StartUndoLogging()
        {
            if (this._isUndoLoggingStopped)
                this._isUndoLoggingStopped = false;
        }
        #endregion //StartUndoLogging

        #region StopUndoLogging

        /// <summary>
        /// Stops the undo logging.
        /// </summary>
        public void StopUndoLogging()
        {
            if (!this._isUndoLoggingStopped)
            {
                // If some undo transactions had already been started we need to clear them
                // and then set the flag.
                //
                this._isUndoLoggingStopped = true;
                this.ClearUndoRedoHistory(true);
            }
        }
        #endregion //StopUndoLogging

        #region ToggleCharacterFormatting

        /// <summary>
        /// Toggles individual character settings as boolean formatting (i.e. bold, italics, etc).
        /// </summary>
        /// <param name="span">The document span.</param>
        /// <param name="formatType">Type of the format.</param>
        public void ToggleCharacterFormatting(DocumentSpan span, CharacterFormatType formatType)
        {
            if (span.Length == 0)
                return;

            var settings = this.GetCommonCharacterSettings(span, false);
            var propId = -1;

            switch (formatType)
            {
                case CharacterFormatType.Bold:
                    propId = 1;
                    break;
                case CharacterFormatType.Italics:
                    propId = 17;
                    break;
            }

            if (propId >= 0)
            {
                var propsInfo = settings.PropsInfo;
                var defStorage = propsInfo._defaultStorage;
                var value = defStorage.GetValue<bool?>(settings, propId);
                var newValue = !(value ?? true);
                var newSettings = new CharacterSettings();
                defStorage.SetValue(newSettings, propId, newValue);

                string opTitle = newValue ? "Apply" : "Remove";
                string idFormatted = propId.ToString();

                BeginAtomicOperationSR(
                    "Op_" + opTitle + idFormatted + "_Title", 
                    "Op_" + opTitle + idFormatted + "_Description");

                try
                {
                    string error;
                    this.ApplyCharacterSettings(span, newSettings, out error);
                }
                finally
                {
                    this.EndAtomicOperation();
                }
            }
        }
        #endregion

        #region GetResolvedSpanForSettingsRetrieval
        /// <summary>
        /// Ensures the specified span contains something that can be queried for character, paragraph, or table
        /// settings.
        /// </summary>
        /// <param name="span">The <see cref="DocumentSpan"/> to be resolved.</param>
        /// <param name="ignoreLeadingAndTrailingWhitespace">Ignores the settings of the leading and trailing whitespace within the <paramref name="span"/></param>
        /// <returns></returns>
        internal DocumentSpan GetResolvedSpanForSettingsRetrieval(DocumentSpan span, bool ignoreLeadingAndTrailingWhitespace = false)
        {
            if (span.Length == 0)
            {
                int offset = span.Offset;

                // if the previous offset belongs to the same paragraph use the character 
                // before the offset since that is what the typed text would pick up
                if (offset > 0)
                {
                    ParagraphNode nextParagraph = NodeUtils.GetNodeAtDocumentOffset<ParagraphNode>(this, offset);
                    ParagraphNode previousParagraph = NodeUtils.GetNodeAtDocumentOffset<ParagraphNode>(this, offset - 1);

                    if (object.ReferenceEquals(previousParagraph, nextParagraph))
                        offset--;
                }

                return new DocumentSpan(offset, 1);
            }

            if (ignoreLeadingAndTrailingWhitespace)
                span = this.IgnoreLeadingAndTrailingWhitespace(span);

            return span;
        }
        #endregion //GetResolvedSpanForSettingsRetrieval

        #endregion //Public Methods

        #region Internal Methods

        #region AddParagraphIfDocumentEmpty

        internal void AddParagraphIfDocumentEmpty()
        {
            DocumentBodyNode body = this.EnsureBodyNode();
            var node = body.FirstChild;

            if (node == null)
                body.ChildNodes.Add(new ParagraphNode());
        }
        #endregion //AddParagraphIfDocumentEmpty

        #region AdjustDocumentOffsetForInput

        internal int AdjustDocumentOffsetForInput(int documentOffset)
        {
            var info = new InsertNodeRetrievalInfo(documentOffset, true, true, null);
            string error;
            this.GetInsertTextNodeHelper(ref info, out error);
            return info._adjustedDocumentOffset;
        }
        #endregion //AdjustDocumentOffsetForInput

        #region ApplyCharacterSettingsHelper
        internal void ApplyCharacterSettingsHelper(DocumentSpan span, ApplySettingsHelper applySettingsHelper, out string error)
        {
            this.ApplyCharacterSettingsHelper(new DocumentSpan[] { span }, applySettingsHelper, out error);
        }

        internal void ApplyCharacterSettingsHelper(DocumentSpan[] spans, ApplySettingsHelper applySettingsHelper, out string error)
        {
            this.BeginAtomicOperationSR("Op_ApplyCharacterSettings_Title", "Op_ApplyCharacterSettings_Description");
            try
            {
                error = null;

                RichTextList list;
                int listLevel;
                if (NodeUtils.DoSpansCorrespondToListIndicatorsAtSameLevel(this, spans, out list, out listLevel))
                {
                    list.PrepareListTemplateForModifications();

                    var level = Utilities.GetLevelDefinitionSafe(list, listLevel);

                    if (null != level)
                    {
                        var nfs = level.NumberSettings ?? new CharacterSettings();
                        applySettingsHelper.ApplyTo(nfs);
                        level.NumberSettings = nfs;
                    }

                    return;
                }

                for (int j = 0; j < spans.Length; j++)
                {
                    DocumentSpan span = spans[j];

                    DocumentSpan paragraphSpan = span;

                    this.ModifyParagraphsAndRunsHelper(paragraphSpan, r => 
                    {
                        r.ApplySettings(applySettingsHelper); 
                    }, 
                        (p, pSpan) =>
                        {
                            if (span.Contains(pSpan.End - 1))
                                applySettingsHelper.ApplyTo(p.MarkSettingsAllocated);
                        }, true);
                }
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //ApplyCharacterSettingsHelper

        #region ApplyParagraphSettingsHelper
        internal void ApplyParagraphSettingsHelper(DocumentSpan span, ApplySettingsHelper applySettingsHelper, out string error)
        {
            this.BeginAtomicOperationSR("Op_ApplyParagraphSettings_Title", "Op_ApplyParagraphSettings_Description");
            try
            {
                error = null;

                // retrieve all paragraphs that intersect with the span
                IEnumerable<ParagraphNode> paragraphNodes = this.GetParagraphs(span);

                // perform modification
                Utilities.PerformOnAll(paragraphNodes, p => 
                {
                    p.ApplySettings(applySettingsHelper); 
                });
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //ApplyParagraphSettingsHelper

        #region BeginAtomicOperationSR
        internal void BeginAtomicOperationSR(
            string undoTitleSR = null, 
            string undoDescriptionSR = null, 
            params string[] undoDescriptionSRArgs)
        {
            this.BeginAtomicOperation(
                Utilities.GetString(undoTitleSR), 
                Utilities.GetString(undoDescriptionSR, undoDescriptionSRArgs));
        }

        internal void BeginAtomicOperation(string undoTitle = null, string undoDescription = null, bool updatingTableGridColumns = false)
        {
            if (_atomicOperation == null)
                _atomicOperation = new AtomicOperationInfo(this, true, undoTitle, undoDescription ?? undoTitle, updatingTableGridColumns);

            _atomicOperation._counter++;
        }
        #endregion //BeginAtomicOperationSR

        #region ClearImageDownloadQueues

        internal void ClearImageDownloadQueues(bool cancelDownloadsInProgress)
        {
            if (this._imageDownloadQueue == null)
                return;

            // clear the queued items
            this._imageDownloadQueue.Clear();
            this._imageDownloadPriorityStack.Clear();

            if (false == cancelDownloadsInProgress)
                return;

            // remove any items already in process so that they don't get attempted
            // even if the download process completed while we were suspended.
            // also save the list of items to reset their status
            var pendingDownloads = this._imageDownloadsInProgress.ToArray();
            this._imageDownloadsInProgress.Clear();

            // cancel and recreate the cancellation token so that we can cancel
            // any active downloads since they will be restarted if we are being
            // cleared because we're going to reload the document content
            this._imageDownloadCancellationTokenSource.Cancel();
            this._imageDownloadCancellationTokenSource = new CancellationTokenSource();

            // set the cancelled items to the status so that if we add it to the 
            // queue it will get tried again. since we're typically doing this
            // when reloading the document we don't want to leave the images 
            // in the canceled state as we didn't actually cancel them
            foreach (ImageDownloadData pending in pendingDownloads)
                pending._status = RichTextImageStatus.DownloadNotStarted;    // reset the status to not started since they were canceled
        }
        #endregion //ClearImageDownloadQueues

        #region CommitUndoHelper

        internal void CommitUndoHelper(Undo.UndoTransaction transaction)
        {
            if (transaction != null)
                transaction.Commit();
        }
        #endregion //CommitUndoHelper

        #region EndAtomicOperation
        internal void EndAtomicOperation()
        {
            if (_atomicOperation != null)
            {
                _atomicOperation._counter--;
                if (_atomicOperation._counter == 0)
                {
                    AtomicOperationInfo atomicOp = _atomicOperation;
                    _atomicOperation = null;

                    if (atomicOp._undoTransaction != null)
                        atomicOp._undoTransaction.Commit();

                    atomicOp.NotifyListenersOfOperationEnd();

                    // we defer this until the end so that if a bunch of things get updated
                    // we only update all of the consumers once
                    if (atomicOp._documentChanged && !atomicOp._updatingTableGridColumns)
                    {
                        var changeType = DocumentChangeType.Content;
                        
                        if (null != atomicOp._startingOffsetChange && null == atomicOp._startingOffsetChange.NextChange)
                            changeType = DocumentChangeType.Settings;
                        
                        this.OnDocumentChanged(changeType);
                    }

                }
            }
        }
        #endregion //EndAtomicOperation

        #region GetAffectedNodes

        /// <summary>
        /// Returns a list of the nodes affected by the download.
        /// </summary>
        /// <param name="loadData"></param>
        /// <returns></returns>
        internal ImageNode[] GetAffectedNodes(ImageDownloadData loadData)
        {
            var results = new List<ImageNode>();
            List<ImageNode> nodes;

            if (this._imageDownloadAffectedNodeMap.TryGetValue(loadData, out nodes))
            {
                // Make sure the node's URI still matches the one we initiated the download for 
                // and that it is in the current root node.
                //
                DocumentRootNode currentRoot = this.RootNode;
                var count = nodes.Count;
                for (int i = 0; i < count; i++)
                {
                    ImageNode node = nodes[i];

                    if (node.ImageUri == loadData._uriString && object.ReferenceEquals(node.RootNode, currentRoot))
                    {
                        results.Add(node);
                    }
                    else
                    {
                        nodes.RemoveAt(i);
                        i--;
                        count--;
                    }
                }

                if (results.Count == 0)
                    this.RemoveDownloadData(loadData);
            }

            return results.ToArray();
        }
        #endregion //GetAffectedNodes

        #region GetIsDocumentOffsetListNumber

        internal bool GetIsDocumentOffsetListNumber(int documentOffset)
        {
            var paragraph = this.GetNodeAtDocumentOffset(documentOffset) as ParagraphNode;
            var prefixCount = paragraph != null ? paragraph.PrefixOffsetCount : 0;

            if (prefixCount > 0 == false)
                return false;

            var paraDocOffset = paragraph.GetDocumentOffset();

            if (paraDocOffset + prefixCount < documentOffset)
                return false;

            return true;

        }
        #endregion //GetIsDocumentOffsetListNumber

        #region GetMinMaxFontSize

        internal Extent GetMinMaxFontSize(DocumentSpan span, bool minimum)
        {
            span = this.GetResolvedSpanForSettingsRetrieval(span);

            NodeSpanCache nodeSpans;
            IEnumerable<RunNode> runNodes = NodeUtils.GetRunNodesIntersectingSpan(this, span, out nodeSpans, null);

            Extent? fontSize = null;

            foreach (var node in runNodes)
            {
                var size = NodeUtils.GetFontSizeHelper(node);

                if (size != null)
                {
                    if (fontSize != null)
                    {
                        // only replace the current value with a smaller (or larger) size
                        if (minimum ? !(fontSize > size) : !(fontSize < size))
                            continue;
                    }

                    fontSize = size;
                }
            }

            // if the document was empty or the document span didn't encompass
            // any text then look at the paragraph mark because that is how the
            // ui would have determined the particular character settings.
            // if there was no paragraph then look at the document's default
            // character settings.
            if (fontSize == null)
            {
                var paragraph = NodeUtils.GetParagraphsIntersectingSpan(this, span).FirstOrDefault();
                if (paragraph != null)
                    fontSize = NodeUtils.GetFontSizeHelper(paragraph);
            }

            if (fontSize != null)
                return (Extent)fontSize;

            if (this.RootNode != null && this.RootNode.Settings != null)
            {
                var chars = this.RootNode.Settings.DefaultCharacterSettings;

                if (chars != null && chars.FontSize != null)
                    return (Extent)chars.FontSize;
            }

            return (Extent)DefaultCharacterSettings.FontSize;
        }
        #endregion //GetMinMaxFontSize

        #region GetNodeAtAggregateIndex

        /// <summary>
        /// Helper function to quickly retrieve a node in document's range of nodes, based on its aggregate node index. 
        /// </summary>
        /// <param name="nodeAggregateIndex">Index of the node aggregate node.</param>
        /// <returns></returns>
        internal NodeBase GetNodeAtAggregateIndex(int nodeAggregateIndex)
        {
            if (_rootNode == null)
                return null;

            return _rootNode.GetNodeAtAggregateIndex(nodeAggregateIndex);
        }
        #endregion //GetNodeAtAggregateIndex

        #region GetNodesInSpan<TNode>
        internal IEnumerable<TNode> GetNodesInSpan<TNode>(DocumentSpan intersectSpan, bool fullyContainedNodesOnly = false) where TNode : NodeBase
        {
            if (!fullyContainedNodesOnly)
                Utilities.EnsureNonEmpty(ref intersectSpan);

            return NodeUtils.GetNodesIntersectingSpan<TNode>(this, intersectSpan, fullyContainedNodesOnly);
        }
        #endregion // GetNodesInSpan<TNode>

        #region GetParagraphsInListAtOffset

        internal IEnumerable<ParagraphNode> GetParagraphsInListAtOffset(int offset, int? level = null)
        {
            ParagraphNode paragraph = NodeUtils.GetNodeAtDocumentOffset<ParagraphNode>(this, offset);

            if (paragraph != null && paragraph.IsListItemResolved)
            {
                List<ParagraphNode> paragraphs = paragraph.ListItemInfoResolved.Owner.Paragraphs;

                if (level.HasValue)
                    paragraphs = paragraphs.Where(p => level.Value == p.ListLevel).ToList();

                return new System.Collections.ObjectModel.ReadOnlyCollection<ParagraphNode>(paragraphs);
            }

            return null;

        }
        #endregion //GetParagraphsInListAtOffset

        #region GetRelativeIntersection

        internal DocumentSpan? GetRelativeIntersection(DocumentSpan span, NodeBase n, NodeSpanCache spanCache = null)
        {
            var nodeSpan = spanCache != null ? spanCache.GetCachedSpan(n) : this.GetNodeSpan(n);
            DocumentSpan? intersect = span.Intersection(nodeSpan);
            if (intersect != null)
            {
                intersect = ((DocumentSpan)intersect).OffsetBy(-nodeSpan.Offset);
            }

            return intersect;
        }
        #endregion //GetRelativeIntersection

        #region GrowShrinkFontSize

        internal void GrowShrinkFontSize(DocumentSpan span, bool grow, Extent? delta = null)
        {
            string name = grow ? "Grow" : "Shrink";

            this.BeginAtomicOperationSR("Op_" + name + "FontSize_Title", "Op_" + name + "FontSize_Description");
            try
            {
                // Since we might have a lot of spans with the same font size
                // we should keep track of apply settings helpers so that we 
                // don't allocate a new object for each span unnecessarily
                var map = new Dictionary<Extent, ApplySettingsHelper>();
                Func<CharacterSettings, ApplySettingsHelper> getApplySettingsHelper = (CharacterSettings settings) =>
                    {
                        var current = NodeUtils.GetFontSizeHelper(settings);

                        if (current != null)
                        {
                            var font = NodeUtils.GetNextFontSize(
                                                    (Extent)current,
                                                    grow,
                                                    delta);

                            if ((Extent)current != font)
                            {
                                ApplySettingsHelper applySettings;

                                if (map.TryGetValue(font, out applySettings) == false)
                                    map[font] = applySettings = new ApplySettingsHelper(new CharacterSettings { FontSize = font }, null, false);

                                return applySettings;
                            }
                        }

                        return null;
                    };

                this.ModifyParagraphsAndRunsHelper(span, r => {

                    var applySettings = getApplySettingsHelper(r.SettingsResolved);
                    if (applySettings != null)
                        r.ApplySettings(applySettings);

                }, (p, pSpan) =>
                        {
                            if (span.Contains(pSpan.End - 1))
                            {
                                var applySettings = getApplySettingsHelper(p.ParagraphMarkSettingsResolved);
                                if (applySettings != null)
                                    p.ApplyParagraphMarkSettings(applySettings);
                            }
                        }, true);
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //GrowShrinkFontSize

        #region IsUndoLoggingActive

        internal bool IsUndoLoggingActive(bool clearUndoHistoryIfInactive)
        {
            // Nodes should not be directly signalling mutations during a table grid columns update.
            //
            if (this.IsInAtomicOperation && this._atomicOperation._updatingTableGridColumns)
                return false;

            bool active = !this._isUndoLoggingStopped && (_undoManager == null || !_undoManager.IsSuspended);

            if (!active) 
            {
                if (clearUndoHistoryIfInactive && !this._isUndoLoggingStopped)
                    this.ClearUndoRedoHistory(true);
            }

            return active;
        }
        #endregion //IsUndoLoggingActive

        #region ListenForAtomicOperationEnd

        internal bool ListenForAtomicOperationEnd(IPropertyChangeListener listener)
        {
            if (this.IsInAtomicOperation)
            {
                this._atomicOperation.ListenForOperationEnd(listener);
                return true;
            }

            return false;
        }
        #endregion //ListenForAtomicOperationEnd

        #region MakeDownloadAPriority
        internal void MakeDownloadAPriority(ImageDownloadData loadData)
        {
            // if it has already been downloaded or failed then do nothing
            //
            if (loadData._status == RichTextImageStatus.DownloadFailed || loadData._status == RichTextImageStatus.DownloadComplete)
                return;

            // if the download is in process then there is nothing to do at this point
            //
            if (this._imageDownloadsInProgress.Contains(loadData))
                return;

            // add it into the priority queue so that it gets processed fairly quickly
            //
            this._imageDownloadPriorityStack.Push(loadData);
        }
        #endregion // MakeDownloadAPriority

        #region MergeListInfosHelper

        private void MergeListInfosHelper(IEnumerable<RichTextList> source)
        {
            this.EnsureBodyNode();
            var lists = this._rootNode.Lists;

            foreach (var srcList in source)
            {
                var existingList = lists.Contains(srcList.Id) ? lists[srcList.Id] : null;
                if (null == existingList)
                    lists.Add((RichTextList)srcList.Clone());
            }
        }
        #endregion //MergeListInfosHelper

        #region MergeStylesHelper

        private void MergeStylesHelper(IEnumerable<RichTextStyleBase> source)
        {
            this.EnsureBodyNode();
            var styles = this._rootNode.Styles;

            foreach (var s in source)
            {
                var existingStyle = styles.Contains(s.Id) ? styles[s.Id] : null;
                if (null == existingStyle || this.IsStyleBeingUsedByContent(s.Id) == false)
                    styles[s.Id] = (RichTextStyleBase)s.Clone();
            }
        }
        #endregion //MergeStylesHelper

        #region ModifyParagraphsAndRunsHelper
        /// <summary>
        /// Given a supplied text span, finds all intersecting <see cref="RunNode"/> objects,
        /// invoking the specified delegate on them, and finds all intersecting paragraphs, invoking the 
        /// <paramref name="modifyParagraphAction"/> on each one.
        /// </summary>
        internal void ModifyParagraphsAndRunsHelper(DocumentSpan span, Action<RunNode> modifyRunAction, Action<ParagraphNode, DocumentSpan> modifyParagraphAction = null, bool breakPartiallySpanningRuns = true)
        {
            NodeSpanCache cache;

            foreach (var node in NodeUtils.GetParagraphsAndRunsIntersectingSpan(this, span, out cache, null).ToList())
            {
                if (null != modifyRunAction && node is RunNode)
                {
                    RunNode rNode = (RunNode)node;

                    //Run Node
                    var nodeSpan = cache.GetCachedSpan(rNode);
                    var intersectionSpan = nodeSpan.Intersection(span) ?? DocumentSpan.Empty;

                    // shouldn't really be empty at this point but just to be on the safe side.
                    if (intersectionSpan.Length <= 0)
                        continue;

                    var runNode = breakPartiallySpanningRuns && !intersectionSpan.Contains(nodeSpan)
                        ? NodeUtils.SplitHelper(rNode, intersectionSpan.OffsetBy(-nodeSpan.Offset))
                        : rNode;

                    if (runNode == null)
                        continue;

                    modifyRunAction(runNode);
                }
                else if (null != modifyParagraphAction && node is ParagraphNode)
                {
                    // Paragraph Node
                    var rNode = (ParagraphNode)node;
                    modifyParagraphAction(rNode, cache.GetCachedSpan(rNode));
                }
            }
        }
        #endregion //ModifyParagraphsAndRunsHelper

        #region MoveFromAvailableToStylesHelper

        internal TStyle MoveFromAvailableToStylesHelper<TStyle>(string styleId, out string error)
            where TStyle : RichTextStyleBase
        {
            error = null;

            if (string.IsNullOrEmpty(styleId))
                error = string.Format("Null or empty style id specified.", styleId);

            RichTextStyleBase style = null;

            if (error == null)
            {
                var rootNode = this.RootNode;
                style = rootNode.Styles[styleId];

                // If the style does not exist, try adding it and its dependencies from available styles.
                //
                if (style == null)
                {
                    style = this.AvailableStyles[styleId];

                    if (style is TStyle)
                    {
                        rootNode.Styles.Add(style = (RichTextStyleBase)style.Clone());

                        if (!String.IsNullOrEmpty(style.BasedOn))
                        {
                            this.MoveFromAvailableToStylesHelper<TStyle>(style.BasedOn, out error);

                            if (error != null)
                                error = string.Format("A style in the BasedOn chain of {0} style is not found.", styleId);
                        }
                    }
                }

                if (style == null)
                    error = string.Format("Style with the id of {0} does not exist.", styleId);
                else if (!(style is TStyle))
                    error = string.Format("Style with the id of {0} is not a {1}.", styleId, typeof(TStyle).Name);
                else
                    return (TStyle)style;
            }

            return null;
        }
        #endregion //MoveFromAvailableToStylesHelper

        #region OnDocumentVersionCompatibilityChanged
        internal void OnDocumentVersionCompatibilityChanged()
        {
            _compatibilityVersionCounter++;

            this.ClearUndoRedoHistory(true);
            this.ClearImageDownloadQueues(true);
        }
        #endregion //OnDocumentVersionCompatibilityChanged

        #region OnLayoutManagerDisposed

        internal void OnLayoutManagerDisposed(LayoutManagerBase lm)
        {
            if (this._layoutManagers != null)
            {
                this._layoutManagers.Remove(lm);
                this._layoutManagers.Compact();
            }
        }
        #endregion //OnLayoutManagerDisposed

        #region OnLayoutManagerInstantiated

        internal void OnLayoutManagerInstantiated(LayoutManagerBase lm)
        {
            if (this._layoutManagers == null)
                this._layoutManagers = new WeakList<LayoutManagerBase>();

            this._layoutManagers.Add(lm);
            this._layoutManagers.Compact();
        }
        #endregion //OnLayoutManagerInstantiated

        #region ProcessDocumentChange

        internal void ProcessDocumentChange(RichTextDocumentChange change)
        {
            if (_lastChange != null)
                _lastChange.InitializeNextChange(change);

            _lastChange = change;

            this.OnDocumentChanged();

            if (_lastCreatedVersionObject != null && _lastCreatedVersionObject.FutureChanges == null)
                _lastCreatedVersionObject.Initialize(change);
        }
        #endregion //ProcessDocumentChange

        #region ProcessDocumentOffsetChange
        internal void ProcessDocumentOffsetChange(DocumentOffsetChange change)
        {
            if (_lastOffsetChange != null)
                _lastOffsetChange.InitializeNextChange(change);

            _lastOffsetChange = change;

            this.OnDocumentChanged();

            if (_lastCreatedVersionObject != null && _lastCreatedVersionObject.FutureOffsetChanges == null)
                _lastCreatedVersionObject.InitializeOffsetChange(change);
        }
        #endregion //ProcessDocumentOffsetChange

        #region ProcessDocumentOffsetChange_SpanInserted
        internal void ProcessDocumentOffsetChange_SpanInserted(DocumentSpan span)
        { 
            this.ProcessDocumentOffsetChange_SpanInserted(span.Start, span.Length); 
        }

        internal void ProcessDocumentOffsetChange_SpanInserted(int documentOffset, int insertLength)
        {
            this.ProcessDocumentOffsetChange(DocumentOffsetChange.CreateHelper(this, documentOffset, 0, insertLength));
        }
        #endregion //ProcessDocumentOffsetChange_SpanInserted

        #region ProcessPropertyChange
        internal void ProcessPropertyChange(PropertyChangeChainContextBase context)
        {
            if (context.Leaf.CompletionCallback == null)
                context.Leaf.CompletionCallback = this.OnChangeCompleted;

            bool lockWasTaken = false;
            var temp = this._syncRoot;

            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                this._pendingChanges.Add(context);
            }
            finally
            {
                if (lockWasTaken)
                {
                    System.Threading.Monitor.Exit(temp); 
                }
            }
        }
        #endregion //ProcessPropertyChange

        #region RemoveDownloadData

        private void RemoveDownloadData(ImageDownloadData loadData)
        {
            if (this._imageDownloadAffectedNodeMap.ContainsKey(loadData) == true)
                this._imageDownloadAffectedNodeMap.Remove(loadData);

            if (this._imageDownloadCache.ContainsKey(loadData._uriString) == true)
                this._imageDownloadCache.Remove(loadData._uriString);
        }
        #endregion //RemoveDownloadData

        #region QueueImageDownload

        internal ImageDownloadData QueueImageDownload(
           ImageNode node,
           bool isPriorityDownload)
        {
            string uri = node.ImageUri;
            if (string.IsNullOrEmpty(uri))
                return null;

            if (this._imageDownloadCache == null)
            {
                this._imageDownloadCache = new WeakDictionary<string, ImageDownloadData>(false, true);
                this._imageDownloadAffectedNodeMap = new WeakDictionary<ImageDownloadData, List<ImageNode>>(true, false);
                this._imageDownloadQueue = new Queue<ImageDownloadData>();
                this._imageDownloadPriorityStack = new Stack<ImageDownloadData>();
                this._imageDownloadsInProgress = new HashSet<ImageDownloadData>();
            }

            // see if we've already queued a download for the same uri
            ImageDownloadData loadData;

            this._imageDownloadCache.TryGetValue(uri, out loadData);

            // if this has been queued and is already in the lookup
            // let it know it can be updated
            if (loadData != null)
            {
                this._imageDownloadAffectedNodeMap[loadData].Add(node);

                if (isPriorityDownload)
                    this.MakeDownloadAPriority(loadData);
            }
            else
            {
                loadData = new ImageDownloadData(uri);
                _imageDownloadCache.Add(uri, loadData);

                // put this download into the appropriate queue
                //
                if (isPriorityDownload)
                    this._imageDownloadPriorityStack.Push(loadData);
                else
                    this._imageDownloadQueue.Enqueue(loadData);

                var affectedNodes = new List<ImageNode>();
                affectedNodes.Add(node);
                this._imageDownloadAffectedNodeMap.Add(loadData, affectedNodes);

                this.ProcessImageDownloadQueues();
            }

            return loadData;
        }
        #endregion //QueueImageDownload

        #region RegisterDocumentAdapter

        internal void RegisterDocumentAdapter(Serialization.RichTextDocumentAdapterBase documentAdapter)
        {
            // Use a weak reference to allow potential memory leaks to be identified.
            //
            this._documentAdapters.Compact();
            this._documentAdapters.Add(documentAdapter);
        }
        #endregion //RegisterDocumentAdapter

        #region ReplaceContents
        /// <summary>
        /// Replaces the contents in the specified document span with the supplied <paramref name="newText"/>.
        /// </summary>
        /// <param name="span"><see cref="DocumentSpan"/> that will have its content replaced.</param>
        /// <param name="newText">New text string that needs to replace content in the specified document span <paramref name="span"/>.</param>
        /// <param name="error">If the operation does not succeed, this is set to a string indicating what the error was.</param>
        /// <param name="breakParagraphBeforeContent"><c>true</c> to break a paragraph before the insertion point for the content. For example if you have
        /// replaced a set of runs within a paragraph with a table node then if <c>false</c> there will be a paragraph mark within the table 
        /// cell. Otherwise if <c>true</c> there will be an empty paragraph within the table.</param>
        /// <param name="breakParagraphAfterContent"><c>true</c> to break a paragraph after the content is inserted. For example if you have
        /// replaced a set of runs within a paragraph with a table node then if <c>false</c> there will be a paragraph mark within the table 
        /// cell. Otherwise if <c>true</c> there will be an empty paragraph within the table.</param>
        public void ReplaceContents(DocumentSpan span, string newText, out string error, 
            bool breakParagraphBeforeContent = false, bool breakParagraphAfterContent = false)
        {
            // intentionally don't validate content since spans may be empty
            if (newText == null)
                newText = string.Empty;

            InsertContentOptions options = new InsertContentOptions { _breakParagraphBeforeContent = breakParagraphBeforeContent, _breakParagraphAfterContent = breakParagraphAfterContent};

            this.ReplaceContentsHelper(span, null, newText, out error, options, true);
        }

        /// <summary>
        /// Replaces the contents in the specified document span with the supplied <paramref name="contentNode"/>.
        /// </summary>
        /// <param name="span"><see cref="DocumentSpan"/> that will have its contents replaced.</param>
        /// <param name="contentNode">A new <see cref="NodeBase"/> object that needs to replace content in the specified document span <paramref name="span"/>.</param>
        /// <param name="error">If the operation does not succeed, this is set to a string indicating what the error was.</param>
        /// <param name="breakParagraphBeforeContent"><c>true</c> to break a paragraph before the insertion point for the content. For example if you have
        /// replaced a set of runs within a paragraph with a table node then if <c>false</c> there will be a paragraph mark within the table 
        /// cell. Otherwise if <c>true</c> there will be an empty paragraph within the table.</param>
        /// <param name="breakParagraphAfterContent"><c>true</c> to break a paragraph after the content is inserted. For example if you have
        /// replaced a set of runs within a paragraph with a table node then if <c>false</c> there will be a paragraph mark within the table 
        /// cell. Otherwise if <c>true</c> there will be an empty paragraph within the table.</param>
        public void ReplaceContents(DocumentSpan span, NodeBase contentNode, out string error, 
            bool breakParagraphBeforeContent = false, bool breakParagraphAfterContent = false)
        {
            CoreUtilities.ValidateNotNull(contentNode, "contentNode");

            InsertContentOptions options = new InsertContentOptions { _breakParagraphBeforeContent = breakParagraphBeforeContent, _breakParagraphAfterContent = breakParagraphAfterContent};

            this.ReplaceContentsHelper(span, contentNode, null, out error, options, false);
        }
        #endregion //ReplaceContents

        #region ResumeImageDownloads

        internal void ResumeImageDownloads()
        {
            if (this._imageDownloadSuspendCount > 0)
            {
                this._imageDownloadSuspendCount--;

                if (this._imageDownloadSuspendCount == 0)
                    this.ProcessImageDownloadQueues();
            }
        }
        #endregion // ResumeImageDownloads

        #region StartUndoHelper

        internal Undo.UndoTransaction StartUndoHelper(string description, string detailedDescription)
        {
            if (this.IsUndoLoggingActive(true) == false)
                return null;

            return this.UndoManager.StartTransaction(description, detailedDescription);
        }
        #endregion //StartUndoHelper

        #region SuspendImageDownloads

        internal void SuspendImageDownloads()
        {
            this._imageDownloadSuspendCount++;
        }
        #endregion //SuspendImageDownloads

        #region UnregisterDocumentAdapter

        internal void UnregisterDocumentAdapter(Serialization.RichTextDocumentAdapterBase documentAdapter)
        {
            this._documentAdapters.Compact();
            this._documentAdapters.Remove(documentAdapter);
        }
        #endregion //UnregisterDocumentAdapter

        #region ValidateDocumentOffset

        internal bool ValidateDocumentOffset(int documentOffset, out string error)
        {
            if (documentOffset < 0 || documentOffset > AggregateOffsetCount)
            {
                error = string.Format("Invalid document offset of {0}.", documentOffset);
                return false;
            }

            error = null;

            return true;
        }
        #endregion //ValidateDocumentOffset

        #region VerifyLayoutMetrics

        internal void VerifyLayoutMetrics()
        {
            LayoutManagerBase lm = null;

            if (this._layoutManagers != null)
            {
                this._layoutManagers.Compact();
                var count = this._layoutManagers.Count;

                for (int i = 0; i < count; i++)
                {
                    if (this._layoutManagers[i].Status == LayoutManagerProcessStatus.Complete)
                    {
                        lm = this._layoutManagers[i];
                        break;
                    }
                }

                if (lm == null && count > 0)
                    lm = this._layoutManagers[0];
            }

            if (lm == null)
            {
                lm = new WebLayoutManager(new MetricsProvider(), this, new Extent(12240, ExtentUnitType.Twips).LogicalPixels, null);
                lm.ValidateStructure();
            }

            lm.EnsureStatusIsComplete();
        }
        #endregion //VerifyLayoutMetrics

        #endregion //Internal Methods

        #region Private Methods

        #region AddOffsetChangesHelper_Delete

        private void AddOffsetChangesHelper_Delete(int startingDocumentLength, List<DocumentSpan> deletedSpans)
        {
            deletedSpans = Utilities.MergeSpans(deletedSpans);

            var aggregateCount = startingDocumentLength;

            foreach (var span in deletedSpans)
            {
                this.ProcessDocumentOffsetChange(new DocumentOffsetChange(aggregateCount, span, new DocumentSpan(span.Start, 0)));
                aggregateCount -= span.Length;
            }
        }
        #endregion //AddOffsetChangesHelper_Delete

        #region ApplyOrClearCharacterStyleHelper
        private void ApplyOrClearCharacterStyleHelper(bool apply, DocumentSpan span, string styleId, out string error, bool clearExistingCharacterSettings)
        {
            string which = apply ? "Apply" : "Clear";

            this.BeginAtomicOperationSR("Op_" + which + "CharacterStyle_Title", "Op_" + which + "CharacterStyle_Description");
            try
            {
                error = null;

                if (apply)
                    this.MoveFromAvailableToStylesHelper<CharacterStyle>(styleId, out error);

                if (error == null)
                {
                    DocumentSpan paragraphSpan = span;
                    this.ModifyParagraphsAndRunsHelper(paragraphSpan, r =>
                    {
                        r.StyleId = apply ? styleId : null;

                        if (clearExistingCharacterSettings)
                            r.Settings = null;
                    });
                }
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //ApplyOrClearCharacterStyleHelper

        #region ApplyOrClearParagraphStyleHelper
        private void ApplyOrClearParagraphStyleHelper(bool apply, DocumentSpan span, string styleId, out string error)
        {
            string which = apply ? "Apply" : "Clear";

            this.BeginAtomicOperationSR("Op_" + which + "ParagraphStyle_Title", "Op_" + which + "ParagraphStyle_Description");
            try
            {
                error = null;

                if (apply)
                    this.MoveFromAvailableToStylesHelper<ParagraphStyle>(styleId, out error);

                if (error == null)
                {
                    DocumentSpan paragraphSpan = span;
                    this.ModifyParagraphsAndRunsHelper(paragraphSpan, null, (p, intersection) =>
                        p.StyleId = styleId);
                }
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //ApplyOrClearParagraphStyleHelper

        #region ApplyOrClearParagraphListStyle

        private void ApplyOrClearParagraphListStyle(bool apply, DocumentSpan span, string listStyleId, out string error)
        {
            error = null;
            string which = apply ? "Apply" : "Clear";

            this.BeginAtomicOperationSR("Op_" + which + "ListStyle_Title", "Op_" + which + "ListStyle_Description");
            try
            {
                DocumentRootNode rootNode = this.RootNode;
                
                if (apply)
                {
                    this.AddParagraphIfDocumentEmpty();

                    this.MoveFromAvailableToStylesHelper<ListStyle>(listStyleId, out error);

                    if (error != null)
                        return;

                    // make sure list paragraph style is defined
                    this.MoveFromAvailableToStylesHelper<ParagraphStyle>(LIST_PARAGRAPH_STYLE, out error);

                    if (error != null)
                        return;
                }

                // Find all paragraphs that intersect with text span specified by the selection.
                var paragraphs = this.GetParagraphs(span).ToArray();

                if (paragraphs.Length == 0)
                    return;

                RichTextList listToUse = null;

                // If we are applying list style, try to use existing list if it's present.
                if (apply)
                {
                    // If we have an empty selection, just grab the paragraph items from the same list
                    if (span.Length == 0 ||
                        // NOTE: One exception is when there is only one paragraph in the selection and it has a list number selected.
                        // In this case, the list number is intersecting with the selection, so that is not specified as an empty selection exactly,
                        // but we need this check to satisfy the condition to use current list ID and not the style.
                        1 == paragraphs.Length && span == NodeUtils.GetNodePrefixDocumentSpan(paragraphs[0]))
                    {
                        if (paragraphs.Length == 1)
                        {
                            var listItemInfo = paragraphs[0].ListItemInfoResolved;
                            if (listItemInfo != null)
                                listToUse = listItemInfo.Owner;
                        }
                    }
                }

                // If we are either clearing a style or had paragraphs with different list infos, try to figure out which list to use.
                if (listToUse == null)
                {
                    // Classify paragraphs by the list info id.
                    IEnumerable<string> listIds = paragraphs.Select(p => p.ListId).Distinct();

                    // If there was only one list Id found, try to locate a matching list.
                    if (1 == listIds.Count())
                    {
                        string listId = listIds.First();
                        if (!string.IsNullOrEmpty(listId))
                        {
                            RichTextList list = this._rootNode.Lists[listId];
                            
                            // Verify that all paragraphs belong to the list (in the desired order).
                            if (list != null && Utilities.HasSameItems(paragraphs, list.Paragraphs, false))
                                listToUse = list;
                        }
                    }
                }

                // Set when we are applying a style to an existing list.
                bool applyingListStyle = false;

                // If we are clearing style or this was a normal paragraph and the whole list was set, reset the list info in the paragraph.
                bool clearingListInfos = false;

                if (listToUse != null)
                {
                    if (apply)
                    {
                        listToUse.ListStyleId = listStyleId;
                        listToUse.Template = null;
                        listToUse.LevelOverrides = null;
                        applyingListStyle = true;
                    }
                    else
                    {
                        clearingListInfos = true;
                    }
                }
                else if (apply)
                {
                    listToUse = new RichTextList { Id = rootNode.Lists.CreateNewId(), ListStyleId = listStyleId };
                    rootNode.Lists.Add(listToUse);
                }

                if (!applyingListStyle)
                {
                    Utilities.PerformOnAll(paragraphs, p =>
                    {
                        int docLength = this.AggregateOffsetCount;

                        int originalOffset = p.GetDocumentOffset();
                        int originalPrefixCount = p.PrefixOffsetCount;

                        if (apply)
                        {
                            p.ListId = listToUse.Id;
                            p.StyleId = LIST_PARAGRAPH_STYLE;
                        }
                        else
                        {
                            p.ListId = null;
                            if (LIST_PARAGRAPH_STYLE == p.StyleId)
                                p.StyleId = null;
                        }

                        // See if the change of list or the location of the list prefix affected aggregate value.

                        int newPrefixCount = p.PrefixOffsetCount;
                        if (originalPrefixCount != newPrefixCount)
                            this.ProcessDocumentOffsetChange(new DocumentOffsetChange(docLength, new DocumentSpan(originalOffset, originalPrefixCount), new DocumentSpan(originalOffset, newPrefixCount)));
                    });

                    // If we cleared the list infos and there are no paragraphs that use this list anymore,
                    // remove it from the collection.
                    if (clearingListInfos && !CoreUtilities.HasItems(listToUse.Paragraphs))
                        rootNode.Lists.Remove(listToUse);
                }
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //ApplyOrClearParagraphListStyle

        #region CreateAvailableStyles

        private static RichTextStyleCollection CreateAvailableStyles()
        {
            RichTextStyleCollection styles = new RichTextStyleCollection();

            // Add common styles.
            //
            styles.Add(DefaultNormalStyle.Clone() as RichTextStyleBase);
            styles.Add(DefaultListStyle.Clone() as RichTextStyleBase);
            styles.Add(DefaultTableNormalStyle.Clone() as RichTextStyleBase);

            // Add other basic styles (core set).
            //
            var bulletRep = Utilities.CreateBulletRepetitions();
            int sortPriority = 2;
            styles.Add(Utilities.CreateListStyle("BulletCircle", "Circle", sortPriority++,
                new ListLevelDefinition[] { Utilities.CreateListLevelDefinitionForBullet('o', "Courier New") },
                bulletRep, false, true));
            styles.Add(Utilities.CreateListStyle("BulletArrow", "Arrow", sortPriority++,
                new ListLevelDefinition[] { Utilities.CreateListLevelDefinitionForBullet('Ø', "Wingdings") },
                bulletRep, false, true));
            styles.Add(Utilities.CreateListStyle("Bullet_Check", "Check", sortPriority++,
                new ListLevelDefinition[] { Utilities.CreateListLevelDefinitionForBullet('ü', "Wingdings") },
                bulletRep, false, true));
            styles.Add(Utilities.CreateListStyle("BulletSquare", "Square", sortPriority++,
                new ListLevelDefinition[] { Utilities.CreateListLevelDefinitionForBullet('§', "Wingdings") },
                bulletRep, false, true));
            styles.Add(Utilities.CreateListStyle("BulletDiamond", "Diamond", sortPriority++,
                new ListLevelDefinition[] { Utilities.CreateListLevelDefinitionForBullet('v', "Wingdings") },
                bulletRep, false, true));
            styles.Add(Utilities.CreateListStyle("BulletDiamondArrow", "Diamond Arrow", sortPriority++,
                new ListLevelDefinition[] { Utilities.CreateListLevelDefinitionForBullet('v', "Wingdings") },
                new ListLevelDefinition[] { 
                    Utilities.CreateListLevelDefinitionForBullet('Ø', "Wingdings"),
                    Utilities.CreateListLevelDefinitionForBullet('§', "Wingdings"),
                    Utilities.CreateListLevelDefinitionForBullet('·', "Symbol"), 
                    Utilities.CreateListLevelDefinitionForBullet('¨', "Symbol")}, 
                false, false));

            var numRep = Utilities.CreateNumberRepetitions();
            sortPriority = 2;
            styles.Add(Utilities.CreateListStyle("Decimal", "Decimal", sortPriority++, 
                new ListLevelDefinition[] {Utilities.CreateListLevelDefinitionForNumber( NumberFormat.Decimal, "%{0}.", NumberAlignment.Left)},
                numRep, false, true));
            styles.Add(Utilities.CreateListStyle("DecimalConcatenated", "Decimal Concatenated", sortPriority++,
                null,
                new ListLevelDefinition[] {Utilities.CreateListLevelDefinitionForNumber(NumberFormat.Decimal, "%{0}.", NumberAlignment.Left)},
                true, false));
            styles.Add(Utilities.CreateListStyle("DecimalParenthesis", "Decimal Parenthesis", sortPriority++,
                new ListLevelDefinition[] {Utilities.CreateListLevelDefinitionForNumber( NumberFormat.Decimal, "%{0})", NumberAlignment.Left)},
                numRep, false, true));
            styles.Add(Utilities.CreateListStyle("DecimalParenthesisHybrid", "Decimal Parenthesis Hybrid", sortPriority++,
                new ListLevelDefinition[] { 
                    Utilities.CreateListLevelDefinitionForNumber(NumberFormat.Decimal, "%{0})", NumberAlignment.Left),
                    Utilities.CreateListLevelDefinitionForNumber(NumberFormat.LowerLetter, "%{0})", NumberAlignment.Left),
                    Utilities.CreateListLevelDefinitionForNumber(NumberFormat.LowerRoman, "%{0})", NumberAlignment.Right),
                    Utilities.CreateListLevelDefinitionForNumber(NumberFormat.Decimal, "(%{0})", NumberAlignment.Left),
                    Utilities.CreateListLevelDefinitionForNumber(NumberFormat.LowerLetter, "(%{0})", NumberAlignment.Left),
                    Utilities.CreateListLevelDefinitionForNumber(NumberFormat.LowerRoman, "(%{0})", NumberAlignment.Right),
                    Utilities.CreateListLevelDefinitionForNumber(NumberFormat.Decimal, "%{0}.", NumberAlignment.Left),
                    Utilities.CreateListLevelDefinitionForNumber(NumberFormat.LowerLetter, "%{0}.", NumberAlignment.Left),
                    Utilities.CreateListLevelDefinitionForNumber(NumberFormat.LowerRoman, "%{0}.", NumberAlignment.Right)
                },
                null,  false, false));
            styles.Add(Utilities.CreateListStyle("LowerLetter", "Lower Letter", sortPriority++,
                new ListLevelDefinition[] {Utilities.CreateListLevelDefinitionForNumber(NumberFormat.LowerLetter, "%{0}.", NumberAlignment.Left)},
                numRep, false, true));
            styles.Add(Utilities.CreateListStyle("LowerLetterParenthesis", "Lower Letter Parenthesis", sortPriority++,
                new ListLevelDefinition[] {Utilities.CreateListLevelDefinitionForNumber(NumberFormat.LowerLetter, "%{0})", NumberAlignment.Left)},
                numRep, false, true));
            styles.Add(Utilities.CreateListStyle("LowerRoman", "Lower Roman", sortPriority++,
                new ListLevelDefinition[] {Utilities.CreateListLevelDefinitionForNumber(NumberFormat.LowerRoman, "%{0}.", NumberAlignment.Right)},
                numRep, false, true));
            styles.Add(Utilities.CreateListStyle("UpperLetter", "Upper Letter", sortPriority++,
                new ListLevelDefinition[] {Utilities.CreateListLevelDefinitionForNumber(NumberFormat.UpperLetter, "%{0}.", NumberAlignment.Left)},
                numRep, false, true));
            styles.Add(Utilities.CreateListStyle("UpperRoman", "Upper Roman", sortPriority++,
                new ListLevelDefinition[] {Utilities.CreateListLevelDefinitionForNumber(NumberFormat.UpperRoman, "%{0}.", NumberAlignment.Right)},
                numRep, false, true));
           
            // Define ListParagraph style with default list indentation, since it is commonly used in many lists.
            ParagraphStyle paragraphStyle = new ParagraphStyle
            {
                Id = LIST_PARAGRAPH_STYLE,
                Name = "List Paragraph",
                BasedOn = "Normal",
                IsPrimary = true,
                SortPriority = 34,
                ParagraphSettings = new ParagraphSettings()
                {
                    ContextualSpacing = true,
                    Indentation = new ParagraphIndentationSettings
                    {
                        Start = new Indentation(DefaultTabStopExtent),
                    }
                }
            };
            styles.Add(paragraphStyle);

            ListStyle noList = new ListStyle
            {
                Id = "NoList",
                Name = "No List",
                IsDefault = true,
                SortPriority = 99,
                UnhideWhenUsed = true,
                DisplayMode = StyleDisplayMode.HideFromMainUI
            };
            styles.Add(noList);

            // Define CharacterStyle style with defaults, since it is referenced commonly.
            //
            CharacterStyle characterStyle = new CharacterStyle
            {
                Id = "DefaultParagraphFont",
                Name = "Default Paragraph Font",
                IsDefault = true,
                SortPriority = 1,
                UnhideWhenUsed = true,
                DisplayMode = StyleDisplayMode.HideFromMainUI
            };
            styles.Add(characterStyle);

            ParagraphSettings normalStyleSettings = Utilities.CreateParagraphSettings(
                new ParagraphSpacingSettings { BeforeParagraph = new ParagraphVerticalSpacing(new Extent(10, Infragistics.Documents.RichText.ExtentUnitType.Point)) },
                true, true);

            // Heading 1
            //
            CreateHeadingStyle(1, styles, Utilities.CreateParagraphSettings(
                new ParagraphSpacingSettings { BeforeParagraph = new ParagraphVerticalSpacing(new Extent(24, Infragistics.Documents.RichText.ExtentUnitType.Point)) },
                true, true),
                new Extent(14, ExtentUnitType.Point), ColorInfo.FromWordShade(Color.FromArgb(255, 0x2e, 0x74, 0xb5), ThemeColorType.Accent1, 191, true), bold: true);

            // Heading 2
            //
            CreateHeadingStyle(2, styles, Utilities.CreateParagraphSettings(
                new ParagraphSpacingSettings { BeforeParagraph = new ParagraphVerticalSpacing(new Extent(10, Infragistics.Documents.RichText.ExtentUnitType.Point)) },
                true, true),
                new Extent(13, ExtentUnitType.Point), new ColorInfo(System.Windows.Media.Color.FromArgb(255, 0x5b, 0x9b, 0xd5), null, null, true), bold: true);

            // Headings 3-9 are based on the normal style settings.
            //
            CreateHeadingStyle(3, styles, normalStyleSettings, (Extent?)null,
                new ColorInfo(System.Windows.Media.Color.FromArgb(255, 0x5b, 0x9b, 0xd5), ThemeColorType.Accent1, null, true), bold: true);
            CreateHeadingStyle(4, styles, normalStyleSettings.Clone() as ParagraphSettings, (Extent?)null,
                new ColorInfo(System.Windows.Media.Color.FromArgb(255, 0x5b, 0x9b, 0xd5), ThemeColorType.Accent1, null, true), bold: true, italic: true);
            CreateHeadingStyle(5, styles, normalStyleSettings.Clone() as ParagraphSettings, (Extent?)null,
                ColorInfo.FromWordShade(Color.FromArgb(255, 0x1f, 0x4d, 0x78), ThemeColorType.Accent1, 127, true));
            CreateHeadingStyle(6, styles, normalStyleSettings.Clone() as ParagraphSettings, (Extent?)null,
                ColorInfo.FromWordShade(Color.FromArgb(255, 0x1f, 0x4d, 0x78), ThemeColorType.Accent1, 127, true), bold: false, italic: true);
            CreateHeadingStyle(7, styles, normalStyleSettings.Clone() as ParagraphSettings, (Extent?)null,
                ColorInfo.FromWordTint(Color.FromArgb(255, 0x40, 0x40, 0x40), ThemeColorType.Text1, 191, true), bold: false, italic: true);
            CreateHeadingStyle(8, styles, normalStyleSettings.Clone() as ParagraphSettings, new Extent(10, ExtentUnitType.Point),
                ColorInfo.FromWordTint(Color.FromArgb(255, 0x40, 0x40, 0x40), ThemeColorType.Text1, 191, true));
            CreateHeadingStyle(9, styles, normalStyleSettings.Clone() as ParagraphSettings, new Extent(10, ExtentUnitType.Point),
                ColorInfo.FromWordTint(Color.FromArgb(255, 0x40, 0x40, 0x40), ThemeColorType.Text1, 191, true), italic: false);

            // Title
            characterStyle = new CharacterStyle
            {
                Id = "TitleChar",
                Name = "Title Char",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 10,
                DisplayMode = StyleDisplayMode.Show,
                LinkedStyle = "Title",
                CharacterSettings = new CharacterSettings
                {
                    Color = ColorInfo.FromWordShade(Color.FromArgb(255, 0x32, 0x3e, 0x4f), ThemeColorType.Text2, 191, true),
                    Spacing = new Extent(5, ExtentUnitType.Twips),
                    FontKerning = new Extent(14, ExtentUnitType.Point),
                    FontSize = new Extent(26, ExtentUnitType.Point),
                    ComplexScriptFontSize = new Extent(26, ExtentUnitType.Point)
                }
            };
            styles.Add(characterStyle);

            var titleParagraphStyle = new ParagraphStyle
            {
                Id = "Title",
                Name = "Title",
                BasedOn = "Normal",
                NextParagraphStyleId = "Normal",
                SortPriority = 10,
                DisplayMode = StyleDisplayMode.Show,
                LinkedStyle = "TitleChar",
                ParagraphSettings = new ParagraphSettings
                {
                    ContextualSpacing = true,
                    Borders = new ParagraphBorderSettings()
                    {
                        Bottom = new RichTextBorder
                        {
                            Color = new ColorInfo(Color.FromArgb(255, 0x58, 0x9b, 0xd5), ThemeColorType.Accent1, null, true),
                            BorderType = RichTextBorderType.Single,
                            Spacing = new Extent(2, ExtentUnitType.Point),
                            Size = new Extent(1, ExtentUnitType.Point)
                        }
                    },
                    Spacing = new ParagraphSpacingSettings
                    {
                        AfterParagraph = new ParagraphVerticalSpacing(new Extent(15, ExtentUnitType.Point)),
                        LineSpacing = new LineSpacing(1f)
                    }
                },
                CharacterSettings = (characterStyle.CharacterSettings.Clone() as CharacterSettings)
            };
            styles.Add(titleParagraphStyle);

            // Subtitle
            characterStyle = new CharacterStyle
            {
                Id = "SubtitleChar",
                Name = "Subtitle Char",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 11,
                DisplayMode = StyleDisplayMode.Show,
                LinkedStyle = "Subtitle",
                CharacterSettings = new CharacterSettings
                {
                    Color = new ColorInfo(Color.FromArgb(255, 0x58, 0x9b, 0xd5), ThemeColorType.Accent1, null, true),
                    Italics = true,
                    ComplexScriptItalics = true,
                    Spacing = new Extent(15, ExtentUnitType.Twips),
                    FontSize = new Extent(12, ExtentUnitType.Point),
                    ComplexScriptFontSize = new Extent(12, ExtentUnitType.Point)
                }
            };
            styles.Add(characterStyle);

            var subtitleParagraphStyle = new ParagraphStyle
            {
                Id = "Subtitle",
                Name = "Subtitle",
                BasedOn = "Normal",
                NextParagraphStyleId = "Normal",
                SortPriority = 11,
                DisplayMode = StyleDisplayMode.Show,
                LinkedStyle = "SubtitleChar",
                CharacterSettings = (characterStyle.CharacterSettings.Clone() as CharacterSettings)
            };
            styles.Add(subtitleParagraphStyle);

            // Subtle Emphasis
            characterStyle = new CharacterStyle
            {
                Id = "SubtleEmphasis",
                Name = "Subtle Emphasis",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 19,
                IsPrimary = true,
                DisplayMode = StyleDisplayMode.Show,
                CharacterSettings = new CharacterSettings
                {
                    Color = ColorInfo.FromWordTint(Color.FromArgb(255, 0x80, 0x80, 0x80), ThemeColorType.Text1, 127, true),
                    Italics = true,
                    ComplexScriptItalics=true
                }
            };
            styles.Add(characterStyle);

            // Emphasis
            characterStyle = new CharacterStyle
            {
                Id = "Emphasis",
                Name = "Emphasis",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 20,
                IsPrimary = true,
                DisplayMode = StyleDisplayMode.Show,
                CharacterSettings = new CharacterSettings
                {
                    Italics = true,
                    ComplexScriptItalics = true
                }
            };
            styles.Add(characterStyle);

            // Intense Emphasis
            characterStyle = new CharacterStyle
            {
                Id = "IntenseEmphasis",
                Name = "Intense Emphasis",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 21,
                IsPrimary = true,
                DisplayMode = StyleDisplayMode.Show,
                CharacterSettings = new CharacterSettings
                {
                    Bold = true,
                    ComplexScriptBold = true,
                    Italics = true,
                    ComplexScriptItalics = true,
                    Color = new ColorInfo(Color.FromArgb(255, 0x58, 0x9b, 0xd5), ThemeColorType.Accent1, null, true),
                }
            };
            styles.Add(characterStyle);

            // Strong
            characterStyle = new CharacterStyle
            {
                Id = "Strong",
                Name = "Strong",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 22,
                IsPrimary = true,
                DisplayMode = StyleDisplayMode.Show,
                CharacterSettings = new CharacterSettings
                {
                    Bold = true,
                    ComplexScriptBold = true,
                }
            };
            styles.Add(characterStyle);

            // Quote
            characterStyle = new CharacterStyle
            {
                Id = "QuoteChar",
                Name = "Quote Char",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 29,
                DisplayMode = StyleDisplayMode.Show,
                LinkedStyle = "Quote",
                CharacterSettings = new CharacterSettings
                {
                    Color = new ColorInfo(Color.FromArgb(255, 0, 0, 0), ThemeColorType.Text1, null, true),
                    Italics = true,
                    ComplexScriptItalics = true
                }
            };
            styles.Add(characterStyle);

            var quoteParagraphStyle = new ParagraphStyle
            {
                Id = "Quote",
                Name = "Quote",
                BasedOn = "Normal",
                NextParagraphStyleId = "Normal",
                SortPriority = 29,
                DisplayMode = StyleDisplayMode.Show,
                LinkedStyle = "QuoteChar",
                CharacterSettings = (characterStyle.CharacterSettings.Clone() as CharacterSettings)
            };
            styles.Add(quoteParagraphStyle);

            // Intense Quote
            characterStyle = new CharacterStyle
            {
                Id = "IntenseQuoteChar",
                Name = "Intense Quote Char",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 29,
                DisplayMode = StyleDisplayMode.Show,
                LinkedStyle = "IntenseQuote",
                CharacterSettings = new CharacterSettings
                {
                    Color = new ColorInfo(Color.FromArgb(255, 0x58, 0x9b, 0xd5), ThemeColorType.Accent1, null, true),
                    Bold = true,
                    ComplexScriptBold = true,
                    Italics = true,
                    ComplexScriptItalics = true
                }
            };
            styles.Add(characterStyle);

            var intenseQuoteParagraphStyle = new ParagraphStyle
            {
                Id = "IntenseQuote",
                Name = "Intense Quote",
                BasedOn = "Normal",
                NextParagraphStyleId = "Normal",
                SortPriority = 30,
                DisplayMode = StyleDisplayMode.Show,
                LinkedStyle = "IntenseQuoteChar",
                ParagraphSettings = new ParagraphSettings
                {
                    ContextualSpacing = true,
                    Borders = new ParagraphBorderSettings
                    {
                        Bottom =
                            new RichTextBorder
                            {
                                Color = new ColorInfo(Color.FromArgb(255, 0x58, 0x9b, 0xd5), ThemeColorType.Accent1, null, true),
                                BorderType = RichTextBorderType.Single,
                                Spacing = new Extent(4, ExtentUnitType.Point),
                                Size = new Extent(.5, ExtentUnitType.Point)
                            },
                    },
                    Spacing = new ParagraphSpacingSettings
                    {
                        AfterParagraph = new ParagraphVerticalSpacing(new Extent(14, ExtentUnitType.Point)),
                        BeforeParagraph = new ParagraphVerticalSpacing(new Extent(10, ExtentUnitType.Point))
                    },
                    Indentation =
                        new ParagraphIndentationSettings
                        {
                            Start = new Indentation(new Extent(936, ExtentUnitType.Twips)),
                            End = new Indentation(new Extent(936, ExtentUnitType.Twips))
                        }
                },
                CharacterSettings = (characterStyle.CharacterSettings.Clone() as CharacterSettings)
            };
            styles.Add(intenseQuoteParagraphStyle);

            // Subtle Reference
            characterStyle = new CharacterStyle
            {
                Id = "SubtleReference",
                Name = "Subtle Reference",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 31,
                IsPrimary = true,
                DisplayMode = StyleDisplayMode.Show,
                CharacterSettings = new CharacterSettings
                {
                    SmallCaps = true,
                    Color = new ColorInfo(Color.FromArgb(255, 0xed, 0x7d, 0x31), ThemeColorType.Accent2, null, true),
                    UnderlineType = UnderlineType.Single
                }
            };
            styles.Add(characterStyle);

            // Intense Reference
            characterStyle = new CharacterStyle
            {
                Id = "IntenseReference",
                Name = "Intense Reference",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 32,
                IsPrimary = true,
                DisplayMode = StyleDisplayMode.Show,
                CharacterSettings = new CharacterSettings
                {
                    Bold = true,
                    ComplexScriptBold = true,
                    SmallCaps = true,
                    Color = new ColorInfo(Color.FromArgb(255, 0xed, 0x7d, 0x31), ThemeColorType.Accent2, null, true),
                    UnderlineType = UnderlineType.Single,
                    Spacing = new Extent(0.25, ExtentUnitType.Point)
                }
            };
            styles.Add(characterStyle);

            // Book Title
            characterStyle = new CharacterStyle
            {
                Id = "BookTitle",
                Name = "Book Title",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 33,
                IsPrimary = true,
                DisplayMode = StyleDisplayMode.Show,
                CharacterSettings = new CharacterSettings
                {
                    Bold = true,
                    ComplexScriptBold = true,
                    SmallCaps = true,
                    Spacing = new Extent(0.25, ExtentUnitType.Point)
                }
            };
            styles.Add(characterStyle);

            // TableGrid
            //
            var tblGrid = new TableStyle()
            {
                Id = DEFAULT_TABLE_STYLE,
                Name = "Table Grid",
                BasedOn = "TableNormal",
                SortPriority = 39,
                AreaSpecificSettings = new AreaSpecificSettings
                {
                    WholeTable = new TableAreaSettings()
                    {
                        TableSettings = new TableAreaTableSettings()
                        {
                            TableIndent = new Extent(),
                            Borders = new TableBorderSettings
                            {
                                Top = CreateDefaultCellBorder(),
                                Start = CreateDefaultCellBorder(),
                                Bottom = CreateDefaultCellBorder(),
                                End = CreateDefaultCellBorder(),
                                InsideHorizontal = CreateDefaultCellBorder(),
                                InsideVertical = CreateDefaultCellBorder()
                            },
                            CellMargins = new TableCellMargins
                            {
                                Top = new Extent(0, ExtentUnitType.Twips),
                                Bottom = new Extent(0, ExtentUnitType.Twips),
                                Start = new Extent(108, ExtentUnitType.Twips),
                                End = new Extent(108, ExtentUnitType.Twips),
                            }
                        },
                        ParagraphSettings = new ParagraphSettings
                        {
                            Spacing = new ParagraphSpacingSettings
                            {
                                AfterParagraph = new ParagraphVerticalSpacing(new Extent()),
                                LineSpacing = new LineSpacing(1f)
                            }
                        }
                    }
                }
            };
            styles.Add(tblGrid);

            // Hyperlink style.
            characterStyle = new CharacterStyle
            {
                Id = DEFAULT_HYPERLINK_STYLE,
                Name = DEFAULT_HYPERLINK_STYLE,
                BasedOn = "DefaultParagraphFont",
                SortPriority = 99,
                UnhideWhenUsed = true,
                CharacterSettings = new CharacterSettings
                {
                    Color = new ColorInfo(Color.FromArgb(255, 0, 0, 0xff), ThemeColorType.Hyperlink, null, false),
                    UnderlineType = UnderlineType.Single
                }
            };
            styles.Add(characterStyle);

            characterStyle = new CharacterStyle
            {
                Id = DEFAULT_FOLLOWED_HYPERLINK_STYLE,
                Name = DEFAULT_FOLLOWED_HYPERLINK_STYLE,
                BasedOn = "DefaultParagraphFont",
                SortPriority = 99,
                DisplayMode = StyleDisplayMode.HideFromMainUI,
                UnhideWhenUsed = true,
                CharacterSettings = new CharacterSettings
                {
                    Color = new ColorInfo(Color.FromArgb(255, 0x80, 0, 0x80), ThemeColorType.FollowedHyperlink, null, false),
                    UnderlineType = UnderlineType.Single
                }
            };
            styles.Add(characterStyle);

            return styles;
        }

        private static void CreateHeadingStyle(int headingLevel, RichTextStyleCollection styles, ParagraphSettings psettings, Extent? fontSize, ColorInfo color, 
            bool? bold = null, bool? italic = null)
        {
            var paragraphStyle = new ParagraphStyle
            {
                Id = "Heading" + headingLevel.ToString(),
                Name = "Heading " + headingLevel.ToString(),
                BasedOn = "Normal",
                NextParagraphStyleId = "Normal",
                SortPriority = 9,
                IsPrimary = true,
                ParagraphSettings = psettings
            };

            if (headingLevel == 1)
                paragraphStyle.DisplayMode = StyleDisplayMode.Show;
            else
            {
                paragraphStyle.DisplayMode = StyleDisplayMode.HideFromMainUI;
                paragraphStyle.UnhideWhenUsed = true;
            }

            var characterStyle = new CharacterStyle
            {
                Id = paragraphStyle.Id + "Char",
                Name = paragraphStyle.Name + " Char",
                BasedOn = "DefaultParagraphFont",
                SortPriority = 9,
                DisplayMode = StyleDisplayMode.HideFromMainUI,
                LinkedStyle = paragraphStyle.Id
            };
            paragraphStyle.LinkedStyle = characterStyle.Id;

            var characterSettings = new CharacterSettings
            {
                Color = color,
                Bold = bold,
                ComplexScriptBold = bold,
                Italics = italic,
                ComplexScriptItalics = italic,
                FontSize = fontSize,
                ComplexScriptFontSize = fontSize
            };
            characterStyle.CharacterSettings = characterSettings;
            paragraphStyle.CharacterSettings = characterSettings.Clone() as CharacterSettings;

            styles.Add(characterStyle);
            styles.Add(paragraphStyle);
        }
        #endregion //CreateAvailableStyles

        #region CreateCurrentVersion
        private RichTextDocumentVersion CreateCurrentVersion()
        {
            this._versionCounter++;
            return new RichTextDocumentVersion(this);
        }
        #endregion //CreateCurrentVersion

        #region CreateDefaultCellBorder

        private static RichTextBorder CreateDefaultCellBorder()
        {
            return new RichTextBorder
            {
                Size = new Extent(.5, ExtentUnitType.Point),
                BorderType = RichTextBorderType.Single,
                Spacing = new Extent(0, ExtentUnitType.Twips),
                Color = ColorInfo.Automatic
            };
        }
        #endregion //CreateDefaultCellBorder

        #region CreateDefaultListStyle

        private static ListStyle CreateDefaultListStyle()
        {
            var bulletRep = Utilities.CreateBulletRepetitions();

            var listStyle = Utilities.CreateListStyle("Bullet", "Bullet", 1, new ListLevelDefinition[] {
                            Utilities.CreateListLevelDefinitionForBullet('·', "Symbol")
                        }, bulletRep, false, true);
            listStyle.SortPriority = 1;

            listStyle.Seal();

            return listStyle;
        }
        #endregion //CreateDefaultListStyle

        #region CreateDefaultNormalStyle

        private static ParagraphStyle CreateDefaultNormalStyle()
        {
            var normal = new ParagraphStyle
            {
                Id = "Normal",
                Name = "Normal",
                IsPrimary = true,
                IsDefault = true,
            };

            normal.Seal();

            return normal;
        }
        #endregion //CreateDefaultNormalStyle

        #region CreateDefaultTableNormalStyle

        private static TableStyle CreateDefaultTableNormalStyle()
        {
            var tblNormal = new TableStyle
            {
                Id = "TableNormal",
                Name = "Normal Table",
                IsDefault = true,
                SortPriority = 99,
                UnhideWhenUsed = true,
                DisplayMode = StyleDisplayMode.HideFromMainUI
            };

            var tblAreaSettings = new TableAreaTableSettings()
            {
                TableIndent = new Extent(),
                CellMargins = new TableCellMargins
                {
                    Top = new Extent(0, ExtentUnitType.Twips),
                    Bottom = new Extent(0, ExtentUnitType.Twips),
                    Start = new Extent(108, ExtentUnitType.Twips),
                    End = new Extent(108, ExtentUnitType.Twips),
                }
            };

            tblNormal.AreaSpecificSettings = new AreaSpecificSettings();
            tblNormal.AreaSpecificSettings.SetAreaSettings(TableArea.WholeTable, new TableAreaSettings
            {
                TableSettings = tblAreaSettings
            });

            tblNormal.Seal();

            return tblNormal;
        }
        #endregion //CreateDefaultTableNormalStyle

        #region DeleteHelper

        private void DeleteHelper(DocumentSpan span)
        {
            if (span.Length == 0)
                return;

            int startingDocumentLength = this.AggregateOffsetCount;
            List<DocumentSpan> deletedSpans = new List<DocumentSpan>();

            NodeSpanCache nodeSpans;
            List<NodeBase> nodes = NodeUtils.GetNodesIntersectingSpan(
                this,
                span,
                true,    // supplied span represents a selection
                out nodeSpans,
                null,
                null).ToList();

            // track any paragraphs that we delete the content for because they need to be merged with the subsequent paragraph.
            ParagraphNode paragraphToMerge = null;

            for (int i = 0, count = nodes.Count; i < count; i++)
            {
                NodeBase node = nodes[i];
                DocumentSpan nodeSpan = nodeSpans.GetCachedSpan(node);

                if (span.Contains(nodeSpan) == true)
                {
                    // if its the root node or body node ...
                    if (NodeUtils.IsRootOrBodyNode(node))
                    {
                        var body = this._rootNode != null ? this._rootNode.Body : null;

                        if (body == null || body.ChildNodes == null)
                            continue;

                        // ... then remove all children and replace with a single (empty) paragraph
                        body.ChildNodes.Clear();
                        body.ChildNodes.Add(new ParagraphNode());

                        // and update the deletedSpans
                        deletedSpans.Clear();
                        deletedSpans.Add(new DocumentSpan(0, startingDocumentLength - this.AggregateOffsetCount));
                        break;
                    }
                    else if (node is TableCellNode)
                    {
                        NodeUtils.ClearCellContent((TableCellNode)node);

                        // as part of clearing the content of the cell paragraphs may be removed
                        // so we need to account for them in the set of changes that we report
                        if (node.AggregateOffsetCount < nodeSpan.Length)
                        {
                            var deletedContentSpan = new DocumentSpan(nodeSpan.Start, nodeSpan.Length - node.AggregateOffsetCount);
                            deletedSpans.Add(deletedContentSpan);
                        }
                    }
                    else if (node is ParagraphNode)
                    {
                        // a cell must keep at least one paragraph and its last paragraph may not follow a table
                        bool removeParagraph = true;
                        TableCellNode cell = node.Parent as TableCellNode;

                        if (cell != null)
                        {
                            NodeCollection cellChildNodes = cell.ChildNodes;
                            int childCount = cellChildNodes.Count;
                            removeParagraph = childCount > 1;

                            if (removeParagraph)
                            {
                                int index = cellChildNodes.IndexOf(node);
                                if (index == childCount - 1 && cellChildNodes[index - 1] is TableNode)
                                    removeParagraph = false;
                            }
                        }

                        if (removeParagraph)
                        {
                            NodeUtils.RemoveNodeHelper(node);
                            deletedSpans.Add(nodeSpan);
                        }
                        else
                        {
                            DocumentSpan contentIntersection = node.GetChildNodesDocumentSpan().Intersection(span) ?? DocumentSpan.Empty;
                            DeleteParagraphContentsOnlyHelper(deletedSpans, ref paragraphToMerge, ref nodeSpan, ref contentIntersection, (ParagraphNode)node);
                        }
                    }
                    // otherwise remove the fully contained block node
                    else
                    {
                        NodeUtils.RemoveNodeHelper(node);
                        deletedSpans.Add(nodeSpan);
                    }
                }
                else
                {
                    // otherwise...find the intersection of this node
                    var intersection = nodeSpan.Intersection(span) ?? DocumentSpan.Empty;
                    TextNode textNode = node as TextNode;

                    if (textNode != null)
                    {
                        if (intersection.Length > 0)
                        {
                            // ...calculate the new text
                            int start = intersection.Offset - nodeSpan.Offset;
                            if (textNode.DeleteText(start, intersection.Length))
                                deletedSpans.Add(intersection);
                        }
                    }
                    else
                    {
                        var paragraph = node as ParagraphNode;

                        if (paragraph != null)
                            DeleteParagraphContentsOnlyHelper(deletedSpans, ref paragraphToMerge, ref nodeSpan, ref intersection, paragraph);
                    }
                }
            }

            if (paragraphToMerge != null)
                MergeSiblingParagraph(paragraphToMerge);

            this.AddOffsetChangesHelper_Delete(startingDocumentLength, deletedSpans);
        }

        #region DeleteParagraphContentsOnlyHelper
        private static void DeleteParagraphContentsOnlyHelper(List<DocumentSpan> deletedSpans, ref ParagraphNode mergeParagraph, ref DocumentSpan nodeSpan, ref DocumentSpan intersection, ParagraphNode paragraph)
        {
            // determine if the paragraph mark is intersected by the span to delete
            bool mergeParagraphMarks = intersection.Contains(nodeSpan.End - 1);

            // if it is, we need to merge the paragraph contents with the next one
            if (mergeParagraphMarks)
            {
                // NOTE: This paragraph is not merged right away, it is merged later so that all content is processed first.
                mergeParagraph = paragraph;
                deletedSpans.Add(new DocumentSpan(nodeSpan.End - 1, 1));
            }
            else
            {
                // We also want to delete a list prefix if it is intersected by the deletion.
                if (paragraph.IsListItemResolved && 1 == paragraph.PrefixOffsetCount && intersection.Contains(nodeSpan.Start))
                {
                    paragraph.ListId = null;
                    if (LIST_PARAGRAPH_STYLE == paragraph.StyleId)
                        paragraph.StyleId = null;

                    deletedSpans.Add(new DocumentSpan(nodeSpan.Start, 1));
                }
            }
        }
        #endregion //DeleteParagraphContentsOnlyHelper
        #endregion //DeleteHelper

        #region EnsureBodyNode
        private DocumentBodyNode EnsureBodyNode()
        {
            if (_rootNode == null)
                this.RootNode = new DocumentRootNode();

            DocumentBodyNode body = _rootNode.Body;

            if (body == null)
            {                
                if (_rootNode.ChildNodes == null)
                    _rootNode.ChildNodes = new NodeCollection();

                _rootNode.ChildNodes.Add(new DocumentBodyNode());
                
                body = _rootNode.Body;
            }

            return body;
        }
        #endregion //EnsureBodyNode

        #region EnsureTrailingParagraph
        internal void EnsureTrailingParagraph()
        {
            var root = this.EnsureBodyNode();

            if (root != null && root.LastChild as ParagraphNode == null && false == this.IsInAtomicOperation)
            {
                var undoMgr = this.UndoManager;

                // If this is being called during undo/redo/rollback then we should not add content otherwise
                // we may be inserting a paragraph when we're just trying to remove the only one from the document.
                if (false == undoMgr.IsPerformingRedo && false == undoMgr.IsPerformingRollback && false == undoMgr.IsPerformingUndo)
                    root.ChildNodes.Add(new ParagraphNode());
            }
        }
        #endregion //EnsureTrailingParagraph

        #region GetAvailableStyles

        private IEnumerable<T> GetAvailableStyles<T>(bool includeHiddenStyles, Func<T, bool, bool> filter = null) where T : RichTextStyleBase
        {
            List<AvailableStyleKey<T>> sortedList = new List<AvailableStyleKey<T>>();
            Dictionary<string, T> usedMap = new Dictionary<string, T>();

            // Add all styles used in the document first, and create a lookup of them.
            if (_rootNode != null)
            {
                foreach (var docStyle in _rootNode.Styles)
                {
                    var paramStyle = docStyle as T;
                    if (paramStyle != null)
                    {
                        usedMap.Add(paramStyle.Id, paramStyle);

                        if (includeHiddenStyles || paramStyle.DisplayMode != StyleDisplayMode.Hide)
                            sortedList.Add(new AvailableStyleKey<T>(paramStyle, true));
                    }
                }
            }

            // Add all available styles that are not in document already.
            foreach (var baseStyle in _availableStyles)
            {
                var paramStyle = baseStyle as T;
                if (paramStyle != null && !usedMap.ContainsKey(paramStyle.Id))
                {
                    if (includeHiddenStyles || paramStyle.DisplayMode != StyleDisplayMode.Hide)
                        sortedList.Add(new AvailableStyleKey<T>(paramStyle, true));
                }
            }

            if (sortedList.Count > 1)
                sortedList.Sort();

            foreach (var entry in sortedList)
            {
                if (!includeHiddenStyles)
                {
                    if (entry._style.DisplayMode != StyleDisplayMode.Show && (entry._isUsed == false || entry._style.UnhideWhenUsed == false))
                        continue;
                }

                if (filter == null || filter(entry._style, entry._isUsed))
                    yield return entry._style;
            }
        }

        #region AvailableStyleKey struct
        private struct AvailableStyleKey<T> : IComparable<AvailableStyleKey<T>> where T : RichTextStyleBase
        {
            internal T _style;
            internal bool _isUsed;

            internal AvailableStyleKey(T style, bool isUsed)
            {
                this._style = style;
                this._isUsed = isUsed;
            }

            public int CompareTo(AvailableStyleKey<T> other)
            {
                if (object.ReferenceEquals(other._style, _style))
                    return 0;

                int sortPriority = _style.SortPriority, sortPriority2 = other._style.SortPriority;

                if (sortPriority < sortPriority2)
                    return -1;
                else if (sortPriority > sortPriority2)
                    return 1;

                var isPrimary = _style.IsPrimary;
                var isPrimary2 = other._style.IsPrimary;
                if (isPrimary != isPrimary2)
                {
                    if (!isPrimary)
                        return -1;
                    else
                        return +1;
                }

                return string.Compare(_style.Id, other._style.Id, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.CompareOptions.IgnoreCase);
            }
        }
        #endregion // AvailableStyleKey struct

        #endregion //GetAvailableStyles

        #region GetCharAtOffset

        private char GetCharAtOffset(int offset)
        {
            string result = this.GetTextInSpan(new DocumentSpan(offset, 1), NodeUtils.DEFAULT_FORMAT);
            if (string.IsNullOrEmpty(result))
                return '\0';

            return result[0];
        }
        #endregion //GetCharAtOffset

        #region IgnoreLeadingAndTrailingWhitespace
        /// <summary>
        /// Returns a subset of the input span that excludes any leading or trailing whitespace within
        /// the span.
        /// </summary>
        /// <param name="span"></param>
        /// <returns></returns>
        private DocumentSpan IgnoreLeadingAndTrailingWhitespace(DocumentSpan span)
        {
            int startOffset = span.Start;
            int lastIncl = span.Start + span.Length - 1;

            // trim off the end anything that is whitespace
            while (startOffset < lastIncl && this.IsWhitespace(lastIncl))
            {
                lastIncl--;
            }

            // now trim off the beginning
            while (startOffset < lastIncl && this.IsWhitespace(startOffset))
            {
                startOffset++;
            }

            return new DocumentSpan(startOffset, (1 + lastIncl) - startOffset);
        }
        #endregion //IgnoreLeadingAndTrailingWhitespace

        #region IsWhitespace
        private bool IsWhitespace(int offset)
        {
            var ch = this.GetCharAtOffset(offset);
            return '\0' == ch || char.IsWhiteSpace(ch);
        }
        #endregion //IsWhitespace

        #region GetInsertTextNodeHelper
        internal NodeBase GetInsertTextNodeHelper(ref InsertNodeRetrievalInfo info, out string error)
        {
            error = null;
            if (!ValidateDocumentOffset(info._documentOffset, out error))
                return null;

            var currentNode = _rootNode.GetNodeAtOffset(ref info._nodeOffset, true);

            if (currentNode is TableRowNode && info._emulateTypingWithNoSelection)
            {
                info.SetOffsetsToAdjusted(1 + info._adjustedDocumentOffset);
                currentNode = _rootNode.GetNodeAtOffset(ref info._nodeOffset, true);
            }

            if (currentNode == null && info._adjustedDocumentOffset == this.AggregateOffsetCount)
            {
                if (info._addEmptyParagraphIfOffsetAfterDoc)
                {
                    this.EnsureBodyNode();

                    info._nodeOffset = 0;
                    currentNode = new ParagraphNode();
                    _rootNode.Body.ChildNodes.Add(currentNode);

                    return currentNode;
                }
                else
                {
                    info._nodeOffset = _rootNode.AggregateOffsetCount;
                    return _rootNode;
                }
            }

            if (currentNode is ParagraphNode && info._emulateTypingWithNoSelection && NodeUtils.IsOffsetInPrefix(currentNode, info._nodeOffset))
            {
                info.SetOffsetsToAdjusted(currentNode.GetChildNodesDocumentOffset());
                currentNode = _rootNode.GetNodeAtOffset(ref info._nodeOffset, true);
            }

            if ((currentNode != null && info._nodeOffset == 0) || (currentNode is ParagraphNode && NodeUtils.IsOffsetInPostfix(currentNode, info._nodeOffset)))
            {
                // handle similar to Word when adding text immediately after a hyperlink (it should then be added to the preceding run instead of
                // to the hyperlink or its header).
                bool usePrevious = false;
                NodeBase previousNode = (info._adjustedDocumentOffset > 0) ? this.GetNodeAtDocumentOffset(info._adjustedDocumentOffset - 1) : null;
                if (previousNode != null)
                {
                    if (NodeUtils.AreInSameRun(previousNode, currentNode))
                    {
                        if (previousNode is TextNode)
                            usePrevious = true;
                    }
                    else if (info._emulateTypingWithNoSelection && NodeUtils.AreInSameParagraph(previousNode, currentNode))
                    {
                        if (previousNode is TextNode || previousNode is ImageNode || (previousNode is BreakNode && NodeUtils.IsOffsetInPostfix(currentNode, info._nodeOffset)))
                            usePrevious = true;
                    }
                }

                if (usePrevious)
                {
                    currentNode = previousNode;
                    info._nodeOffset = previousNode.AggregateOffsetCount;
                }
            }

            if (currentNode != null)
            {
                var runNode = currentNode.GetAncestorNode<RunNode>();
                if (runNode != null)
                {
                    int localOffset = NodeUtils.GetRelativeOffset(this, runNode, info._adjustedDocumentOffset);
                    bool isHyperlinkBoundary = NodeUtils.IsAtHyperlinkBoundary(runNode, localOffset);

                    info._insertTextOptions = NodeUtils.ResolveInsertTextOptionsHelper(info._insertTextOptions, runNode, !isHyperlinkBoundary);

                    int outOffset = localOffset;
                    var targetNode = NodeUtils.GetMatchingInsertTextNodeHelper(ref runNode, ref outOffset, info._insertTextOptions);
                    if (targetNode != null)
                    {
                        currentNode = targetNode;
                        info._nodeOffset = outOffset;
                    }
                    else
                    {
                        if (isHyperlinkBoundary)
                            targetNode = runNode.GetAncestorNode<ParagraphNode>();
                        else
                            targetNode = runNode.Parent;

                        if (targetNode != null)
                        {
                            currentNode = targetNode;
                            info._nodeOffset = NodeUtils.GetRelativeOffset(this, currentNode, info._adjustedDocumentOffset);
                        }
                    }
                }
                else
                {
                    var paragraphNode = currentNode as ParagraphNode;

                    if (paragraphNode != null && paragraphNode.MarkSettings != null && NodeUtils.IsOffsetInPostfix(paragraphNode, info._nodeOffset))
                    {
                        if (currentNode.GetChildNodesDocumentSpan().Length == 0)
                            info._insertTextOptions = NodeUtils.ResolveInsertTextOptionsHelper(info._insertTextOptions, new RunNode { Settings = paragraphNode.MarkSettings }, true);
                    }
                }
            }

            return currentNode;
        }
        #endregion //GetInsertTextNodeHelper

        #region GetTextInSpan
        private void GetTextInSpan(DocumentSpan span, Action<string> append, PlainTextFormatOptions formatOptions = null)
        {
            if (formatOptions == null)
                formatOptions = new PlainTextFormatOptions();

            DocumentBodyNode body = this._rootNode != null ? this._rootNode.Body : null;

            // If nothing in the document, the TextConsumer will never store any text in the consumer.
            if (body != null)
            {
                var tc = new DelegateTextConsumer(append, formatOptions);
                tc.InitializeSpan(this, span);
                NodeUtils.GetBlockOwnerText(this._rootNode.Body, tc);
            }
        }
        #endregion //GetTextInSpan

        #region GetDefaultUnsupportedContentHighlightSettings
        private CharacterSettings GetDefaultUnsupportedContentHighlightSettings()
        {
            return new CharacterSettings()
            {
                Color = System.Windows.Media.Colors.Gray,
                Shading = new Shading((ColorInfo)System.Windows.Media.Color.FromArgb(255, 255, 164, 166))
            };
        }
        #endregion GetDefaultUnsupportedContentHighlightSettings

        #region IndentOutdentParagraphHelper

        private bool IndentOutdentParagraphHelper(ParagraphNode p, bool indent, Extent? amount = null, bool? firstLineOnly = null, DocumentSpan? selection = null)
        {
            // Let the list deal with indenting, since that is more consistent.
            if (p.IsListItemResolved && null == amount && false == firstLineOnly.GetValueOrDefault())
            {
                var level = Utilities.GetNextListLevelForIndentation(p.ListItemInfoResolved.Owner, p.ListLevel, indent);
                if (level != p.ListLevel)
                {
                    p.ListLevel = level;

                    return true;
                }

                return false;
            }

            // Modify the existing settings, or create a new instance if there is none.
            //
            var rootNode = this.RootNode;
            var paragraphSettings = p.Settings ?? new ParagraphSettings();

            if (NodeUtils.IndentHelper(rootNode, paragraphSettings, indent, amount, firstLineOnly, selection, p))
            {
                p.Settings = paragraphSettings;
                return true;
            }

            return false;
        }
        #endregion //IndentOutdentParagraphHelper

        #region IndentOutdentParagraphs

        private bool IndentOutdentParagraphs(DocumentSpan intersectSpan, bool indent, Extent? amount = null, bool? firstLineOnly = null)
        {
            string which = indent ? "Indent" : "Outdent";
            this.BeginAtomicOperationSR("Op_" + which + "Paragraphs_Title", "Op_" + which + "Paragraphs_Description");
            try
            {
                bool result = false;
                var paragraphs = this.GetParagraphs(intersectSpan);
                foreach (var paragraph in paragraphs)
                {
                    if (this.IndentOutdentParagraphHelper(paragraph, indent, amount, firstLineOnly, intersectSpan) == true)
                        result = true;
                }
                return result;
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //IndentOutdentParagraphs

        #region IndentOutdentList

        private void IndentOutdentList(int documentOffset, bool indent, out string error, Extent? amount = null)
        {
            string which = indent ? "Indent" : "Outdent";
            this.BeginAtomicOperationSR("Op_" + which + "List_Title", "Op_" + which + "List_Description");
            try
            {
                ParagraphNode paragraph = NodeUtils.GetNodeAtDocumentOffset<ParagraphNode>(this, documentOffset);
                if (paragraph != null && paragraph.IsListItemResolved)
                {
                    RichTextList list = paragraph.ListItemInfoResolved.Owner;
                    list.IndentListHelper(indent, out error, amount);
                }
                else
                    error = "Paragraph at the offset is not part of a list.";
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }
        #endregion //IndentOutdentList

        #region InsertContent

        private void InsertContent(int documentOffset, NodeBase contentNode, out string error, 
            InsertContentOptions? options)
        {
            CoreUtilities.ValidateNotNull(contentNode, "contentNode");

            this.BeginAtomicOperationSR("Op_InsertContent_Title", "Op_InsertContent_Description");
            try
            {
                this.InsertContentHelper(documentOffset, contentNode, out error, options);
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }

        private void InsertContentHelper(int documentOffset, NodeBase contentNode, out string error, 
            InsertContentOptions? optionsParam = null)
        {
            CoreUtilities.ValidateNotNull(contentNode, "contentNode");

            var options = optionsParam ?? new InsertContentOptions { _breakParagraphAfterContent = false, _breakParagraphBeforeContent = false };

            bool cloned = false;
            if (contentNode.Parent != null)
            {
                // Must clone it, because otherwise we will get a null reference when the undo operation removes the
                // node (setting nodeToRemove.Parent.ChildNodes to null).
                contentNode = (NodeBase)contentNode.Clone();
                cloned = true;
            }

            bool insertHandled = false;
            bool insertSucceeded = false;

            bool canPasteDirectlyIntoParagraph = SchemaValidator.CanBeChildOfParagraph(contentNode);
            bool canPasteDirectlyIntoRun = SchemaValidator.CanBeChildOfRun(contentNode);
            bool canPasteDirectly = canPasteDirectlyIntoParagraph || canPasteDirectlyIntoRun;

            int initialAggregateOffsetCount = this.AggregateOffsetCount;
            var info = new InsertNodeRetrievalInfo(documentOffset, true, canPasteDirectly, null);
            NodeBase foundNode = this.GetInsertTextNodeHelper(ref info, out error);


            int outputOffset = info._nodeOffset;
            

            // Ensure that the offset was valid.
            if (error != null)
            {
                insertHandled = true;
                insertSucceeded = false;
            }
            // If the node can be inserted into a run or paragraph, ...
            else if (canPasteDirectly)
            {
                if (foundNode != null)
                {
                    var parentRun = foundNode.Parent as RunNode;
                    if (parentRun != null)
                    {
                        if (canPasteDirectlyIntoParagraph)
                        {
                            if (parentRun.Parent != null && parentRun.Parent.IsValidChildNode(contentNode) == false)
                            {
                                var ancestorParagraph = NodeUtils.GetAncestorThatIsParagraphChild(parentRun);

                                insertSucceeded = ancestorParagraph != null && NodeUtils.SplitAndInsert<NodeBase>(ancestorParagraph, NodeUtils.MapOffset(foundNode, outputOffset, ancestorParagraph), contentNode);
                            }
                            else
                            {
                                insertSucceeded = NodeUtils.SplitAndInsert<NodeBase>(parentRun, parentRun.GetChildNodeRelativeOffset(foundNode) + outputOffset, contentNode);
                            }
                        }
                        else
                        {
                            insertSucceeded = NodeUtils.SplitAndInsert<NodeBase>(foundNode, outputOffset, contentNode);
                        }
                        insertHandled = true;
                    }
                    else
                    {
                        // wrap the content in a run if it can only be a child of a run
                        if (!foundNode.IsValidChildNode(contentNode))
                        {
                            if (canPasteDirectlyIntoRun)
                            {
                                contentNode = NodeUtils.CreateRunNode(contentNode);
                            }
                        }

                        if (foundNode.IsValidChildNode(contentNode))
                        {
                            insertSucceeded = NodeUtils.SplitAndInsertChildNode(foundNode, contentNode, outputOffset);
                            insertHandled = true;
                        }
                    }

                    if (insertSucceeded)
                        this.InsertContentHelper_BreakParagraphHelper(contentNode, options);
                }
            }
            // Otherwise ...
            else
            {
                // get the root pasted and its block-level nodes
                DocumentRootNode rootNode = contentNode as DocumentRootNode;
                List<BlockNode> contentNodesToInsert = null;

                // if we're pasting a paragraph or table then it's a 
                // block-level node we can use as is
                if (contentNode is ParagraphNode || contentNode is TableNode)
                    contentNodesToInsert = new List<BlockNode> { (BlockNode)contentNode };
                else
                {
                    // ...otherwise we should be pasting a root or body node and we should use clones of 
                    // its block-level nodes.
                    var contentAsBody = rootNode != null ? rootNode.Body : contentNode as DocumentBodyNode;

                    if (contentAsBody != null)
                        contentNodesToInsert = contentAsBody.ChildNodes.Select<NodeBase, NodeBase>(NodeUtils.CloneNode).OfType<BlockNode>().ToList();
                }

                bool pasteRootSettings = false;

                if (rootNode != null)
                {
                    if (rootNode.HasStyles)
                        this.MergeStylesHelper(rootNode.Styles);

                    if (rootNode.HasLists)
                        this.MergeListInfosHelper(rootNode.Lists);

                    pasteRootSettings = SerializationUtilities.HasCustomAttribute(rootNode, "IG_LoadedFromPlainText");
                }

                if (contentNodesToInsert != null)
                {
                    // the block nodes from the content need to be inserted relative to the 
                    // paragraph containing the found node
                    var foundParagraph = foundNode.GetAncestorNode<ParagraphNode>();
                    if (foundParagraph == null)
                    {
                        // If there isn't a containing paragraph we should add the content to the body.
                        //
                        if (foundNode is DocumentRootNode || foundNode is DocumentBodyNode)
                        {
                            this.EnsureBodyNode();

                            this.RootNode.Body.ChildNodes.AddRange(contentNodesToInsert);
                            insertHandled = insertSucceeded = true;
                        }
                        else
                        {
                            insertHandled = true;
                            insertSucceeded = false;
                            error = "Invalid paste location. Location is not inside a paragraph or a cell.";
                        }
                    }
                    else if (foundParagraph != null)
                    {
                        // note: adjust this since we could have moved the run around to accommodate
                        // validation so we need to perform offset hookups relative to the
                        // original offset
                        outputOffset = NodeUtils.GetRelativeOffset(this, foundParagraph, info._adjustedDocumentOffset);

                        if (contentNodesToInsert.Count > 0)
                        {
                            ParagraphNode firstNode = contentNodesToInsert.First() as ParagraphNode;
                            ParagraphNode lastNode = contentNodesToInsert.Last() as ParagraphNode;

                            if (pasteRootSettings)
                            {
                                var foundSettings = foundParagraph.Settings;

                                foreach (var p in contentNodesToInsert.OfType<ParagraphNode>())
                                {
                                    p.StyleId = foundParagraph.StyleId;

                                    if (foundSettings != null)
                                    {
                                        var pSettings = SerializationUtilities.GetSettingsAllocated(p);
                                        pSettings.ListId = foundSettings.ListId;
                                        pSettings.ListLevel = foundSettings.ListLevel;
                                    }
                                }

                            }
                            else if (outputOffset <= foundParagraph.PrefixOffsetCount && foundParagraph.IsListItemResolved)
                            {
                                foreach (var p in contentNodesToInsert.OfType<ParagraphNode>())
                                {
                                    var pSettings = SerializationUtilities.GetSettingsAllocated(p);

                                    // only if it was using a list id do we want to transfer ours
                                    if (pSettings.ListId != null)
                                        pSettings.ListId = foundParagraph.ListId;
                                }
                            }

                            // a single paragraph without requested breaks can have its content moved into the found paragraph
                            if (false == options._breakParagraphBeforeContent && false == options._breakParagraphAfterContent && null != firstNode && firstNode == lastNode)
                            {
                                insertSucceeded = NodeUtils.MoveParagraphContent(foundParagraph, outputOffset, cloned ? firstNode : (ParagraphNode)firstNode.Clone());
                                insertHandled = true;
                            }

                            if (false == insertHandled)
                            {
                                ParagraphNode firstInsertedIntoParagraph = null;
                                ParagraphNode lastInsertedIntoParagraph = null;

                                bool insertedSuccessfully = false;

                                if (outputOffset <= foundParagraph.PrefixOffsetCount)
                                {
                                    insertedSuccessfully = foundParagraph.ParentCollection.InsertBefore(foundParagraph, contentNodesToInsert);
                                    lastInsertedIntoParagraph = foundParagraph;
                                }
                                else if (NodeUtils.SplitAt(foundParagraph, outputOffset, false, out firstInsertedIntoParagraph, out lastInsertedIntoParagraph))
                                {
                                    insertedSuccessfully = firstInsertedIntoParagraph.ParentCollection.InsertAfter(firstInsertedIntoParagraph, contentNodesToInsert);
                                }

                                if (insertedSuccessfully)
                                {
                                    if (false == options._breakParagraphBeforeContent &&
                                        null != firstInsertedIntoParagraph && null != firstNode && firstInsertedIntoParagraph == firstNode.GetPreviousSibling())
                                        this.MergeSiblingParagraph(firstInsertedIntoParagraph, true);

                                    if (false == options._breakParagraphAfterContent &&
                                        null != lastInsertedIntoParagraph && null != lastNode && lastInsertedIntoParagraph == lastNode.GetNextSibling())
                                        this.MergeSiblingParagraph(lastNode, true);

                                    insertSucceeded = true;
                                }

                                insertHandled = true;
                            }
                        }
                        else
                        {
                            insertSucceeded = true;
                            insertHandled = true;
                        }
                    }
                }
            }

            if (!insertSucceeded && error == null)
                error = "Unknown error.";

            int aggregateOffsetCount = this.AggregateOffsetCount;

            if (error == null)
            {
                this.ProcessDocumentOffsetChange(
                    new DocumentOffsetChange(initialAggregateOffsetCount,
                    new DocumentSpan(info._changeTrackingDocumentOffset, 0),
                    new DocumentSpan(info._changeTrackingDocumentOffset, aggregateOffsetCount - initialAggregateOffsetCount)));
            }
        }
        #endregion //InsertContentHelper

        #region InsertContentHelper_BreakParagraphHelper

        /// <summary>
        /// Ensures any requested paragraph break around content that was inserted into a paragraph.
        /// </summary>
        /// <param name="contentNode"></param>
        /// <param name="options"></param>
        private void InsertContentHelper_BreakParagraphHelper(NodeBase contentNode, InsertContentOptions? options)
        {
            if (options != null)
            {
                var paragraphNode = contentNode.GetAncestorNode<ParagraphNode>();

                var descendentRelativeOffset = paragraphNode != null ? NodeUtils.GetRelativeOffsetOfDescendant(paragraphNode, contentNode) : -1;
                if (descendentRelativeOffset >= 0)
                {
                    int absoluteOffset = contentNode.AggregateOffsetCount + descendentRelativeOffset;

                    // The break after (at the content's end) comes first, so paragraphNode still
                    // holds the content's start for the break before.
                    if (options.Value._breakParagraphAfterContent == true)
                        NodeUtils.SplitAt(paragraphNode, absoluteOffset, true);

                    if (options.Value._breakParagraphBeforeContent == true)
                        NodeUtils.SplitAt(paragraphNode, descendentRelativeOffset, true);
                }
            }
        }
        #endregion // InsertContentHelper_BreakParagraphHelper

        #region InsertText

        private void InsertText(int documentOffset, string text, out string error, 
            InsertTextOptions insertTextOptions)
        {
            error = null;

            // Ignore empty strings.
            if (string.IsNullOrEmpty(text))
                return;

            this.BeginAtomicOperationSR("Op_InsertText_Title", "Op_InsertText_Description", Utilities.TruncateString(text, 20, "..."));
            try
            {
                this.InsertTextHelper(documentOffset, text, out error, 
                    insertTextOptions);
            }
            finally
            {
                this.EndAtomicOperation();
            }
        }

        private void InsertTextHelper(
            int documentOffset,
            string text,
            out string error,
            InsertTextOptions insertTextOptions = null)
        {
            error = null;

            // Ignore empty strings.
            if (string.IsNullOrEmpty(text))
                return;

            var initialAggregateOffsetCount = this.AggregateOffsetCount;

            // Find the (text) node at the given offset.
            InsertNodeRetrievalInfo info = new InsertNodeRetrievalInfo(documentOffset, true, true, insertTextOptions);
            var currentNode = this.GetInsertTextNodeHelper(ref info, out error);
            var outputOffset = info._nodeOffset;

            // Ensure that the offset was valid.
            if (currentNode != null)
            {
                bool insertSucceeded = false;

                var parentRun = currentNode.Parent as RunNode;
                if (parentRun != null)
                {
                    var textNode = currentNode as TextNode;
                    if (textNode != null)
                    {
                        insertSucceeded = NodeUtils.InsertTextHelper(textNode, outputOffset, text);
                    }
                    else
                    {
                        insertSucceeded = parentRun.ChildNodes.InsertBeforeAfter(
                            currentNode, 
                            NodeUtils.CreateNodesFromText(text), 
                            0 == outputOffset);
                    }
                }
                else
                {
                    parentRun = NodeUtils.CreateRunNode(text, info._insertTextOptions, null);

                    if (currentNode.IsValidChildNode(parentRun))
                    {
                        insertSucceeded = NodeUtils.SplitAndInsertChildNode(currentNode, parentRun, outputOffset);
                    }
                    else
                    {
                        error = "Content is not valid at the specified document location.";
                    }
                }

                if (!insertSucceeded && error == null)
                    error = "Unknown error.";
            }
            else if (error == null)
                error = "Invalid document offset.";

            var aggregateOffsetCount = this.AggregateOffsetCount;

            if (error == null)
            {
                this.ProcessDocumentOffsetChange(
                    new DocumentOffsetChange(initialAggregateOffsetCount,
                    new DocumentSpan(info._changeTrackingDocumentOffset, 0),
                    new DocumentSpan(info._changeTrackingDocumentOffset, aggregateOffsetCount - initialAggregateOffsetCount)));
            }
        }
        #endregion //InsertText

        #region IsStyleBeingUsedByContent

        private bool IsStyleBeingUsedByContent(string id)
        {
            // for now we assume the style is used which will result in overwriting the existing style's definition
            // with the imported style
            return true;
        }
        #endregion //IsStyleBeingUsedByContent

        #region MergeParagraphs

        private void MergeParagraphs(ParagraphNode dest, ParagraphNode p, bool insertAtBeginning)
        {
            var list = p.ChildNodes.ToList();

            p.ChildNodes.Clear();
            dest.ChildNodes.InsertRange(list, insertAtBeginning);
            NodeUtils.RemoveNodeHelper(p);
        }
        #endregion //MergeParagraphs

        #region MergeSiblingParagraph

        private void MergeSiblingParagraph(ParagraphNode paragraph, bool retainSettingsOfSecondParagraph = false)
        {
            ParagraphNode nextParagraph = paragraph.GetNextSibling() as ParagraphNode;
            if (nextParagraph != null)
            {
                // We generally want to merge the second paragraph content into the first.
                // However, in some circumstances (for instance, when inserting paragraph content between two existing paragraphs
                // that have different settings), we need to keep the second paragraph's settings when merging.
                if (retainSettingsOfSecondParagraph)
                {
                    // Retains all settings of the "nextParagraph".
                    this.MergeParagraphs(nextParagraph, paragraph, true);
                }
                else
                {
                    // First sibling paragraph retains all settings.
                    this.MergeParagraphs(paragraph, nextParagraph, false);
                }
            }
        }
        #endregion //MergeSiblingParagraph

        #region OnChangeCompleted

        private void OnChangeCompleted(PropertyChangeChainContextBase context)
        {
            PropertyChangeChainContextBase[] entries;

            bool lockWasTaken = false;
            var temp = this._syncRoot;

            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);

                entries = this._pendingChanges.ToArray();
                this._pendingChanges.Clear();
            }
            finally
            {
                if (lockWasTaken)
                {
                    System.Threading.Monitor.Exit(temp);
                }
            }


            int count = entries.Length;
            if (count < 1)
                return;

            var undoManager = this.UndoManager;

            if (this.IsUndoLoggingActive(true))
            {
                Undo.UndoTransaction transaction = null;

                if (count > 1)
                    transaction = undoManager.StartTransaction(null, null);

                try
                {
                    for (int i = 0; i < count; i++)
                        undoManager.AddChange(entries[i].CreateUndoUnit(this));

                    if (transaction != null)
                        transaction.Commit();
                }
                catch (Exception ex)
                {
                    if (transaction != null)
                        transaction.Rollback();

                    throw ex;
                }
            }

            this.ProcessDocumentChange(new RichTextDocumentChange(RichTextDocumentChange.RichTextDocumentChangeType.Settings, null));
        }
        #endregion //OnChangeCompleted

        #region OnDocumentChanged
        private void OnDocumentChanged(DocumentChangeType changeType = DocumentChangeType.Content)
        {
            // Track when changes occur while in an atomic operation so that the
            // notification can be raised once the operation ends.
            //
            if (!this.IsInAtomicOperation)
            {
                if (this._currentVersion != null)
                {
                    this._currentVersion = null;
                    this.RaisePropertyChanged("CurrentVersion");
                }

                this.RaiseContentChangedEvent(new DocumentContentChangedEventArgs(changeType));
            }
            else
            {
                this._atomicOperation._documentChanged = true;
            }
        }
        #endregion //OnDocumentChanged

        #region ProcessImageDownloadQueues
        private void ProcessImageDownloadQueues()
        {
            // If we have not been initialized
            if (this._imageDownloadsInProgress == null)
                return;

            // and we're currently suspended, do not do anything until we are resumed
            if (this._imageDownloadSuspendCount > 0)
                return;

            // make sure we can download anymore before trying to process any
            // more in the queues.
            while (this._imageDownloadsInProgress.Count < MaxConcurrentPriorityDownloadsAllowed)
            {
                ImageDownloadData loadData = null;

                // if we have downloads needing to be prioritized get those 
                // started asap because they are likely visible
                if (this._imageDownloadPriorityStack.Count > 0)
                    loadData = this._imageDownloadPriorityStack.Pop();
                // otherwise get the next item out of the queue
                else if (this._imageDownloadQueue.Count > 0)
                {
                    // if we're already maxed out return until one of the downloads
                    // complete so we can start the next
                    if (this._imageDownloadsInProgress.Count >= MaxConcurrentImageDownloadsAllowed)
                        return;   // initiate waiting on what we have until one finishes

                    loadData = this._imageDownloadQueue.Dequeue();
                }
                else
                    break;      // nothing to do until new downloads are queued

                // we should have a queued item in here but just to be on the safe side
                // if we don't let it loop back in case we have a priority item further 
                // down the queues
                if (loadData != null)
                    this.ProcessImageDownloadHelper(loadData);
            }
        }
        #endregion //ProcessImageDownloadQueues

        #region ProcessImageDownloadHelper
        private void ProcessImageDownloadHelper(ImageDownloadData loadData)
        {
            // if it has already been downloaded or failed 
            // then do nothing
            //
            if (loadData._status == RichTextImageStatus.DownloadFailed || loadData._status == RichTextImageStatus.DownloadComplete)
                return;

            if (this._imageDownloadCache.ContainsKey(loadData._uriString) == false)
                return;

            ImageNode[] affectedNodes = this.GetAffectedNodes(loadData);
            if (affectedNodes.Length == 0)
                return;

            this._imageDownloadCache.Compact(true);
            this._imageDownloadAffectedNodeMap.Compact(true);

            if (!this._imageDownloadsInProgress.Contains(loadData))
                this._imageDownloadsInProgress.Add(loadData);

            loadData._status = RichTextImageStatus.Downloading;

            FileDownloader downloader = new FileDownloader(loadData._uriString, this._imageDownloadCancellationTokenSource);
            downloader.DownloadDataAsync(d =>
                {
                    if (this._imageDownloadsInProgress.Contains(loadData))
                    {
                        this._imageDownloadsInProgress.Remove(loadData);

                        loadData._error = downloader.Error;

                        // translate the file download status into the rich text equivalent
                        switch (downloader.Status)
                        {
                            case FileDownloadStatus.Canceled:
                                loadData._status = RichTextImageStatus.DownloadCanceled;
                                break;

                            case FileDownloadStatus.Completed:
                                loadData._status = RichTextImageStatus.DownloadComplete;
                                break;

                            case FileDownloadStatus.DownloadInProgress:
                                loadData._status = RichTextImageStatus.Downloading;
                                break;

                            case FileDownloadStatus.Failed:
                                loadData._status = RichTextImageStatus.DownloadFailed;
                                break;

                            case FileDownloadStatus.NotStarted:
                                loadData._status = RichTextImageStatus.DownloadNotStarted;
                                break;

                            case FileDownloadStatus.Timeout:
                                loadData._status = RichTextImageStatus.DownloadTimedOut;
                                break;
                        }

                        if (loadData._status == RichTextImageStatus.DownloadComplete)
                        {
                            string invalidFormatMessage;
                            var format = RichTextImage.DeduceFormat(loadData._uriString, downloader.DownloadedData, out invalidFormatMessage);

                            if (format != null)
                            {
                                loadData._buffer = downloader.DownloadedData;
                                loadData._downlaodedImage = new RichTextImage(loadData._buffer, format.Value);
                            }
                            else
                            {
                                loadData._status = RichTextImageStatus.UnknownImageFormat;
                                loadData._error = new NotSupportedException(invalidFormatMessage);
                            }
                        }

                        // notify the nodes that are still affected by the download
                        //
                        affectedNodes = this.GetAffectedNodes(loadData);

                        if (affectedNodes != null)
                        {
                            var count = affectedNodes.Length;
                            for (int i = 0; i < count; i++)
                                affectedNodes[i].OnImageDownloadCompleted();
                        }

                        // process the next queued download
                        this.ProcessImageDownloadQueues();
                    }
                }, RichTextDocument.DownloadTimeoutMS);
        }
        #endregion //ProcessImageDownloadHelper

        #region RaisePropertyChanged

        private void RaisePropertyChanged(string propname)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (null != handler)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propname));
        }
        #endregion //RaisePropertyChanged

        #region ReplaceContentsHelper_GetInsertRunSettings
        private InsertTextOptions ReplaceContentsHelper_GetInsertRunSettings(DocumentSpan span, bool emulateTyping = false)
        {
            InsertTextOptions insertRunSettings = null;

            if (emulateTyping)
            {
                bool retainHyperlinkFormatting = false;
                HyperlinkNode h = NodeUtils.GetNodeAtDocumentOffset<HyperlinkNode>(this, span.Start);
                if (h != null)
                {
                    HyperlinkNode h2 = NodeUtils.GetNodeAtDocumentOffset<HyperlinkNode>(this, span.End);
                    if (h != h2)
                        retainHyperlinkFormatting = true;
                }

                if (retainHyperlinkFormatting)
                    return new InsertTextOptions { _mergeWithExistingSettings = false };
            }


            // Trim leading/trailing whitespace.
            span = IgnoreLeadingAndTrailingWhitespace(span);

            RunNode runAtFirstCharacter = NodeUtils.GetNodeAtDocumentOffset<RunNode>(this, span.Start);
            if (runAtFirstCharacter != null)
            {
                insertRunSettings = new InsertTextOptions
                {
                    _styleId = runAtFirstCharacter.StyleId, // Copy style Id
                    _settings = runAtFirstCharacter.Settings,
                    _mergeWithExistingSettings = false,
                };
            }

            return insertRunSettings;
        }
        #endregion //ReplaceContentsHelper_GetInsertRunSettings

        #region ReplaceContentsHelper

        private void ReplaceContentsHelper(DocumentSpan span, NodeBase newContentNode, string newText, 
            out string error,
            InsertContentOptions? newContentNodeInsertOptions = null, bool emulateTyping = false)
        {
            bool setAtomic = span.Length > 0;
            if (setAtomic)
                this.BeginAtomicOperationSR("Op_ReplaceContent_Title", "Op_ReplaceContent_Description", Utilities.TruncateString(this.GetTextInSpan(span, new PlainTextFormatOptions { NewLineText = " " }), 20, "..."), Utilities.TruncateString(newText ?? string.Empty, 20, "..."));

            try
            {
                // Make sure that the newly inserted content is formatted like the replaced content.
                InsertTextOptions insertRunSettings = null;

                if (setAtomic)
                {
                    insertRunSettings = this.ReplaceContentsHelper_GetInsertRunSettings(span, emulateTyping);

                    // First delete the original content.
                    this.DeleteHelper(span);
                }

                // Now insert the new content.
                if (newContentNode != null)
                    this.InsertContent(span.Start, newContentNode, out error, newContentNodeInsertOptions);
                else
                    this.InsertText(span.Start, newText, out error, insertRunSettings);
            }
            finally
            {
                if (setAtomic)
                    this.EndAtomicOperation();
            }
        }
        #endregion //ReplaceContentsHelper

        #endregion //Private Methods

        #region Events
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion //Events

        #region Nested Classes

        #region AtomicOperationInfo

        private class AtomicOperationInfo
        {
            internal readonly RichTextDocument _document;

            internal int _counter;
            internal bool _documentChanged;
            internal Undo.UndoTransaction _undoTransaction;
            internal readonly DocumentOffsetChange _startingOffsetChange;
            internal readonly bool _updatingTableGridColumns;

            // listeners to be notified when the atomic operation ends
            private object _operationEndListeners;

            internal AtomicOperationInfo(RichTextDocument document, bool startUndoTransaction = true, string undoTitle = null, string undoDescription = null, bool updatingTableGridColumns = false)
            {
                this._document = document;
                this._updatingTableGridColumns = updatingTableGridColumns;

                if (startUndoTransaction && updatingTableGridColumns == false)
                    this._undoTransaction = document.StartUndoHelper(undoTitle, undoDescription);

                this._startingOffsetChange = this._document._lastOffsetChange;
            }

            internal void ListenForOperationEnd(IPropertyChangeListener listener)
            {
                this._operationEndListeners = ListenerListEx.Add(this._operationEndListeners, listener);
            }

            internal void NotifyListenersOfOperationEnd()
            {
                ListenerListEx.RaisePropertyChanged(this._operationEndListeners, this, RichTextDocument.IsInAtomicOperationPropertyName, KnownBoxes.FalseBox);
            }
        }
        #endregion //AtomicOperationInfo

        #endregion Nested Classes
    }
}
