using System.Linq;

namespace Infragistics.Documents.RichText.Serialization
{
	#region LoadFromClipboardResult

	/// <summary>
	/// Represents the content that should be inserted from a clipboard object.
	/// </summary>
	public class LoadFromClipboardResult
	{
		#region Constructor

		/// <summary>
		/// Initializes a <see cref="LoadFromClipboardResult"/> class.
		/// </summary>
		/// <param name="rootNode">The deserialized content.</param>
		/// <param name="breakParagraphAfterContent">Indicates whether a paragraph should be ended after the content is inserted.</param>
		public LoadFromClipboardResult(DocumentRootNode rootNode, bool breakParagraphAfterContent = false)
		{
			// With the default false, the inserted content is not followed by a paragraph break.
			this.BreakParagraphAfterContent = breakParagraphAfterContent;
			this.RootNode = rootNode;
		}

		#endregion // Constructor

		#region Properties

		#region BreakParagraphAfterContent

		/// <summary>
		/// Gets whether a paragraph shold be ended after the content is inserted.
		/// </summary>
		public bool BreakParagraphAfterContent
		{
			get;
			private set;
		}

		#endregion // BreakParagraphAfterContent

		#region RootNode

		/// <summary>
		/// The deserialized content.
		/// </summary>
		public DocumentRootNode RootNode
		{
			get;
			private set;
		}

		#endregion // RootNode
		#endregion // Properties
	}

	#endregion // LoadFromClipboardResult
}
