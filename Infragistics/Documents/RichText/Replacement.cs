namespace Infragistics.Documents.RichText
{
	#region Using Directives

	using System;

	#endregion //Using Directives

	#region Replacement Class
	/// <summary>
	/// Encapsulates the result of a replacement
	/// </summary>
	public class Replacement
	{
		#region Fields

		/// <summary>
		/// Gets the FindMatch that triggered a replacement.
		/// </summary>
		private FindMatch _match;


		/// <summary>
		/// Gets the text that was used in a replacement
		/// </summary>
		private string _replacementText;

		/// <summary>
		/// Gets the content that was used in a replacement
		/// </summary>
		private NodeBase _replacementContent;

		#endregion //Fields

		#region Constructor

        internal Replacement(FindMatch match, string replacementText) : this(match, null, replacementText) 
		{
			// This check runs after the chained constructor, so a null text has already been
			// rejected by the XOR check there.
			CoreUtilities.ValidateNotNull(replacementText);
		}

        internal Replacement(FindMatch match, NodeBase replacementContent) : this(match, replacementContent, null) 
		{
			CoreUtilities.ValidateNotNull(replacementContent);
		}

        private Replacement(FindMatch match, NodeBase replacementContent, string replacementText)
		{
            // Exactly one of content or text must be non-null; passing both or neither throws.
            if (!((null == replacementContent ^ null == replacementText)))
				throw new ArgumentException("Either replacement content or replacement text should be specified but not both.");

			this._match = match;
			this._replacementContent = replacementContent;
			this._replacementText = replacementText;
		}
		#endregion //Constructor

		#region Public Methods

		/// <summary>
		/// Lets internal callers pass either form, with the same exactly-one rule enforced.
		/// </summary>
		internal static Replacement CreateHelper(FindMatch match, NodeBase replacementContent, string replacementText)
		{
			return new Replacement(match, replacementContent, replacementText);
		}

		/// <summary>
		/// Gets the <see cref="FindMatch"/> for which a replacement was attempted.
		/// </summary>
		public FindMatch Match
		{
			get { return this._match; }
		}

		/// <summary>
		/// Returns the string that was used as replacement.
		/// </summary>
		public string ReplacementText
		{
			get { return this._replacementText; }
		}

		/// <summary>
		/// Returns the content that was used for replacement.
		/// </summary>
		public NodeBase ReplacementContent
		{
			get { return this._replacementContent; }
		}
		#endregion //Public Methods
	}
	#endregion //Replacement Class
}
