namespace Infragistics.Documents.RichText
{
	#region Using Directives


	#endregion //Using Directives

	#region FindCriteria Class
	/// <summary>
	/// Class used to specify the options used when performing a Search operation.
	/// </summary>
	public class FindCriteria : PropertyChangeNotifier
	{
		#region Fields
		/// <summary>
		/// Both options default to false and to the first FindOperator value.
		/// </summary>
		bool _caseSensitive;
		FindOperator _operator;
		#endregion //Fields

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="FindCriteria"/> instance.
		/// </summary>
		public FindCriteria()
		{
		}
		#endregion //Constructor

		#region Public Properties

		#region CaseSensitive

		/// <summary>
		/// Returns or sets whether or not the find and replace operation is case sensitive.
		/// </summary>		
		public bool CaseSensitive
		{
			get
			{
				return _caseSensitive;
			}
			set
			{
				// Change notifications are raised only when the value actually changes.
				if ( _caseSensitive != value )
				{
					_caseSensitive = value;
					this.RaisePropertyChangedEvent( "CaseSensitive" );
				}
			}
		}

		#endregion //CaseSensitive	

		#region Operator

		/// <summary>
		/// Gets or sets the <see cref="FindOperator"/> which determines how the text provided should be used when finding a match.
		/// </summary>
		public FindOperator Operator
		{
			get
			{
				return _operator;
			}
			set
			{
				if ( _operator != value )
				{
					_operator = value;
					this.RaisePropertyChangedEvent( "Operator" );
				}
			}
		}
		#endregion //Operator	

		#endregion //Public Properties
	}
	#endregion //FindCriteria Class		
}
