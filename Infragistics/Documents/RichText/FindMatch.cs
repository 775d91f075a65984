namespace Infragistics.Documents.RichText
{
	#region FindMatch class

	/// <summary>
	/// An instance of this class is returned as part of <see cref="FindResult"/> instance.
	/// </summary>
	public class FindMatch
	{
		VersionedDocumentSpan _span;
		string _text;

		/// <summary>
		/// Creates a new <see cref="FindMatch"/> instance
		/// </summary>
		/// <param name="span">The <see cref="VersionedDocumentSpan"/> representing the matched text.</param>
		/// <param name="text">The matched text.</param>
		public FindMatch( VersionedDocumentSpan span, string text )
		{
			_span = span;
			_text = text;
		}

		/// <summary>
		/// Returns the span or range in the text where the match was found.
		/// </summary>
		public VersionedDocumentSpan Span
		{
			get
			{
				return _span;
			}
		}

		/// <summary>
		/// Returns the text that was matched.
		/// </summary>
		public string Text
		{
			get
			{
				return _text;
			}
		}
	}

	#endregion //FindMatch class
}
