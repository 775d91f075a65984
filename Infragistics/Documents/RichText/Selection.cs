using Infragistics.Collections;
using Infragistics.Documents.RichText.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a document selection within a <see cref="RichTextDocument"/>.
    /// </summary>
    public class Selection : IRange, INotifyPropertyChanged
    {
        #region Member Variables
        private Range _range;
        private ReadOnlyObservableCollection<Range> _rangesReadOnly;
        private ObservableCollectionExtended<Range> _ranges;
        private bool _isSelectionInverted;
        private int? _selectionAnchorOffset;
        private CharacterSettings _pendingCharacterSettings;
        private bool? _shouldDeferCharacterSettingsChanges;
        private bool _isMultiSelectInProgress;
        private int? _selectionAnchorOffsetAtStartOfMultiSelect;
        private List<TableCellNode> _selectedCells;
        private List<TableRowNode> _selectedRows;
        private List<Range> _selectedListIndicators;
        private int _selectionStartReferenceOffset;
        /// <summary>
        /// This caches off the starting row and col at the time when we are first doing a multi-cell selection.
        /// This is important because we need to know whether or not our ending cell selection is further along
        /// than our starting point.
        /// </summary>
        private Tuple<int, int> _selectionStartReferenceRowCol;
        /// <summary>
        /// These are used to delay the firing of INotifyPropertyChanged notifications until multi-line
        /// operations have completed.
        /// </summary>
        private bool _isChangeNotificationQuiet;
        private bool _startChangeReceivedWhileQuiet;
        private bool _endChangeReceivedWhileQuiet;
        private bool _lengthChangeReceivedWhileQuiet;
        private bool _rangeChangeReceivedWhileQuiet;
        /// <summary>
        /// This is a cache where we store document roots for each clipboard operation that is being serialized. To support
        /// the design where we write a document root to the clipboard a single time regardless of how many serialization
        /// providers asked for it. The key is the ClipboardOperationID.
        /// </summary>
        private readonly Dictionary<int, DocumentRootNode> _clipboardRootNodes;
        private int _nextClipboardOperationId;
        #endregion // Member Variables

        #region Constructor

        internal Selection(RichTextDocument document, LayoutManagerBase layoutManager, ISelectionOwner selectionOwner)
        {
            CoreUtilities.ValidateNotNull(document, "document");
            CoreUtilities.ValidateNotNull(layoutManager, "layoutManager");
            CoreUtilities.ValidateNotNull(selectionOwner, "selectionOwner");
            this.Document = document;
            this.LayoutManager = layoutManager;
            this.SelectionOwner = selectionOwner;

            _ranges = new ObservableCollectionExtended<Range>();
            _rangesReadOnly = new ReadOnlyObservableCollection<Range>(_ranges);
            _ranges.CollectionChanged += OnRangesCollectionChanged;
            _selectedCells = new List<TableCellNode>(10);
            _selectedRows = new List<TableRowNode>(10);
            _clipboardRootNodes = new Dictionary<int, DocumentRootNode>();
        }

        #endregion // Constructor

        #region Methods

        #region Override

        #region ToString

        /// <summary>
        /// Returns a <see cref="System.String"></see> that represents the current <see cref="System.Object"></see>.
        /// </summary>
        /// <returns>A <see cref="System.String"></see> that represents the current <see cref="System.Object"></see>.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            string range = _range == null ? "<unset>" : _range.ToString();

            sb.Append(string.Format("Primary Range - {0}", range));
            if (_ranges != null && HasMultipleSelectionRanges)
            {
                sb.Append(string.Format(", Additional Ranges ({0}) - ", (_ranges.Count - 1).ToString()));
                // Stops before the last item, which is the primary range already printed.
                for (int n = 0; n < _ranges.Count - 1; n++)
                {
                    sb.Append(string.Format("Range #{0}-{1}, ", n.ToString(), _ranges[n].ToString()));
                }
            }

            return sb.ToString();
        }

        #endregion // ToString

        #endregion // Override

        #region Public

        #region AlignParagraphContentCenter
        /// <summary>
        /// Center aligns all content in the paragraph that contains this selection.
        /// </summary>
        public void AlignParagraphContentCenter()
        {
            ParagraphSettings ps = new ParagraphSettings();
            ps.ParagraphAlignment = ParagraphAlignment.Center;
            this.ApplyParagraphSettingsHelper(ps);
        }
        #endregion // AlignParagraphContentCenter

        #region AlignParagraphContentJustified
        /// <summary>
        /// Justifies all content in the paragraph that contains this selection.
        /// </summary>
        public void AlignParagraphContentJustified()
        {
            ParagraphSettings ps = new ParagraphSettings();
            ps.ParagraphAlignment = ParagraphAlignment.Justify;
            this.ApplyParagraphSettingsHelper(ps);
        }
        #endregion // AlignParagraphContentJustified

        #region AlignParagraphContentLeft
        /// <summary>
        /// Left aligns all content in the paragraph that contains this selection.
        /// </summary>
        public void AlignParagraphContentLeft()
        {
            ParagraphSettings ps = new ParagraphSettings();
            ps.ParagraphAlignment = ParagraphAlignment.Left;
            this.ApplyParagraphSettingsHelper(ps);
        }
        #endregion // AlignParagraphContentLeft

        #region AlignParagraphContentRight
        /// <summary>
        /// Right aligns all content in the paragraph that contains this selection.
        /// </summary>
        public void AlignParagraphContentRight()
        {
            ParagraphSettings ps = new ParagraphSettings();
            ps.ParagraphAlignment = ParagraphAlignment.Right;
            this.ApplyParagraphSettingsHelper(ps);
        }
        #endregion // AlignParagraphContentRight

        #region ApplyAllCapsFormatting
        /// <summary>
        /// Applies AllCaps formatting to the selected text.
        /// </summary>
        public void ApplyAllCapsFormatting()
        {
            this.ApplyRemoveSmallCapsAllCapsHelper(true, false);
        }
        #endregion // ApplyAllCapsFormatting

        #region ApplyBoldFormatting
        /// <summary>
        /// Applies bold formatting to the selected text.
        /// </summary>
        public void ApplyBoldFormatting()
        {
            this.ApplyRemoveBoldItalicFormattingHelper(true, true);
        }
        #endregion // ApplyBoldFormatting

        #region ApplyDoubleStrikethroughFormatting
        /// <summary>
        /// Applies double-strikethrough formatting to the selected text.
        /// </summary>
        public void ApplyDoubleStrikethroughFormatting()
        {
            this.ApplyRemoveSingleDoubleStrikethroughFormattingHelper(true, false);
        }
        #endregion // ApplyDoubleStrikethroughFormatting

        #region ApplyFont
        /// <summary>
        /// Applies a font to the character in the selected text.
        /// </summary>
        public void ApplyFont(RichTextFont font)
        {
            // When deferring, this writes into the shared pending settings object so it combines
            // with earlier formatting calls; otherwise it builds a fresh one that is applied
            // immediately.
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            cs.FontSettings = new FontSettings();
            cs.FontSettings.Ascii = font;
            cs.FontSettings.EastAsia = font;
            cs.FontSettings.HighAnsi = font;
            cs.FontSettings.ComplexScript = font;

            if (this.ShouldDeferCharacterSettingChanges == false)
                this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyFont

        #region ApplyFontSize
        /// <summary>
        /// Applies a font size to the character in the selected text.
        /// </summary>
        /// <param name="fontSizeInPoints">The font size in points.</param>
        public void ApplyFontSize(double fontSizeInPoints)
        {
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            cs.FontSize = new Extent(fontSizeInPoints, ExtentUnitType.Point);

            if (this.ShouldDeferCharacterSettingChanges == false)
                this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyFontSize

        #region ApplyFontUnderlineFormatting
        /// <summary>
        /// Applies a underline formatting to the character in the selected text.
        /// </summary>
        /// <param name="underlineType">The underline type to apply to the selected text.</param>
        public void ApplyFontUnderlineFormatting(UnderlineType underlineType)
        {
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            cs.UnderlineType = underlineType;

            if (this.ShouldDeferCharacterSettingChanges == false)
                this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyFontUnderlineFormatting

        #region ApplyItalicFormatting
        /// <summary>
        /// Applies italic formatting to the selected text.
        /// </summary>
        public void ApplyItalicFormatting()
        {
            this.ApplyRemoveBoldItalicFormattingHelper(true, false);
        }
        #endregion // ApplyItalicFormatting

        #region ApplySingleStrikethroughFormatting
        /// <summary>
        /// Applies single-strikethrough formatting to the selected text.
        /// </summary>
        public void ApplySingleStrikethroughFormatting()
        {
            this.ApplyRemoveSingleDoubleStrikethroughFormattingHelper(true, true);
        }
        #endregion // ApplySingleStrikethroughFormatting

        #region ApplySmallCapsFormatting
        /// <summary>
        /// Applies SmallCaps formatting to the selected text.
        /// </summary>
        public void ApplySmallCapsFormatting()
        {
            this.ApplyRemoveSmallCapsAllCapsHelper(true, true);
        }
        #endregion // ApplySmallCapsFormatting

        #region ApplySubscriptFormatting
        /// <summary>
        /// Applies subscript formatting to the selected text.
        /// </summary>
        public void ApplySubscriptFormatting()
        {
            this.ApplyRemoveSuperscriptSubscriptHelper(true, false);
        }
        #endregion // ApplySubscriptFormatting

        #region ApplySuperscriptFormatting
        /// <summary>
        /// Applies superscript formatting to the selected text.
        /// </summary>
        public void ApplySuperscriptFormatting()
        {
            this.ApplyRemoveSuperscriptSubscriptHelper(true, true);
        }
        #endregion // ApplySuperscriptFormatting

        #region ApplyParagraphListStyle
        /// <summary>
        /// Applies the specified list style to the paragraph in which the selection is based.
        /// </summary>
        /// <param name="listStyleId">The name of the style to apply to the list or paragraph and subsequent matching list or paragraphs that appear in the document.</param>
        public void ApplyParagraphListStyle(string listStyleId)
        {
            this.StartUndoLoggingIfNecessary();
            string errorMessage;
            this.Document.ApplyParagraphListStyle(this.DocumentSpan, listStyleId, out errorMessage);
        }
        #endregion //ApplyParagraphStyle

        #region ApplyParagraphShading
        /// <summary>
        /// Applies shading to the Paragraph in which the Selection is in.
        /// </summary>
        /// <param name="shading">The object specifying how to apply the shading to the paragraph.</param>
        public void ApplyParagraphShading(Shading? shading)
        {
            if (!shading.HasValue)
            {
                this.StartUndoLoggingIfNecessary();
                string errorMessage;
                this.Document.SetParagraphSettingsProperty<Shading?>(this.DocumentSpan, "Shading", null, out errorMessage);
                return;
            }

            ParagraphSettings ps = new ParagraphSettings();

            ps.Shading = shading;

            this.ApplyParagraphSettingsHelper(ps);
        }
        #endregion // ApplyParagraphShading

        #region ApplyTextHighlightColor
        /// <summary>
        /// Applies the HighlightColor to the current selection.
        /// </summary>
        /// <param name="highlightColor">The highlight color to apply.</param>
        public void ApplyTextHighlightColor(HighlightColor? highlightColor)
        {
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            cs.HighlightColor = highlightColor;

            if (this.ShouldDeferCharacterSettingChanges == false)
                this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyTextHighlightColor

        #region ApplyTextForecolor
        /// <summary>
        /// Applies the forecolor to selection.
        /// </summary>
        /// <param name="foreColor">The forecolor to apply.</param>
        public void ApplyTextForecolor(ColorInfo foreColor)
        {
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            cs.Color = foreColor;

            if (this.ShouldDeferCharacterSettingChanges == false)
                this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyTextForecolor

        #region ApplyVerticalAlignment
        /// <summary>
        /// Applies the vertical alignment to the selected text.
        /// </summary>
        public void ApplyVerticalAlignment(RunVerticalAlignment? verticalAlignment)
        {
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            cs.VerticalAlignment = verticalAlignment;

            if (this.ShouldDeferCharacterSettingChanges == false)
                this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyVerticalAlignment

        #region CanPaste
        /// <summary>
        /// Determines whether it is allowed to perform a paste.
        /// </summary>
        /// <returns>Returns true if the paste is allowed, otherwise false.</returns>
        public bool CanPaste()
        {
            string supportedFormats = this.SelectionOwner.ClipboardFormats;
            var providersByFormat = this.GetSerializationProvidersByFormat();

            if (supportedFormats == null || providersByFormat == null)
                return false;

            IDataObject clipboardData = ClipboardManager.GetDataObject();
            if (clipboardData == null)
                return false;

            // The owner's format list is comma separated with no trimming, so a name with a space
            // around the comma will not match the clipboard format.
            string[] formats = supportedFormats.Split(',');

            foreach (string format in formats)
            {
                if (clipboardData.GetDataPresent(format))
                    return true;
            }
            return false;
        }

        #endregion // CanPaste

        #region Collapse
        /// <summary>
        /// Collapses the range.
        /// </summary>
        /// <param name="collapseDirection">Indicates the direction to collapse the Range.</param>
        public void Collapse(SelectionCollapseDirection collapseDirection)
        {
            this.Range.Collapse(collapseDirection);
        }
        #endregion // Collapse

        #region ClearParagraphListStyle
        /// <summary>
        /// Clears any paragraph list style applied to the selected paragraphs or the paragraph that is associated with the selection.
        /// </summary>
        public void ClearParagraphListStyle()
        {
            string errorMessage;
            this.Document.ClearParagraphListStyle(EnsureDocumentSpanIsValid(this.DocumentSpan, this.Document), out errorMessage);
        }
        #endregion // ClearParagraphListStyle

        #region Copy
        /// <summary>
        /// Copies the contents of the selection to the clipboard.
        /// </summary>
        public void Copy()
        {
            this.CopyHelper(ClipboardOperation.Copy);
        }
        #endregion // Copy

        #region Cut
        /// <summary>
        /// Cuts the contents of the selection to the clipboard.
        /// </summary>
        public void Cut()
        {
            // The text is deleted only when the copy went through. Copying returns false for an
            // empty selection, a missing provider map or a cancelled event.
            if (this.CopyHelper(ClipboardOperation.Cut))
            {
                this.DeleteCurrentCharacter();
                this.Collapse(SelectionCollapseDirection.Start);
            }
        }
        #endregion // Cut

        #region DecreaseIndent
        /// <summary>
        /// Decreases the indentation setting of the paragraphs affected by this Selection.
        /// </summary>
        public void DecreaseIndent()
        {
            if (this.BeginModificationOperation())
            {
                this.Document.OutdentParagraphs(this.DocumentSpan);
                this.CompleteModificationOperation();
            }
        }
        #endregion // DecreaseIndent

        #region DecreaseListIndent
        /// <summary>
        /// Decreases the indentation setting of the list affected by this Selection.
        /// </summary>
        public void DecreaseListIndent()
        {
            if (this.BeginModificationOperation())
            {
                this.Document.OutdentList(this.Start);
                this.CompleteModificationOperation();
            }
        }
        #endregion // DecreaseListIndent

        #region DecreaseParagraphOrListIndent
        /// <summary>
        /// Decreases the indentation setting of the paragraphs or lists affected by this Selection.
        /// </summary>
        public void DecreaseParagraphOrListIndent()
        {
            if (this.BeginModificationOperation())
            {
                if (this.GetIsOffsetInFirstParagraphOfList(this.Start))
                    this.Document.OutdentList(this.Start);
                else
                    this.Document.OutdentParagraphs(this.DocumentSpan);

                this.CompleteModificationOperation();
            }
        }
        #endregion // DecreaseParagraphOrListIndent

        #region DeleteCurrentCharacter
        /// <summary>
        /// Deletes the character after the end of the current selection or the selection.
        /// </summary>
        public void DeleteCurrentCharacter()
        {
            this.DeleteCharacterHelper(false);
        }
        #endregion // DeleteCurrentCharacter

        #region DeletePreviousCharacter
        /// <summary>
        /// Deletes the selection.
        /// </summary>
        public void DeletePreviousCharacter()
        {
            this.DeleteCharacterHelper(true);
        }
        #endregion // DeletePreviousCharacter

        #region DeleteToBeginningOfCurrentWord
        /// <summary>
        /// Deletes the selection or the text from the character before the current selection to 
        /// the beginning of the current word if no text is selected.
        /// </summary>
        public void DeleteToBeginningOfCurrentWord()
        {
            this.DeleteWordHelper(true);  //if this Selection is empty, the user wants to delete the current character plus the characters up until the start of the current word.
        }
        #endregion //DeleteToBeginningOfCurrentWord

        #region DeleteToEndOfCurrentWord
        /// <summary>
        /// Deletes the selection or the text from the character after the current selection to 
        /// the end of the current word if no text is selected.
        /// </summary>
        public void DeleteToEndOfCurrentWord()
        {
            this.DeleteWordHelper(false);  //if this Selection is empty, the user wants to delete the current character plus the characters up until the end of the current word.
        }
        #endregion // DeleteToEndOfCurrentWord

        #region GrowFont
        /// <summary>
        /// Grows the font size to the next size option given the style of work being edited.
        /// </summary>
        public void GrowFont()
        {
            this.GrowShrinkFontHelper(true);
        }
        #endregion //GrowFont

        #region IncreaseIndent
        /// <summary>
        /// Increases the indentation setting of the paragraphs affected by this Selection.
        /// </summary>
        public void IncreaseIndent()
        {
            if (this.BeginModificationOperation())
            {
                this.Document.IndentParagraphs(this.DocumentSpan);
                this.CompleteModificationOperation();
            }
        }
        #endregion // IncreaseIndent

        #region IncreaseListIndent
        /// <summary>
        /// Increases the indentation setting of the list affected by this Selection.
        /// </summary>
        public void IncreaseListIndent()
        {
            if (this.BeginModificationOperation())
            {
                this.Document.IndentList(this.Start);
                this.CompleteModificationOperation();
            }
        }
        #endregion // IncreaseListIndent

        #region IncreaseParagraphOrListIndent
        /// <summary>
        /// Increases the indentation setting of the paragraphs or list affected by this Selection.
        /// </summary>
        public void IncreaseParagraphOrListIndent()
        {
            if (this.BeginModificationOperation())
            {
                if (this.GetIsOffsetInFirstParagraphOfList(this.Start))
                    this.Document.IndentList(this.Start);
                else
                    this.Document.IndentParagraphs(this.DocumentSpan);

                this.CompleteModificationOperation();
            }
        }
        #endregion // IncreaseParagraphOrListIndent

        #region InsertTab
        /// <summary>
        /// Inserts a tab character at the selection point or replaces the text in it's current selection with a tab.
        /// </summary>
        public void InsertTab()
        {
            this.SetSelectedText("\t", false);
        }
        #endregion // InsertTab

        #region MoveDown
        /// <summary>
        /// Moves the position of this Selection down a single line.
        /// </summary>
        public void MoveDown()
        {
            this.MoveUpDownHelper(false, false);
        }
        #endregion // MoveDown

        #region MoveToEndOfDocument
        /// <summary>
        /// Moves the position of this Selection to the end of the document.
        /// </summary>
        public void MoveToEndOfDocument()
        {
            this.MoveToDocStartEndHelper(false, false);
        }
        #endregion // MoveToEndOfDocument

        #region MoveToEndOfLine
        /// <summary>
        /// Moves the position of this Selection to the end of the line.
        /// </summary>
        public void MoveToEndOfLine()
        {
            this.MoveToLineStartEndHelper(false, false);
        }
        #endregion // MoveToEndOfLine

        #region MoveToStartOfLine
        /// <summary>
        /// Moves the position of this Selection to the start of the line.
        /// </summary>
        public void MoveToStartOfLine()
        {
            this.MoveToLineStartEndHelper(true, false);
        }
        #endregion // MoveToStartOfLine

        #region MoveToNextCharacter
        /// <summary>
        /// Moves the position of this Selection to the next character.
        /// </summary>
        public void MoveToNextCharacter()
        {
            this.MoveLeftRightHelper(true, RichDocumentRangeContentType.Character, false);
        }
        #endregion // MoveToNextCharacter

        #region MoveToNextWord
        /// <summary>
        /// Moves the position of this Selection to the beginning of the next word.
        /// </summary>
        public void MoveToNextWord()
        {
            this.MoveLeftRightHelper(true, RichDocumentRangeContentType.Word, false);
        }
        #endregion // MoveToNextWord

        #region MoveToPreviousCharacter
        /// <summary>
        /// Moves the position of this Selection to the previous character.
        /// </summary>
        public void MoveToPreviousCharacter()
        {
            this.MoveLeftRightHelper(false, RichDocumentRangeContentType.Character, false);
        }
        #endregion // MoveToPreviousCharacter

        #region MoveToPreviousWord
        /// <summary>
        /// Moves the position of this Selection to the beginning of the previous word.
        /// </summary>
        public void MoveToPreviousWord()
        {
            this.MoveLeftRightHelper(false, RichDocumentRangeContentType.Word, false);
        }
        #endregion // MoveToPreviousWord

        #region MoveToStartOfDocument
        /// <summary>
        /// Moves the position of this Selection to the start of the document.
        /// </summary>
        public void MoveToStartOfDocument()
        {
            this.MoveToDocStartEndHelper(true, false);
        }
        #endregion // MoveToStartOfDocument

        #region MoveUp
        /// <summary>
        /// Moves the position of this Selection up a single line.
        /// </summary>
        public void MoveUp()
        {
            this.MoveUpDownHelper(true, false);
        }
        #endregion // MoveUp

        #region Paste
        /// <summary>
        /// Pastes the clipboard contents at the current selection. Any selection that exists is replaced. Throws Exception if multiple serialization providers could deserialize the same clipboard format.
        /// </summary>
        public void Paste()
        {
            IDataObject clipboardData = ClipboardManager.GetDataObject();
            if (clipboardData == null)
                return;

            RichTextClipboardOperationCancelEventArgs eventArgs =
                new RichTextClipboardOperationCancelEventArgs(this, ClipboardOperation.Paste, clipboardData, null);

            this.SelectionOwner.OnClipboardOperationExecuting(eventArgs);

            if (eventArgs.Cancel)
                return;


            // Before modifying the document, ensure undo logging is enabled
            this.StartUndoLoggingIfNecessary();

            List<Exception> exceptions = new List<Exception>();

            if (eventArgs.RootNode != null)
            {
                string errorMessage;
                foreach (Range range in this.Ranges)
                {
                    // Every range receives the same root node. The loop stops at the first range
                    // whose replacement reports an error.
                    this.Document.ReplaceContents(range.DocumentSpan, eventArgs.RootNode, out errorMessage, false, eventArgs.BreakParagraphAfterContent);

                    if (errorMessage != null)
                    {
                        exceptions.Add(new InvalidOperationException(errorMessage));
                        break;
                    }
                }
            }

            // Success depends only on the handler having produced a root node. Error is reported
            // only when there is no root node and there was an exception.
            ClipboardOperationStatus status =
                eventArgs.RootNode != null ? ClipboardOperationStatus.Success :
                eventArgs.Exception != null || exceptions.Count > 0 ? ClipboardOperationStatus.Error :
                ClipboardOperationStatus.NoProvider;

            var executedEventArgs =
                new RichTextClipboardOperationEventArgs(ClipboardOperation.Paste, eventArgs.DataObjectUsedToDeserialize, eventArgs.SerializationProviderUsedToLoadData, status, Utilities.GetExceptionFromMultiple(exceptions));
            this.SelectionOwner.OnClipboardOperationExecuted(executedEventArgs);
            this.Collapse(SelectionCollapseDirection.Start);
        }
        #endregion // Paste

        #region RemoveBoldFormatting
        /// <summary>
        /// Removes bold formatting from the selected text.
        /// </summary>
        public void RemoveBoldFormatting()
        {
            this.ApplyRemoveBoldItalicFormattingHelper(false, true);
        }
        #endregion // RemoveBoldFormatting

        #region RemoveDoubleStrikethroughFormatting
        /// <summary>
        /// Removes double-strikethrough formatting from the selected text.
        /// </summary>
        public void RemoveDoubleStrikethroughFormatting()
        {
            this.ApplyRemoveSingleDoubleStrikethroughFormattingHelper(false, false);
        }
        #endregion // RemoveDoubleStrikethroughFormatting

        #region RemoveItalicFormatting
        /// <summary>
        /// Removes italic formatting from the selected text.
        /// </summary>
        public void RemoveItalicFormatting()
        {
            this.ApplyRemoveBoldItalicFormattingHelper(false, false);
        }
        #endregion // RemoveItalicFormatting

        #region RemoveSingleStrikethroughFormatting
        /// <summary>
        /// Removes single-strikethrough formatting from the selected text.
        /// </summary>
        public void RemoveSingleStrikethroughFormatting()
        {
            this.ApplyRemoveSingleDoubleStrikethroughFormattingHelper(false, true);
        }
        #endregion // RemoveSingleStrikethroughFormatting

        #region RemoveStrikethroughFormatting
        /// <summary>
        /// Removes both single and double strikethrough formatting from the selected text.
        /// </summary>
        public void RemoveStrikethroughFormatting()
        {
            this.ApplyRemoveSingleDoubleStrikethroughFormattingHelper(false, true);
            this.ApplyRemoveSingleDoubleStrikethroughFormattingHelper(false, false);
        }
        #endregion // RemoveStrikethroughFormatting

        #region RemoveSubscriptFormatting
        /// <summary>
        /// Removes subscript formatting from the selected text.
        /// </summary>
        public void RemoveSubscriptFormatting()
        {
            this.ApplyRemoveSuperscriptSubscriptHelper(false, false);
        }
        #endregion // RemoveSubscriptFormatting

        #region RemoveSuperscriptFormatting
        /// <summary>
        /// Removes superscript formatting to the selected text.
        /// </summary>
        public void RemoveSuperscriptFormatting()
        {
            this.ApplyRemoveSuperscriptSubscriptHelper(false, true);
        }
        #endregion // RemoveSuperscriptFormatting

        #region SelectAll
        /// <summary>
        /// Selects all content in the document.
        /// </summary>
        public void SelectAll()
        {
            // We'll treat this as a single range/selection, rather than multiple, discrete ranges.
            DocumentSpan span = this.Document.RootNode.GetDocumentSpan();

            this.UpdateSelectionWithSpans(new DocumentSpan[] { span }, true);
        }
        #endregion // SelectAll

        #region SelectCurrentWord
        /// <summary>
        /// Selects the current word (if any) that is under the current selection.
        /// </summary>
        public void SelectCurrentWord()
        {
            var wordRange = this.LayoutManager.GetRangeOfContentAtDocumentOffset(this.Start, LayoutManagerBase.RelativeContentPosition.Current);

            this.Start = wordRange.Start;
            this.SelectionAnchorOffset = wordRange.Start;
            this.SetSelectionEndUsingSelectionAnchor(wordRange.End);
        }
        #endregion // SelectCurrentWord

        #region SelectDown
        /// <summary>
        /// Selects the position of this Selection down a single line.
        /// </summary>
        public void SelectDown()
        {
            this.MoveUpDownHelper(false, true);
        }
        #endregion // SelectDown

        #region SelectNextCharacter
        /// <summary>
        /// Selects the next character relative to the current range.
        /// </summary>
        public void SelectNextCharacter()
        {
            this.MoveLeftRightHelper(true, RichDocumentRangeContentType.Character, true);
        }
        #endregion // SelectNextCharacter

        #region SelectNextWord
        /// <summary>
        /// Selects the next word relative to the current range.
        /// </summary>
        public void SelectNextWord()
        {
            this.MoveLeftRightHelper(true, RichDocumentRangeContentType.Word, true);
        }
        #endregion // SelectNextWord

        #region SelectPreviousCharacter
        /// <summary>
        /// Selects the previous character relative to the current range.
        /// </summary>
        public void SelectPreviousCharacter()
        {
            this.MoveLeftRightHelper(false, RichDocumentRangeContentType.Character, true);
        }
        #endregion // SelectPreviousCharacter

        #region SelectPreviousWord
        /// <summary>
        /// Selects the previous word relative to the current range.
        /// </summary>
        public void SelectPreviousWord()
        {
            this.MoveLeftRightHelper(false, RichDocumentRangeContentType.Word, true);
        }
        #endregion // SelectPreviousWord

        #region SelectToStartOfDocument
        /// <summary>
        /// Selects all content from the current selection point to the beginning of the document.
        /// </summary>
        public void SelectToStartOfDocument()
        {
            this.MoveToDocStartEndHelper(true, true);
        }
        #endregion // SelectToStartOfDocument

        #region SelectToEndOfDocument
        /// <summary>
        /// Selects all content from the current selection point to the end of the document.
        /// </summary>
        public void SelectToEndOfDocument()
        {
            this.MoveToDocStartEndHelper(false, true);
        }
        #endregion // SelectToEndOfDocument

        #region SelectToEndOfLine
        /// <summary>
        /// Selects all content from the current selection point to the end of the line.
        /// </summary>
        public void SelectToEndOfLine()
        {
            this.MoveToLineStartEndHelper(false, true);
        }
        #endregion // SelectToEndOfLine

        #region SelectToStartOfLine
        /// <summary>
        /// Selects all content from the current selection point to the start of the line.
        /// </summary>
        public void SelectToStartOfLine()
        {
            this.MoveToLineStartEndHelper(true, true);
        }
        #endregion // SelectToStartOfLine

        #region SelectUp
        /// <summary>
        /// Selects the position of this Selection up a single line.
        /// </summary>
        public void SelectUp()
        {
            this.MoveUpDownHelper(true, true);
        }
        #endregion // SelectUp

        #region SetRange
        /// <summary>
        /// Sets the start and end of the primary range of this selection.
        /// </summary>
        /// <param name="start">The new start offset.</param>
        /// <param name="end">The new end offset.</param>
        public void SetRange(int start, int end)
        {
            Range newRange = new Range(this, this.Document, start, end);
            this.Range.SetRange(newRange.Start, newRange.End);
        }
        #endregion // SetRange

        #region ShrinkFont
        /// <summary>
        /// Grows the font size to the previous size option given the style of work being edited.
        /// </summary>
        public void ShrinkFont()
        {
            this.GrowShrinkFontHelper(false);
        }
        #endregion //ShrinkFont

        #region ToggleAllCapsFormatting
        /// <summary>
        /// Toggles AllCaps formatting.
        /// </summary>
        public void ToggleAllCapsFormatting()
        {
            this.ToggleAllCapsSmallCapsFormattingHelper(false);
        }
        #endregion // ToggleAllCapsFormatting

        #region ToggleBoldFormatting
        /// <summary>
        /// Toggles bold formatting on/off for the text the selection encompasses.
        /// </summary>
        public void ToggleBoldFormatting()
        {
            this.ToggleBoldItalicFormattingHelper(true);
        }
        #endregion // ToggleBoldFormatting

        #region ToggleBulletFormatting
        /// <summary>
        /// Toggles bullet formatting on/off for the paragraphs the selection encompasses.
        /// </summary>
        public void ToggleBulletFormatting()
        {
            this.ToggleBulletNumberFormattingHelper(true);
        }
        #endregion //ToggleBulletFormatting

        #region ToggleDoubleStrikethroughFormatting
        /// <summary>
        /// Toggles double-strikethrough formatting on/off for the selection.
        /// </summary>
        public void ToggleDoubleStrikethroughFormatting()
        {
            this.ToggleSingleDoubleStrikethroughFormattingHelper(false);
        }
        #endregion // ToggleDoubleStrikethroughFormatting

        #region ToggleItalicFormatting
        /// <summary>
        /// Toggles Italic formatting on/off for the selection.
        /// </summary>
        public void ToggleItalicFormatting()
        {
            this.ToggleBoldItalicFormattingHelper(false);
        }
        #endregion // ToggleItalicFormatting

        #region ToggleNumberFormatting
        /// <summary>
        /// Toggles number formatting on/off for the paragraphs the selection encompasses.
        /// </summary>
        public void ToggleNumberFormatting()
        {
            this.ToggleBulletNumberFormattingHelper(false);
        }
        #endregion //ToggleNumberFormatting

        #region ToggleSingleStrikethroughFormatting
        /// <summary>
        /// Toggles single-strikethrough formatting on/off for the selection.
        /// </summary>
        public void ToggleSingleStrikethroughFormatting()
        {
            this.ToggleSingleDoubleStrikethroughFormattingHelper(true);
        }
        #endregion // ToggleSingleStrikethroughFormatting

        #region ToggleSingleUnderlineFormatting
        /// <summary>
        /// Toggles single-underline formatting on/off for the selection.
        /// </summary>
        public void ToggleSingleUnderlineFormatting()
        {
            var settings = this.Document.GetCommonCharacterSettings(this.GetSpanOfFirstCharacterInSelection(), false);
            // Only Single counts as underlined. Any other underline type is replaced by Single.
            var underlineType = settings.UnderlineType != null && settings.UnderlineType.Value == UnderlineType.Single ? UnderlineType.None : UnderlineType.Single;

            this.ApplyFontUnderlineFormatting(underlineType);
        }
        #endregion // ToggleSingleUnderlineFormatting

        #region ToggleSmallCapsFormatting
        /// <summary>
        /// Toggles SmallCaps formatting.
        /// </summary>
        public void ToggleSmallCapsFormatting()
        {
            this.ToggleAllCapsSmallCapsFormattingHelper(true);
        }
        #endregion // ToggleSmallCapsFormatting

        #region ToggleSubscriptFormatting
        /// <summary>
        /// Toggles subscript formatting.
        /// </summary>
        public void ToggleSubscriptFormatting()
        {
            this.ToggleSuperscriptSubscriptFormattingHelper(false);
        }
        #endregion // ToggleSubscriptFormatting

        #region ToggleSuperscriptFormatting
        /// <summary>
        /// Toggles superscript formatting at the selection point.
        /// </summary>
        public void ToggleSuperscriptFormatting()
        {
            this.ToggleSuperscriptSubscriptFormattingHelper(true);
        }
        #endregion // ToggleSuperscriptFormatting

        #region UpdateSelectionWithSpans
        /// <summary>
        /// Updates the Selection.
        /// </summary>
        /// <param name="spans">The document spans to select.</param>
        /// <param name="replaceEntireSelection">True to replace the existing selection with the spans.</param>
        public void UpdateSelectionWithSpans(IEnumerable<DocumentSpan> spans, bool replaceEntireSelection = false)
        {
            this.UpdateSelectionWithSpans(spans, replaceEntireSelection, true);
        }
        #endregion UpdateSelectionWithSpans

        #endregion // Public

        #region Internal

        #region AddCellsToSelectionFromRectangularArea
        internal void AddCellsToSelectionFromRectangularArea(int startingRowIndex, int rowCount, int startingColumnIndex, int columnCount, TableNode tableNode, bool processBackwards, bool replaceEntireSelection = false, bool addNestedTableCells = true)
        {
            int rowCountInTable = tableNode.Rows.Count;
            int iterStart = 0, iterEnd = 0, iterIncrement = 1;
            if (processBackwards)
            {
                // Row bounds are clamped to the table. Example: 5 rows, start 3 and count 4 give
                // rows 4 down to 3 backwards, or 3 to 4 forwards.
                iterStart = Math.Min(rowCountInTable - 1, startingRowIndex + (rowCount - 1));
                iterEnd = Math.Max(0, startingRowIndex);
                iterIncrement = -1;
            }
            else
            {
                iterStart = Math.Max(0, startingRowIndex);
                iterEnd = Math.Min(rowCountInTable - 1, startingRowIndex + (rowCount - 1));
                iterIncrement = 1;
            }

            var tableCells = new List<TableCellNode>(50);
            
            for (int n = iterStart; processBackwards ? n >= iterEnd : n <= iterEnd; n += iterIncrement)
            {
                tableCells.AddRange(tableNode.Rows[n].GetCells(startingColumnIndex, columnCount, false));
            }

            if (addNestedTableCells)
            {
                // Iterates over a snapshot because ProcessNodeForNestedTableCells appends to
                // tableCells.
                var cached = tableCells.ToArray();

                foreach (var cell in cached)
                    this.ProcessNodeForNestedTableCells(tableCells, cell);
            }
            
            this.AddCellsToSelectionHelper(tableCells, false, replaceEntireSelection);            
        }

        /// <summary>
        /// Walks every descendant, so cells of tables at any nesting depth are added. Nodes that
        /// are not cells are only descended into.
        /// </summary>
        private void ProcessNodeForNestedTableCells(List<TableCellNode> cellsList, NodeBase nodeToProcess)
        {
            foreach (NodeBase child in nodeToProcess.ChildNodes)
            {
                if (child is TableCellNode)
                    cellsList.Add(child as TableCellNode);
                if (child.HasChildNodes)
                    this.ProcessNodeForNestedTableCells(cellsList, child);
            }
        }
        #endregion // AddCellsToSelectionFromRectangularArea

        #region AddCellsToSelectionHelper
        internal void AddCellsToSelectionHelper(IEnumerable<TableCellNode> cells, bool processBackwards, bool replaceEntireSelection = false)
        {
            if (processBackwards)
            {
                // Reversed so cells are added in the order the user swept them.
                cells = cells.Reverse();
            }

            if (replaceEntireSelection)
                this.ClearSelectedCellsList();

            foreach (TableCellNode cell in cells)
            {
                this.AddSelectedCell(cell);

                // The first cell added after a reset becomes the anchor cell for later inversion
                // and direction checks.
                if (this._selectionStartReferenceRowCol == null)
                {
                    TableCellLayoutNode tableCellLayoutNode = this.LayoutManager.NodeMap[cell] as TableCellLayoutNode;
                        
                    if (tableCellLayoutNode != null)
                        this._selectionStartReferenceRowCol = new Tuple<int,int>(tableCellLayoutNode.Row, tableCellLayoutNode.Column);
                }
            }

            this.UpdateSelectionWithSpans(cells.Select((tableCellNode) => tableCellNode.GetDocumentSpan()), replaceEntireSelection, false);
        }
        #endregion // AddCellsToSelectionHelper

        #region AddColumnCellsToSelectionHelper
        internal IEnumerable<TableCellNode> AddColumnCellsToSelectionHelper(TableCellLayoutNode tableCellLayoutNode, TableNode tableNode, bool processBackwards = false, bool replaceEntireSelection = false)
        {
            if (tableCellLayoutNode != null && tableNode != null)
            {
                List<TableCellNode> cellSelections = new List<TableCellNode>(10);
                int currentColIndex = tableCellLayoutNode.Column;
                int colIndexLimit = tableCellLayoutNode.Column + tableCellLayoutNode.ColumnSpan;

                for (int n = currentColIndex; n < colIndexLimit; n++)
                {
                    foreach (TableCellNode cell in tableNode.GetCellsInColumn(n, true))
                    {
                        //here is the thing... we need to not select spanned cells. when we rasterize we need to know when a cell is spanned and not process it.
                        //that is what this process list logic is up here.
                        LayoutNodeBase layoutNode;

                        // Cells hidden under a merged span have IgnoreCell set and are skipped, so
                        // a spanned cell is not selected twice.
                        if (tableCellLayoutNode.LayoutManager.NodeMap.TryGetValue(cell, out layoutNode) && !((TableCellLayoutNode)layoutNode).IgnoreCell)
                            cellSelections.Add(cell);
                    }
                }


                this.AddCellsToSelectionHelper(cellSelections, processBackwards, replaceEntireSelection);

                return cellSelections;
            }

            return null;
        }
        #endregion // AddColumnCellsToSelectionHelper

        #region AddRowCellsToSelectionHelper
        internal IEnumerable<TableCellNode> AddRowCellsToSelectionHelper(TableRowLayoutNode tableRowLayoutNode, TableNode tableNode, bool processBackwards = false, bool replaceEntireSelection = false)
        {            
            if (tableRowLayoutNode != null && tableNode != null)
            {
                IEnumerable<TableCellNode> cellSelections = tableNode.GetCellsInRow(tableRowLayoutNode.Row, true);

                this.AddCellsToSelectionHelper(cellSelections, processBackwards, replaceEntireSelection);

                return cellSelections;
            }

            return null;
        }
        #endregion // AddRowCellsToSelectionHelper

        #region AddSelectedCell
        internal void AddSelectedCell(TableCellNode cell)
        {
            _selectedCells.Add(cell);
        }
        #endregion // AddSelectedCell

        #region AddSelectedRow
        internal void AddSelectedRow(TableRowNode row)
        {
            _selectedRows.Add(row);
        }
        #endregion // AddSelectedRow

        #region BeginNotificationQuietPeriod
        /// <summary>
        /// Called before performing a batch of operations which would normally cause
        /// this class to generate multiple notifications e.g. SelectAll.
        /// </summary>
        internal void BeginNotificationQuietPeriod()
        {
            // no notifications have been received yet during this period.
            _startChangeReceivedWhileQuiet = false;
            _endChangeReceivedWhileQuiet = false;
            _lengthChangeReceivedWhileQuiet = false;
            _rangeChangeReceivedWhileQuiet = false;
            _isChangeNotificationQuiet = true;
        }
        #endregion //BeginNotificationQuietPeriod

        #region ClearMultipleSelections
        internal void ClearMultipleSelections()
        {
            this.ClearMultipleSelections(true);
        }

        /// <summary>
        /// Clears multiple range selections leaving Range selection
        /// as the only range.
        /// </summary>
        /// <param name="raisePropertyChanged">If a property changed 
        /// should be raised.</param>
        internal void ClearMultipleSelections(bool raisePropertyChanged)
        {
            if (this.HasMultipleSelectionRanges)
            {
                // Removing Count - 1 items from index 0 drops every secondary range and keeps only
                // the primary one, which is last.
                _ranges.RemoveRange(0, _ranges.Count - 1);
                if (raisePropertyChanged)
                {
                    this.RaisePropertyChanged("Start");
                    this.RaisePropertyChanged("End");
                    this.RaisePropertyChanged("Length");
                }
            }
        }
        #endregion // ClearMultipleSelections

        #region ClearSelectedListIndicators
        internal void ClearSelectedListIndicators()
        {
            _selectedListIndicators = null;
            this.RaisePropertyChanged("ListIndicatorSelections");
        }
        #endregion // ClearSelectedListIndicators

        #region ClearSelectedCellsAndRows
        internal void ClearSelectedCellsAndRows()
        {
            this.ClearSelectedCellsList();
            this.ClearSelectedRowsList();
        }
        #endregion // ClearSelectedCellsAndRows

        #region ClearSelectedCellsList
        internal void ClearSelectedCellsList()
        {
            _selectedCells.Clear();
        }
        #endregion // ClearSelectedCellsList

        #region ClearSelectedRowsList
        internal void ClearSelectedRowsList()
        {
            _selectedRows.Clear();
        }
        #endregion // ClearSelectedRowsList

        #region Collapse
        /// <summary>
        /// Collapses entire Selection to na empty selection that is contained inside Selection.
        /// This takes into account the IsInverted setting when determiing the collapse edge.
        /// I.E. if Selection is inverted it collapses to the end side.
        /// </summary>
        internal void Collapse(bool clearSelectedCellsAndRows = true)
        {
            this.ClearSelectedListIndicators();

            if (this.IsSelectionInverted)
            {
                this.Collapse(SelectionCollapseDirection.End);
            }
            else
            {
                this.Collapse(SelectionCollapseDirection.Start);
            }

            this.ClearMultipleSelections(false);

            if (clearSelectedCellsAndRows)
                this.ClearSelectedCellsAndRows();
        }
        #endregion // Collapse

        #region ContainsOffset
        /// <summary>
        /// Returns a value determing whether the selection or multi-selections
        /// contain the specified document offset.
        /// </summary>
        /// <param name="documentOffset">Offset to check.</param>
        /// <returns>True if offset is contained in this selection, otherwise false.</returns>
        internal bool ContainsOffset(int documentOffset)
        {
            foreach (Range range in this.Ranges)
            {
                if (range.Contains(documentOffset))
                    return true;
            }

            return false;
        }
        #endregion // ContainsOffset

        #region EndMultiSelection
        /// <summary>
        /// Ends a multi selection sequence.
        /// </summary>
        internal void EndMultiSelection()
        {
            if (!_isMultiSelectInProgress)
            {
                this.DisplayDebugInfo("EndMultiSelection abort");
                return;
            }

            this.DisplayDebugInfo("EndMultiSelection begin");

            _isMultiSelectInProgress = false;

            // Ending a multi-select with an empty new range falls back to the range saved at the
            // start. That range sits at Count - 2 because StartMultiSelection inserted it just
            // before the primary range. The anchor saved at the start is also restored.
            if (Length < 1)
            {
                if (this.HasMultipleSelectionRanges)
                {
                    Range bottomMostRange = _ranges[_ranges.Count - 2];
                    this.SetRange(bottomMostRange.Start, bottomMostRange.End);
                }
                this.SelectionAnchorOffset = _selectionAnchorOffsetAtStartOfMultiSelect;
            }

            this.NormalizeRanges();

            // Inside a quiet period the Length notification is only recorded;
            // EndNotificationQuietPeriod raises it.
            if (_isChangeNotificationQuiet)
            {
                _lengthChangeReceivedWhileQuiet = true;
            }
            else
            {
                this.RaisePropertyChanged("Length");
            }

            this.DisplayDebugInfo("EndMultiSelection end");
        }
        #endregion //EndMultiSelection

        #region EndNotificationQuietPeriod
        /// <summary>
        /// Ends a period of time where no INotifyPropertyChanged
        /// notifications should be generated, until EndNotificationQuietPeriod is called.
        /// </summary>
        /// <param name="raisePendingNotifications">Signals if the on
        /// hold nofications should be raised.</param>
        internal void EndNotificationQuietPeriod(bool raisePendingNotifications = true)
        {
            // Quiet mode ends before raising, so the replayed notifications are not swallowed
            // again. They fire in a fixed order: Start, End, Length, Range.
            _isChangeNotificationQuiet = false;

            if (raisePendingNotifications)
            {
                if (_startChangeReceivedWhileQuiet)
                    this.RaisePropertyChanged("Start");
                if (_endChangeReceivedWhileQuiet)
                    this.RaisePropertyChanged("End");
                if (_lengthChangeReceivedWhileQuiet)
                    this.RaisePropertyChanged("Length");
                if (_rangeChangeReceivedWhileQuiet)
                    this.RaisePropertyChanged("Range");
            }

        }
        #endregion //EndNotificationQuietPeriod

        #region EnsureAllRangesAreCurrent
        /// <summary>
        /// Ensures that all ranges in the selection are sync'd with the
        /// current document content.
        /// </summary>
        /// <param name="raisePropertyChangeNotification">Determines if a
        /// property changed event should be raised.</param>
        internal void EnsureAllRangesAreCurrent(bool raisePropertyChangeNotification)
        {
            this.Range.EnsureStartAndEndVersionsAreCurrent(raisePropertyChangeNotification);
            foreach (Range range in this.Ranges)
            {
                range.EnsureStartAndEndVersionsAreCurrent(raisePropertyChangeNotification);
            }
        }
        #endregion // EnsureAllRangesAreCurrent

        #region EnsureEndVersionIsCurrent
        /// <summary>
        /// Ensures that the End version is sync'd with the
        /// current document content.
        /// </summary>
        /// <param name="raisePropertyChangeNotification">Determines if a
        /// property changed event should be raised.</param>
        internal void EnsureEndVersionIsCurrent(bool raisePropertyChangeNotification)
        {
            this.Range.EnsureEndVersionIsCurrent(raisePropertyChangeNotification);
        }
        #endregion // EnsureEndVersionIsCurrent

        #region EnsureStartVersionIsCurrent
        /// <summary>
        /// Ensures that the Start version is sync'd with the
        /// current document content.
        /// </summary>
        /// <param name="raisePropertyChangeNotification">Determines if a
        /// property changed event should be raised.</param>
        internal void EnsureStartVersionIsCurrent(bool raisePropertyChangeNotification)
        {
            this.Range.EnsureStartVersionIsCurrent(raisePropertyChangeNotification);
        }
        #endregion // EnsureStartVersionIsCurrent

        #region EstablishSelectionForNavigatedOffset
        internal void EstablishSelectionForNavigatedOffset(int newDocumentOffset, bool selectingBackwards, SelectionDirection? selectionDirection)
        {
            double overalYCusp = this.SelectionOwner.VerticalViewOffset;

            // Things don't behave as expected when the offset follows a paragraph mark at the end. In that case we wan't 
            // to work with the location right before the paragraph mark. Also if anything else other than left/right arrow
            // key navigation is involved, then we don't want to apply this adjustment shenanigans.
            int documentOffset = selectionDirection == SelectionDirection.Left
                ? newDocumentOffset
                : AdjustDocumentOffsetForParagraphMarkIfNecessaryForNavigation(newDocumentOffset, false);

            bool isSelectionEndAdjusted = documentOffset != newDocumentOffset;

            RichTextHitTestInfo selectionStartHitTestInfo = new RichTextHitTestInfo(this.LayoutManager);
            selectionStartHitTestInfo.Update(this.SelectionStartReferenceOffset, overalYCusp, true);

            RichTextHitTestInfo selectionEndHitTestInfo = new RichTextHitTestInfo(this.LayoutManager);
            selectionEndHitTestInfo.Update(newDocumentOffset, overalYCusp, true);

            RichTextHitTestInfo selectionEndAdjustedHitTestInfo = new RichTextHitTestInfo(this.LayoutManager);
            selectionEndAdjustedHitTestInfo.Update(documentOffset, overalYCusp, false);

            // For horizontal or unspecified movement, the table logic sees the adjusted end
            // offset; vertical movement uses the raw one.
            if (!selectionDirection.HasValue || selectionDirection == SelectionDirection.Left || selectionDirection == SelectionDirection.Right)
                selectionEndHitTestInfo = selectionEndAdjustedHitTestInfo;

            var activityType = selectionStartHitTestInfo.HitTestArea == RichTextHitTestResultArea.Paragraph && selectionStartHitTestInfo.TableCellNode != null ?
                SelectionActivityType.SelectInsideTableCell : SelectionActivityType.Select;

            // A null result means the table logic has already selected cells, so the caret range
            // is left untouched.
            int? customSelectionStart = this.ProcessIntraTableSelection(activityType, selectionStartHitTestInfo, selectionEndHitTestInfo, selectionDirection, isSelectionEndAdjusted);
            

            if (customSelectionStart.HasValue)
            {
                this.Start = customSelectionStart.Value;
                this.SelectionAnchorOffset = customSelectionStart.Value;

                // When the end was pulled back before a paragraph mark outside any table, the raw
                // offset is used and no row snapping happens.
                bool isEndOffsetExcludingParagraphEnd = isSelectionEndAdjusted && selectionEndAdjustedHitTestInfo.TableNode == null;

                int? customSelectionEnd = null;

                if (!isEndOffsetExcludingParagraphEnd)
                {
                    if (selectionEndHitTestInfo.TableNode != null && activityType != SelectionActivityType.SelectInsideTableCell)
                    {
                        customSelectionEnd = selectionEndHitTestInfo.TableRowNode.GetDocumentOffset();

                        if (!selectingBackwards)
                        {
                            // When moving forward into a table from outside, the end snaps to the
                            // end of the whole row; moving backward, it snaps to the row start.
                            customSelectionEnd += selectionEndHitTestInfo.TableRowNode.AggregateOffsetCount;
                        }
                    }
                }

                if (!customSelectionEnd.HasValue)
                {
                    customSelectionEnd = newDocumentOffset;
                }

                this.SetSelectionEndUsingSelectionAnchor(customSelectionEnd.Value);
            }
        }
        #endregion // EstablishSelectionForNavigatedOffset

        #region ExtendSelectionToIncludeEntireLineIfNecessary
        /// <summary>
        /// Extends the current selection so it encompasses the entire line in a situation
        /// where the user is traversing the document vertically. If Left is the value
        /// specified for the Selection's IsInverted property this method won't take action on
        /// the associated RichTextDocumentView control.
        /// </summary>
        /// <param name="right">True if navigating to the right, otherwise false.</param>
        internal void ExtendSelectionToIncludeEntireLineIfNecessary(bool right)
        {
            RichTextDocument routedDocument = this.Document;

            if (this.End >= routedDocument.AggregateOffsetCount)
                return;

            ParagraphLayoutNode startParaLayoutNode = this.LayoutManager.GetParagraphAtDocumentOffset(this.Start);

            if (startParaLayoutNode == null)
                return;

            ParagraphLayoutNode endParaLayoutNode = this.LayoutManager.GetParagraphAtDocumentOffset(this.End);

            if (endParaLayoutNode == null)
                return;

            ParagraphNode startParagraphNode = startParaLayoutNode.DocumentNode as ParagraphNode;
            ParagraphNode endParagraphNode = endParaLayoutNode.DocumentNode as ParagraphNode;

            if (startParagraphNode == null || endParagraphNode == null)
                return;

            
            // Paragraphs inside table cells are never extended.
            if (this.GetIsParagraphInTable(endParaLayoutNode))
                return;

            
            // Offset count of the end paragraph without its prefix, such as a list number.
            int docOffsetAtEndOfLine = endParagraphNode.AggregateOffsetCount - endParagraphNode.PrefixOffsetCount;
            bool extensionNeeded = false;

            if (startParagraphNode == endParagraphNode)
            {
                // For a single paragraph, extension is needed when everything but the paragraph
                // mark is selected. The second check also counts a selected list indicator prefix.
                extensionNeeded = this.Length == docOffsetAtEndOfLine - 1;

                // When the list indicator is selected and the paragraph is an empty paragraph in its own,
                // then include the list indicator in the length computation for it to determine whether
                // or not the selection needs to be expanded.
                if (!extensionNeeded && this.GetIsOffsetAtListIndicator(this.Start))
                    extensionNeeded = this.Length == docOffsetAtEndOfLine - 1 + endParagraphNode.PrefixOffsetCount;
            }
            else
            {
                int fullLineSelectionLength = this.End - (endParagraphNode.GetDocumentOffset() - endParagraphNode.PrefixOffsetCount);
                extensionNeeded = fullLineSelectionLength == docOffsetAtEndOfLine - 1;
            }

            if (extensionNeeded)
            {
                // When moving left, extension applies only to an inverted selection.
                if(!right && !this.IsSelectionInverted)
                    return;

                // Adds the paragraph mark to a selection that otherwise covers the whole line.
                this.End += 1;
            }
        }
        #endregion // ExtendSelectionToIncludeEntireLineIfNecessary

        #region GetArrayOfClonedRanges
        /// <summary>
        /// Gets an array of cloned ranges.
        /// </summary>
        /// <returns>An array of cloned ranges.</returns>
        internal Range[] GetArrayOfClonedRanges()
        {
            int rangeCount = _ranges.Count;
            Range[] returnValue = new Range[rangeCount];

            for (int n = 0; n < rangeCount; n++)
            {
                returnValue[n] = _ranges[n].Clone();
            }

            return returnValue;
        }

        #endregion // GetArrayOfClonedRanges

        #region GetClipboardRootNode
        internal DocumentRootNode GetClipboardRootNode(int? clipboardOperationId)
        {
            // Without an id, a new clipboard root is built on every call and nothing is cached.
            if (!clipboardOperationId.HasValue)
                return ClipboardRootNodeCreator.Create(this.Document.RootNode, this.Ranges);

            DocumentRootNode root;

            if (!_clipboardRootNodes.TryGetValue(clipboardOperationId.Value, out root))
            {
                root = ClipboardRootNodeCreator.Create(this.Document.RootNode, this.Ranges);
                _clipboardRootNodes.Add(clipboardOperationId.Value, root);
            }

            return root;
        }
        #endregion // GetClipboardRootNode

        #region GetColumnIndexFromHitTestInfo
        internal int GetColumnIndexFromHitTestInfo(RichTextHitTestInfo hitTestInfo, bool selectingBackwards)
        {
            TableLayoutNode tableLayoutNode = hitTestInfo.TableLayoutNode;
            TableCellLayoutNode tableCellLayoutNode = hitTestInfo.TableCellLayoutNode;

            if (tableCellLayoutNode == null)
                return this.GetColumnIndexFromLayoutXOffset(tableLayoutNode, hitTestInfo.LayoutPoint.X);

            return tableCellLayoutNode.Column;
        }
        #endregion // GetColumnIndexFromHitTestInfo

        #region GetColumnIndexFromLayoutXOffset
        internal int GetColumnIndexFromLayoutXOffset(TableLayoutNode tableLayoutNode, double xOffset)
        {
            // Returns the column whose left edge is at or before xOffset. Example with edges at 0,
            // 100 and 200: x 150 gives 1, x 100 gives 1 through the closeness check, and x past
            // 200 gives the last column.
            for (int n = 0; n < tableLayoutNode.ColumnCount; n++)
            {
                double colOffset = tableLayoutNode.GetColumnOffset(n).LogicalPixels;

                if (xOffset < colOffset)
                    return Math.Max(0, n - 1);
                if (DoublesAreClose(xOffset, colOffset))
                    return n;
            }

            return tableLayoutNode.ColumnCount - 1;
        }
        #endregion // GetColumnIndexFromLayoutXOffset

        #region GetRowIndexFromLayoutYOffset
        internal int GetRowIndexFromLayoutYOffset(TableLayoutNode tableLayoutNode, double yOffset)
        {
            foreach (LayoutNodeBase node in tableLayoutNode.ChildNodes)
            {
                TableRowLayoutNode rowLayoutNode = node as TableRowLayoutNode;
                double rowOffsetY = rowLayoutNode.OverallOffsetY.LogicalPixels;

                // Returns the row before the first row whose top lies below yOffset, never less
                // than 0. Past every row it returns the last row.
                if (yOffset < rowOffsetY)
                    return Math.Max(0, rowLayoutNode.Row - 1);
            }

            return tableLayoutNode.GetLastRow().Row;
        }
        #endregion // GetRowIndexFromLayoutYOffset

        #region GetSortedRanges
        /// <summary>
        /// Gets an collection of sorted Ranges.
        /// </summary>
        /// <returns>a List of Ranges.</returns>
        internal List<Range> GetSortedRanges()
        {
            var quickCopy = this._ranges.ToList();

            if (quickCopy.Count < 2)
                return quickCopy;

            quickCopy.Sort(new RangeComparer());
            
            return quickCopy;
        }
        #endregion // GetSortedRanges

        #region LayoutBlockLineFromDocumentOffset
        internal bool LayoutBlockLineFromDocumentOffset(int documentOffset, out ILayoutBlock layoutBlock, out IRichTextLine line)
        {
            layoutBlock = this.LayoutManager.GetParagraphAtDocumentOffset(documentOffset);

            if (layoutBlock != null)
            {
                line = layoutBlock.GetLineAtDocumentOffset(documentOffset);

                if (line != null)
                    return true;
            }

            line = null;
            return false;
        }
        #endregion // LayoutBlockLineFromDocumentOffset

        #region MoveRange
        /// <summary>
        /// Moves the entire range by the specified amount. A negative number will move it left/up and a positive number will move it right/down.
        /// </summary>
        /// <param name="amount">The number of document offsets to move the range.</param>
        internal void MoveRange(int amount)
        {
            RichTextDocument routedDocument = this.Document;

            int newDocStart = Selection.EnsureDocumentOffsetIsValid(this.Start + amount, routedDocument);
            int newDocEndSel = Selection.EnsureDocumentOffsetIsValid(this.End + amount, routedDocument);

            this.SetRange(newDocStart, newDocEndSel);
        }
        #endregion // MoveRange

        #region OnDocumentContentChanged
        internal void OnDocumentContentChanged()
        {
            this._shouldDeferCharacterSettingsChanges = null;
            this._pendingCharacterSettings = null;
        }
        #endregion // OnDocumentContentChanged 

        #region ProcessIntraTableSelection
        /// <summary>
        /// Provides a mechnism for processing selections that occur within or across table structures. It will add the appropriate TableCellNodes or TableRowNodes to the
        /// cell collection or row collection if necessary.
        /// </summary>
        /// <returns>An <see cref="System.Int32"></see> representing what the new selection end offset should be. This can be changed based on the actions in the method.</returns>
        internal int? ProcessIntraTableSelection(SelectionActivityType selectionActivityType, RichTextHitTestInfo selectionStartHitTestInfo,
            RichTextHitTestInfo selectionEndHitTestInfo, SelectionDirection? selectionDirection, bool? isSelectionEndAdjusted)
        {
            int selectionStartDocOffset = selectionStartHitTestInfo.GetDocumentOffset();
            int selectionEndDocOffset = selectionEndHitTestInfo.GetDocumentOffset();
            bool selectingBackwards = selectionEndDocOffset < selectionStartDocOffset;
            int newSelectionEnd = selectionStartDocOffset;

            switch (selectionActivityType)
            {
                case SelectionActivityType.SelectTableColumn:
                case SelectionActivityType.SelectTableRow:
                case SelectionActivityType.SelectTableCell:
                case SelectionActivityType.SelectInsideTableCell:
                    {
                        // For table activities the text end falls back to the reference offset
                        // recorded when the selection began.
                        newSelectionEnd = this.SelectionStartReferenceOffset;

                        bool selectionStartInTable = selectionStartHitTestInfo.TableNode != null;

                        // Counts as "in table" only when both ends hit the same table. Otherwise
                        // the selection falls back to plain text covering the starting row.
                        bool selectionEndInTable = selectionStartInTable && selectionStartHitTestInfo.TableNode == selectionEndHitTestInfo.TableNode;

                        if (selectionActivityType == SelectionActivityType.SelectTableColumn)
                        {
                            
                            if (selectionEndInTable)
                            {
                                NormalizedStartEnd columnStartEnd = new NormalizedStartEnd(selectionStartHitTestInfo.TableCellLayoutNode.Column, this.GetColumnIndexFromHitTestInfo(selectionEndHitTestInfo, selectingBackwards));

                                this.AddCellsToSelectionHelper(selectionEndHitTestInfo.TableNode.GetCellsInColumns(columnStartEnd.Start, columnStartEnd.Count, true), selectingBackwards, true);
                                
                                return null;
                            }
                            else
                            {
                                newSelectionEnd = selectionStartHitTestInfo.TableRowNode.GetDocumentOffset();

                                if (selectingBackwards)
                                {
                                    var lastRowDocumentNode = selectionStartHitTestInfo.TableLayoutNode.GetLastRow().DocumentNode;

                                    // Backward column selection that leaves the table ends at the
                                    // last offset of the table's last row: row offset plus its
                                    // count minus 1.
                                    newSelectionEnd = lastRowDocumentNode.GetDocumentOffset() + lastRowDocumentNode.AggregateOffsetCount - 1;
                                }

                                this.ClearSelectedCellsAndRows();
                            }
                        }
                        else if (selectionActivityType == SelectionActivityType.SelectTableRow)
                        {
                            if (selectionEndInTable)
                            {
                                NormalizedStartEnd rowStartEnd = new NormalizedStartEnd(selectionStartHitTestInfo.TableRowLayoutNode.Row, selectionEndHitTestInfo.TableRowLayoutNode.Row);

                                TableLayoutNode tableLayoutNode = selectionEndHitTestInfo.TableLayoutNode;

                                TableNode tableNode = selectionEndHitTestInfo.TableNode;

                                List<TableCellNode> cellsInRows = new List<TableCellNode>(10);

                                for (int n = rowStartEnd.Start; n <= rowStartEnd.End; n++)
                                {
                                    cellsInRows.AddRange(tableNode.GetCellsInRow(tableLayoutNode.GetRowAtIndex(n).Row, true));
                                }

                                this.AddCellsToSelectionHelper(cellsInRows, false, true);

                                return null;
                            }
                            else
                            {
                                newSelectionEnd = selectionStartHitTestInfo.TableRowNode.GetDocumentOffset();

                                if (selectingBackwards)
                                {
                                    newSelectionEnd += selectionStartHitTestInfo.TableRowNode.AggregateOffsetCount - 1;
                                }

                                this.ClearSelectedCellsAndRows();
                            }
                        }
                        else
                        {
                            if (selectionActivityType == SelectionActivityType.SelectTableCell)
                            {
                                if (selectionEndInTable)
                                {
                                    NormalizedStartEnd colStartEnd = new NormalizedStartEnd(selectionStartHitTestInfo.TableCellLayoutNode.Column, this.GetColumnIndexFromHitTestInfo(selectionEndHitTestInfo, selectingBackwards));

                                    NormalizedStartEnd rowStartEnd = new NormalizedStartEnd(selectionStartHitTestInfo.TableCellLayoutNode.Row, this.GetRowIndexFromLayoutYOffset(selectionEndHitTestInfo.TableLayoutNode, selectionEndHitTestInfo.LayoutPoint.Y));
                                    
                                    this.AddCellsToSelectionFromRectangularArea(rowStartEnd.Start, rowStartEnd.Count, colStartEnd.Start, colStartEnd.Count, selectionStartHitTestInfo.TableNode, selectingBackwards, true);
                                    
                                    return null;
                                }
                                else
                                {
                                    newSelectionEnd = selectionStartHitTestInfo.TableRowNode.GetDocumentOffset();

                                    if (selectingBackwards)
                                    {
                                        newSelectionEnd += selectionStartHitTestInfo.TableRowNode.AggregateOffsetCount;
                                    }

                                    this.ClearSelectedCellsAndRows();
                                }
                            }
                            else if (selectionActivityType == SelectionActivityType.SelectInsideTableCell)
                            {
                                if (selectionEndInTable)
                                {
                                    TableCellNode startCellNode = selectionStartHitTestInfo.TableCellNode;
                                    TableCellNode endCellNode = selectionEndHitTestInfo.TableCellNode;

                                    if (startCellNode == null || endCellNode == null)
                                        return null;

                                    if (selectionEndHitTestInfo.HitTestArea == RichTextHitTestResultArea.TableCellHorizontalResizeBorder ||
                                        selectionEndHitTestInfo.HitTestArea == RichTextHitTestResultArea.TableCellVerticalResizeBorder)
                                        return null;

                                    bool isInSameCellNode = endCellNode == startCellNode;

                                    DocumentSpan startCellDocSpan = startCellNode.GetDocumentSpan();
                                    DocumentSpan endCellDocSpan = endCellNode.GetDocumentSpan();

                                    // Two cells that touch, with the end exactly on the start of
                                    // the next cell, count as the same cell. This covers an end
                                    // offset that landed on the cell boundary.
                                    if (!isInSameCellNode && selectionStartHitTestInfo.TableCellNode != null && selectionEndHitTestInfo.TableCellNode != null)
                                        isInSameCellNode = startCellDocSpan.End == endCellDocSpan.Start && endCellDocSpan.Start == selectionEndHitTestInfo.GetDocumentOffset();

                                    bool needsToNavigateAcrossParagraph = false;

                                    // Spanning the whole cell from its start, or reaching its end
                                    // minus one when the end was adjusted, switches to cell
                                    // selection instead of text selection.
                                    if (isInSameCellNode && isSelectionEndAdjusted.HasValue && isSelectionEndAdjusted.Value)
                                        needsToNavigateAcrossParagraph = selectionStartDocOffset == startCellDocSpan.Start && (selectionEndDocOffset == startCellDocSpan.End || selectionEndDocOffset == startCellDocSpan.End - 1);
                                    else if (isInSameCellNode)
                                        needsToNavigateAcrossParagraph = selectionStartDocOffset == startCellDocSpan.Start && selectionEndDocOffset == startCellDocSpan.End;

                                    if (isInSameCellNode && !needsToNavigateAcrossParagraph)
                                    {
                                        newSelectionEnd = this.SelectionStartReferenceOffset;
                                        this.ClearSelectedCellsAndRows();
                                    }
                                    else
                                    {
                                        NormalizedStartEnd colStartEnd = new NormalizedStartEnd();
                                        NormalizedStartEnd rowStartEnd = new NormalizedStartEnd();
                                        RowColRange? rowColRange = this.GetSelectedCellsRowColRange();

                                        // Keyboard extension grows or shrinks the current cell
                                        // rectangle by one row or column. Diagonal means the
                                        // rectangle already extends before the anchor cell, so
                                        // moving that way grows it on the near side.
                                        if (this.Cells.Count() > 0 && selectionDirection.HasValue && rowColRange.HasValue)
                                        {
                                            switch (selectionDirection.Value)
                                            {
                                                case SelectionDirection.Left:
                                                    {
                                                        bool isDiagonalSelect = rowColRange.Value.MinCol < selectionStartHitTestInfo.TableCellLayoutNode.Column;
                                                        int minCol = rowColRange.Value.MinCol;

                                                        if (isDiagonalSelect)
                                                            colStartEnd = new NormalizedStartEnd(Math.Max(0, rowColRange.Value.MinCol - 1), rowColRange.Value.MaxCol);
                                                        else
                                                            colStartEnd = new NormalizedStartEnd(rowColRange.Value.MinCol, Math.Max(0, rowColRange.Value.MaxCol - 1));

                                                        // Moving left out of column 0 wraps up one row,
                                                        // clamped at row 0.
                                                        int startRow = minCol < 1 ? Math.Max(0, rowColRange.Value.MinRow - 1) : rowColRange.Value.MinRow;

                                                        rowStartEnd = new NormalizedStartEnd(startRow, rowColRange.Value.MaxRow);
                                                        break;
                                                    }

                                                case SelectionDirection.Right:
                                                    {
                                                        bool isDiagonalSelect = rowColRange.Value.MinCol < selectionStartHitTestInfo.TableCellLayoutNode.Column;
                                                        int something = rowColRange.Value.MaxCol;

                                                        if (isDiagonalSelect)
                                                            colStartEnd = new NormalizedStartEnd(rowColRange.Value.MinCol + 1, rowColRange.Value.MaxCol);
                                                        else
                                                            colStartEnd = new NormalizedStartEnd(rowColRange.Value.MinCol, Math.Min(selectionEndHitTestInfo.TableLayoutNode.ColumnCount - 1, rowColRange.Value.MaxCol + 1));

                                                        // Moving right from the last column wraps down one
                                                        // row, clamped at the last row.
                                                        int endingRow = something >= selectionEndHitTestInfo.TableLayoutNode.ColumnCount - 1 ? Math.Min(selectionEndHitTestInfo.TableNode.GetRowCount() - 1, rowColRange.Value.MaxRow + 1) : rowColRange.Value.MaxRow;

                                                        rowStartEnd = new NormalizedStartEnd(rowColRange.Value.MinRow, endingRow);
                                                        break;
                                                    }

                                                case SelectionDirection.Up:
                                                    {
                                                        bool isDiagonalSelect = rowColRange.Value.MinRow < selectionStartHitTestInfo.TableCellLayoutNode.Row;

                                                        if (isDiagonalSelect)
                                                            rowStartEnd = new NormalizedStartEnd(Math.Max(0, rowColRange.Value.MinRow - 1), rowColRange.Value.MaxRow);
                                                        else
                                                            rowStartEnd = new NormalizedStartEnd(rowColRange.Value.MinRow, Math.Max(0, rowColRange.Value.MaxRow - 1));

                                                        colStartEnd = new NormalizedStartEnd(rowColRange.Value.MinCol, rowColRange.Value.MaxCol);
                                                        break;
                                                    }

                                                case SelectionDirection.Down:
                                                    {
                                                        bool isDiagonalSelect = rowColRange.Value.MinRow < selectionStartHitTestInfo.TableCellLayoutNode.Row;

                                                        if (isDiagonalSelect)
                                                            rowStartEnd = new NormalizedStartEnd(rowColRange.Value.MinRow + 1, rowColRange.Value.MaxRow);
                                                        else
                                                            rowStartEnd = new NormalizedStartEnd(rowColRange.Value.MinRow, Math.Min(selectionEndHitTestInfo.TableNode.GetRowCount() - 1, rowColRange.Value.MaxRow + 1));

                                                        colStartEnd = new NormalizedStartEnd(rowColRange.Value.MinCol, rowColRange.Value.MaxCol);
                                                        break;
                                                    }
                                            }
                                        }
                                        else
                                        {
                                            colStartEnd = new NormalizedStartEnd(selectionStartHitTestInfo.TableCellLayoutNode.Column, this.GetColumnIndexFromHitTestInfo(selectionEndHitTestInfo, selectingBackwards));
                                            rowStartEnd = new NormalizedStartEnd(selectionStartHitTestInfo.TableCellLayoutNode.Row, this.GetRowIndexFromLayoutYOffset(selectionEndHitTestInfo.TableLayoutNode, selectionEndHitTestInfo.LayoutPoint.Y));
                                        }

                                        this.AddCellsToSelectionFromRectangularArea(rowStartEnd.Start, rowStartEnd.Count, colStartEnd.Start, colStartEnd.Count, selectionStartHitTestInfo.TableNode, selectingBackwards, true);

                                        RowColRange? postSelectionRowCol = this.GetSelectedCellsRowColRange();

                                        // The cell selection counts as inverted when the rectangle
                                        // reaches above or left of the anchor cell recorded in
                                        // _selectionStartReferenceRowCol.
                                        if (postSelectionRowCol.HasValue)
                                            this.IsSelectionInverted = postSelectionRowCol.Value.MinRow < this._selectionStartReferenceRowCol.Item1 || postSelectionRowCol.Value.MinCol < this._selectionStartReferenceRowCol.Item2;

                                        return null;
                                    }
                                }
                                else
                                {
                                    newSelectionEnd = selectionStartHitTestInfo.TableRowNode.GetDocumentOffset();

                                    if (selectingBackwards)
                                    {
                                        newSelectionEnd += selectionStartHitTestInfo.TableRowNode.AggregateOffsetCount;
                                    }

                                    this.ClearSelectedCellsAndRows();
                                }
                            }
                        }
                    }
                    break;
            }

            // Cleared only on the text-selection path. While cells stay selected, the anchor cell
            // survives for the next extension.
            this._selectionStartReferenceRowCol = null;

            return newSelectionEnd;
        }
        #endregion // ProcessIntraTableSelection

        #region RestoreSelectionRangesFromUndoRanges
        internal void RestoreSelectionRangesFromUndoRanges(Range[] undoRanges)
        {
            if (undoRanges == null || undoRanges.Length < 1)
                return;

            // A single range of length 1 may be a list indicator. Selecting it needs a finished
            // layout, and it replaces the normal restore.
            if (undoRanges.Length == 1 && undoRanges[0].Length == 1)
            {
                int relativePos = undoRanges[0].Start;

                this.LayoutManager.EnsureStatusIsComplete(); /* selecting list indicator requires computed layout */
                if (this.SelectListIndicatorAtOffset(relativePos))
                    return;
            }

            // The last undo range becomes the primary range and its start becomes the anchor. The
            // others are rebuilt as new ranges owned by this selection.
            Range finalRange = undoRanges[undoRanges.Length - 1];
            this.SelectionAnchorOffset = finalRange.Start;
            this.SetRange(finalRange.Start, finalRange.End);

            this._ranges.Clear();
            int rangeCount = undoRanges.Length;
            for (int n = 0; n < rangeCount - 1; n++)
            {
                Range range = undoRanges[n];
                this._ranges.Add(new Range(this, this.Document, range.Start, range.End));
            }

            this._ranges.Add(this.Range);
        }
        #endregion // RestoreSelectionRangesFromUndoRanges

        #region SelectListIndicatorAtOffset
        internal bool SelectListIndicatorAtOffset(int documentOffset)
        {
            if (!this.GetIsOffsetAtListIndicator(documentOffset))
                return false;

            LayoutManagerBase layoutManager = this.LayoutManager;
            RichTextDocument routedDocument = this.Document;
            int startOfListIndicatorOffset = documentOffset;
            ParagraphLayoutNode paraLayoutNode = layoutManager.GetParagraphAtDocumentOffset(documentOffset);
            ParagraphNode paragraphWithListIndicator = paraLayoutNode.DocumentNode as ParagraphNode;
            // While the flag is set, IsListIndicatorSelected already reports true. The indicator
            // list is filled with one length-1 range per paragraph in the list at the same level.
            this.IsListIndicatorSelectionPending = true; /* OPTIMIZATION: notifications are suspended until selection is completed */
            this.SetRange(startOfListIndicatorOffset, startOfListIndicatorOffset + 1);
            IEnumerable<ParagraphNode> parasInList = routedDocument.GetParagraphsInListAtOffset(documentOffset, paragraphWithListIndicator.ListLevel);

            foreach (ParagraphNode paragraph in parasInList)
            {
                startOfListIndicatorOffset = paragraph.GetDocumentOffset();
                this.SelectedListIndicators.Add(
                    new Range(this, routedDocument, startOfListIndicatorOffset, startOfListIndicatorOffset + 1));
            }
            this.RaisePropertyChanged("ListIndicatorSelections");
            this.IsListIndicatorSelectionPending = false;

            return true;
        }
        #endregion // SelectListIndicatorAtOffset

        #region SelectListIndicatorAtPoint
        internal bool SelectListIndicatorAtPoint(Point layoutPoint)
        {
            LayoutManagerBase layoutManager = this.LayoutManager;
            Point adjustedLayoutPoint = Utilities.AdjustPointForYCusp(layoutPoint);

            int? documentOffset = layoutManager.GetDocumentOffsetFromLayoutPoint(adjustedLayoutPoint, true, false);

            return documentOffset.HasValue && documentOffset.HasValue && this.SelectListIndicatorAtOffset(documentOffset.Value);
        }
        #endregion // SelectListIndicatorAtPoint

        #region SetSelectionWithFindMatches
        internal void SetSelectionWithFindMatches(IEnumerable<FindMatch> findMatches)
        {
            this.UpdateSelectionWithSpans(findMatches.Select((f) => f.Span.Span), true);
        }
        #endregion // SetSelectionWithFindMatches
        #region StartMultiSelection
        /// <summary>
        /// Begins a multi selection sequence which allows the user to create multiple
        /// range elements in the selection.
        /// </summary>
        /// <param name="newStart">New starting point for multiselection.</param>
        internal void StartMultiSelection(int newStart)
        {
            this.DisplayDebugInfo("StartMultiSelection begin");

            _isMultiSelectInProgress = true;
            _selectionAnchorOffsetAtStartOfMultiSelect = _selectionAnchorOffset;

            // This has to be done before SetRange because the range must be
            // cloned before its values are changed.                        
            _ranges.Insert(_ranges.Count - 1, this.Range.Clone());

            // Sets new start for Range to begin new multi selection.
            this.SetRange(newStart, newStart);

            this.DisplayDebugInfo("StartMultiSelection end");
        }
        #endregion // StartMultiSelection

        #region SetSelectionEndUsingSelectionAnchor

        /// <summary>
        /// Given the specified offset, determines whether the selection is inverted and then sets the selection accordingly. 
        /// This uses the SelectionAnchorOffset and will work off of whatever it's value is currently.
        /// NOTE: This will NOT set the SelectionAnchorOffset.
        /// </summary>
        /// <param name="selectionEnd">The point to use as the selection end.</param>
        internal void SetSelectionEndUsingSelectionAnchor(int selectionEnd)
        {
            int selectionStartDocOffset = Start;
            int selectionEndDocOffset = selectionEnd;

            // An empty selection resets the anchor to Start. Otherwise an existing anchor is used,
            // falling back to Start.
            if (Length == 0)
            {
                this.SelectionAnchorOffset = selectionStartDocOffset;
            }
            else
            {
                selectionStartDocOffset = this.SelectionAnchorOffset.HasValue ? this.SelectionAnchorOffset.Value : selectionStartDocOffset;
            }
            
            this.SelectionChangedUsingAnchor = true;
            // The selection is inverted when the new end lies before the anchor. Example: anchor
            // 20 and end 5 select 5 to 20 with the caret at 5.
            this.IsSelectionInverted = selectionEndDocOffset < selectionStartDocOffset;

            Range newRange = new Range(this, this.Document, selectionStartDocOffset, selectionEndDocOffset);
            newRange = CombineWithAnyIntersectingMultiSelectRanges(newRange);
            this.SetRange(newRange.Start, newRange.End);
        }
        #endregion // SetSelectionEndUsingSelectionAnchor

        #endregion // Internal

        #region Private

        #region AdjustDocumentOffsetForParagraphMarkIfNecessaryForNavigation
        private int AdjustDocumentOffsetForParagraphMarkIfNecessaryForNavigation(int documentOffset, bool bypassIfSelectionIsZeroLength = true)
        {
            if (bypassIfSelectionIsZeroLength && this.Length < 1)
                return documentOffset;

            int docOffsetFollowsParaOffset = 0;

            // A zero-length span one offset back finds the paragraph whose mark ends exactly at
            // documentOffset. Example: a paragraph at 0 with AggregateOffsetCount 6 turns offset 6
            // into 5, just before its mark.
            DocumentSpan span = new DocumentSpan(Math.Max(0, documentOffset - 1), 0);

            foreach (ParagraphNode paragraph in Document.GetParagraphs(span))
            {
                int paragraphMarkEndOffset = paragraph.GetDocumentOffset() + paragraph.AggregateOffsetCount;

                if (documentOffset == paragraphMarkEndOffset)
                {
                    docOffsetFollowsParaOffset = 1;
                    break;
                }
            }

            return documentOffset - docOffsetFollowsParaOffset;
        }
        #endregion // AdjustDocumentOffsetForParagraphMarkIfNecessaryForNavigation

        #region ApplyRemoveBoldItalicFormattingHelper
        private void ApplyRemoveBoldItalicFormattingHelper(bool add, bool bold)
        {
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            if (bold)
                cs.Bold = add;
            else
                cs.Italics = add;

            if (this.ShouldDeferCharacterSettingChanges == false)
                this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyRemoveBoldItalicFormattingHelper

        #region ApplyRemoveSingleDoubleStrikethroughFormattingHelper
        private void ApplyRemoveSingleDoubleStrikethroughFormattingHelper(bool add, bool single)
        {
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            if (single)
            {
                cs.StrikeThrough = add;
                // Single and double strikethrough also exclude each other when one is added.
                if (add)
                    cs.DoubleStrikeThrough = false;
            }
            else
            {
                cs.DoubleStrikeThrough = add;
                if (add)
                    cs.StrikeThrough = false;
            }

            if (this.ShouldDeferCharacterSettingChanges == false)
                this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyRemoveSingleDoubleStrikethroughFormattingHelper

        #region ApplyRemoveSmallCapsAllCapsHelper
        private bool ApplyRemoveSmallCapsAllCapsHelper(bool add, bool smallCaps)
        {
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            if (smallCaps)
                cs.SmallCaps = add;
            else
                cs.AllCaps = add;

            // Returns false without applying anything when changes are deferred.
            return this.ShouldDeferCharacterSettingChanges == false && this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyRemoveSmallCapsAllCapsHelper

        #region ApplyRemoveSuperscriptSubscriptHelper
        private void ApplyRemoveSuperscriptSubscriptHelper(bool add, bool superscript)
        {
            CharacterSettings cs = this.ShouldDeferCharacterSettingChanges ? this.PendingCharacterSettings : new CharacterSettings();

            if (superscript)
            {
                cs.VerticalAlignment = add ? RunVerticalAlignment.Superscript : RunVerticalAlignment.Baseline;
            }
            else
            {
                cs.VerticalAlignment = add ? RunVerticalAlignment.Subscript : RunVerticalAlignment.Baseline;
            }

            if (this.ShouldDeferCharacterSettingChanges == false)
                this.ApplyCharacterSettingsHelper(cs);
        }
        #endregion // ApplyRemoveSuperscriptSubscriptHelper

        #region ApplyCharacterSettingsHelper
        private bool ApplyCharacterSettingsHelper(CharacterSettings characterSettings)
        {
            this.StartUndoLoggingIfNecessary();

            RichTextDocument routedDocument = this.Document;
            string errorMessage = null;
            bool succeeded = true;

            // If the selection is empty, then we should apply whatever settings the character at the selection
            // start offset has.
            
            if (this.Length == 0)
            {
                // With an empty selection the settings go to the whole word under the caret,
                // outside any transaction.
                Range wordRange = this.LayoutManager.GetRangeOfContentAtDocumentOffset(this.Start, LayoutManagerBase.RelativeContentPosition.Current);
                DocumentSpan documentSpan = new DocumentSpan(wordRange.Start, wordRange.Length);
                routedDocument.ApplyCharacterSettings(documentSpan, characterSettings, out errorMessage);
                succeeded = string.IsNullOrEmpty(errorMessage);
            }
            else
            {
                // Multiple spans form one transaction. Any span error rolls back every span
                // already formatted.
                routedDocument.UndoManager.StartTransaction(null, null);

                foreach (DocumentSpan span in this.GetDocumentSpans())
                {
                    routedDocument.ApplyCharacterSettings(span, characterSettings, out errorMessage);

                    if (!string.IsNullOrEmpty(errorMessage))
                        break;
                }

                succeeded = string.IsNullOrEmpty(errorMessage);

                if (string.IsNullOrEmpty(errorMessage))
                {
                    routedDocument.UndoManager.CurrentTransaction.Commit();
                }
                else 
                {
                    routedDocument.UndoManager.CurrentTransaction.Rollback();
                }
            }

            return succeeded;
        }
        #endregion // ApplyCharacterSettingsHelper

        #region ApplyParagraphSettingsHelper
        private void ApplyParagraphSettingsHelper(ParagraphSettings paragraphSettings)
        {
            this.StartUndoLoggingIfNecessary();
            string errorMessage = null;
            RichTextDocument routedDocument = this.Document;

            routedDocument.UndoManager.StartTransaction(null, null);

            foreach (DocumentSpan span in this.GetDocumentSpans())
            {
                routedDocument.ApplyParagraphSettings(span, paragraphSettings, out errorMessage);

                if (!string.IsNullOrEmpty(errorMessage))
                    break;
            }

            if (string.IsNullOrEmpty(errorMessage))
            {
                routedDocument.UndoManager.CurrentTransaction.Commit();
            }
            else
            {
                routedDocument.UndoManager.CurrentTransaction.Rollback();
            }
        }
        #endregion // ApplyParagraphSettingsHelper

        #region BeginModificationOperation
        /// <summary>
        /// Kicks off the process of performing something that is going to cause the document to change.
        /// </summary>
        private bool BeginModificationOperation()
        {
            ISelectionOwner selectionOwner = this.SelectionOwner;

            if (selectionOwner.IsReadOnlyResolved)
                return false;

            if (selectionOwner.IsUndoEnabled)
                this.Document.StartUndoLogging();

            selectionOwner.OnSelectionModifyingSelectedContent();

            return true;
        }
        #endregion // BeginModificationOperation

        #region ClearPendingCharacterSettingsIfNecessary
        private void ClearPendingCharacterSettingsIfNecessary()
        {
            // Pending settings survive only while something is selected. Navigating or deleting
            // from a caret drops them.
            if (this.Length < 1)
                _pendingCharacterSettings = null;
        }
        #endregion // ClearPendingCharacterSettingsIfNecessary

        #region CombineWithAnyIntersectingMultiSelectRanges
        private Range CombineWithAnyIntersectingMultiSelectRanges(Range rangeToCombine, bool removeIntersectingMultiSelectRange = true)
        {
            // Ranges that exactly match a selected cell are never merged, so cell selections stay
            // separate.
            if (this.GetIsRangeACellRange(rangeToCombine))
                return rangeToCombine;

            Range ret = rangeToCombine;
            var ranges = this._ranges;
            int count = ranges.Count;

            // Walks backwards from the last secondary range so RemoveAt does not shift unvisited
            // items. The primary range at Count - 1 is never merged into itself.
            for (int n = count - 2; n > -1; n--)
            {
                Range currentRange = ranges[n];

                if (this.GetIsRangeACellRange(currentRange))
                    continue;

                if (currentRange.Intersects(ret) || currentRange.Contains(ret) || ret.Intersects(currentRange) || ret.Contains(currentRange))
                {
                    ret.CombineWithRange(currentRange);
                    if (removeIntersectingMultiSelectRange)
                        ranges.RemoveAt(n);
                }
            }

            return ret;
        }
        #endregion // CombineWithAnyIntersectingMultiSelectRanges

        #region CompleteModificationOperation
        /// <summary>
        /// Kicks off the process of completing something that is going to cause the document to change.
        /// </summary>
        private void CompleteModificationOperation()
        {
            string errorMessage = string.Empty;
            this.SelectionOwner.OnSelectionModifiedSelectedContent(errorMessage, true);
        }
        #endregion // CompleteModificationOperation

        #region CopyHelper
        /// <summary>
        /// Copies the contents of the selection to the clipboard.
        /// </summary>
        private bool CopyHelper(ClipboardOperation clipboardOperation)
        {
            if (this.Length == 0)
                return false;

            string supportedFormats = this.SelectionOwner.ClipboardFormats;
            var providersByFormat = this.GetSerializationProvidersByFormat();

            if (supportedFormats == null || providersByFormat == null)
                return false;

            CustomDataObject data = new CustomDataObject();
            data.SuspendSynchronizations();

            List<Exception> exceptions = new List<Exception>();
            bool dataSerialized = false;

            // Each copy gets its own id so GetClipboardRootNode builds the clipboard document only
            // once, however many providers and formats ask for it during this copy.
            int clipboardOperationId = _nextClipboardOperationId++;

            foreach (string format in supportedFormats.Split(','))
            {
                List<SerializationProviderBase> providers;

                if (!providersByFormat.TryGetValue(format, out providers))
                    continue;

                var args = new SaveToClipboardContext(this, format, clipboardOperationId);

                foreach (SerializationProviderBase provider in providers)
                {
                    try
                    {
                        if (provider.SaveToClipboard(args) && args.Data != null)
                        {
                            dataSerialized = true;
                            data.SetData(format, args.Data);
                            // Only the first provider that returns data for a format is used.
                            // Later providers for that format are skipped, and exceptions from
                            // earlier ones are still reported.
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        exceptions.Add(ex);
                    }
                }
            }

            // Drops the cached root once all providers have run, so the cache does not grow with
            // each copy.
            _clipboardRootNodes.Remove(clipboardOperationId);


            data.ResumeSynchronizations();

            var eventArgs = new RichTextClipboardOperationCancelEventArgs(this, clipboardOperation, data, Utilities.GetExceptionFromMultiple(exceptions));

            this.SelectionOwner.OnClipboardOperationExecuting(eventArgs);

            if (eventArgs.Cancel)
                return false;

            // Serialization errors were already passed in the Executing args. From here on, only
            // errors from setting the clipboard affect the Executed status.
            exceptions = new List<Exception>();

            try
            {
                ClipboardManager.SetDataObject(eventArgs.DataObject);
            }
            catch (Exception ex)
            {
                exceptions.Add(ex);
            }

            var executedEventArgs =
                new RichTextClipboardOperationEventArgs(clipboardOperation, eventArgs.DataObject, 
                    dataSerialized || exceptions.Count == 0 ? ClipboardOperationStatus.Success : ClipboardOperationStatus.Error, 
                    Utilities.GetExceptionFromMultiple(exceptions));

            this.SelectionOwner.OnClipboardOperationExecuted(executedEventArgs);
            this.SelectionOwner.RefreshCommandsCanExecute();

            return true;
        }
        #endregion // CopyHelper

        #region DeleteCharacterHelper
        /// <summary>
        /// Deletes character either before or after the selection depending on the value passed in.
        /// </summary>
        /// <param name="previous">Value determining whether or not the character deleted comes before or after selection.</param>
        private void DeleteCharacterHelper(bool previous)
        {
            this.ClearPendingCharacterSettingsIfNecessary();

            RichTextDocument routedDocument = this.Document;

            if (routedDocument == null)
                return;

            if (routedDocument.IsReadOnly)
                return;

            Range[] ranges;

            if (this.Length > 0)
            {
                // With text selected, backspace removes only the primary range, while Delete
                // removes every range.
                ranges = previous ? new Range[] { this.Range } : this.Ranges.ToArray();
                Selection.SetSelectedTextHelper(string.Empty, routedDocument, ranges, this.SelectionOwner, false);

                if (this.IsListIndicatorSelected)
                    this.ClearSelectedListIndicators();

                return;
            }

            // Backspace at offset 0 does nothing.
            if (previous && (int)this.StartVersioned < 1)
                return;

            // Example: a caret at 7 deletes offset 6 for backspace and offset 7 for Delete.
            int adjustedStart = previous ? Math.Max(0, (int)this.StartVersioned - 1) : (int)this.StartVersioned;

            this.ReplaceTextHelper(string.Empty, new DocumentSpan(adjustedStart, 1));
        }
        #endregion // DeleteCharacterHelper

        #region DeleteWordHelper
        /// <summary>
        /// Deletes word either before or after the selection depending on the value passed in.
        /// </summary>
        /// <param name="previous">Value determining whether or not the word deleted comes before or after selection.</param>
        private void DeleteWordHelper(bool previous)
        {
            this.ClearPendingCharacterSettingsIfNecessary();

            RichTextDocument routedDocument = this.Document;
            
            if (routedDocument == null)
                return;

            if (routedDocument.IsReadOnly)
                return;

            if (this.Length > 0)
            {
                this.SetSelectedText(string.Empty, false);
                return;
            }

            int wordEndVersioned = this.LayoutManager.NavigateLeftRightFromDocumentOffset(this.Start, !previous, RichDocumentRangeContentType.Word, false, false);
            // Example: a caret at 10 and a word boundary at 4 delete span (4, 6) backwards. Moving
            // forward to 15 deletes (10, 5).
            DocumentSpan span = previous ? new DocumentSpan(wordEndVersioned, this.Start - wordEndVersioned) : new DocumentSpan(this.Start, wordEndVersioned - this.Start);
            this.ReplaceTextHelper(string.Empty, span);
        }
        #endregion // DeleteWordHelper

        #region DisplayDebugInfo
        /// <summary>
        /// Hook for debugging information about active ranges; performs no action.
        /// </summary>
        /// <param name="location">Description of location for debugging where method is called.</param>
        private void DisplayDebugInfo(string location)
        {
        }
        #endregion // DisplayDebugInfo

        #region DocumentOffsetFromLayoutPoint
        internal int? DocumentOffsetFromLayoutPoint(Point layoutPoint, bool includeParagraphMarks = false)
        {
            // Shifts one pixel down so a point on a line's top edge hits that line.
            var adjustedPoint = new Point(layoutPoint.X, layoutPoint.Y + 1);
            return this.LayoutManager.GetDocumentOffsetFromLayoutPoint(adjustedPoint, !includeParagraphMarks, includeParagraphMarks);
        }
        #endregion // DocumentOffsetFromLayoutPoint

        #region DoublesAreClose
        private static bool DoublesAreClose(double value1, double value2)
        {
            // Equal values short-circuit. Otherwise the tolerance is about 2.2e-16 times the sum
            // of both magnitudes plus 10. Values near 100 allow about 4.6e-14 of difference.
            if (value1 == value2)
                return true;
            double num1 = (Math.Abs(value1) + Math.Abs(value2) + 10d) * 2.220446049250313E-16d;
            double num2 = value1 - value2;
            return (-num1 < num2) && (num1 > num2);

        }

        #endregion // DoublesAreClose

        #region EnsureDocumentOffsetIsValid
        internal static int EnsureDocumentOffsetIsValid(int documentOffset, RichTextDocument document, bool allowOffsetThatFollowsFinalParagraphMark = false)
        {
            int adjustedOffset = documentOffset;
            int documentAggregateOffsetCount = document.RootNode.AggregateOffsetCount;

            // Clamps offsets at or past the end of the document. Example with AggregateOffsetCount
            // 10 and a final paragraph: 12 becomes 9; 10 stays 10 only when
            // allowOffsetThatFollowsFinalParagraphMark is true. If the final node is not a
            // paragraph, the result is 10.
            if (adjustedOffset >= documentAggregateOffsetCount)
            {
                bool finalElementIsParagraph = document.GetNodeAtDocumentOffset(documentAggregateOffsetCount - 1) is ParagraphNode;

                if (finalElementIsParagraph)
                {
                    if (adjustedOffset != documentAggregateOffsetCount || !allowOffsetThatFollowsFinalParagraphMark)
                        adjustedOffset = documentAggregateOffsetCount - 1;
                }
                else
                    adjustedOffset = documentAggregateOffsetCount;
            }

            // Negative offsets become 0.
            adjustedOffset = Math.Max(0, adjustedOffset);

            return adjustedOffset;
        }
        #endregion // EnsureDocumentOffsetIsValid

        #region EnsureDocumentSpanIsValid
        internal static DocumentSpan EnsureDocumentSpanIsValid(DocumentSpan documentSpan, RichTextDocument document)
        {
            int newStart = Selection.EnsureDocumentOffsetIsValid(documentSpan.Start, document);
            int newEnd = Selection.EnsureDocumentOffsetIsValid(documentSpan.End, document);

            return new DocumentSpan(newStart, newEnd - newStart);
        }
        #endregion // EnsureDocumentSpanIsValid

        #region GetDocumentSpans
        private IEnumerable<DocumentSpan> GetDocumentSpans(bool includeMultiSelectRanges = true, bool includeListIndicatorRanges = true)
        {
            // The primary span comes first, then secondary ranges, then list indicators. Callers
            // stop at the first error in that order.
            yield return this.DocumentSpan;

            if (includeMultiSelectRanges)
            {
                var count = this.Ranges.Count - 1;
                for (int i = 0; i < count; i++)
                {
                    var currentRange = this.Ranges[i];
                    var span = new DocumentSpan(currentRange.Start, currentRange.Length);
                    yield return span;
                }
            }

            if (includeListIndicatorRanges)
            {
                var count = this.SelectedListIndicators.Count;
                for (int i = 0; i < count; i++)
                {
                    var currentRange = this.SelectedListIndicators[i];
                    var span = new DocumentSpan(currentRange.Start, currentRange.Length);
                    yield return span;
                }
            }
        }

        #endregion // GetDocumentSpans

        #region GetIsOffsetAtBeginningOfLine
        internal bool GetIsOffsetAtBeginningOfLine(int documentOffset)
        {
            ParagraphLayoutNode paragraph = this.LayoutManager.GetParagraphAtDocumentOffset(documentOffset);

            if (paragraph != null)
            {
                IRichTextLine currentLine = paragraph.GetLineAtDocumentOffset(documentOffset);

                if (currentLine != null)
                {
                    int lineIndex = paragraph.GetIndexOfLine(currentLine);
                    int lineStartDocOffset = paragraph.DocumentNode.GetDocumentOffset();
                    for (int n = 0; n < lineIndex; n++)
                    {
                        IRichTextLine line = paragraph.GetLineAtIndex(n);

                        if (line != null)
                            lineStartDocOffset += paragraph.GetDocumentOffsetCountOfLine(line, true, true);
                    }

                    return documentOffset == lineStartDocOffset;
                }
            }

            return false;
        }
        #endregion // GetIsOffsetAtBeginningOfLine

        #region GetIsOffsetAtBeginningOfList
        internal bool GetIsOffsetAtBeginningOfList(int documentOffset)
        {
            IEnumerable<ParagraphNode> parasInList = this.Document.GetParagraphsInListAtOffset(documentOffset, null);

            if (parasInList != null)
            {
                ParagraphNode paraInList = parasInList.First();
                
                // Either the paragraph start or the position after its prefix counts as the start
                // of the list.
                return documentOffset == paraInList.GetDocumentOffset() || documentOffset == paraInList.GetDocumentOffset() + paraInList.PrefixOffsetCount;
            }

            return false;
        }
        #endregion // GetIsOffsetAtBeginningOfList

        #region GetIsOffsetAtListIndicator
        internal bool GetIsOffsetAtListIndicator(int documentOffset)
        {
            Point? layoutPoint;
            return this.GetIsOffsetAtListIndicator(documentOffset, out layoutPoint);
        }

        internal bool GetIsOffsetAtListIndicator(int documentOffset, out Point? layoutPoint)
        {
            layoutPoint = this.LayoutPointFromDocumentOffset(documentOffset, LayoutManagerBase.CaretContext.StartOfSelection);

            if (layoutPoint.HasValue)
            {
                RichTextHitTestResult[] results = this.LayoutManager.HitTest(Utilities.AdjustPointForYCusp(layoutPoint.Value), false);

                if (results != null && results.Length > 0 && results[0].Area == RichTextHitTestResultArea.ParagraphListIndicator)
                    return true;
            }

            return false;
        }
        #endregion // GetIsOffsetAtListIndicator

        #region GetIsOffsetInFirstParagraphOfList
        internal bool GetIsOffsetInFirstParagraphOfList(int documentOffset)
        {
            IEnumerable<ParagraphNode> parasInList = this.Document.GetParagraphsInListAtOffset(documentOffset, null);

            if (parasInList != null)
            {
                ParagraphNode paraInList = parasInList.First();

                return paraInList.GetDocumentSpan(true, true).Contains(documentOffset);
            }

            return false;
        }
        #endregion // GetIsOffsetInFirstParagraphOfList

        #region GetIsParagraphInTable
        private bool GetIsParagraphInTable(ParagraphLayoutNode paragraphLayoutNode)
        {
            LayoutNodeBase parent = paragraphLayoutNode.ParentLayoutNode;

            while(parent != null)
            {
                if(parent is TableCellLayoutNode)
                    return true;

                parent = parent.ParentLayoutNode;
            }

            return false;
        }

        #endregion // GetIsParagraphInTable

        #region GetIsRangeACellRange
        private bool GetIsRangeACellRange(Range rangeToTest)
        {
            foreach (TableCellNode cell in this.Cells)
            {
                var span = cell.GetDocumentSpan();

                if (rangeToTest.Start == span.Start && rangeToTest.End == span.End)
                    return true;
            }

            return false;
        }
        #endregion // GetIsRangeACellRange

        #region GetIsRangeContainedWithinAnotherRange
        private bool GetIsRangeContainedWithinAnotherRange(Range range)
        {
            if (_ranges.Count < 2)
                return false;

            for (int n = 0; n < _ranges.Count; n++)
            {
                Range item = _ranges[n];

                if (!range.Equals(item))
                {
                    if (item.Contains(range))
                        return true;
                }
            }

            return false;
        }
        #endregion // GetIsRangeContainedWithinAnotherRange

        #region GetSpanOfFirstCharacterInSelection
        private DocumentSpan GetSpanOfFirstCharacterInSelection(bool usePreviousCharacterIfSelectionEmpty = true)
        {
            if (!usePreviousCharacterIfSelectionEmpty)
                return new DocumentSpan(this.Start, 1);

            // An empty selection reads the character before the caret. Example: caret 5 reads span
            // (4, 1); caret 0 reads (0, 1).
            if (this.Length < 1)
                return new DocumentSpan(Math.Max(0, this.Start - 1), 1);
            else
                return new DocumentSpan(Math.Max(0, this.Start), 1);
        }
        #endregion // GetSpanOfFirstCharacterInSelection

        #region GetStartEndOffsetsOfLineContainingOffset
        private bool GetStartEndOffsetsOfLineContainingOffset(int documentOffset, bool includeListNumbers, bool includeParagraphMark,
            out int lineStartOffset, out int lineEndOffset)
        {
            lineStartOffset = lineEndOffset = -1;
            IRichTextLine currentLine = null;
            ILayoutBlock layoutBlock = null;

            bool blockLineOffsetsFound = this.LayoutBlockLineFromDocumentOffset(documentOffset, out layoutBlock, out currentLine);

            if (blockLineOffsetsFound && currentLine != null && layoutBlock != null)
            {
                var layoutNodeWithLines = layoutBlock as ILayoutNodeWithLines;

                if (layoutNodeWithLines != null)
                {
                    int? lineStartOffsetTemp = layoutNodeWithLines.GetDocumentOffsetOfLine(currentLine, includeListNumbers);

                    if (lineStartOffsetTemp.HasValue)
                    {
                        lineStartOffset = lineStartOffsetTemp.Value;
                        lineEndOffset = lineStartOffset + layoutNodeWithLines.GetDocumentOffsetCountOfLine(currentLine, includeListNumbers, includeParagraphMark);

                        return true;
                    }
                }
            }

            return false;
        }
        #endregion // GetStartEndOffsetsOfLineContainingOffset

        #region GetSelectedCellsRowColRange
        private RowColRange? GetSelectedCellsRowColRange()
        {
            if (this.Cells.Count() < 1)
                return null;

            int startRow = int.MaxValue;
            int startCol = int.MaxValue;
            int endRow = int.MinValue;
            int endCol = int.MinValue;

            foreach (TableCellNode node in this.Cells)
            {
                TableCellLayoutNode cellLayoutNode = this.LayoutManager.NodeMap[node] as TableCellLayoutNode;

                startRow = Math.Min(startRow, cellLayoutNode.Row);
                endRow = Math.Max(endRow, cellLayoutNode.Row);

                startCol = Math.Min(startCol, cellLayoutNode.Column);
                endCol = Math.Max(endCol, cellLayoutNode.Column);
            }

            return new RowColRange(startRow, endRow, startCol, endCol);
        }
        #endregion // GetSelectedCellsRowColRange

        #region GetSerializationProvidersByFormat
        internal Dictionary<string, List<SerializationProviderBase>> GetSerializationProvidersByFormat()
        {
            var providers = this.SelectionOwner.ClipboardSerializationProviders;

            if (providers == null)
                return null;

            Dictionary<string, List<SerializationProviderBase>> returnValue = new Dictionary<string, List<SerializationProviderBase>>();

            foreach (SerializationProviderBase provider in providers)
            {
                if (provider.SupportedClipboardFormats == null)
                    continue;

                // A provider listing several formats is registered under each one. Providers keep
                // their registration order, which decides which one CopyHelper tries first.
                foreach (string format in provider.SupportedClipboardFormats.Split(','))
                {
                    List<SerializationProviderBase> formatProviders;

                    if (!returnValue.TryGetValue(format, out formatProviders))
                    {
                        formatProviders = new List<SerializationProviderBase>();
                        returnValue.Add(format, formatProviders);
                    }

                    formatProviders.Add(provider);
                }
            }

            return returnValue;
        }
        #endregion // GetSerializationProvidersByFormat

        #region GrowShrinkFontHelper
        private void GrowShrinkFontHelper(bool grow)
        {
            RichTextDocument routedDocument = this.Document;

            if (this.Length > 0)
            {
                foreach (var selectionSpan in this.GetDocumentSpans())
                {
                    routedDocument.GrowShrinkFontSize(selectionSpan, grow);
                }
            }
            else 
            {
                // At a caret, the current size is first written onto the word under the caret.
                // Growing or shrinking then has an explicit size to start from.
                CharacterSettings cs = routedDocument.GetCommonCharacterSettings(new DocumentSpan(this.Start, 0), false);
                CharacterSettings newCs = new CharacterSettings();
                newCs.FontSize = cs.FontSize;

                Range wordRange = this.LayoutManager.GetRangeOfContentAtDocumentOffset(this.Start, LayoutManagerBase.RelativeContentPosition.Current);

                DocumentSpan ds = new DocumentSpan(wordRange.Start, wordRange.Length);
                string errorMessage;

                routedDocument.ApplyCharacterSettings(ds, newCs, out errorMessage);

                routedDocument.GrowShrinkFontSize(ds, grow);
            }
        }
        #endregion // GrowShrinkFontHelper

        #region LayoutPointFromDocumentOffset
        internal Point? LayoutPointFromDocumentOffset(int documentOffset, LayoutManagerBase.CaretContext caretContext)
        {
            var layoutInfo = this.LayoutManager.GetCaretLayoutFromDocumentOffset(documentOffset, null, caretContext);

            if (layoutInfo != null)
                return layoutInfo.Value.OverallTopLeftCaretPoint;

            return null;
        }
        #endregion // LayoutPointFromDocumentOffset

        #region MergeRangeIfOverlapping
        /// <summary>
        /// Checks for the intersection or containing of one range with another. Returns true if a merge occurs.
        /// </summary>
        /// <param name="rangeToMerge">The range to interrogate</param>
        private bool MergeRangeIfOverlapping(Range rangeToMerge)
        {
            if(_ranges.Count < 2)
                return false;

            bool mergeOccurred = false;

            // Backwards for the same reason. Each overlapping range is removed and folded into
            // rangeToMerge.
            for (int n = _ranges.Count - 2; n > -1; n--)
            {                
                Range range = _ranges[n];

                if (rangeToMerge.Equals(range))
                    continue;
                
                if (rangeToMerge.Intersects(range))
                {
                    this.DisplayDebugInfo("CombineOverlappingRanges before remove");
                    _ranges.RemoveAt(n);
                    this.DisplayDebugInfo("CombineOverlappingRanges after remove");
                    rangeToMerge.CombineWithRange(range);
                    this.DisplayDebugInfo("CombineOverlappingRanges after combining");
                    mergeOccurred = true;
                }
            }

            return mergeOccurred;
        }
        #endregion // MergeRangeIfOverlapping

        #region MoveLeftRightHelper
        private void MoveLeftRightHelper(bool right, RichDocumentRangeContentType richDocumentRangeContentType, bool select)
        {
            this.ClearPendingCharacterSettingsIfNecessary();

            if (this.Length == 0)
                this.SelectionStartReferenceOffset = this.Start;

            // The moving end is Start for an inverted selection and End otherwise.
            int originalDocumentOffset = this.IsSelectionInverted ? this.Start : this.End;

            if (this.IsListIndicatorSelected)
                originalDocumentOffset = this.Start;

            if (richDocumentRangeContentType == RichDocumentRangeContentType.Character &&
                !select && this.Length > 0 &&
                !this.IsListIndicatorSelected)
            {
                // A plain arrow key with text selected just collapses to the matching side. Moving
                // right also steps back before a trailing paragraph mark.
                this.Collapse(right ? SelectionCollapseDirection.End : SelectionCollapseDirection.Start);

                bool paraMarkExclusionPerformed = false;

                if (right)
                {
                    int docOffsetAccountingForParaMarkExclusion = this.AdjustDocumentOffsetForParagraphMarkIfNecessaryForNavigation(this.Start, false);
                    if (docOffsetAccountingForParaMarkExclusion != this.Start)
                    {
                        this.SetRange(docOffsetAccountingForParaMarkExclusion, docOffsetAccountingForParaMarkExclusion);
                        paraMarkExclusionPerformed = true;
                    }
                }

                if (paraMarkExclusionPerformed)
                {
                    int altDocOffset = this.Start + 1;
                    bool listIndicatorSelect = this.GetIsOffsetAtListIndicator(altDocOffset);
                    if (listIndicatorSelect)
                        this.SetRange(altDocOffset, altDocOffset);
                    originalDocumentOffset = this.Start;
                }
                else
                {
                    this.SelectionOwner.OnSelectionNavigated(this.Start, true, false, false);
                    return;
                }
            }


            // Moving left from offset 0 does nothing.
            if (originalDocumentOffset < 1 && !right)
            {
                return;
            }

            bool resetSelectionAnchorWhenNotSelecting = select;

            //If keyboard navigation of the document is occurring and the user is coming from a 'Left" spatial direction, do not
            //allow the Selection Start and End positions to be equal when a single Character content type navigation occurs.
            if (this.IsSelectionInverted)
            {
                // After an inverted selection, moving right does not reset the anchor.
                if (right)
                    resetSelectionAnchorWhenNotSelecting = false;
            }

            originalDocumentOffset = Selection.EnsureDocumentOffsetIsValid(originalDocumentOffset, this.Document, true);

            int newDocumentOffset = this.LayoutManager.NavigateLeftRightFromDocumentOffset(originalDocumentOffset, right, richDocumentRangeContentType, !select, resetSelectionAnchorWhenNotSelecting);

            this.SelectionOwner.OnSelectionNavigating(originalDocumentOffset);

            if (select)
            {
                this.EstablishSelectionForNavigatedOffset(newDocumentOffset, !right, right ? SelectionDirection.Right : SelectionDirection.Left);
                this.ExtendSelectionToIncludeEntireLineIfNecessary(right);
            }
            else
            {
                this.ClearSelectedCellsAndRows();

                Point? layoutPoint;

                if (this.GetIsOffsetAtListIndicator(newDocumentOffset, out layoutPoint) && layoutPoint.HasValue)
                    this.SelectListIndicatorAtPoint(layoutPoint.Value);
                else
                    this.SetRange(newDocumentOffset, newDocumentOffset);
            }

            this.SelectionOwner.OnSelectionNavigated(newDocumentOffset, true, false, false);
        }
        #endregion // MoveLeftRightHelper

        #region MoveToDocStartEndHelper
        private void MoveToDocStartEndHelper(bool start, bool select)
        {
            this.ClearPendingCharacterSettingsIfNecessary();

            if (this.Length == 0)
                this.SelectionStartReferenceOffset = this.Start;

            int originalDocumentOffset = this.IsSelectionInverted ? this.Start : this.End;
            int newDocumentOffset = -1;

            if (start)
            {
                int startOffset, endOffset;

                if (this.GetStartEndOffsetsOfLineContainingOffset(0, false, false, out startOffset, out endOffset))
                    newDocumentOffset = startOffset;
                else
                    newDocumentOffset = 0;
            }
            else if (select)
                newDocumentOffset = this.Document.RootNode.AggregateOffsetCount;
            else
                newDocumentOffset = Math.Max(this.Document.RootNode.AggregateOffsetCount - 1, 0);

            this.SelectionOwner.OnSelectionNavigating(originalDocumentOffset);

            if (select)
            {
                this.EstablishSelectionForNavigatedOffset(newDocumentOffset, start, start ? SelectionDirection.Up : SelectionDirection.Down);
                this.ExtendSelectionToIncludeEntireLineIfNecessary(!start);
            }
            else
            {
                this.SetRange(newDocumentOffset, newDocumentOffset);
            }

            this.SelectionOwner.OnSelectionNavigated(newDocumentOffset, true, false, false);
        }
        #endregion // MoveToDocStartEndHelper

        #region MoveToLineStartEndHelper
        private void MoveToLineStartEndHelper(bool start, bool select)
        {
            RichTextDocument routedDocument = this.Document;

            if (routedDocument == null)
                return;

            if (this.Length == 0)
                this.SelectionStartReferenceOffset = this.Start;

            int initialDocumentOffset = this.IsSelectionInverted ? this.Start : this.End;
            
            initialDocumentOffset = Selection.EnsureDocumentOffsetIsValid(initialDocumentOffset, this.Document);

            int startOffset, endOffset;

            if (this.GetStartEndOffsetsOfLineContainingOffset(initialDocumentOffset, false, select, out startOffset, out endOffset))
            {
                int newDocumentOffset = start ? startOffset : endOffset;

                this.SelectionOwner.OnSelectionNavigating(initialDocumentOffset);

                if (select)
                {
                    this.EstablishSelectionForNavigatedOffset(newDocumentOffset, start, start ? SelectionDirection.Left : SelectionDirection.Right);
                    this.ExtendSelectionToIncludeEntireLineIfNecessary(!start);
                }
                else
                {
                    this.SetRange(newDocumentOffset, newDocumentOffset);
                }

                this.SelectionOwner.OnSelectionNavigated(newDocumentOffset, true, start, !start);
            }
        }
        #endregion // MoveToLineStartEndHelper

        #region MoveUpDownHelper
        private void MoveUpDownHelper(bool up, bool select)
        {
            this.ClearPendingCharacterSettingsIfNecessary();


            if (this.Length == 0)
                this.SelectionStartReferenceOffset = this.Start;

            int originalDocumentOffset = this.IsSelectionInverted ? this.Start : this.End;
            int adjustedDocumentOffset = Selection.EnsureDocumentOffsetIsValid(originalDocumentOffset, this.Document);

            // Ctrl moves by paragraph instead of by line.
            bool ctrlKeyDown = Infragistics.Controls.PresentationUtilities.IsModifierPressed(ModifierKeys.Control, ModifierKeys.None);
            RichDocumentUpDownNavigationType navigationType = ctrlKeyDown ? RichDocumentUpDownNavigationType.Paragraph : RichDocumentUpDownNavigationType.Line;

            if (!select && this.Length > 0)
                adjustedDocumentOffset = AdjustDocumentOffsetForParagraphMarkIfNecessaryForNavigation(adjustedDocumentOffset, false);

            RichTextHitTestInfo adjustedStartHitTestInfo = new RichTextHitTestInfo(this.LayoutManager);
            adjustedStartHitTestInfo.Update(adjustedDocumentOffset, this.SelectionOwner.VerticalViewOffset, true);

            double preferredCaretOffsetX = 0;
            bool isAtBeginningOfLine = this.GetIsOffsetAtBeginningOfLine(adjustedDocumentOffset);

            // Moving down from a selection that starts a line, outside a table, targets the far
            // right of the next line.
            if (!up && adjustedStartHitTestInfo.TableCellLayoutNode == null && this.Length > 0 && isAtBeginningOfLine)
            {
                preferredCaretOffsetX = int.MaxValue;
            }
            else
            {

                preferredCaretOffsetX = this.SelectionOwner.PreferredCaretOffsetX;

                // When the start was pulled back before a paragraph mark, the x position of the
                // original end is kept instead.
                if (originalDocumentOffset != adjustedDocumentOffset)
                {
                    Point? selectionEndLayoutPoint = this.LayoutPointFromDocumentOffset(originalDocumentOffset, LayoutManagerBase.CaretContext.EndOfSelection);

                    if (selectionEndLayoutPoint.HasValue)
                        preferredCaretOffsetX = selectionEndLayoutPoint.Value.X;
                }
            }

            int newDocumentOffset = this.LayoutManager.NavigateUpDownFromDocumentOffset(
                adjustedDocumentOffset, 
                up, 
                navigationType, 
                preferredCaretOffsetX, 
                false, 
                select,
                this.SelectionOwner.CaretOverallOffsetY);

            newDocumentOffset = Math.Max(0, newDocumentOffset);

            this.SelectionOwner.OnSelectionNavigating(originalDocumentOffset);

            if (select)
            {
                this.EstablishSelectionForNavigatedOffset(newDocumentOffset, up, up ? SelectionDirection.Up : SelectionDirection.Down);
            }
            else
            {
                this.ClearSelectedCellsAndRows();
                this.SetRange(newDocumentOffset, newDocumentOffset);
            }

            this.SelectionOwner.OnSelectionNavigated(newDocumentOffset, false, false, false);
        }
        #endregion // MoveUpDownHelper

        #region NormalizeRanges
        private void NormalizeRanges()
        {
            if (this._ranges.Count < 2)
                return;

            var ranges = this._ranges;
            int count = ranges.Count;

            // First drops empty secondary ranges. The primary range may stay empty.
            for (int n = count - 2; n > -1; n--)
            {
                if (ranges[n].Length == 0)
                    ranges.RemoveAt(n);
            }

            if (this._ranges.Count > 1)
            {
                bool retryMergeNeeded = true;

                while (retryMergeNeeded)
                {
                    retryMergeNeeded = false;

                    // The scan restarts after every removal or merge because indexes have shifted.
                    // It ends when a full pass changes nothing. The last index, the primary range,
                    // is never checked.
                    for (int n = 0; n < this._ranges.Count - 1; n++)
                    {
                        Range currentRange = this._ranges[n];

                        if (this.GetIsRangeACellRange(currentRange))
                        {
                            continue;
                        }

                        bool isContained = this.GetIsRangeContainedWithinAnotherRange(currentRange);

                        if (isContained)
                        {
                            this._ranges.RemoveAt(n);
                            retryMergeNeeded = true;
                            break;
                        }

                        bool rangesMerged = this.MergeRangeIfOverlapping(currentRange);

                        if (rangesMerged)
                        {
                            retryMergeNeeded = true;
                            break;
                        }
                    }
                }
            }
        }
        #endregion // NormalizeRanges

        #region OnRangePropertyChanged
        private void OnRangePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Start":
                    // Suppress notifications until the whole batch of changes is complete.
                    if (this._isChangeNotificationQuiet)
                    {
                        _startChangeReceivedWhileQuiet = true;
                        _lengthChangeReceivedWhileQuiet = true; // Selection.Length depends on Start being changed.
                    }
                    else
                    {
                        this.RaisePropertyChanged("Start");
                        this.RaisePropertyChanged("Length");
                    }
                    break;
                case "End":
                    // Likewise.
                    if (this._isChangeNotificationQuiet)
                    {
                        _endChangeReceivedWhileQuiet = true;
                        _lengthChangeReceivedWhileQuiet = true; // Selection.Length depends on End being changed.
                    }
                    else
                    {
                        this.RaisePropertyChanged("End");
                        this.RaisePropertyChanged("Length");
                    }
                    break;
                case "Length":
                    // An empty primary range outside a multi-select discards every other range, so
                    // a plain caret click leaves a single range.
                    if (this.Range.Length == 0 && !this._isMultiSelectInProgress)
                        this.ClearMultipleSelections(false);
                    break;
                case "Range":
                    if (this._isChangeNotificationQuiet)
                    {
                        _rangeChangeReceivedWhileQuiet = true;
                    }
                    else
                    {
                        this.RaisePropertyChanged("Range");

                        // A new primary range drops list-indicator selection, but only outside
                        // quiet periods.
                        this.ClearSelectedListIndicators();
                    }
                    break;
            }

            this.DisplayDebugInfo(String.Format("OnProperty '{0}' Changed", e.PropertyName));
        }
        #endregion // OnRangePropertyChanged

        #region OnRangesCollectionChanged
        private void OnRangesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }
        #endregion // OnRangesCollectionChanged

        #region RaisePropertyChanged
        private void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

            // Every notification clears the anchor unless the change came through
            // SetSelectionEndUsingSelectionAnchor. The flag is never reset here, so once it is set
            // the anchor is kept from then on.
            if (!this.SelectionChangedUsingAnchor)
                this.SelectionAnchorOffset = null;

            // Any selection change also drops the cached defer decision and any pending character
            // settings. Formatting chosen at a caret is lost once the caret moves.
            this._shouldDeferCharacterSettingsChanges = null;
            this._pendingCharacterSettings = null;
        }
        #endregion // RaisePropertyChanged

        #region ReplaceTextHelper
        internal void ReplaceTextHelper(string text, DocumentSpan span)
        {
            this.StartUndoLoggingIfNecessary();

            int aggregateOffsetCount = this.Document.RootNode.AggregateOffsetCount;
            int length = span.Length;
            // A span that starts at or past the end of the document is ignored.
            if (span.End > aggregateOffsetCount)
            {
                length = aggregateOffsetCount - span.Start;
                if (length <= 0)
                    return;
            }

            this.SelectionOwner.OnSelectionReplacingText(span);

            string errorMessage = string.Empty;
            this.Document.ReplaceContents(span, text, out errorMessage, false, false);
            this.SelectionOwner.OnSelectionReplacedText(errorMessage);
        }
        #endregion // ReplaceTextHelper

        #region ResolveNullableBool
        private bool ResolveNullableBool(bool? nullableBool)
        {
            if (nullableBool.HasValue && nullableBool.Value)
                return true;

            return false;
        }
        #endregion // ResolveNullableBool

        #region SetSelectedText
        internal void SetSelectedText(string newText, bool preserveSelection)
        {
            Selection.SetSelectedTextHelper(newText, this.Document, this.Range, this.SelectionOwner, preserveSelection);
        }

        internal static void SetSelectedTextHelper(string newText, RichTextDocument document, Range range, ISelectionOwner selectionOwner, bool preserveSelection)
        {
            Selection.SetSelectedTextHelper(newText, document, new Range[] { range }, selectionOwner, preserveSelection);
        }

        internal static void SetSelectedTextHelper(string newText, RichTextDocument document, Range[] ranges, ISelectionOwner selectionOwner, bool preserveSelection)
        {
            if (selectionOwner.IsReadOnlyResolved)
                return;

            if (selectionOwner.IsUndoEnabled)
                document.StartUndoLogging();

            selectionOwner.OnSelectionModifyingSelectedContent();

            string errorMessage = string.Empty;

            foreach (Range range in ranges)
            {
                range.EnsureStartAndEndVersionsAreCurrent(false);

                DocumentSpan span = Selection.EnsureDocumentSpanIsValid(new DocumentSpan(range.Start, range.Length), document);

                document.ReplaceContents(span, newText, out errorMessage, false, false);
            }
            selectionOwner.OnSelectionModifiedSelectedContent(errorMessage, preserveSelection);
        }
        #endregion // SetSelectedText

        #region StartUndoLoggingIfNecessary
        internal void StartUndoLoggingIfNecessary()
        {
            ISelectionOwner selectionOwner = this.SelectionOwner;

            if (!selectionOwner.IsReadOnlyResolved && selectionOwner.IsUndoEnabled)
                this.Document.StartUndoLogging();
        }
        #endregion // StartUndoLoggingIfNecessary

        #region ToggleAllCapsSmallCapsFormattingHelper
        private void ToggleAllCapsSmallCapsFormattingHelper(bool smallCaps)
        {
            CharacterSettings firstCharCS = this.Document.GetCommonCharacterSettings(this.GetSpanOfFirstCharacterInSelection(), false);
            bool currentSmallCaps = this.ResolveNullableBool(firstCharCS.SmallCaps);
            bool currentAllCaps = this.ResolveNullableBool(firstCharCS.AllCaps);

            bool newSmallCapsValue = currentSmallCaps;
            bool newAllCapsValue = currentAllCaps;
            if (smallCaps)
            {
                // Small caps and all caps exclude each other; turning one on turns the other off.
                newSmallCapsValue = !currentSmallCaps;
                if (newSmallCapsValue)
                    newAllCapsValue = false;
            }
            else
            {
                newAllCapsValue = !currentAllCaps;
                if (newAllCapsValue)
                    newSmallCapsValue = false;
            }

            RichTextDocument routedDocument = this.Document;

            // Both flags change inside one transaction, so toggling is one undo step. It commits
            // only when both applications succeed.
            routedDocument.UndoManager.StartTransaction(null, null);

            bool succeeded = this.ApplyRemoveSmallCapsAllCapsHelper(newSmallCapsValue, true);
            if (succeeded)
                succeeded = this.ApplyRemoveSmallCapsAllCapsHelper(newAllCapsValue, false);

            if (succeeded)
                routedDocument.UndoManager.CurrentTransaction.Commit();
            else
                routedDocument.UndoManager.CurrentTransaction.Rollback();
        }
        #endregion // ToggleAllCapsSmallCapsFormattingHelper

        #region ToggleBoldItalicFormattingHelper
        private void ToggleBoldItalicFormattingHelper(bool bold)
        {
            CharacterSettings firstCharCS = this.Document.GetCommonCharacterSettings(this.GetSpanOfFirstCharacterInSelection(), false);
            bool currentBoldItalic = bold ? this.ResolveNullableBool(firstCharCS.Bold) : this.ResolveNullableBool(firstCharCS.Italics);
            bool addTargetProperty = !currentBoldItalic;

            this.ApplyRemoveBoldItalicFormattingHelper(addTargetProperty, bold);
        }
        #endregion // ToggleBoldItalicFormattingHelper

        #region ToggleBulletNumberFormattingHelper
        private void ToggleBulletNumberFormattingHelper(bool bullet)
        {
            #region Setup
            if (!this.BeginModificationOperation())
                return;

            RichTextDocument routedDocument = this.Document;
            DocumentSpan documentSpan = this.DocumentSpan;
            string currentParagraphStyle = routedDocument.GetCommonParagraphListStyle(documentSpan);
            string errorMessage = null;
            #endregion //Setup

            if (bullet)
            {
                // If the style is already applied, clear any formatting instead of toggling
                if (currentParagraphStyle == "Bullet" ||
                    currentParagraphStyle == "BulletCircle" ||
                    currentParagraphStyle == "BulletArrow" ||
                    currentParagraphStyle == "Bullet_Check" ||
                    currentParagraphStyle == "BulletSquare" ||
                    currentParagraphStyle == "BulletDiamond" ||
                    currentParagraphStyle == "BulletDiamondArrow")
                {
                    routedDocument.ClearParagraphListStyle(documentSpan, out errorMessage);

                    // If ListIndicator was previously selected, clear that since we've removed it.
                    if (this.IsListIndicatorSelected == true)
                        this.ClearSelectedListIndicators();
                }
                else
                    routedDocument.ApplyParagraphListStyle(documentSpan, "Bullet", out errorMessage);
            }
            else
            {
                // If the style is already applied, clear any formatting instead of toggling
                if (currentParagraphStyle == "Decimal" ||
                    currentParagraphStyle == "DecimalConcatenated" ||
                    currentParagraphStyle == "DecimalParenthesis" ||
                    currentParagraphStyle == "DecimalParenthesisHybrid" ||
                    currentParagraphStyle == "LowerLetter" ||
                    currentParagraphStyle == "LowerLetterParenthesis" ||
                    currentParagraphStyle == "LowerRoman" ||
                    currentParagraphStyle == "UpperLetter" ||
                    currentParagraphStyle == "UpperRoman")
                {
                    routedDocument.ClearParagraphListStyle(documentSpan, out errorMessage);
                    // If ListIndicator was previously selected, clear that since we've removed it.
                    if (this.IsListIndicatorSelected == true)
                        this.ClearSelectedListIndicators();
                }
                else
                    routedDocument.ApplyParagraphListStyle(documentSpan, "Decimal", out errorMessage);
            }

            this.CompleteModificationOperation();
        }
        #endregion //ToggleBulletNumberFormattingHelper

        #region ToggleSuperscriptSubscriptFormattingHelper
        private void ToggleSuperscriptSubscriptFormattingHelper(bool superscript)
        {
            var addTargetProperty = superscript;

            CharacterSettings firstCharCS = this.Document.GetCommonCharacterSettings(this.GetSpanOfFirstCharacterInSelection(), false);
            RunVerticalAlignment currentSuperSubValue = firstCharCS.VerticalAlignment == null ? RunVerticalAlignment.Baseline : firstCharCS.VerticalAlignment.Value;

            RunVerticalAlignment newSuperSubValue = currentSuperSubValue;
            // Transitions: superscript toggles Baseline and Superscript, and Subscript becomes
            // Superscript. Subscript mirrors this.
            if (addTargetProperty)
            {
                if (currentSuperSubValue == RunVerticalAlignment.Baseline)
                    newSuperSubValue = RunVerticalAlignment.Superscript;
                else if (currentSuperSubValue == RunVerticalAlignment.Superscript)
                    newSuperSubValue = RunVerticalAlignment.Baseline;
                else if (currentSuperSubValue == RunVerticalAlignment.Subscript)
                    newSuperSubValue = RunVerticalAlignment.Superscript;
            }
            else
            {
                if (currentSuperSubValue == RunVerticalAlignment.Baseline)
                    newSuperSubValue = RunVerticalAlignment.Subscript;
                else if (currentSuperSubValue == RunVerticalAlignment.Superscript)
                    newSuperSubValue = RunVerticalAlignment.Subscript;
                else if (currentSuperSubValue == RunVerticalAlignment.Subscript)
                    newSuperSubValue = RunVerticalAlignment.Baseline;
            }

            this.ApplyRemoveSuperscriptSubscriptHelper(newSuperSubValue != RunVerticalAlignment.Baseline, superscript);
        }
        #endregion // ToggleSuperscriptSubscriptFormattingHelper

        #region ToggleSingleDoubleStrikethroughFormattingHelper
        private void ToggleSingleDoubleStrikethroughFormattingHelper(bool single)
        {
            CharacterSettings firstCharCS = this.Document.GetCommonCharacterSettings(this.GetSpanOfFirstCharacterInSelection(), false);
            bool currentSingleStrikeValue = single ? this.ResolveNullableBool(firstCharCS.StrikeThrough) : this.ResolveNullableBool(firstCharCS.DoubleStrikeThrough);
            bool addTargetProperty = !currentSingleStrikeValue;

            this.ApplyRemoveSingleDoubleStrikethroughFormattingHelper(addTargetProperty, single);
        }
        #endregion // ToggleSingleDoubleStrikethroughFormattingHelper

        #region UpdateSelectionWithSpans
        private void UpdateSelectionWithSpans(IEnumerable<DocumentSpan> spans, bool replaceEntireSelection = false, bool clearSelectedCellsAndRows = true)
        {
            if (spans == null)
                return;

            // Everything below is batched into a single set of notifications. The finally block
            // ends the period even if a span throws.
            this.BeginNotificationQuietPeriod();
            try
            {
                ObservableCollectionExtended<Range> ranges = this._ranges;
                if (replaceEntireSelection)
                {
                    this.Collapse(clearSelectedCellsAndRows);
                    // Clearing also removes the primary range; it is added back below so it ends
                    // up last again.
                    ranges.Clear();
                }
                else
                {
                    int rangeCount = ranges.Count;
                    if (rangeCount > 0)
                    {
                        // So being able to add secondary range to a multiple range selection requires that the last range
                        // that contains the selection anchor offset be cloned prior to any document span get added. Because
                        // if the user subsequently shift-select clicks on a list indicator and if then the user invokes
                        // undo on the selection (ie. previously adding a secondary range to a multiple range selection),
                        // we need to preserve the last range that's currently a part of the selection because if we don't
                        // clone, we will end up setting the values of the range cloned during undo to the currently
                        // being edited range (which may be just an empty range). This will cause the list indicator
                        // selection to be not correct.
                        Range cloned = ranges[rangeCount - 1].Clone();
                        // The clone replaces the previous primary range in the list, so undo keeps
                        // its old extent while the primary range object moves on.
                        ranges[rangeCount - 1] = cloned;
                    }
                }

                DocumentSpan[] applicableSpans = spans.ToArray();
                if (applicableSpans.Length > 0)
                {
                    RichTextDocument routedDocument = this.Document;
                    DocumentSpan span;

                    // Every span but the last becomes a secondary range. The last span becomes the
                    // primary range, set through the anchor so intersecting secondary ranges get
                    // combined.
                    for (int n = 0; n < applicableSpans.Length - 1; n++)
                    {
                        span = applicableSpans[n];
                        ranges.Add(new Range(this, routedDocument, span.Start, span.End));
                    }

                    ranges.Add(this.Range);

                    span = applicableSpans[applicableSpans.Length - 1];

                    this.Start = span.Start;
                    this.SelectionAnchorOffset = span.Start;

                    this.SetSelectionEndUsingSelectionAnchor(span.End);
                }
            }
            finally
            {
                this.EndNotificationQuietPeriod();
            }
        }
        #endregion // UpdateSelectionWithSpans

        #endregion // Private

        #endregion // Methods

        #region Properties

        #region Public

        #region Cells
        /// <summary>
        /// Gets the table cells included in the selection.
        /// </summary>
        public IEnumerable<TableCellNode> Cells
        {
            // The list itself is returned; callers see later additions and removals.
            get { return _selectedCells; }
        }
        #endregion // Cells

        #region CharacterSettings

        public CharacterSettings CharacterSettings { get { return this.Range.CharacterSettings; } }

        #endregion // CharacterSettings

        #region CharacterStyleId
        /// <summary>
        /// Gets or sets the Character style name for the current range. Returns string.Empty if a <see cref="Range.Length"/>
        /// is 0 or there is no style applied to the range.
        /// </summary>
        public string CharacterStyleId
        {
            get
            {
                return this.Range.CharacterStyleId;
            }
            set
            {
                this.Range.CharacterStyleId = value;
            }
        }
        #endregion // CharacterStyleId

        #region Document
        /// <summary>
        /// Gets the document that is currently active in this selection.
        /// </summary>
        public RichTextDocument Document { get; private set; }
        #endregion // Document

        #region DocumentSpan
        /// <summary>
        /// Gets the document span of the primary range of the selection.
        /// </summary>
        public DocumentSpan DocumentSpan
        {
            get { return new DocumentSpan(this.Start, this.Length); }
        }
        #endregion // DocumentSpan

        #region End
        /// <summary>
        /// Gets or sets the final document element position associated with this selection.
        /// </summary>
        public int End
        {
            get { return this.Range.End; }
            set { this.Range.End = value; }
        }
        #endregion // End

        #region IsActive
        /// <summary>
        /// Gets a value indicating whether the selection is active. Always returns false.
        /// </summary>
        public bool IsActive
        {
            get { return false; }
        }
        #endregion // IsActive

        #region Length
        /// <summary>
        /// Gets the value of the length of the selection. The value of End - Start determines the length.
        /// </summary>
        public int Length
        {
            get { return this.Range.Length; }
        }
        #endregion // Length

        #region Paragraphs
        /// <summary>
        /// Gets the paragraph nodes included in the selection.
        /// </summary>
        public IEnumerable<ParagraphNode> Paragraphs
        {
            get
            {
                return this.Range.Paragraphs;
            }
        }
        #endregion // Paragraphs

        #region ParagraphSettings

        public ParagraphSettings ParagraphSettings { get { return this.Range.ParagraphSettings; } }

        #endregion // ParagraphSettings

        #region ParagraphStyleId
        /// <summary>
        /// Gets or sets the Paragraph style name for the current range. Returns string.Empty if a <see cref="Range.Length"/>
        /// is 0 or there is no style applied to the range.
        /// </summary>
        public string ParagraphStyleId
        {
            get
            {
                return this.Range.ParagraphStyleId;
            }
            set
            {
                this.Range.ParagraphStyleId = value;
            }
        }
        #endregion // ParagraphStyleId

        #region Range
        /// <summary>
        /// Gets the primary range of the selection.
        /// </summary>
        public Range Range
        {
            // Created lazily and appended to _ranges, so the primary range is always the last item
            // in _ranges. ClearMultipleSelections, StartMultiSelection, GetDocumentSpans, ToString
            // and the merge loops all rely on that order.
            get
            {
                if (_range == null)
                {
                    _range = new Range(this, this.Document, 0, 0);
                    _range.PropertyChanged += OnRangePropertyChanged;
                    _ranges.Add(_range);
                }

                return _range;
            }
        }
        #endregion // Range

        #region Ranges
        /// <summary>
        /// Gets all ranges of the selection. The primary range is the last one.
        /// </summary>
        public ReadOnlyObservableCollection<Range> Ranges
        {
            get { return _rangesReadOnly; }
        }
        #endregion // Ranges

        #region Rows
        /// <summary>
        /// Gets the table rows included in the selection.
        /// </summary>
        public IEnumerable<TableRowNode> Rows
        {
            get { return _selectedRows; }
        }
        #endregion // Rows

        #region Start
        /// <summary>
        /// Gets or sets the beginning document element position associated with this selection.
        /// </summary>
        public int Start
        {
            get { return this.Range.Start; }
            set { this.Range.Start = value; }
        }
        #endregion // Start

        #region Text
        /// <summary>
        /// Gets or sets the currently selected text for a selected document element. Returns an empty string if no text is selected.
        /// </summary>
        public string Text
        {
            get
            {
                return this.Document.GetTextInSpan(this.DocumentSpan);
            }
            set
            {
                this.SetSelectedText(value, false);
            }
        }
        #endregion // Text

        #endregion // Public

        #region Internal

        #region EndVersioned
        internal VersionedDocumentOffset EndVersioned
        {
            get { return this.Range.EndVersioned; }
        }
        #endregion // EndVersioned

        #region HasMultipleSelectionRanges
        /// <summary>
        /// Gets a value indicating whether or not multiple ranges have been selected.
        /// </summary>
        internal bool HasMultipleSelectionRanges
        {
            get { return this.Ranges.Count > 1; }
        }
        #endregion //HasMultipleSelectionRanges

        #region HasPendingCharacterSettings
        internal bool HasPendingCharacterSettings
        {
            get { return _pendingCharacterSettings != null; }
        }
        #endregion // HasPendingCharacterSettings

        #region IsListIndicatorSelected
        /// <summary>
        /// Gets a value indicating whether or not a paragraph list inidicator has been selected.
        /// </summary>
        internal bool IsListIndicatorSelected
        {
            // True while indicators are still being collected, before the list is filled.
            get { return this.SelectedListIndicators.Count > 0 || this.IsListIndicatorSelectionPending; }
        }
        #endregion // IsListIndicatorSelected

        #region IsListIndicatorSelectionPending
        /// <summary>
        /// Gets a value indicating whether a selection of list indicators is currently being constructed
        /// but has not yet been completed.
        /// </summary>
        internal bool IsListIndicatorSelectionPending { get; private set; }
        #endregion

        #region IsSelectionInverted
        /// <summary>
        /// Gets a value determining whether the selection is inverted.
        /// Is True if Start is Beginning of selection and End is End of selection.
        /// Is False if Start is End of selection and End is beginning of selection.
        /// i.e. if SelectionStart 5 and End is 20 Selection is inverted (True)
        /// </summary>
        internal bool IsSelectionInverted
        {
            get { return _isSelectionInverted; }
            private set
            {
                if (value != _isSelectionInverted)
                {
                    _isSelectionInverted = value;
                    this.RaisePropertyChanged("IsSelectionInverted");
                }
            }
        }
        #endregion //IsSelectionInverted

        #region PendingCharacterSettings

        /// <summary>
        /// This character setting will get applied on the next call to <see cref="ReplaceTextHelper"/> . We use that to make sure 
        /// settings what the user sets happen after the text gets sychronized with what's being typed.
        /// </summary>
        internal CharacterSettings PendingCharacterSettings
        {
            get
            {
                // Assigns through the private setter so a pending object exists from the first
                // use, and HasPendingCharacterSettings becomes true at that point.
                if (_pendingCharacterSettings == null)
                    this.PendingCharacterSettings = new CharacterSettings();

                return _pendingCharacterSettings;
            }

            private set
            {
                _pendingCharacterSettings = value;
            }
        }
        #endregion // PendingCharacterSettings

        #region SelectedListIndicators
        /// <summary>
        /// A list of ranges in which a list indicator has been selected.
        /// </summary>
        internal List<Range> SelectedListIndicators
        {
            get
            {
                if (_selectedListIndicators == null)
                    _selectedListIndicators = new List<Range>(10);

                return _selectedListIndicators;
            }
        }
        #endregion // SelectedListIndicators

        #region SelectionAnchorOffset
        /// <summary>
        /// This holds the offset at which the user is "dragging" from in a type traditional assosiated with mouse input.
        /// </summary>
        internal int? SelectionAnchorOffset
        {
            get { return _selectionAnchorOffset; }
            set { _selectionAnchorOffset = value; }
        }
        #endregion // SelectionAnchorOffset

        #region SelectionChangedUsingAnchor
        internal bool SelectionChangedUsingAnchor { get; set; }
        #endregion // SelectionChangedUsingAnchor

        #region SelectionStartReferenceOffset
        /// <summary>
        /// This caches the document offset at which the selection start between a multi-cell selection started at.
        /// </summary>
        internal int SelectionStartReferenceOffset
        {
            get { return _selectionStartReferenceOffset; }
            set { _selectionStartReferenceOffset = value; }
        }
        #endregion // SelectionStartReferenceOffset

        #region StartVersioned
        internal VersionedDocumentOffset StartVersioned
        {
            get { return this.Range.StartVersioned; }
        }
        #endregion // StartVersioned

        #endregion // Internal

        #region Private

        #region LayoutManager
        private LayoutManagerBase LayoutManager { get; set; }
        #endregion // LayoutManager

        #region IsSelectionStartInMiddleOfWord
        private bool IsSelectionStartInMiddleOfWord { get { return this.LayoutManager.GetIsDocumentOffsetWithinAWord(this.Start); } }
        #endregion // IsSelectionStartInMiddleOfWord

        #region SelectionOwner
        /// <summary>
        /// This is the Control which is ultimately our owner via composition
        /// </summary>
        internal ISelectionOwner SelectionOwner { get; private set; }
        #endregion // SelectionOwner

        #region ShouldDeferCharacterSettingChanges
        /// <summary>
        /// If we are at the beginning of a new document or the cursor is at the beginning of line or the cursor is in the middle of a word we 
        /// don't want to pre-defer setting changes. Basically this helps us apply settings right away for cursor point character settings changes.
        /// This now includes single character selections as well. Basically this support 3 different scenarios -
        /// 1) Multiple characters are selected.
        /// 2) No characters are selected, but the caret is at the start of the document.
        /// 3) No characters are selected, but the caret is not in the middle of a word.
        /// For #2 and #3, we need special handling. We need to apply the selected character setting
        /// to the character after the caret. For #2 and #3 this function returns false.
        /// </summary>
        private bool ShouldDeferCharacterSettingChanges
        {
            get
            {
                // The decision is computed once and cached until RaisePropertyChanged or
                // OnDocumentContentChanged clears it. It is true only for an empty selection whose
                // start is not inside a word. In that case formatting calls only accumulate into
                // PendingCharacterSettings and change no text.
                if (_shouldDeferCharacterSettingsChanges == null)
                {
                    _shouldDeferCharacterSettingsChanges = this.Length < 1 && !this.IsSelectionStartInMiddleOfWord;
                }

                return (bool)_shouldDeferCharacterSettingsChanges;
            }
        }
        #endregion // ShouldDeferCharacterSettingChanges

        #endregion // Private

        #endregion // Properties

        #region RangeComparer Class
        private class RangeComparer : IComparer<Range>
        {
            public int Compare(Range x, Range y)
            {
                // Sorts by start only. Subtraction is safe because offsets are never negative.
                return x.Start - y.Start;
            }
        }
        #endregion // RangeComparer Class

        #region Events
        /// <summary>
        /// Occurs when a property of a Range object has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion // Events
    }
}
