using System;
using System.IO;

namespace Infragistics.Documents.RichText.Serialization
{
	#region LoadDocumentContext Class

	/// <summary>
	/// Contains loading parameters for a <see cref="RichTextDocument"/>.
	/// </summary>
	public class LoadDocumentContext
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LoadDocumentContext"/> class.
		/// </summary>
		/// <param name="document">The destination <see cref="RichTextDocument"/>.</param>
		/// <param name="options">The optional <see cref="LoadOptionsBase"/>.</param>
		/// <param name="stream">The serialized document.</param>
		public LoadDocumentContext(RichTextDocument document, Stream stream, LoadOptionsBase options = null)
		{
			// Options may be null; GetOptions then falls back to the caller's default.
			this.Document = document;
			this.Options = options;
			this.Stream = stream;
		}

		#endregion // Constructor

		#region Properties

		#region Document

		/// <summary>
		/// Gets the <see cref="RichTextDocument"/> being loaded.
		/// </summary>
		public RichTextDocument Document
		{
			get;
			private set;
		}

		#endregion // Document

		#region Options

		/// <summary>
		/// Gets the <see cref="LoadOptionsBase"/> for the operation.
		/// </summary>
		public LoadOptionsBase Options
		{
			get;
			private set;
		}

		#endregion // Options

		#region Stream

		/// <summary>
		/// Gets the <see cref="Stream"/> to load.
		/// </summary>
		public Stream Stream
		{
			get;
			private set;
		}

		#endregion // Stream
		#endregion // Properties

		#region Methods

		#region GetOptions

		/// <summary>
		/// Ensures the <see cref="Options"/> are specific to the serialization provider and returns those options.
		/// </summary>
		/// <typeparam name="T">Specific options type for the serialization provider.</typeparam>
		public T GetOptions<T>(T defaultOptions) where T : LoadOptionsBase
		{
			if (this.Options == null)
				return defaultOptions;

			T typedOptions = this.Options as T;
			if (typedOptions == null)
				throw new ArgumentException(string.Format("The options must be an instance of type {0}.", typeof(T).Name), "options");

			return typedOptions;
		}

		#endregion // GetOptions

		#endregion // Methods
	}

	#endregion // LoadDocumentContext Class
}
