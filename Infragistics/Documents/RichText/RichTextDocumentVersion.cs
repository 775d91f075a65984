using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents a version of a <see cref="RichTextDocument"/>
    /// </summary>
    public class RichTextDocumentVersion
    {
        #region Member Variables

        /// <summary>
        /// Version number captured from the document when this snapshot was taken; ordering between
        /// snapshots of the same document compares this value.
        /// </summary>
        private int _version;

        private RichTextDocument _document;

        /// <summary>
        /// Snapshots are only comparable when this matches; a different value makes
        /// IsCompatibleWith return false and the Enumerate methods throw.
        /// </summary>
        private int _compatibilityVersion;

        // The "future" changes are changes that happened from the version represented by this
        // RichTextDocumentVersion object to the "current" version.
        private RichTextDocumentChange _futureChanges;

        /// <summary>
        /// Head of the offset-change chain from this version forward, kept in parallel with
        /// _futureChanges.
        /// </summary>
        private DocumentOffsetChange _futureOffsetChanges; 

        #endregion //Member Variables

        #region Constructor

        internal RichTextDocumentVersion(RichTextDocument document)
        {
            _document = document;
            _version = document.VersionId;
            _compatibilityVersion = document.CompatibilityVersionId;
        } 

        #endregion //Constructor

        #region Methods

        #region Internal/Private Methods

        /// <summary>
        /// Yields changes from startInclusive up to, but not including, endExclusive. A null
        /// endExclusive walks to the end of the chain, which is the case when the target is the
        /// current version.
        /// </summary>
        private static IEnumerable<RichTextDocumentChange> GetChangesHelper(
            RichTextDocumentChange startInclusive, RichTextDocumentChange endExclusive)
        {
            RichTextDocumentChange change = startInclusive;
            // The end is checked before each yield, so nothing is returned when startInclusive
            // equals endExclusive.
            while (change != null && change != endExclusive)
            {
                yield return change;
                change = change.NextChange;
            }
        }

        private static IEnumerable<DocumentOffsetChange> GetOffsetChangesHelper(
            DocumentOffsetChange startInclusive, DocumentOffsetChange endExclusive)
        {
            DocumentOffsetChange change = startInclusive;
            while (change != null && change != endExclusive)
            {
                yield return change;
                change = change.NextChange;
            }
        }

        /// <summary>
        /// Returns changes in forward order from "from" to "to". If "to" is older, the forward list
        /// from "to" to "from" is built and reversed.
        /// </summary>
        internal static IEnumerable<RichTextDocumentChange> EnumerateChanges(
            RichTextDocumentVersion from, RichTextDocumentVersion to)
        {
            // Throws ArgumentException for a null or incompatible snapshot before any walking is
            // done.
            from.EnsureCompatibleWith(to);

            // avoid confusion by only dealing with "future" changes
            if (to.IsPredecessor(from))
                return EnumerateChanges(to, from).Reverse();

            // Equal versions yield nothing because the helper checks the end before yielding.
            return GetChangesHelper(from._futureChanges, to._futureChanges);
        }

        /// <summary>
        /// Same ordering rules as EnumerateChanges, applied to the offset-change chain.
        /// </summary>
        internal static IEnumerable<DocumentOffsetChange> EnumerateOffsetChanges(
            RichTextDocumentVersion from, RichTextDocumentVersion to)
        {
            from.EnsureCompatibleWith(to);

            // avoid confusion by only dealing with "future" changes
            if (to.IsPredecessor(from))
                return EnumerateOffsetChanges(to, from).Reverse();

            return GetOffsetChangesHelper(from._futureOffsetChanges, to._futureOffsetChanges);
        }

        internal void EnsureCompatibleWith(RichTextDocumentVersion other)
        {
            CoreUtilities.ValidateNotNull(other, "RichTextDocumentVersion");

            if (!this.IsCompatibleWith(other))
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_NotPredecessorOrSuccessorSnapshot"), "RichTextDocumentVersion");
        }

        /// <summary>
        /// May be set only once; a second call with a non-null chain already present throws
        /// InvalidOperationException.
        /// </summary>
        internal void Initialize(RichTextDocumentChange futureChanges)
        {
            if (_futureChanges != null)
                throw new InvalidOperationException();

            _futureChanges = futureChanges;
        }

        internal void InitializeOffsetChange(DocumentOffsetChange futureChanges)
        {
            if (_futureOffsetChanges != null)
                throw new InvalidOperationException();

            _futureOffsetChanges = futureChanges;
        }

        #endregion //Internal/Private Methods

        #region Public Methods

        /// <summary>
        /// Returns a <b>Boolean</b> indicating whether another <see cref="RichTextDocumentVersion"/> is compatible with this one. If this is a
        /// snapshot of the current document, incompatible versions can result from calling <see cref="RichTextDocument.IncrementCompatibilityVersion"/>.
        /// <para>If either object is null, this method returns false.</para>
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool IsCompatibleWith(RichTextDocumentVersion other)
        {
            return other != null && _document == other._document && _compatibilityVersion == other._compatibilityVersion;
        }

        internal bool IsPredecessor(RichTextDocumentVersion successor)
        {
            // Strictly older: equal version numbers are not predecessors, so a snapshot is never
            // its own predecessor.
            return this.IsCompatibleWith(successor) && this._version < successor._version;
        }

        #endregion //Public Methods

        #endregion //Methods

        #region Properties

        internal RichTextDocumentChange FutureChanges { get { return _futureChanges; } }

        internal DocumentOffsetChange FutureOffsetChanges { get { return _futureOffsetChanges; } }

        /// <summary>
        /// Returns the version represented by this <see cref="RichTextDocumentVersion"/>.
        /// </summary>
        public int Version
        {
            get { return _version; }
        } 

        #endregion //Properties
    }
}
