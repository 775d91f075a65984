namespace Infragistics.Documents.RichText.Serialization
{


    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    


    /// <summary>
    /// Defines options to use when loading <see cref="PlainTextFormat"/> <see cref="Document"/> objects.
    /// </summary>
    public class PlainTextLoadOptions : LoadOptionsBase
    {
        #region Member Variables

        private Encoding _encoding;
        private PlainTextFormatOptions _formatOptions;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PlainTextLoadOptions"/> class.
        /// Ensures this class can be de-serialized by any known XML serialization technique.
        /// </summary>
        public PlainTextLoadOptions()
        {
        }

        #endregion // Constructor

        #region Properties

        /// <summary>
        /// Gets/sets the <see cref="Encoding"/> to use to decipher the plain text stream when loading a <see cref="PlainTextFormat"/> <see cref="Document"/>.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The default value is <b>null</b> which means that the encoding will be auto detected from the stream.
        /// </para>
        /// </remarks>
        public Encoding Encoding
        {
            get
            {
                return _encoding;
            }
            set
            {
                if (_encoding == value)
                    return;

                _encoding = value;
                this.NotifyPropertyChanged("Encoding");
            }
        }

        /// <summary>
        /// Gets/sets the <see cref="PlainTextFormatOptions"/> to use when loading a <see cref="PlainTextFormat"/> <see cref="Document"/>.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The default value is <b>null</b> which means that <see cref="PlainTextFormatOptions.Default"/> should be used.
        /// </para>
        /// </remarks>
        public PlainTextFormatOptions FormatOptions
        {
            get
            {
                return _formatOptions;
            }
            set
            {
                if (_formatOptions == value)
                    return;

                _formatOptions = value;
                this.NotifyPropertyChanged("FormatOptions");
            }
        }

        #endregion // Properties

        #region Internal Members

        /// <summary>
        /// Gets a read only instance of the <see cref="PlainTextLoadOptions"/> with all defaults.
        /// </summary>
        internal static readonly PlainTextLoadOptions DefaultInstance = new PlainTextLoadOptions();

        #endregion // Internal Members
    }

    /// <summary>
    /// Defines the most basic <see cref="SaveOptionsBase"/>.  This is the base class used to save formats that do not need to provide a lot of options.  
    /// </summary>
    public abstract class SaveOptionsBase : INotifyPropertyChanged
    {
        #region Member Variables

        private PropertyChangedEventHandler _propertyChanged;

        #endregion // Member Variables

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Occurs when a property changes its value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler propertyChanged = _propertyChanged;
                PropertyChangedEventHandler prev;
                do
                {
                    prev = propertyChanged;
                    PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, next, prev);
                }
                while (propertyChanged != prev);
            }
            remove
            {
                PropertyChangedEventHandler propertyChanged = _propertyChanged;
                PropertyChangedEventHandler prev;
                do
                {
                    prev = propertyChanged;
                    PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, next, prev);
                }
                while (propertyChanged != prev);
            }
        }

        #endregion // INotifyPropertyChanged Members

        #region Methods

        /// <summary>
        /// Notifies the PropertyChanged event to any listeners.
        /// </summary>
        /// <param name="propertyName">The name of the property that will be identified in the notification.</param>
        protected void NotifyPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion // Methods
    }

    /// <summary>
    /// Defines options to use when saving a <see cref="PlainTextFormat"/> <see cref="Document"/>.
    /// </summary>
    public class PlainTextSaveOptions : SaveOptionsBase
    {
        #region Member Variables

        private Encoding _encoding;
        private PlainTextFormatOptions _formatOptions;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PlainTextSaveOptions"/> class.
        /// Ensures this class can be de-serialized by any known XML serialization technique.
        /// </summary>
        public PlainTextSaveOptions()
        {
        }

        #endregion // Constructor

        #region Properties

        /// <summary>
        /// Gets/sets the <see cref="Encoding"/> to use when saving a <see cref="PlainTextFormat"/> <see cref="Document"/>.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The default value is <b>null</b> which means that <see cref="Encoding.UTF8"/> should be used.  Because encoding is done after the fact, most real-world situations that need to use a different 
        /// encoding would just be a different file extensions (for example: ".ansi" or ".utf8").
        /// </para>
        /// </remarks>
        public Encoding Encoding
        {
            get
            {
                return _encoding;
            }
            set
            {
                if (_encoding == value)
                    return;

                _encoding = value;
                this.NotifyPropertyChanged("Encoding");
            }
        }

        /// <summary>
        /// Gets/sets the <see cref="PlainTextFormatOptions"/> to use when saving a <see cref="PlainTextFormat"/> <see cref="Document"/>.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The default value is <b>null</b> which means that <see cref="PlainTextFormatOptions.Default"/> should be used.
        /// </para>
        /// </remarks>
        public PlainTextFormatOptions FormatOptions
        {
            get
            {
                return _formatOptions;
            }
            set
            {
                if (_formatOptions == value)
                    return;

                _formatOptions = value;
                this.NotifyPropertyChanged("FormatOptions");
            }
        }

        #endregion // Properties

        #region Internal Members

        /// <summary>
        /// Gets a read only instance of the <see cref="PlainTextSaveOptions"/> with all defaults.
        /// </summary>
        internal static readonly PlainTextSaveOptions DefaultInstance = new PlainTextSaveOptions();

        #endregion // Internal Members
    }

    /// <summary>
    /// Defines a serialization provider that can handle serializing a <see cref="Document"/> to the <see cref="PlainTextFormat"/> format.
    /// </summary>
    public class PlainTextSerializationProvider : SerializationProviderBase
    {
        #region SaveVisitor class

        private class SaveVisitor : NodeTreeWalker
        {
            #region SaveContext class

            private class SaveContext
            {
                #region Constructor

                public SaveContext()
                {
                }

                #endregion // Constructor

                #region Methods

                public void OnTableCellNodeSaved(TableCellNode node)
                {
                    this.TableCellsInRowWritten++;
                }

                public void OnTableNodeSaved(TableNode node)
                {
                    this.TableRowsWritten = 0;
                }

                public void OnTableRowNodeSaved(TableRowNode node)
                {
                    // We need to reset TableCellsInRowWritten when we save a row.
                    this.TableCellsInRowWritten = 0;
                    this.TableRowsWritten++;
                }

                #endregion // Methods

                #region Properties

                public int TableCellsInRowWritten { get; private set; }

                public int TableRowsWritten { get; private set; }

                #endregion // Properties
            }

            #endregion // SaveContext class

            #region Member Variables

            private RunNode _currentRunNode;
            private readonly PlainTextFormatOptions _formatOptions;
            private readonly bool _isRootNodeTemporaryClipboardClone;
            /// <summary>
            /// Set only by the clipboard save path; it gates the stored list indicator text in
            /// VisitParagraphNode.
            /// </summary>
            private readonly bool _isSavingToClipboard;
            private readonly DocumentRootNode _rootNode;
            private readonly Stack<SaveContext> _saveContextsPerTableNesting;
            private readonly PlainTextSerializationProvider.StreamWriteHelper _writeHelper;

            #endregion // Member Variables

            #region Constructor

            public SaveVisitor(DocumentRootNode rootNode, PlainTextSerializationProvider.StreamWriteHelper writeHelper, PlainTextFormatOptions formatOptions, bool isSavingToClipboard = false)
            {
                // The stack always holds at least this outer context, so CurrentSaveContext can
                // peek without checking for empty. Each table cell pushes its own context, so a
                // nested table counts its rows and cells apart from the table around it.
                _saveContextsPerTableNesting = new Stack<SaveContext>();
                _saveContextsPerTableNesting.Push(new SaveContext());
                _formatOptions = formatOptions;
                // A temporary clipboard clone carries its list indicator text as a custom
                // attribute. Together with isSavingToClipboard, this makes the paragraph write
                // that stored text rather than resolve list info against the cloned root.
                _isRootNodeTemporaryClipboardClone = SerializationUtilities.HasCustomAttribute(rootNode, "IsClipboardRootNodeClone");
                _isSavingToClipboard = isSavingToClipboard;
                _rootNode = rootNode;
                _writeHelper = writeHelper;
            }

            #endregion // Constructor

            #region Base class overrides

            public override void VisitBreakNode(BreakNode node)
            {
                _writeHelper.Write(_formatOptions.NewLineText);
            }

            public override void VisitCellNode(TableCellNode node)
            {
                // Taken before the push below, so the cell count is added to the context of the
                // table that owns this cell, not the nested one.
                SaveContext saveContext = this.CurrentSaveContext;

                // If this cell is not the first one in a row, write out a separator.  This
                // covers the scenario where you have an empty cell in the middle of other cells.
                if (saveContext.TableCellsInRowWritten != 0)
                    _writeHelper.Write(_formatOptions.TableCellSeparationText);

                // Entering and exiting a cell is like adding another context to the stack because this is where
                // we lose track of TableCellsInRowWritten and TableRowsWritten about the outer table cell in the
                // scenario of nested tables.
                _saveContextsPerTableNesting.Push(new SaveContext());

                base.VisitCellNode(node);

                // Pop before counting; otherwise the count would go to the nested context and be
                // lost.
                _saveContextsPerTableNesting.Pop();
                saveContext.OnTableCellNodeSaved(node);
            }

            public override void VisitImageNode(ImageNode node)
            {
                _writeHelper.Write(_formatOptions.ImagePlaceholderText);
            }

            public override void VisitParagraphNode(ParagraphNode node)
            {
                // A clipboard clone gives the list indicator from a stored attribute. Only when no
                // stored value exists does nothing get written for it.
                if (_isSavingToClipboard && _isRootNodeTemporaryClipboardClone)
                {
                    string precedingListIndicatorText = SerializationUtilities.GetCustomAttribute(node, "IG_PrecedingListIndicatorText");

                    if (precedingListIndicatorText != null)
                        _writeHelper.Write(precedingListIndicatorText);
                }

                else if (node.IsListItemResolved)
                    _writeHelper.Write(Utilities.GetPlainTextListIndicatorAndSuffix(node.ListItemInfoResolved, _rootNode));

                base.VisitParagraphNode(node);

                // The separator is written only when the paragraph mark is part of the selection.
                // With multiple selections, the last paragraph still gets a separator, so the
                // separate pieces are not joined together.
                if (SerializationUtilities.IsParagraphMarkSelected(node))
                    _writeHelper.Write(this.GetParagraphSeparationText(node, SerializationUtilities.HasMultipleSelections(_rootNode)));
            }

            public override void VisitRowNode(TableRowNode node)
            {
                SaveContext saveContext = this.CurrentSaveContext;

                // If this row is not the first one in the table, write out a separator
                if (saveContext.TableRowsWritten != 0)
                    _writeHelper.Write(_formatOptions.TableRowSeparationText);

                base.VisitRowNode(node);
                // Counted after the row's cells were written, which also sets the cell count back
                // to zero for the next row.
                saveContext.OnTableRowNodeSaved(node);
            }

            public override void VisitRunNode(RunNode node)
            {
                // Saved and restored so that, once a nested run is left, the outer run is still
                // the one used for capitalization.
                RunNode oldRunNode = _currentRunNode;
                _currentRunNode = node;

                base.VisitRunNode(node);

                _currentRunNode = oldRunNode;
            }

            public override void VisitTableNode(TableNode node)
            {
                SaveContext saveContext = this.CurrentSaveContext;

                base.VisitTableNode(node);

                // A table that is the last sibling gets no trailing separator, matching paragraphs
                // that have no next sibling.
                if (node.GetNextSibling() != null)
                    _writeHelper.Write(_formatOptions.ParagraphSeparationText);

                // Resets the row count, so a following table in the same context starts without a
                // leading row separator.
                saveContext.OnTableNodeSaved(node);
            }

            public override void VisitTextNode(TextNode node)
            {
                string text = node.Text;

                // A null text writes nothing; an empty text writes nothing either, through the
                // writer.
                if (text == null)
                    return;

                if (_currentRunNode != null)
                {
                    // Text shown all in capitals, or marked as having been capitalized, is saved
                    // in upper case, because plain text cannot carry that formatting.
                    if (SerializationUtilities.AreAllCharactersCapitalized(_currentRunNode.SettingsResolved) || SerializationUtilities.HasCustomAttribute(_currentRunNode, "IG_HadCapitalizedText"))
                        text = text.ToUpper();
                }

                _writeHelper.Write(text);
            }

            #endregion // Base class overrides

            #region Methods

            private string GetParagraphSeparationText(ParagraphNode node, bool forceSeparationAfterLastParagraph = false)
            {
                NodeBase nextSibling = node.GetNextSibling();

                if (node != null && node.IsListItemResolved)
                {
                    ParagraphNode paragraph = nextSibling as ParagraphNode;

                    // Consecutive items of the same list are split by the list item separator
                    // rather than the paragraph separator.
                    if (paragraph != null && paragraph.IsListItemResolved && paragraph.ListId == node.ListId)
                        return _formatOptions.ListItemSeparationText;
                }

                // The last paragraph gets no trailing separator unless one is forced.
                if (forceSeparationAfterLastParagraph == false && nextSibling == null)
                    return string.Empty;

                // We have to force this to write a newline character because the ParagraphNode combines the
                // actual content selection with an EndOfParagraphMarkSelection (because Plain Text does not have
                // anything to give the line break character).
                return _formatOptions.ParagraphSeparationText;
            }

            #endregion // Methods

            #region Properties

            private SaveContext CurrentSaveContext
            {
                get
                {
                    // Never empty; see the push in the constructor.
                    return _saveContextsPerTableNesting.Peek();
                }
            }

            #endregion // Properties
        } 

        #endregion // SaveVisitor class

        #region StreamReadHelper class

        private class StreamReadHelper
        {
            #region Member Variables

            private const int ByteBufferSize = 1024;
            private const int CharBufferSize = 1024;

            private readonly byte[] _byteBuffer;
            private readonly char[] _charBuffer;
            private int _charBufferCount;
            private int _charBufferPosition;
            private readonly Decoder _decoder;
            private readonly StringBuilder _lineBuilder;
            private string _resolvedNewLineText;
            private string _resolvedParagraphSeparationText;
            private readonly Stream _stream;
            private readonly TextReader _textReader;

            #endregion // Member Variables

            #region Constructor

            public StreamReadHelper(Stream stream, Encoding encoding, PlainTextFormatOptions formatOptions)
            {
                _stream = stream;
                _byteBuffer = new byte[ByteBufferSize];

                // The first read is made here so the byte order mark can be checked before a
                // decoder is chosen. Those bytes are then decoded by CacheNextBufferHelper,
                // skipping any mark.
                int byteCount = _stream.Read(_byteBuffer, 0, _byteBuffer.Length);
                int firstByteIndex = 0;

                // Without an explicit encoding, look at the byte order marks to find one.
                if (encoding == null)
                    encoding = this.DetectEncoding(byteCount, ref firstByteIndex);

                _decoder = encoding.GetDecoder();
                // Sized by the encoding's maximum, so one full byte buffer of 1024 bytes always
                // decodes into one char buffer.
                _charBuffer = new char[encoding.GetMaxCharCount(ByteBufferSize)];
                _lineBuilder = new StringBuilder();

                this.InitializeFormatOptions(formatOptions);
                // Starts after the byte order mark; for example, 1024 bytes with a UTF-8 mark
                // decode 1021 bytes from index 3.
                this.CacheNextBufferHelper(firstByteIndex, byteCount - firstByteIndex);
            }

            public StreamReadHelper(TextReader textReader, PlainTextFormatOptions formatOptions)
            {
                _textReader = textReader;
                _charBuffer = new char[CharBufferSize];
                _lineBuilder = new StringBuilder();

                this.InitializeFormatOptions(formatOptions);
                this.CacheNextBuffer();
            }

            #endregion // Constructor

            #region Methods

            public string ReadLine(out bool? isParagraphBreak)
            {
                // Null after a line means the input ended without a line ending; true means a
                // paragraph separator was found, and false a new line.
                isParagraphBreak = null;

                // An empty buffer means the input is used up, so null ends the caller's read loop.
                if (_charBufferCount == 0)
                    return null;

                _lineBuilder.Clear();

                while (true)
                {
                    int originalPosition = _charBufferPosition;
                    int lineEndIndex = _charBufferCount;

                    while (_charBufferPosition < _charBufferCount)
                    {
                        // This may read past the current buffer and change originalPosition,
                        // lineEndIndex and _charBufferPosition. That is why they are passed by
                        // reference.
                        this.TryMatchLineEnding(ref originalPosition, ref lineEndIndex, ref isParagraphBreak);

                        if (isParagraphBreak.HasValue)
                            break;

                        _charBufferPosition++;
                    }

                    // Adds only the part of the current buffer that belongs to this line; a line
                    // ending stops it at lineEndIndex.
                    _lineBuilder.Append(_charBuffer, originalPosition, lineEndIndex - originalPosition);

                    // When no line ending was found, the line goes on in the next buffer.
                    if (isParagraphBreak.HasValue == false)
                    {
                        if (this.CacheNextBuffer())
                            continue;

                        // Input ending right after a line ending yields no further empty line, so
                        // the last separator does not add an empty line of its own.
                        if (_lineBuilder.Length == 0)
                            return null;
                    }

                    break;
                }

                return _lineBuilder.ToString();
            }

            private bool CacheNextBuffer()
            {
                if (_stream != null)
                {
                    // With a stream, the end is found by position rather than by a zero-byte read,
                    // so the stream must support Position and Length.
                    if (this.StreamHasMoreData == false)
                    {
                        _charBufferCount = 0;
                        _charBufferPosition = 0;
                        return false;
                    }

                    int byteCount = _stream.Read(_byteBuffer, 0, _byteBuffer.Length);
                    this.CacheNextBufferHelper(0, byteCount);
                    return true;
                }

                // A text reader signals the end with a count of zero.
                _charBufferCount = _textReader.Read(_charBuffer, 0, _charBuffer.Length);
                _charBufferPosition = 0;
                return _charBufferCount != 0;
            }

            private void CacheNextBufferHelper(int startIndex, int count)
            {
                // The flush flag is true only for the last chunk, so the decoder emits bytes it
                // holds from a character split across reads. Before that, such bytes are carried
                // over to the next read.
                _charBufferCount = _decoder.GetChars(_byteBuffer, startIndex, count, _charBuffer, 0, this.StreamHasMoreData == false);
                _charBufferPosition = 0;
            }

            private Encoding DetectEncoding(int byteCount, ref int firstByteIndex)
            {
                // With no known byte order mark, the default encoding is used and no bytes are
                // skipped.
                Encoding encoding = SerializationUtilities.DefaultEncoding;

                // Marks checked: FF FE for little-endian UTF-16, FE FF for big-endian UTF-16, EF
                // BB BF for UTF-8. Fewer than two bytes cannot hold a mark.
                if (byteCount >= 2)
                {
                    if (_byteBuffer[0] == 0xFF && _byteBuffer[1] == 0xFE)
                    {
                        firstByteIndex = 2;
                        encoding = Encoding.Unicode;
                    }

                    else if (_byteBuffer[0] == 0xFE && _byteBuffer[1] == 0xFF)
                    {
                        firstByteIndex = 2;
                        encoding = Encoding.BigEndianUnicode;
                    }

                    else if (byteCount >= 3 && _byteBuffer[0] == 0xEF && _byteBuffer[1] == 0xBB && _byteBuffer[2] == 0xBF)
                    {
                        firstByteIndex = 3;
                        encoding = Encoding.UTF8;
                    }
                }

                return encoding;
            }

            // Any pair of carriage return and line feed (in either order) or a single one resolves to a line feed.
            private static char GetResolvedChar(string s, ref int sIndex)
            {
                char c = s[sIndex];

                switch (c)
                {
                    case '\n':
                        if (sIndex + 1 < s.Length && s[sIndex + 1] == '\r')
                            sIndex++;

                        return '\n';

                    case '\r':
                        if (sIndex + 1 < s.Length && s[sIndex + 1] == '\n')
                            sIndex++;

                        return '\n';
                }

                return c;
            }

            private static char GetResolvedChar(char[] s, ref int sIndex)
            {
                char c = s[sIndex];

                switch (c)
                {
                    case '\n':
                        if (sIndex + 1 < s.Length && s[sIndex + 1] == '\r')
                            sIndex++;

                        return '\n';

                    case '\r':
                        if (sIndex + 1 < s.Length && s[sIndex + 1] == '\n')
                            sIndex++;

                        return '\n';
                }

                return c;
            }

            private void InitializeFormatOptions(PlainTextFormatOptions formatOptions)
            {
                // A null set of options falls back to the default options, so both separators are
                // resolved from real values.
                if (formatOptions == null)
                    formatOptions = PlainTextFormatOptions.Default;

                // Resolved the same way as the input, so "\r\n" in the options matches "\n", "\r"
                // or "\r\n" in the text.
                _resolvedNewLineText = ResolveFormatString(formatOptions.NewLineText);
                _resolvedParagraphSeparationText = ResolveFormatString(formatOptions.ParagraphSeparationText);
            }

            // Returns true on a full match, false on a mismatch and null when the buffer ends in the middle of a match.
            private bool? MatchFormatString(char[] charBuffer, ref int charBufferIndex, string resolvedFormatString, ref int formatStringIndex)
            {
                // A null format string (from an empty option) never matches, so that kind of break
                // is never detected.
                if (resolvedFormatString == null)
                    return false;

                int startIndex = charBufferIndex;

                while (charBufferIndex < _charBufferCount)
                {
                    char bufferChar = GetResolvedChar(charBuffer, ref charBufferIndex);
                    if (charBufferIndex >= _charBufferCount)
                        charBufferIndex = _charBufferCount - 1;
                    char formatChar = resolvedFormatString[formatStringIndex];

                    if (bufferChar != formatChar)
                    {
                        formatStringIndex = 0;
                        charBufferIndex = startIndex;
                        return false;
                    }

                    charBufferIndex++;
                    formatStringIndex++;

                    // A full match leaves charBufferIndex just past the matched text, ready for
                    // the next read.
                    if (formatStringIndex == resolvedFormatString.Length)
                        return true;
                }

                // The buffer ended partway through a match; formatStringIndex keeps the progress
                // so matching goes on in the next buffer.
                return null;
            }

            private static string ResolveFormatString(string formatString)
            {
                // Null rather than an empty string, so MatchFormatString treats an empty option as
                // never matching and not as matching everywhere.
                if (string.IsNullOrEmpty(formatString))
                    return null;

                StringBuilder builder = new StringBuilder();

                for (int index = 0; index < formatString.Length; index++)
                    builder.Append(GetResolvedChar(formatString, ref index));

                return builder.ToString();
            }

            /// <summary>
            /// Both separators are tried at the current position. When a separator spans buffers,
            /// the text so far is moved into the line builder and matching goes on in the next
            /// buffer.
            /// </summary>
            private void TryMatchLineEnding(ref int originalPosition, ref int lineEndIndex, ref bool? isParagraphBreak)
            {
                int paragraphBufferIndex = _charBufferPosition;
                int paragraphFormatIndex = 0;
                bool? paragraphMatch = null;

                int newLineBufferIndex = _charBufferPosition;
                int newLineFormatIndex = 0;
                bool? newLineMatch = null;

                // Chars of a separator begun in an earlier buffer, already in the line builder.
                int carriedCount = 0;

                while (true)
                {
                    if (paragraphMatch.HasValue == false)
                        paragraphMatch = MatchFormatString(_charBuffer, ref paragraphBufferIndex, _resolvedParagraphSeparationText, ref paragraphFormatIndex);

                    // A paragraph separation takes precedence over a new line.
                    if (paragraphMatch == true)
                        newLineMatch = false;

                    else if (newLineMatch.HasValue == false)
                        newLineMatch = MatchFormatString(_charBuffer, ref newLineBufferIndex, _resolvedNewLineText, ref newLineFormatIndex);

                    // Both results are known, either as a match or as a mismatch, so no further
                    // buffer is needed. At the end of input a partial separator counts as no match.
                    if ((paragraphMatch.HasValue && newLineMatch.HasValue) || (_stream != null ? this.StreamHasMoreData == false : _textReader.Peek() < 0))
                        break;

                    // The line ending may go on in the next buffer, so keep the text read so far and read on.
                    _lineBuilder.Append(_charBuffer, originalPosition, _charBufferCount - originalPosition);
                    carriedCount += _charBufferCount - Math.Max(_charBufferPosition, 0);

                    if (this.CacheNextBuffer() == false)
                        return;

                    originalPosition = _charBufferPosition;
                    // Set to -1 so the caller's increment brings it to 0 in the new buffer.
                    _charBufferPosition = -1;
                    lineEndIndex = _charBufferCount;
                    // Matching goes on from the start of the new buffer.
                    paragraphBufferIndex = newLineBufferIndex = 0;
                }

                // A separator begun in an earlier buffer is taken back out of the line builder, and
                // the line ends at the start of this buffer.
                if (carriedCount > 0 && (paragraphMatch == true || newLineMatch == true))
                {
                    _lineBuilder.Length -= carriedCount;
                    _charBufferPosition = 0;
                }

                if (paragraphMatch == true)
                {
                    isParagraphBreak = true;
                    // The line ends where the separator begins; reading goes on after the
                    // separator.
                    lineEndIndex = _charBufferPosition;
                    _charBufferPosition = paragraphBufferIndex;
                    return;
                }

                if (newLineMatch == true)
                {
                    isParagraphBreak = false;
                    lineEndIndex = _charBufferPosition;
                    _charBufferPosition = newLineBufferIndex;
                }
            }

            #endregion // Methods

            #region Properties

            private bool StreamHasMoreData
            {
                get
                {
                    return _stream.Position < _stream.Length;
                }
            }

            #endregion // Properties
        }

        #endregion // StreamReadHelper class

        #region StreamWriteHelper class

        private class StreamWriteHelper : IDisposable
        {
            #region Member Variables

            private const int CharBufferSize = 1024;

            private readonly byte[] _byteBuffer;
            private readonly char[] _charBuffer;
            private int _charBufferCount;
            private readonly Encoder _encoder;
            private readonly Stream _stream;
            private readonly TextWriter _textWriter;

            #endregion // Member Variables

            #region Constructor

            public StreamWriteHelper(Stream stream, Encoding encoding, bool writeByteOrderMarks)
            {
                _stream = stream;
                // The encoder keeps state between calls, so a surrogate pair split across commits
                // is encoded correctly once it is flushed.
                _encoder = encoding.GetEncoder();
                _charBuffer = new char[CharBufferSize];
                // Sized by the encoding's maximum, so one full char buffer of 1024 chars always
                // encodes in a single call.
                _byteBuffer = new byte[encoding.GetMaxByteCount(CharBufferSize)];

                // When saving ByteOrderMarks, we need to save them manually now.
                if (writeByteOrderMarks)
                {
                    if (encoding == Encoding.Unicode)
                        stream.Write(new byte[] { 0xFF, 0xFE }, 0, 2);

                    else if (encoding == Encoding.BigEndianUnicode)
                        stream.Write(new byte[] { 0xFE, 0xFF }, 0, 2);

                    else if (encoding == Encoding.UTF8)
                        stream.Write(new byte[] { 0xEF, 0xBB, 0xBF }, 0, 3);
                }
            }

            public StreamWriteHelper(TextWriter textWriter)
            {
                _textWriter = textWriter;
                _charBuffer = new char[CharBufferSize];
            }

            #endregion // Constructor

            #region IDisposable Members

            void IDisposable.Dispose()
            {
                // Writes the last partly filled buffer. Callers must dispose before reading the
                // output, or the final text is missing.
                CommitToStream(flush: true);
            }


            #endregion // IDisposable Members

            #region Methods

            private void CommitToStream(bool flush)
            {
                // Nothing buffered means nothing to write, so the encoder flush is skipped as
                // well.
                if (_charBufferCount == 0)
                    return;

                if (_stream == null)
                {
                    // A text writer takes chars directly; no encoding or byte order mark is
                    // involved.
                    _textWriter.Write(_charBuffer, 0, _charBufferCount);
                }

                else
                {
                    int byteCount;

                    // flush is false for commits made partway through, so the encoder may hold
                    // back the high half of a surrogate pair until more chars come.
                    byteCount = _encoder.GetBytes(_charBuffer, 0, _charBufferCount, _byteBuffer, 0, flush);
                    _stream.Write(_byteBuffer, 0, byteCount);
                }

                _charBufferCount = 0;
            }

            public void Write(string value)
            {
                if (value == null)
                    return;

                int position = 0;

                // Long strings are split across commits. For example, with 1000 of 1024 slots
                // used, a 50-char string copies 24 chars, commits, then copies 26.
                while (position < value.Length)
                {
                    // 06/10/09 - When we reach the end of the char buffer, commit it to the output and reset the buffer.
                    if (_charBufferCount == _charBuffer.Length)
                        CommitToStream(flush: false);

                    // 06/10/09 -   Figure out how many characters we need to copy, which is the smaller of the remaining space
                    //              in the char buffer and the remaining characters in the string to write.
                    int copyCount = Math.Min(_charBuffer.Length - _charBufferCount, value.Length - position);
                    value.CopyTo(position, _charBuffer, _charBufferCount, copyCount);

                    // Advance appropriate buffer positions.
                    _charBufferCount += copyCount;
                    position += copyCount;
                } // No more need to go through the value string.
            }

            #endregion // Methods
        } 

        #endregion // StreamWriteHelper class

        #region Member Variables

        private static readonly PlainTextSerializationProvider _instance = new PlainTextSerializationProvider();

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PlainTextSerializationProvider"/> class.
        /// </summary>
        public PlainTextSerializationProvider()
            : base()
        {
            // The same three names that LoadFromClipboard and SaveToClipboard accept.
            this.SupportedClipboardFormats = string.Join(",", new string[] { "System.String", "UnicodeText", "Text" });
        } 

        #endregion // Constructor

        #region Base Class Overrides

        #region LoadDocument

        /// <summary>
        /// Loads the <see cref="Document"/> from a specific stream and updates the provided <see cref="DocumentRootNode"/> with necessary information.
        /// </summary>
        /// <param name="context">The load context.</param>
        protected internal override void LoadDocument(LoadDocumentContext context)
        {
            var loadOptions = context.GetOptions(PlainTextLoadOptions.DefaultInstance);
            // Load options take precedence over the provider's options. A null encoding means the
            // byte order mark decides, with the default encoding when there is none.
            var rootNode = CreateNodeFromPlainTextStream(context.Stream, loadOptions.Encoding, loadOptions.FormatOptions ?? this.FormatOptionsResolved);

            context.Document.RootNode = rootNode;
        }

        #endregion //LoadDocument

        #region SaveDocument

        /// <summary>
        /// Saves the <see cref="Document"/> to a specific stream.
        /// </summary>
        /// <param name="context">The save context.</param>
        protected internal override void SaveDocument(SaveDocumentContext context)
        {
            var saveOptions = context.GetOptions(PlainTextSaveOptions.DefaultInstance);
            var formatOptions = saveOptions.FormatOptions ?? this.FormatOptionsResolved;
            // Saving always writes a byte order mark when the encoding is one of the three with a
            // known mark, UTF-8 by default.
            var encoding = saveOptions.Encoding ?? Encoding.UTF8;

            // The helper must be disposed to commit the last buffer to the stream, so it wraps the
            // whole visit.
            using (var stringWriter = new StreamWriteHelper(context.Stream, encoding, writeByteOrderMarks: true))
            {
                var saveVisitor = new SaveVisitor(context.DocumentRootNode, stringWriter, formatOptions);
                context.DocumentRootNode.Accept(saveVisitor);
            }
        }

        #endregion //SaveDocument

        #region LoadFromClipboard

        /// <summary>
        /// Copies the selected content for the specified format to a <see cref="DocumentRootNode"/>
        /// and then to a clipboard data format.
        /// </summary>
        /// <param name="context">The load from clipboard context.</param>
        /// <returns>A <see cref="DocumentRootNode"/> or <see langword="null"/>.  The node subtree will be temporarily 
        /// inserted and then removed from the <see cref="Document"/>.
        /// </returns>
        protected internal override LoadFromClipboardResult LoadFromClipboard(LoadFromClipboardContext context)
        {
            // Other formats return null so that another provider can handle them.
            if (context.Format == "System.String" || context.Format == "UnicodeText" || context.Format == "Text")
                return this.LoadFromPlainTextFormat(context);

            return null;
        }

        #endregion //LoadFromClipboard

        #region SaveToClipboard

        /// <summary>
        /// Copies the selected content for the specified format to a <see cref="DocumentRootNode"/>
        /// and then to a clipboard data format.
        /// </summary>
        /// <param name="context">The save to clipboard context.</param>
        /// <returns><see langword="true"/> if the content was successfully copied.</returns>
        protected internal override bool SaveToClipboard(SaveToClipboardContext context)
        {
            switch (context.Format)
            {
                case "UnicodeText":
                    // UnicodeText is encoded as UTF-16 and the others with the default encoding.
                    // Because the bytes are decoded back into a string, the encoding only limits
                    // which characters survive the round trip.
                    return this.SaveToPlainTextFormat(context, Encoding.Unicode);

                case "System.String":
                case "Text":
                    return this.SaveToPlainTextFormat(context, SerializationUtilities.DefaultEncoding);
            }

            return false;
        }

        #endregion //SaveToClipboard

        #endregion // Base Class Overrides

        #region Methods

        private static RunNode CreateBlankParagraphAndRunNode(DocumentBodyNode bodyNode)
        {
            var newParagraphNode = new ParagraphNode();
            // Every paragraph is created with one run, so text and breaks always have a run to go
            // into.
            bodyNode.ChildNodes.Add(newParagraphNode);

            var newRunNode = new RunNode();
            newParagraphNode.ChildNodes.Add(newRunNode);

            return newRunNode;
        }

        internal static DocumentRootNode CreateNodeFromPlainTextStream(Stream stream, Encoding encoding, PlainTextFormatOptions formatOptions)
        {
            bool breakParagraphAfterContent;

            return CreateNodeFromStreamReadHelper(new StreamReadHelper(stream, encoding, formatOptions), out breakParagraphAfterContent);
        }

        private static DocumentRootNode CreateNodeFromStreamReadHelper(StreamReadHelper streamReadHelper, out bool breakParagraphAfterContent)
        {
            breakParagraphAfterContent = false;
            DocumentRootNode rootNode;
            DocumentBodyNode bodyNode;
            RunNode currentRunNode;
            bool? isParagraphBreak;
            string line;

            try
            {
                // 06/10/09 - Create the node structure.
                rootNode = new DocumentRootNode();

                // Marks the tree as loaded from plain text so that other code can tell its origin.
                rootNode.CustomAttributes.Add(new NodeAttribute { Name = "IG_LoadedFromPlainText" });

                bodyNode = new DocumentBodyNode();
                rootNode.ChildNodes.Add(bodyNode);

                // 06/10/09 - Set up initial paragraph/run structure.
                currentRunNode = CreateBlankParagraphAndRunNode(bodyNode);

                while ((line = streamReadHelper.ReadLine(out isParagraphBreak)) != null)
                {
                    // 06/10/09 - Text is always added.
                    currentRunNode.ChildNodes.Add(new TextNode { Text = line });

                    // If we are not yet at the end of the text...
                    if (isParagraphBreak.HasValue)
                    {
                        // 06/10/09 -   Handle paragraph break/line break here.  When we hit a paragraph break, we
                        //              need to make a new paragraph/run node before continuing.
                        if (isParagraphBreak.Value == true)
                            currentRunNode = CreateBlankParagraphAndRunNode(bodyNode);

                        // 06/10/09 - Simply append the break at the end of the current paragraph, but don't create a new paragraph.
                        else
                            currentRunNode.ChildNodes.Add(new BreakNode());
                    }
                }

                // The stream ended on a paragraph separator and left an empty trailing paragraph.
                // It is removed and reported instead, so a paste can start a new paragraph after
                // the content. A document with only one paragraph is kept even when empty.
                if (currentRunNode.ChildNodes.Count == 0 && bodyNode.ChildNodes.Count > 1)
                {
                    // Remove the last paragraph if its empty (occurs if the stream ends exactly at the paragraph separator)
                    bodyNode.ChildNodes.RemoveAt(bodyNode.ChildNodes.Count - 1);
                    breakParagraphAfterContent = true;
                }
            }
            catch (Exception ex)
            {
                // 06/10/09 - Primarily concerned with encoding errors.
                throw new FileFormatException("There was an error loading the plain text document.", ex);
            }

            // 06/10/09 - Return node structure.
            return rootNode;
        }

        internal static DocumentRootNode CreateNodeFromTextReader(TextReader textReader, PlainTextFormatOptions formatOptions)
        {
            return CreateNodeFromTextReader(textReader, formatOptions, out _);
        }

        internal static DocumentRootNode CreateNodeFromTextReader(TextReader textReader, PlainTextFormatOptions formatOptions, out bool breakParagraphAfterContent)
        {
            return CreateNodeFromStreamReadHelper(new StreamReadHelper(textReader, formatOptions), out breakParagraphAfterContent);
        }

        private LoadFromClipboardResult LoadFromPlainTextFormat(LoadFromClipboardContext context)
        {
            // Data that is not a string cannot be read as plain text, so null is returned rather
            // than an error.
            if (!(context.Data is string text))
                return null;

            try
            {
                using (var textReader = new StringReader(text))
                {
                    var rootNode = CreateNodeFromTextReader(textReader, this.ClipboardFormatOptionsResolved, out bool breakParagraphAfterContent);
                    return new LoadFromClipboardResult(rootNode, breakParagraphAfterContent);
                }
            }
            catch (Exception ex)
            {
                Utilities.LogDebuggerError("Failed to Paste from Clipboard with following exception: " + ex, 40, "Global");
                // Rethrown after logging, so the caller still sees the failure of the paste.
                throw;
            }
        }

        internal static DocumentRootNode LoadFromString(string value, PlainTextFormatOptions formatOptions)
        {
            // 06/07/09 - Wrap the string in a reader, and use the other version.
            using (var textReader = new StringReader(value))
            {
                return CreateNodeFromTextReader(textReader, formatOptions, out _);
            }
        }

        private bool SaveToPlainTextFormat(SaveToClipboardContext context, Encoding encoding)
        {
            try
            {
                var formatOptions = this.ClipboardFormatOptionsResolved;

                using (var tempStream = new MemoryStream())
                {
                    // No byte order mark, because the bytes are turned back into a string and a
                    // mark would appear as an extra char at the start.
                    using (var writeHelper = new StreamWriteHelper(tempStream, encoding, writeByteOrderMarks: false))
                    {
                        var selectedClipboardRootNode = context.SelectedContentRootNode;
                        var saveVisitor = new SaveVisitor(selectedClipboardRootNode, writeHelper, formatOptions, isSavingToClipboard: true);
                        selectedClipboardRootNode.Accept(saveVisitor);
                    }

                    var bytes = tempStream.ToArray();
                    context.Data = encoding.GetString(bytes, 0, bytes.Length);
                }

                return true;
            }
            catch (Exception ex)
            {
                Utilities.LogDebuggerError("Failed to Copy to Clipboard with following exception: " + ex, 40, "Global");
                // A failed copy is logged and reported as false rather than thrown.
                return false;
            }
        }

        internal static string SaveToString(DocumentRootNode rootNode, PlainTextFormatOptions formatOptions)
        {
            using (var stringWriter = new StringWriter())
            {
                using (var writeHelper = new StreamWriteHelper(stringWriter))
                {
                    // SaveVisitor reads the options without a null check, so a default is needed
                    // here.
                    if (formatOptions == null)
                        formatOptions = PlainTextFormatOptions.Default;

                    var saveVisitor = new SaveVisitor(rootNode, writeHelper, formatOptions);
                    rootNode.Accept(saveVisitor);
                }

                stringWriter.Flush();
                return stringWriter.GetStringBuilder().ToString();
            }
        }

        #endregion // Methods

        #region Properties

        /// <summary>
        /// Gets/sets the <see cref="PlainTextFormatOptions"/> to use when saving to the "Text", "System.String" or "UnicodeText"
        /// clipboard formats.
        /// </summary>
        public PlainTextFormatOptions ClipboardFormatOptions { get; set; }

        /// <summary>
        /// Returns an instance of the serialization provider.
        /// </summary>
        public static PlainTextSerializationProvider Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Gets/sets the <see cref="PlainTextFormatOptions"/> to use when loading or saving a <see cref="PlainTextFormat"/> <see cref="Document"/>.
        /// </summary>
        public PlainTextFormatOptions FormatOptions { get; set; }

        /// <summary>
        /// Gets the <see cref="PlainTextFormatOptions"/> to use when working with clipboard formats, which will never be <see langword="null"/>.
        /// </summary>
        private PlainTextFormatOptions ClipboardFormatOptionsResolved
        {
            // Clipboard work uses its own defaults, separate from the ones used to load and save
            // documents.
            get { return this.ClipboardFormatOptions ?? PlainTextFormatOptions.ClipboardDefault; }
        }

        /// <summary>
        /// Gets the <see cref="PlainTextFormatOptions"/> to use when working with document load/save, which will never be <see langword="null"/>.
        /// </summary>
        private PlainTextFormatOptions FormatOptionsResolved
        {
            // A null FormatOptions falls back to the defaults, so the visitor and reader always
            // get a set of options.
            get { return this.FormatOptions ?? PlainTextFormatOptions.Default; }
        }

        #endregion // Properties
    }
}
