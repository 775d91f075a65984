namespace Infragistics.Documents.RichText
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;

    #endregion //Using Directives

    #region FindResult Class
    /// <summary>
    /// Encapsulates a result of a find operation.
    /// </summary>
    public class FindResult
    {

        #region Fields

        private System.Nullable<bool> _hasMatch;
        private int _matchCount = -1;

		private System.Collections.Generic.IEnumerable<Infragistics.Documents.RichText.FindMatch> _matches;

        #endregion //Fields

        #region Constructor

		/// <summary>
		/// matches may be a lazy sequence; it is enumerated separately by HasMatch, MatchCount and
		/// each reader of Matches.
		/// </summary>
		internal FindResult(System.Collections.Generic.IEnumerable<Infragistics.Documents.RichText.FindMatch> matches)
        {
            this._matches = matches;
        }

        #endregion //Constructor

        #region Public Methods
        
        /// <summary>
        /// Returns a bool indiciating whether any matches were found.
        /// </summary>
        public bool HasMatch
        {
            get
            {
                // Any stops at the first match, so HasMatch can be cheaper than MatchCount.
                if (null == this._hasMatch)
                {
                    this._hasMatch = Enumerable.Any<FindMatch>(this._matches);
                }

                return (bool)this._hasMatch;
            }
        }

        /// <summary>
        /// Returns the number of matches found.
        /// </summary>
        public int MatchCount
        {
            get
            {
                // The value -1 marks the count as not yet computed; the count is worked out once
                // and cached.
                if (this._matchCount < 0)
                {
                    this._matchCount = Enumerable.Count<FindMatch>(this._matches);
                }

                return this._matchCount;
            }
        }

		/// <summary>
		/// Returns the matches found.
		/// </summary>
		public IEnumerable<FindMatch> Matches
		{
			get { return _matches; }
		}


        #endregion //Public Methods
    }
    #endregion //FindResult Class
}
