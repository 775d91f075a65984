using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Text;
using System.Diagnostics;
using Infragistics.Documents.RichText;
using RunNodeSequence = System.Collections.Generic.IEnumerable<Infragistics.Documents.RichText.RunNode>;
using NodeCollection = Infragistics.Documents.RichText.NodeCollection;
using Infragistics.Collections;
using System.Windows.Controls;
using System.Reflection;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
	#region InsertNodeRetrievalInfo struct

	/// <summary>
	/// Carries the offsets for one insert operation. _documentOffset keeps the caller's original
	/// position; the other three start equal to it and are moved together by SetOffsetsToAdjusted.
	/// </summary>
	internal struct InsertNodeRetrievalInfo
	{
		internal readonly int _documentOffset;
		internal int _nodeOffset;
		internal int _adjustedDocumentOffset;
		internal int _changeTrackingDocumentOffset;

		/// <summary>
		/// Indicates whether the insert operation has already been placed in character mode.
		/// </summary>
		internal readonly bool _emulateTypingWithNoSelection;

		/// <summary>
		/// Indicates whether if the last two paragraphs are empty and if the caller is trying to insert a block/image node at the end of the document then to insert an empty paragraph between the two paragraphs so the intent of the block/image is seeing at the end of the document.
		/// </summary>
		internal readonly bool _addEmptyParagraphIfOffsetAfterDoc;

		/// <summary>
		/// Settings applied to the text when inserting. Settings structure is varied by the context of the insert operation.
		/// </summary>
		internal InsertTextOptions _insertTextOptions;

		internal InsertNodeRetrievalInfo( int documentOffset, bool emulateTypingWithNoSelection, bool addEmptyParagraphIfOffsetAfterDoc, InsertTextOptions insertTextOptions = null )
		{
			_emulateTypingWithNoSelection = emulateTypingWithNoSelection;
			_addEmptyParagraphIfOffsetAfterDoc = addEmptyParagraphIfOffsetAfterDoc;
			_insertTextOptions = insertTextOptions;

			// All four offsets start at the requested position. Only _documentOffset is readonly,
			// so it still holds the original value after any adjustment.
			this._nodeOffset = _adjustedDocumentOffset = _changeTrackingDocumentOffset = _documentOffset = documentOffset;
		}

		internal void SetOffsetsToAdjusted( int newAdjustedDocumentOffset )
		{
			// _documentOffset is left untouched, so the original requested position stays
			// available after the insert point has moved.
			this._nodeOffset = _changeTrackingDocumentOffset = _adjustedDocumentOffset = newAdjustedDocumentOffset;
		}
	} // end of struct InsertNodeRetrievalInfo

	#endregion // InsertNodeRetrievalInfo struct

	#region InsertTextOptions class

	/// <summary>
	/// Options to use when inserting/replacing text.
	/// </summary>
	internal class InsertTextOptions
	{
		/// <summary>
		/// Settings applied to the text being inserted.
		/// </summary>
		internal CharacterSettings _settings;

		/// <summary>
		/// When inserting of character text this specifies the name of the style to associate with the run nodes.
		/// </summary>
		internal string _styleId;

		/// <summary>
		/// If true specifies that the character settings should be cloned before they are applied.
		/// </summary>
		internal bool _cloneSettings;

		/// <summary>
		/// The clone is made lazily, at most once. The flag is cleared, so every later call returns
		/// the same private copy, and edits to it never reach the settings object that was first
		/// supplied.
		/// </summary>
		internal CharacterSettings GetSettingsHelper()
		{
			// With null settings nothing is cloned and null is returned, and the clone flag stays
			// set.
			if ( _cloneSettings && _settings != null )
			{
				_settings = (CharacterSettings)_settings.Clone();
				_cloneSettings = false;
			}

			return _settings;
		}

		/// <summary>
		/// True by default, when inserting specifies whether the inserted text should be merged with the surrounding character settings.
		/// </summary>
		internal bool _mergeWithExistingSettings = true;

		public InsertTextOptions()
		{ }
	} // end of class InsertTextOptions

	#endregion // InsertTextOptions class

	#region TextConsumer abstract class

	/// <summary>
	/// Derived classes are used to consume pieces of text.
	/// </summary>
	internal abstract class TextConsumer
	{
		/// <param name="s">The text that has been retrieved.</param>
		protected abstract void AppendOverride( string s );

		/// <param name="s">The text to append.</param>
		/// <param name="associatedNode">The run node associatd with the text provided.</param>
		/// <param name="associatedNodeOffset">The position within the associated node of the first character of the text.</param>
		internal virtual void Append( string s, NodeBase associatedNode, int associatedNodeOffset = -1 )
		{
			// Keep AppendOverride first: TotalTextLength and LastAppendNode then describe text
			// that has already been handed on.
			this.AppendOverride( s );
			this._totalTextLength += s.Length;
			this._lastAppendNode = associatedNode;
		}

		protected int _totalTextLength;
		protected NodeBase _lastAppendNode;

		internal int TotalTextLength { get { return this._totalTextLength; } }

		internal NodeBase LastAppendNode { get { return this._lastAppendNode; } }

		/// <summary>
		/// Requires at least one prior Append. Before that, _lastAppendNode is null and this getter
		/// dereferences it.
		/// </summary>
		internal ParagraphNode LastAppendParagraphNode { get { return _lastAppendNode.GetAncestorNode<ParagraphNode>(); } }

		internal readonly PlainTextFormatOptions _formatOptions;

		internal TextConsumer( PlainTextFormatOptions formatOptions = null )
		{
			// Null options fall back to PlainTextFormatOptions.Default, so _formatOptions is never
			// null.
			this._formatOptions = formatOptions ?? PlainTextFormatOptions.Default;
		}

		#region Span of interest stuff

		private DocumentSpan? _documentSpanOfInterest;
		private RichTextDocument _documentSpanOfInterest_Doc;

		internal void InitializeSpan( RichTextDocument document, DocumentSpan span )
		{
			// DocumentSpan.All leaves the span unset, which means "no restriction". Child nodes
			// are then returned unfiltered and GetNodePortionOfInterest returns null.
			if ( DocumentSpan.All != span )
				this._documentSpanOfInterest = span;

			this._documentSpanOfInterest_Doc = document;

			// The document is required only when a restricting span is set, because only then are
			// node positions resolved against it.
			if ( _documentSpanOfInterest.HasValue )
				CoreUtilities.ValidateNotNull( this._documentSpanOfInterest_Doc );
		}

		internal IEnumerable<NodeBase> GetChildNodesOfInterest( NodeBase parent )
		{
			var childNodes = parent.ChildNodes;
			if ( childNodes == null )
				return null;

			if ( !this._documentSpanOfInterest.HasValue )
				return childNodes;

			return NodeUtils.GetChildNodesIntersectingSpan<NodeBase>( _documentSpanOfInterest_Doc, parent, _documentSpanOfInterest.Value, false );
		}

		/// <summary>
		/// Returns null when nothing is restricted. Returns an empty span (0, 0) when the node lies
		/// wholly outside the span of interest, so callers emit none of its text.
		/// </summary>
		internal DocumentSpan? GetNodePortionOfInterest( NodeBase n )
		{
			if ( !this._documentSpanOfInterest.HasValue )
				return null;

			var x = NodeUtils.GetRelativePortion( n, _documentSpanOfInterest.Value );
			if ( !x.HasValue )
				return new DocumentSpan( 0, 0 );

			return x.Value;
		}

		#endregion // Span of interest stuff
	} // end of class TextConsumer

	#endregion // TextConsumer abstract class

	#region StringBuilderTextConsumer class

	/// <summary>
	/// A text consumer based on a <see cref="StringBuilder"/>.
	/// </summary>
	internal class StringBuilderTextConsumer : TextConsumer
	{
		internal readonly StringBuilder _sb;

		internal StringBuilderTextConsumer( StringBuilder sb = null, PlainTextFormatOptions formatOptions = null )
			: base( formatOptions )
		{
			this._sb = sb ?? new StringBuilder();
		}

		/// <summary>
		/// Appends the text.
		/// </summary>
		protected override void AppendOverride( string s )
		{
			this._sb.Append( s );
		}
	} // end of class StringBuilderTextConsumer

	#endregion // StringBuilderTextConsumer class

	#region DelegateTextConsumer class

	internal class DelegateTextConsumer : TextConsumer
	{
		private readonly Action<string> _append;

		internal DelegateTextConsumer( Action<string> append, PlainTextFormatOptions formatOptions = null )
			: base( formatOptions )
		{
			CoreUtilities.ValidateNotNull( append );
			this._append = append;
		}
		/// <summary>
		/// Appends the text.
		/// </summary>
		protected override void AppendOverride( string s )
		{
			this._append( s );
		}

	} // end of class DelegateTextConsumer

	#endregion // DelegateTextConsumer class

	#region FindTextConsumer class

	/// <summary>
	/// Gathers document text into runs of contiguous characters and matches the regex on each run.
	/// A break flushes the pending text, so no match ever spans a block, an image or a gap between
	/// runs.
	/// </summary>
	internal class FindTextConsumer : StringBuilderTextConsumer
	{
		private Regex _rx;
		private Action<DocumentSpan, string> _matchCallback;
		private bool _done;
		private bool _allowOverlappingMatches;
		private int _sbStartingDocumentOffset = -1;

		internal FindTextConsumer( Regex regex, Action<DocumentSpan, string> matchCallback, bool allowOverlappingMatches )
			: base( null, CreateFormatOptions() )
		{
			CoreUtilities.ValidateNotNull( regex );
			this._rx = regex;
			this._matchCallback = matchCallback;
			this._allowOverlappingMatches = allowOverlappingMatches;
		}

		private static PlainTextFormatOptions CreateFormatOptions()
		{
			// A one-character newline keeps each line break as a single character in the text
			// being searched.
			return new PlainTextFormatOptions() { NewLineText = "\n" };
		}

		/// <summary>
		/// Reports whether the text gathered so far must be searched before nextNode's text is
		/// added. Repeated appends from the same node never count as a break.
		/// </summary>
		private bool BreakEncountered( NodeBase nextNode, out bool dontProcessNextNodeText )
		{
			dontProcessNextNodeText = false;

			var prevRun = this._lastAppendNode;
			if ( prevRun != nextNode )
			{
				// Block and image nodes always end the current run, and their own text is skipped.
				if ( nextNode is BlockNode || nextNode is ImageNode )
				{
					dontProcessNextNodeText = true;
					return true;
				}
				else if ( prevRun != null && prevRun.GetNextSibling() != nextNode )
				{
					var prevSpan = prevRun.GetDocumentSpan();
					var nexSpan = nextNode.GetDocumentSpan();
					if ( prevSpan.End != nexSpan.Start )
						return true;
				}
			}

			return false;
		}

		internal void ProcessPendingText()
		{
			if ( this._sb.Length > 0 )
			{
				string pendingText = this._sb.ToString();
				this._sb.Clear();

				// Match positions are mapped to the document as start offset + match index. This
				// relies on the run being contiguous, which BreakEncountered enforces.
				int pendingTextDocumentOffset = this._sbStartingDocumentOffset;

				if ( this._allowOverlappingMatches )
				{
					// NOTE: The regular expression only gets used for 1 match each iteration and we're not
					// using the RegExOptions.RightToLeft option so allowing only 1 match per iteration 
					// makes this pretty darn efficient. However if allowing RegExOptions.RightToLeft the
					// we could skip the entire range that has already been cached under the assumption of
					// no overlapping matches. But whatever, this is an efficient way to deal with a
					// regular expression string of any length as well.
					int rxStart = 0;
					int rxEnd = pendingText.Length;
					while ( rxStart < rxEnd && !this._done )
					{
						var match = this._rx.Match( pendingText, rxStart );
						if ( !match.Success )
							break;

						ProcessMatch( new DocumentSpan( pendingTextDocumentOffset + match.Index, match.Length ), match.Value );

						// NOTE: In order to allow an overlapping match find we CANNOT skip ahead at all.
						rxStart = 1 + match.Index;
					} // end of while ( rxStart < rxEnd && !this._done )
				}
				else
				{
					// Regex.Matches yields the standard non-overlapping matches, scanned left to
					// right.
					var matches = this._rx.Matches( pendingText );
					int matchCount = matches != null ? matches.Count : 0;
					if ( matchCount > 0 )
					{
						// Checking _done here lets a callback that calls Stop end the search in
						// the middle of a run.
						for ( int i = 0; i < matchCount && !this._done; i++ )
						{
							var match = matches[i];
							ProcessMatch( new DocumentSpan( pendingTextDocumentOffset + match.Index, match.Length ), match.Value );
						}
					} // end of if ( matchCount > 0 )
				}
			} // end of if ( this._sb.Length > 0 )
		}

		private void ProcessMatch( DocumentSpan span, string foundText )
		{
			this._matchCallback( span, foundText );
		}

		/// <summary>
		/// After Stop, Append ignores all further text and the current match loop exits.
		/// </summary>
		internal void Stop()
		{
			this._done = true;
		}

		internal override void Append( string s, NodeBase associatedNode, int associatedNodeOffset )
		{
			if ( _done )
				return;

			bool dontProcessNextNodeText;
			bool break1 = BreakEncountered( associatedNode, out dontProcessNextNodeText );
			if ( break1 )
			{
				// The pending text must be searched before the new node's text is added; otherwise
				// a match could cross the break.
				this.ProcessPendingText();

				// Reset our record of the document offset of the start of the text appended since last processed.
				this._sbStartingDocumentOffset = -1;
			}

			if ( dontProcessNextNodeText )
				return;

			// The start offset is taken from the first non-empty text of a run. A node at document
			// offset 100 with associatedNodeOffset 5 gives 105.
			if ( this._sbStartingDocumentOffset < 0 && !string.IsNullOrEmpty( s ) )
			{
				this._sbStartingDocumentOffset = associatedNode.GetDocumentOffset();
				// A negative node offset or an omitted node offset (-1) leaves the value
				// uncorrected.
				if ( this._sbStartingDocumentOffset >= 0 && associatedNodeOffset >= 0 )
					this._sbStartingDocumentOffset += associatedNodeOffset;
			}

			// Skipped block or image nodes return before this point, so they never become
			// LastAppendNode.
			base.Append( s, associatedNode, associatedNodeOffset );
		}
	} // end of class FindTextConsumer

	#endregion // FindTextConsumer class

	#region NodeSpanCache class

	/// <summary>
	/// Caches each node's span the first time it is requested. Entries are never refreshed, so the
	/// cache reflects the document as it was when each span was first looked up.
	/// </summary>
	internal class NodeSpanCache
	{
		private RichTextDocument _doc;
		private readonly Dictionary<NodeBase, DocumentSpan> _spans = new Dictionary<NodeBase, DocumentSpan>();

		internal NodeSpanCache( RichTextDocument doc )
		{
			this._doc = doc;
		}

		internal void CacheSpans( IEnumerable<NodeBase> nodes )
		{
			Utilities.PerformOnAll<NodeBase>( nodes, CacheSpan );
		}

		internal void CacheSpan( NodeBase n )
		{
			this.GetCachedSpan( n );
		}

		internal DocumentSpan GetCachedSpan( NodeBase n )
		{
			DocumentSpan span;
			if ( !this._spans.TryGetValue( n, out span ) )
				this._spans[n] = span = this._doc.GetNodeSpan( n );
			return span;
		}
	} // end of class NodeSpanCache

	#endregion // NodeSpanCache class

	#region NodeEnumerable class

	/// <summary>
	/// Depth-first pre-order walk of a node tree. The tree node itself comes first, then each node
	/// followed by its descendants.
	/// </summary>
	internal class NodeEnumerable : IEnumerable<NodeBase>
	{
		private readonly NodeBase _tree;
		private readonly Func<NodeBase, bool> _traverseDescendants;
		private readonly NodeBase _startAtPathLeafNode;
		private readonly NodeBase _stopAtPathLeafNode;
		private readonly Func<NodeBase, bool> _filter;

		internal NodeEnumerable(
			NodeBase tree,
			Func<NodeBase, bool> traverseDescendants = null,
			NodeBase startAtPathLeafNode = null,
			NodeBase stopAtPathLeafNode = null,
			Func<NodeBase, bool> filter = null
			)
		{
			_tree = tree;
			_traverseDescendants = traverseDescendants;
			_startAtPathLeafNode = startAtPathLeafNode;
			_stopAtPathLeafNode = stopAtPathLeafNode;
			_filter = filter;
		}

		public IEnumerator<NodeBase> GetEnumerator()
		{
			return new Enumerator( this );
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		internal class Enumerator : IEnumerator<NodeBase>
		{
			private readonly NodeBase _tree;
			private readonly Func<NodeBase, bool> _traverseDescendants;
			private readonly Func<NodeBase, bool> _filter;
			private Stack<IEnumerator<NodeBase>> _ancestors;

			internal Enumerator( NodeEnumerable enumerable )
			{
				this._tree = enumerable._tree;
				this._traverseDescendants = enumerable._traverseDescendants;
				this._filter = enumerable._filter;
				InitializeStartPath( enumerable._startAtPathLeafNode );
				InitializeStopPath( enumerable._stopAtPathLeafNode );
			}

			private IEnumerator<NodeBase> _currentEnumerator;
			private NodeBase _current;
			private NodeBase[] _startAtPath;
			private NodeBase[] _stopAtPath;

			public NodeBase Current { get { return this._current; } }

			object IEnumerator.Current { get { return Current; } }

			public void Dispose()
			{
				Reset();
			}

			private void InitializeStartPath( NodeBase pathLeaf )
			{
				var list = NodeUtils.GetPathToRoot( this._tree, pathLeaf, false );
				this._startAtPath = CoreUtilities.HasItems( list ) ? list.ToArray() : null;
			}

			private void InitializeStopPath( NodeBase pathLeaf )
			{
				var list = NodeUtils.GetPathToRoot( this._tree, pathLeaf, false );
				this._stopAtPath = CoreUtilities.HasItems( list ) ? list.ToArray() : null;
			}

			/// <summary>
			/// The stack height minus one is the depth of _current, and it indexes the path arrays.
			/// With nullOutIfFound the entry is consumed, so a start position is applied only once,
			/// on the first descent.
			/// </summary>
			private NodeBase GetNodeFromListHelper( NodeBase[] list, bool nullOutIfFound )
			{
				var index = this._ancestors.Count - 1;
				var x = index >= 0 && index < list.Length ? list[index] : null;

				if ( x != null )
				{
					if ( nullOutIfFound )
						list[index] = null;
				}

				return x;
			}

			private void PushChildNodesEnumerator()
			{
				// When the current node is the stop node at this depth, every live ancestor
				// enumerator is replaced with null. The walk then still descends into the stop
				// node's subtree and ends after it.
				if ( this._stopAtPath != null )
				{ // allows us to get the last node in the path
					var stopAtCurrent = this._current == GetNodeFromListHelper( this._stopAtPath, false );
					if ( stopAtCurrent )
					{
						// set up all subsequent iteration to just end.
						int pops = 0;
						while ( this._ancestors.Count > 0 && this._ancestors.Peek() != null )
						{
							this._ancestors.Pop();
							pops++;
						}
						// push nulls back on to keep the stack at the same height
						for ( int i = 0; i < pops; i++ )
							this._ancestors.Push( null );
						this._currentEnumerator = null;
					}
				}

				if ( this._current.HasChildNodes )
				{
					this._ancestors.Push( this._currentEnumerator );
					var iStartAt = this._startAtPath != null ? GetNodeFromListHelper( this._startAtPath, true ) : null;
					// When traverseDescendants declines the node, its children are skipped, but
					// the node itself is still yielded.
					if ( this._traverseDescendants == null || this._traverseDescendants( this._current ) )
					{
						this._currentEnumerator = iStartAt != null ? this._current.ChildNodes.GetEnumeratorStartingAt( iStartAt ) : this._current.ChildNodes.GetEnumerator();
					}
					else
					{
						// close out the just opened enumerator
						this._currentEnumerator = this._ancestors.Pop();

						// if we are blocking descendant iteration and we have a startAtPathLeafNode that we are operating under
						// then close out our search because all nodes are only viable from the start
						if ( iStartAt != null )
							this._startAtPath = null;
					}
				}
			}

			public bool MoveNext()
			{
				while ( true )
				{
					// First handle the basic current currentEnumeratore
					if ( this._currentEnumerator != null && this._currentEnumerator.MoveNext() )
					{
						this._current = this._currentEnumerator.Current;
						// Children are pushed before the filter runs, so a node rejected by the
						// filter still has its descendants visited.
						this.PushChildNodesEnumerator();

						if ( this._filter != null )
						{
							if ( !this._filter( this._current ) )
								continue;
						}

						return true;
					}

					// We are at the end of the node currentEnumeratore
					if ( this._ancestors == null )
					{
						// The first call yields the root tree node without consulting the filter.
						this._ancestors = new Stack<IEnumerator<NodeBase>>();
						this._current = this._tree;
						this.PushChildNodesEnumerator();
						return true;
					}

					if ( this._ancestors.Count == 0 )
						return false;

					this._currentEnumerator = this._ancestors.Pop();
				}
			}

			public void Reset()
			{
				this._ancestors = null;
				this._currentEnumerator = null;
				this._current = null;
			}
		} // end of class Enumerator
	} // end of class NodeEnumerable

	#endregion // NodeEnumerable class

	#region ApplySettingsHelper class

	/// <summary>
	/// Captures the non-default property values of a settings object, recursing into nested
	/// settings objects, so that only those values are copied onto other objects.
	/// </summary>
	internal class ApplySettingsHelper
	{
		internal readonly RichTextObjectBase _source;

		private RichTextObjectBase.StorageProps.Info _propsInfo;

		private IRichTextPropInfo[] _nonDefaultProps;
		private ApplySettingsHelper[] _subObjProps;

		private StoragePropsInfo.PropInfo _parentProp;
		private bool _isClearingValue;

		internal ApplySettingsHelper( RichTextObjectBase source, StoragePropsInfo.PropInfo nonDefaultPropOverride = null, bool cloneSourceObject = true )
		{
			// Cloning by default keeps later edits to the caller's object from leaking into values
			// applied afterwards.
			this._source = cloneSourceObject ? source.Clone() : source;
			this._propsInfo = this._source.PropsInfo;

			var nonSubObjProps = new List<IRichTextPropInfo>( this.GetNonDefaultProps( this._propsInfo._nonSettingsPropIds, nonDefaultPropOverride ).Select( i => (IRichTextPropInfo)i ) );
			var subObjProps = new List<ApplySettingsHelper>();

			foreach ( var pi in this.GetNonDefaultProps( this._propsInfo._SettingsPropIds, nonDefaultPropOverride ) )
			{
				var rto = pi.GetValue<RichTextObjectBase>( this._source, this._propsInfo._defaultStorage );
				// The override property is copied as a value rather than walked into. A null
				// nested object contributes nothing.
				if ( rto == null || nonDefaultPropOverride == pi )
				{
					if ( nonDefaultPropOverride == pi )
						nonSubObjProps.Add( (IRichTextPropInfo)nonDefaultPropOverride );
				}
				else
				{
					var h = new ApplySettingsHelper( rto, nonDefaultPropOverride, false ) { _parentProp = pi };
					// A nested helper is kept only if it would actually copy something.
					if ( CoreUtilities.HasItems( h._nonDefaultProps ) || CoreUtilities.HasItems( h._subObjProps ) )
						subObjProps.Add( h );
				}
			}

			if ( nonSubObjProps.Count > 0 )
				this._nonDefaultProps = nonSubObjProps.ToArray();
			if ( subObjProps.Count > 0 )
				this._subObjProps = subObjProps.ToArray();
		}

		internal static ApplySettingsHelper CreateHelper<TRichTextObject, TValue>( string propertyPath, TValue leafValue, out string error )
			where TRichTextObject : RichTextObjectBase, new()
		{
			// A new object is instantiated only so that we can construct the helper and the helper
			// can clone the object. The original HTS value will only have the property set on the
			// clone to set future property objects.

			var x = new TRichTextObject();
			var onlyPropNonDefaultOverride = NodeUtils.SetPathValue( x, propertyPath, leafValue, out error );

			if ( error == null )
			{
				var helper = new ApplySettingsHelper( x, onlyPropNonDefaultOverride, true );

				// A null leaf marks the whole helper tree as clearing, so ApplyTo never creates
				// missing nested objects for it.
				if ( (object)leafValue == null )
					SetIsClearingValueRecursive( helper );

				return helper;
			}

			return null;
		}

		private static void SetIsClearingValueRecursive( ApplySettingsHelper i )
		{
			i._isClearingValue = true;
			Utilities.PerformOnAll<ApplySettingsHelper>( i._subObjProps, SetIsClearingValueRecursive );
		}

		/// <summary>
		/// Yields the properties whose value differs from the default, plus the override property
		/// even when it holds the default.
		/// </summary>
		private IEnumerable<StoragePropsInfo.PropInfo> GetNonDefaultProps( int[] props, StoragePropsInfo.PropInfo nonDefaultPropOverride )
		{
			return props
				.Select( i => new { Index = i, Prop = this._propsInfo.Props[i] } )
				.Where( a => !a.Prop.IsDefaultValue( this._source, this._propsInfo._defaultStorage ) || a.Prop == nonDefaultPropOverride )
				.Select( a => a.Prop );
		}

		/// <summary>
		/// Null settings yields the helper's own source object, not a copy. Shared or sealed
		/// settings are cloned before being changed; otherwise the passed object is modified in
		/// place and returned.
		/// </summary>
		internal TSettings ApplyToSettingsHelper<TSettings>( TSettings settings, bool cloneIfMultipleOwners = true )
			where TSettings : RichTextObjectBase
		{
			if ( settings == null )
				return (TSettings)this._source;

			if ( settings.HasMultipleOwners || settings.IsSealed )
			{
				settings = (TSettings)settings.Clone();
				ApplyTo( settings );
				return settings;
			}
			else
			{
				this.ApplyTo( settings );
				return settings;
			}
		}

		internal void ApplyTo( RichTextObjectBase dest )
		{
			var np = this._nonDefaultProps;
			if ( np != null )
			{
				for ( int i = 0; i < np.Length; i++ )
					np[i].CopyValueWithNotifications( this._source, dest );
			}

			var sp = this._subObjProps;
			if ( sp != null )
			{
				for ( int i = 0; i < sp.Length; i++ )
				{
					var a = sp[i];
					var pi = a._parentProp;
					var rto = (RichTextObjectBase)( (IFieldValueAccessor)pi ).GetValue( dest );
					object valueToSet = null;
					bool needsSetting = false;
					// A missing nested object on dest receives the helper's source object itself,
					// unless the helper is clearing values.
					if ( rto == null )
					{
						if ( !this._isClearingValue )
						{
							valueToSet = a._source;
							needsSetting = true;
						}
					}
					else
					{
						// Copy-on-write: a shared or sealed nested object is cloned, changed, and
						// then assigned back. An unshared one is modified in place.
						bool cloneNeeded = rto.HasMultipleOwners || rto.IsSealed;
						if ( cloneNeeded )
							rto = rto.Clone();
						a.ApplyTo( rto );
						if ( cloneNeeded )
						{
							valueToSet = rto;
							needsSetting = true;
						}
					}

					if ( needsSetting )
						( (IRichTextPropInfo)pi ).SetValueWithNotifications( dest, valueToSet );
				}
			}
		}

	} // end of class ApplySettingsHelper

	#endregion // ApplySettingsHelper class

	#region GetCommonSettingsHelper class

	/// <summary>
	/// Builds on _dest the settings common to every processed item. A property keeps its value only
	/// while all items agree on it, and otherwise falls back to its default.
	/// </summary>
	internal class GetCommonSettingsHelper
	{
		private const bool _ignoreDefaultValues = false;

		internal readonly RichTextObjectBase _dest;

		private RichTextObjectBase.StorageProps.Info _propsInfo;

		private UInt64 _nonConflictingProps;
		private UInt64 _unsetProps;
		private StoragePropsInfo.PropInfo[] _nonSubObjProps;
		private StoragePropsInfo.PropInfo[] _subObjProps;
		private GetCommonSettingsHelper[] _subObjHelpers;
		private UInt64 _subObjHelpers_doneFlags;

		internal GetCommonSettingsHelper( RichTextObjectBase dest )
		{
			this._dest = dest;
			this._propsInfo = dest.PropsInfo;

			this._nonSubObjProps = this._propsInfo._nonSettingsPropIds
				.Select( i => this._propsInfo.Props[i] )
				.ToArray();

			this._subObjProps = this._propsInfo._SettingsPropIds
				.Select( i => this._propsInfo.Props[i] )
				.ToArray();

			this._subObjHelpers = new GetCommonSettingsHelper[this._subObjProps.Length];

			// One bit per non-settings property in a 64-bit mask. This assumes at most 64 such
			// properties.
			for ( int i = 0; i < this._nonSubObjProps.Length; i++ )
				this._unsetProps |= ( 1ul << i );

			this._nonConflictingProps = this._unsetProps;
		}

		internal void Process( RichTextObjectBase item )
		{
			if ( item != null )
			{
				var ds = this._propsInfo._defaultStorage;

				if ( 0ul != this._nonConflictingProps )
				{
					var ai = this._nonSubObjProps;
					for ( int i = 0; i < ai.Length; i++ )
					{
						ulong flag = 1ul << i;
						if ( 0ul != ( this._nonConflictingProps & flag ) )
						{
							var pi = ai[i];

							// The first item's value is copied without comparison. A later
							// differing value resets the property to its default, and it is never
							// compared again. For example, bold values true, true, false end at
							// the default.
							if ( 0ul != ( this._unsetProps & flag ) )
							{
								pi.CopyValue( item, ds, this._dest, ds );
								this._unsetProps &= ~flag;
							}
							else
							{
								// Check for conflicts
								if ( !( (IRichTextPropInfo)pi ).AreValuesEqual( this._dest, item ) )
								{
									( (IFieldValueAccessor)pi ).SetValue( this._dest, pi._defaultValue );
									this._nonConflictingProps &= ~flag;
								}
							}
						}
					}
				}

				if ( this._subObjProps != null )
				{
					for ( int i = 0; i < this._subObjProps.Length; i++ )
					{
						var pi = (IFieldValueAccessor)this._subObjProps[i];
						var subObj = (RichTextObjectBase)pi.GetValue( item );
						var doneBit = 1ul << i;
						// An item without the nested object forces dest's nested object to null
						// and stops all further merging of it.
						if ( subObj == null )
						{
							this._subObjHelpers_doneFlags |= doneBit;
							pi.SetValue( this._dest, null );
							continue;
						}

						if ( 0ul == ( this._subObjHelpers_doneFlags & doneBit ) )
						{
							var h = this._subObjHelpers[i];
							if ( h == null )
							{
								var o = (RichTextObjectBase)pi.GetValue( this._dest );
								// A nested object on dest is created only when first needed, and a
								// helper merges into it from then on.
								if ( o == null )
									pi.SetValue( this._dest, o = subObj.PropsInfo.CreateNew() );

								this._subObjHelpers[i] = h = new GetCommonSettingsHelper( o );
							}

							h.Process( subObj );
						}
					}
				}
			}
		}
	} // end of class GetCommonSettingsHelper

	#endregion // GetCommonSettingsHelper class

	#region SetPathValueHelper class

	internal class SetPathValueHelper<TValue>
	{
		private int[] _props;
		private RichTextObjectBase.StorageProps.Info[] _propOwners;

		internal string _error;

		/// <summary>
		/// The final value to set the path to.
		/// </summary>
		private TValue _value;

		internal static SetPathValueHelper<TValue> CreateHelper( RichTextObjectBase richTextObject, string path, TValue value, out string error )
		{
			var x = new SetPathValueHelper<TValue>();
			x._value = value;
			x.Initialize( richTextObject, path );
			error = x._error;

			if ( error != null )
				return null;

			return x;
		}

		private void Initialize( RichTextObjectBase richTextObject, string path )
		{
			// Split the path into pieces...
			var pies = path.Split( '.' );
			// A path such as "A.B.C" names one property per level. Each level except the last must
			// be a settings type so that the next name can be resolved inside it.
			if ( pies.Length == 0 )
			{
				this._error = string.Format( "Invalid property path {0}.", path );
				return;
			}

			this._props = new int[pies.Length];
			this._propOwners = new RichTextObjectBase.StorageProps.Info[pies.Length];
			var t = richTextObject.GetType();
			var owner = richTextObject.PropsInfo;

			for ( int i = 0; i < pies.Length; i++ )
			{
				var n = pies[i];
				var pi = owner.GetPropInfoFromName( n );
				if ( pi == null )
				{
					this._error = string.Format( "Invalid property path {0}. {1} is not a valid property of {2}.", path, n, t.FullName );
					return;
				}

				var info = RichTextObjectBase.StorageProps.Info.GetPropsInfo( pi._type );
				if ( info == null && i < pies.Length - 1 )
				{
					var isStruct = CoreUtilities.GetUnderlyingType( pi._type ).IsValueType;
					this._error = string.Format( "{0} type returned by the {1} property in the {2} property path is {3} type and therefore you cannot set a property into it.",
						pi._type, pi._name, path, isStruct ? "a structure" : "an immutable" );
					return;
				}

				this._propOwners[i] = owner;
				this._props[i] = pi._key;

				// The value type is checked only against the last property in the path.
				if ( i == pies.Length - 1 && !pi._type.IsInstanceOfType( this._value ) )
				{
					this._error = string.Format( "{0} is not a valid value type for the property identified by {1} path.", this._value == null ? "{null}" : this._value.GetType().Name, path );
					return;
				}

				t = pi._type;
				owner = info;
			}
		}

		internal void SetValue( RichTextObjectBase target, bool withPropertyNotifications = true )
		{
			var current = target;
			var pp = this._props;
			var po = this._propOwners;
			for ( int i = 0; i < pp.Length; i++ )
			{
				var b = pp[i];
				var o = po[i];
				if ( i == pp.Length - 1 )
				{
					o.SetValue( current, b, this._value, withPropertyNotifications );
				}
				else
				{
					var x = o.GetValue<RichTextObjectBase>( current, b );
					if ( x == null )
					{
						// A missing sub-object is created from the next level's type and set before descending into it.
						x = po[i + 1].CreateNew();
						o.SetValue( current, b, x, withPropertyNotifications );
					}

					current = x;
				}
			}
		}
	} // end of class SetPathValueHelper<TValue>

	#endregion // SetPathValueHelper class
} // end of namespace Infragistics.Documents.RichText
