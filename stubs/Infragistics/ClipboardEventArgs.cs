// Stand-in for the event arguments of the Infragistics editors' clipboard operations, written
// from the rich-text part's subclasses; only the members they use.
using System;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    public class ClipboardOperationEventArgs : EventArgs
    {
        public ClipboardOperationEventArgs(ClipboardOperation clipboardOperation, IDataObject dataObject, ClipboardOperationStatus status, Exception exception)
        {
            this.ClipboardOperation = clipboardOperation;
            this.DataObject = dataObject;
            this.Status = status;
            this.Exception = exception;
        }

        public ClipboardOperation ClipboardOperation { get; private set; }

        public IDataObject DataObject { get; private set; }

        public ClipboardOperationStatus Status { get; set; }

        public Exception Exception { get; set; }
    }

    public class ClipboardOperationCancelEventArgs : EventArgs
    {
        public ClipboardOperationCancelEventArgs(ClipboardOperation clipboardOperation, IDataObject dataObject, Exception exception)
        {
            this.ClipboardOperation = clipboardOperation;
            this.DataObject = dataObject;
            this.Exception = exception;
        }

        /// <summary>
        /// Cancel starts false, and nothing in this stub reads it; it has an effect only where the
        /// program itself checks it.
        /// </summary>
        public bool Cancel { get; set; }

        public ClipboardOperation ClipboardOperation { get; private set; }

        public IDataObject DataObject { get; set; }

        public Exception Exception { get; set; }
    }
}
