using System;

namespace Infragistics.Documents.RichText.Serialization
{
	#region LoadFromClipboardContext

	/// <summary>
	/// Provides context relavant to loading a specific clipboard format.
	/// </summary>
	public class LoadFromClipboardContext
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LoadFromClipboardContext"/> class.
		/// </summary>
		/// <param name="data">The raw data.</param>
		/// <param name="format">The format string.</param>
		/// <param name="hasMultipleSelections">Indicates whether this content was an element of a multi-selection.</param>
		/// <exception cref="ArgumentNullException"><paramref name="data"/> is null; or <paramref name="format"/> is null.</exception>
		public LoadFromClipboardContext(object data, string format, bool hasMultipleSelections = false)
		{
			// Data and format must not be null, and this check runs before any property is set.
			Utilities.VerifyNotNull(data, "data");
			Utilities.VerifyNotNull(format, "format");

			this.Data = data;
			this.Format = format;
			this.HasMultipleSelections = hasMultipleSelections;
		}

		#endregion // Constructor

		#region Properties

		#region AssociatedDocument

		/// <summary>
		/// Settable internally after construction, unlike the public properties.
		/// </summary>
		internal RichTextDocument AssociatedDocument
		{
			get;
			set;
		}
		#endregion // AssociatedDocument

		#region Data

		/// <summary>
		/// Gets the raw data.
		/// </summary>
		public object Data
		{
			get;
			private set;
		}

		#endregion // Data

		#region Format

		/// <summary>
		/// Gets the format string.
		/// </summary>
		public string Format
		{
			get;
			private set;
		}

		#endregion // Format

		#region HasMultipleSelections

		/// <summary>
		/// Gets whether the content was part of a multiple selection scenario. 
		/// </summary>
		public bool HasMultipleSelections
		{
			get;
			private set;
		}

		#endregion // HasMultipleSelections

		#endregion // Properties
	}

	#endregion // LoadFromClipboardContext
}
