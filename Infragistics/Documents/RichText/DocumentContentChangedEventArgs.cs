using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Provides information about the <see cref="RichTextDocument.ContentChanged"/> event.
	/// </summary>
	public class DocumentContentChangedEventArgs : EventArgs
	{
		#region Member Variables

		private DocumentChangeType _changeType;

		#endregion Member Variables

		#region Properties

		#region ChangeType

		/// <summary>
		/// Returns the type of change to the document.
		/// </summary>
		public DocumentChangeType ChangeType
		{
			get { return this._changeType; }
		}

		#endregion ChangeType

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Only code in this library can build these event args, so the change type is always set
		/// by the document.
		/// </summary>
		internal DocumentContentChangedEventArgs( DocumentChangeType changeType )
		{
			this._changeType = changeType;
		}

		#endregion Constructor
	}
}
