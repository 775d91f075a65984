namespace Infragistics.Documents.RichText
{
	#region Using Directives

    using System.Collections.ObjectModel;

	#endregion //Using Directives

	#region ReplaceResult Class
	/// <summary>
	/// Encapsulates a result of a replace operation
	/// </summary>
	public class ReplaceResult
	{

		#region Fields

		private ReadOnlyCollection<Replacement> _replacements;

		#endregion //Fields

		#region Constructor

		internal ReplaceResult( ReadOnlyCollection<Replacement> replacements )
		{
			// A null collection is rejected here, so Replacements never returns null.
			CoreUtilities.ValidateNotNull( replacements );
			this._replacements = replacements;
		}

		#endregion //Constructor

		#region Public Methods

		/// <summary>
		/// Returns the see <see cref="Replacement"/> objects which describe the result of the replace operation
		/// </summary>
		public ReadOnlyCollection<Replacement> Replacements
		{
			get { return this._replacements; }
		}

		#endregion //Public Methods
	}
	#endregion //ReplaceResult Class
}
