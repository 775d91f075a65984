using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents data for the cancelable clipboard events, see <see cref="Controls.RichTextEditor.ClipboardOperationCancel"/> and <see cref="Controls.RichTextEditor.ClipboardOperationCancel"/> events.
	/// </summary>
	/// <seealso cref="Controls.RichTextEditor.ClipboardOperationCancel"/>
	/// <seealso cref="Controls.RichTextEditor.ClipboardOperationPasting"/>
	/// <seealso cref="Infragistics.Documents.RichText.Serialization.SerializationProviderBase"/>
	public class RichTextClipboardOperationCancelEventArgs : ClipboardOperationCancelEventArgs
	{
		#region Constructor

		/// <summary>
		/// Creates a new <see cref="ClipboardOperationCancelEventArgs"/>.
		/// </summary>
		/// <param name="selection">The Selection.</param>
		/// <param name="clipboardOperation">Cut, copy, etc.</param>
		/// <param name="dataObject">Clipboard content.</param>
		/// <param name="exception">Exception that may have occurred in getting data from the DataObject.</param>
		public RichTextClipboardOperationCancelEventArgs( Selection selection, ClipboardOperation clipboardOperation, IDataObject dataObject, Exception exception = null )
			: base( clipboardOperation, dataObject, exception )
		{
			this.Selection = selection;

			// Only a paste loads content from the clipboard; every other operation works on the
			// document's own root node.
			if ( this.ClipboardOperation == ClipboardOperation.Paste )
				RefreshRootNode();
            else
                RootNode = this.Selection.Document.RootNode;
		}

		#endregion // Constructor

		#region Methods
		/// <summary>
		/// Gets serialization provider that will be used to get the <see cref="RootNode"/> from the <see cref="DataObject"/>
		/// based on the supported clipboard formats and the serialization providers that are plugged in to the RichTextDocument.
		/// </summary>
		public SerializationProviderBase SerializationProviderUsedToLoadData { get; private set; }

		/// <summary>
		/// Use to refresh the <see cref="RootNode"/> when the contents of the DataObject changes.
		/// </summary>
		/// <remarks>
		/// <b>Note:</b>&nbsp;This method automatically gets called after DataObject property gets set to a new DataObject.
		/// </remarks>
		public void RefreshRootNode()
		{
			// Does nothing for anything other than a paste, so the state set up by the constructor
			// stays as it is.
			if ( base.ClipboardOperation != ClipboardOperation.Paste )
				return;

			// All results are reset first, so a failed or empty reload leaves no stale content
			// from the previous data object.
			this.BreakParagraphAfterContent = false;
			this.Exception = null;
			this.RootNode = null;
			this.SerializationProviderUsedToLoadData = null;
            this.DataObjectUsedToDeserialize = this.DataObject;

            if (this.DataObjectUsedToDeserialize == null)
                return;

			// The format order in the comma separated list sets the priority, and the first format
			// whose provider gives a result wins.
			string supportedFormats = this.Selection.SelectionOwner.ClipboardFormats;
			var serializationProvidersByFormat = this.Selection.GetSerializationProvidersByFormat();

			if ( supportedFormats == null || serializationProvidersByFormat == null )
				return;

			var exceptions = new List<Exception>();
			LoadFromClipboardResult result = null;

			// Tells providers when more than one range is selected, so what they load can depend
			// on that.
			bool usingMultipleSelections = this.Selection.Ranges.Count > 1;

			foreach ( string format in supportedFormats.Split( ',' ) )
			{
				List<SerializationProviderBase> providers;
				if ( this.DataObjectUsedToDeserialize.GetDataPresent( format ) && serializationProvidersByFormat.TryGetValue( format, out providers ) )
				{
					object data = this.DataObjectUsedToDeserialize.GetData( format );

					var context = new LoadFromClipboardContext( data, format, usingMultipleSelections );
					context.AssociatedDocument = this.Selection.Document;

					foreach ( var provider in providers )
					{
						try
						{
							// A null result means the provider declined, so the next one for this
							// format is tried.
							result = provider.LoadFromClipboard( context );

							if ( result != null )
							{
								this.SerializationProviderUsedToLoadData = provider;
								break;
							}
						}
						catch ( Exception ex )
						{
							// A failing provider does not stop the search; its exception is kept
							// and reported after the loop.
							exceptions.Add( ex );
						}
					}

					if ( this.SerializationProviderUsedToLoadData != null )
						break;
				}
			}

			if ( result == null )
			{
				this.RootNode = null;
				this.BreakParagraphAfterContent = false;
			}
			else
			{
				this.RootNode = result.RootNode;
				this.BreakParagraphAfterContent = result.BreakParagraphAfterContent;
			}

			// Exceptions are reported even when a later provider succeeded.
			this.Exception = Utilities.GetExceptionFromMultiple( exceptions );
		}
		#endregion //Methods	
    
		#region Properties

		#region RootNode

        /// <summary>
        /// The RootNode contained on the DataObject that can be pasted into the <see cref="Selection"/>.
        /// </summary>
        /// <value>Gets the RootNode.</value>
        /// <seealso cref="SerializationProviderUsedToLoadData"/>
        /// <seealso cref="RefreshRootNode"/>
        public DocumentRootNode RootNode { get; private set; }

		#endregion //RootNode

		#region Selection

		/// <summary>
		/// Gets the Selection.
		/// </summary>
		public Selection Selection { get; private set; }

		#endregion //Selection

		#endregion //Properties

        internal bool BreakParagraphAfterContent { get; private set; }

        internal IDataObject DataObjectUsedToDeserialize { get; private set; }
	}
}
