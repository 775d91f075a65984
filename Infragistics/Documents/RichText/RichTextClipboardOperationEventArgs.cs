using System;
using System.Windows;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents data for the clipboard events, see <see cref="Controls.RichTextEditor.ClipboardOperationCompleted"/> and <see cref="Controls.RichTextEditor.ClipboardOperationCopying"/> events.
	/// </summary>
	/// <seealso cref="Controls.RichTextEditor.ClipboardOperationCompleted"/>
	/// <seealso cref="Controls.RichTextEditor.ClipboardOperationCopying"/>
	/// <seealso cref="Infragistics.Documents.RichText.Serialization.SerializationProviderBase"/>
	public class RichTextClipboardOperationEventArgs : ClipboardOperationEventArgs
	{
		#region Constructor

		/// <summary>
		/// Creates a new <see cref="RichTextClipboardOperationEventArgs"/>.
		/// </summary>
		/// <param name="clipboardOperation">Copy or Cut.</param>
		/// <param name="dataObject">Contains the data that will go in the clipboard.</param>
		/// <param name="status">Indicates whether the operation was successful on the object represented clipboard content.</param>
		/// <param name="exception">Any exception thrown as part of the clipboard operation that will be rethrown on the ClipboardOperation method by default.</param>
		public RichTextClipboardOperationEventArgs( ClipboardOperation clipboardOperation, IDataObject dataObject, ClipboardOperationStatus status = default( ClipboardOperationStatus ), Exception exception = null )
			: base( clipboardOperation, dataObject, status, exception )
		{
		}

		/// <summary>
		/// Creates a new <see cref="RichTextClipboardOperationEventArgs"/>.
		/// </summary>
		/// <param name="clipboardOperation">Copy or Cut.</param>
		/// <param name="dataObject">Contains the data that will go in the clipboard.</param>
		/// <param name="serializationProviderUsedToLoadData">The serialization provider used to load the <see cref="DataObject"/>.</param>
		/// <param name="status">Indicates whether the operation was successful on the object represented clipboard content.</param>
		/// <param name="exception">Any exception thrown as part of the clipboard operation that will be rethrown on the ClipboardOperation method by default.</param>
		public RichTextClipboardOperationEventArgs( ClipboardOperation clipboardOperation, IDataObject dataObject, SerializationProviderBase serializationProviderUsedToLoadData, ClipboardOperationStatus status = default( ClipboardOperationStatus ), Exception exception = null )
			: base( clipboardOperation, dataObject, status, exception )
		{
			// This overload only records the provider; the other constructor leaves it null.
			this.SerializationProviderUsedToLoadData = serializationProviderUsedToLoadData;
		}

		#endregion // Constructor

		#region Properties

        /// <summary>
        /// Gets the serialization provider ultimately used to transform the RootNode to the DataObject.
        /// </summary>
        /// <remarks>
        /// Great for allowing you to determine which serialization provider handled the operation and to access any information that is provided.
        /// </remarks>
		public SerializationProviderBase SerializationProviderUsedToLoadData { get; private set; }

		#endregion //Properties
	}
}
