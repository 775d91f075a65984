using System;
using System.IO;

namespace Infragistics.Documents.RichText.Serialization
{
	#region SerializationProviderBase Class

	/// <summary>
	/// Provides support for loading a <see cref="RichTextDocument"/> from and saving a <see cref="RichTextDocument"/> to a binary format. 
	/// </summary>
	public abstract class SerializationProviderBase
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="SerializationProviderBase"/> class.
		/// </summary>
		protected SerializationProviderBase()
		{

		}

		#endregion // Constructor

		#region Base Class Overrides

		#region LoadDocument

		/// <summary>
		/// Loads the serialized content
		/// </summary>
		/// <param name="context">The context.</param>
		/// <exception cref="ArgumentNullException">The stream is null.</exception>
		/// <exception cref="FileFormatException">An error occurred loading the document.</exception>
		protected internal abstract void LoadDocument(LoadDocumentContext context);
		#endregion //LoadDocument

		#region LoadFromClipboard

		/// <summary>
		/// Called when content is loaded from a specific clipboard format.
		/// </summary>
		/// <param name="context">The <see cref="LoadFromClipboardContext"/> to use.</param>
		/// <returns><see cref="LoadFromClipboardResult"/></returns>
		protected internal virtual LoadFromClipboardResult LoadFromClipboard(LoadFromClipboardContext context)
		{
			// Returning null means the provider cannot load this clipboard format.
			return null;
		}

		#endregion // LoadFromClipboard

		#region SaveDocument

		/// <summary>
		/// Serializes the content.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <exception cref="ArgumentNullException"><paramref name="document"/> is <c>null</c>; or <paramref name="stream"/> is <c>null</c>.</exception>
		protected internal abstract void SaveDocument(SaveDocumentContext context);
		#endregion //SaveDocument

		#region SaveToClipboard

		/// <summary>
		/// Called when extra formats are needed when data is copied to the clipboard.
		/// </summary>
		/// <param name="context">The <see cref="SaveToClipboardContext"/> to use.</param>
		/// <returns><c>True</c> if the data was serialized for the specified format; <c>false</c> otherwise.</returns>
		protected internal virtual bool SaveToClipboard(SaveToClipboardContext context)
		{
			// The default writes no extra clipboard formats.
			return false;
		}

		#endregion // SaveToClipboard
		#endregion // Base Class Overrides

		#region Properties

		#region SupportedClipboardFormats

		/// <summary>
		/// Gets/sets a comma-separated list of formats supported for drag and drop operations.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> <see cref="RichTextDocument"/> supports a special format listed in <see cref="DocumentClipboardFormats"/> that will result in copying the object model.</para>
		/// <para class="body">When more than one format is specified, the serialization provider will be required to provide multiple data objects.</para>
		/// </remarks>
		/// <seealso cref="DataObjectHelper"/>
		/// <seealso cref="System.Windows.DataFormats"/>
		/// <seealso cref="DocumentClipboardFormats"/>
		public string SupportedClipboardFormats
		{
			// Read as a comma-separated list.
			get;
			set;
		}

		#endregion
		#endregion // Properties

	}

	#endregion // SerializationProviderBase Class
}
