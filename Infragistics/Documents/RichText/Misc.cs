// Smaller types the rich-text classes of this folder use: the editor and metrics interfaces the
// layout calls out through, image download state, merged border info, the text layout node and a
// deferred operation. Written from their callers here.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>The editor a selection belongs to: what the selection asks of it and tells it.</summary>
    internal interface ISelectionOwner
    {
        double CaretOverallOffsetY { get; }
        string ClipboardFormats { get; }
        IEnumerable<SerializationProviderBase> ClipboardSerializationProviders { get; }
        bool IsReadOnlyResolved { get; }
        bool IsUndoEnabled { get; }
        double PreferredCaretOffsetX { get; }
        double VerticalViewOffset { get; }
        void OnClipboardOperationExecuted(RichTextClipboardOperationEventArgs args);
        void OnClipboardOperationExecuting(RichTextClipboardOperationCancelEventArgs args);
        void OnSelectionModifiedSelectedContent(string errorMessage, bool preserveSelection);
        void OnSelectionModifyingSelectedContent();
        void OnSelectionNavigated(int documentOffset, bool extend, bool atStart, bool atEnd);
        void OnSelectionNavigating(int documentOffset);
        void OnSelectionReplacedText(string errorMessage);
        void OnSelectionReplacingText(DocumentSpan span);
        void RefreshCommandsCanExecute();
    }

    /// <summary>A part of a document that character settings can be read from and applied to.</summary>
    public interface IRange
    {
    }

    internal interface IRichTextEditor
    {
        Rect[] ViewPorts { get; }
    }

    /// <summary>Measures text and other content for the layout.</summary>
    internal interface IRichTextMetricsProvider
    {
        double GetTextWidth(string text, FontSpecification font);
        double GetKerningAdjustment(string previousText, FontSpecification previousFont, string text, FontSpecification font);
        Size GetOtherContentSize(object content);
        double GetBaseline(FontSpecification font);
        double GetHeight(FontSpecification font);
        int GetCharacterIndexFromOffset(string text, FontSpecification font, double offset);
        double GetOffsetFromCharacterIndex(string text, FontSpecification font, int characterIndex);
    }

    /// <summary>The ids of the styles every document has.</summary>
    internal static class BuiltInStyleId
    {
        internal const string Hyperlink = RichTextDocument.DEFAULT_HYPERLINK_STYLE;
    }

    /// <summary>The state of one image download shared by the nodes showing that image.</summary>
    internal class ImageDownloadData
    {
        internal string _uriString;
        internal RichTextImageStatus _status;
        internal Exception _error;
        internal byte[] _buffer;
        internal RichTextImage _downlaodedImage;

        internal ImageDownloadData(string uriString)
        {
            _uriString = uriString;
            _status = RichTextImageStatus.DownloadNotStarted;
        }
    }

    /// <summary>The three borders a merged (double or triple) border is drawn from.</summary>
    internal class MergedBorderInfo
    {
        internal RichTextBorder _firstBorder;
        internal RichTextBorder _middleBorder;
        internal RichTextBorder _lastBorder;
        internal bool _areColorsEqual;
    }

    /// <summary>A font family name as the serializers keep it.</summary>
    internal class FontFamilyInternal
    {
        internal FontFamilyInternal(string name)
        {
            this.Name = name;
        }

        internal string Name { get; private set; }

        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>Runs an action once, later, on the dispatcher of the thread that starts it.</summary>
    internal class DeferredOperation
    {
        private readonly Action _action;
        private DispatcherOperation _pending;

        internal DeferredOperation(Action action)
        {
            _action = action;
        }

        internal bool IsOperationPending
        {
            get { return _pending != null && _pending.Status == DispatcherOperationStatus.Pending; }
        }

        internal void StartAsyncOperation()
        {
            if (this.IsOperationPending)
                return;

            _pending = Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
            {
                _pending = null;
                _action();
            }));
        }

        internal void CancelPendingOperation()
        {
            if (_pending != null)
            {
                _pending.Abort();
                _pending = null;
            }
        }
    }
}
