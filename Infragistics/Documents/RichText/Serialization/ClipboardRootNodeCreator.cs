using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
namespace Infragistics.Documents.RichText.Serialization
{
	internal static class ClipboardRootNodeCreator
	{
		/// <summary>
		/// A fully selected cell with its column and row position in its table; the column index
		/// counts the row's leading empty cells.
		/// </summary>
		private struct TableCellLocationInfo
		{
			public readonly TableCellNode Cell;
			public readonly int ColumnIndex;
			public readonly int RowIndex;
			public TableCellLocationInfo(TableCellNode cell, int columnIndex, int rowIndex)
			{
				this.Cell = cell;
				this.ColumnIndex = columnIndex;
				this.RowIndex = rowIndex;
			}
		}
		/// <summary>
		/// Lets the gathering walker test nodes against either one span or a set of cell spans
		/// through the same three calls.
		/// </summary>
		private abstract class DocumentSpanProxyBase
		{
			public abstract bool Contains(DocumentSpan span);
			public abstract DocumentSpan? Intersection(DocumentSpan span);
			public abstract bool OverlapsWith(DocumentSpan span);
		}
		private class DocumentSpanProxy : ClipboardRootNodeCreator.DocumentSpanProxyBase
		{
			private readonly DocumentSpan _span;
			public DocumentSpanProxy(DocumentSpan span)
			{
				this._span = span;
			}
			public override bool Contains(DocumentSpan span)
			{
				return this._span.Contains(span);
			}
			public override DocumentSpan? Intersection(DocumentSpan span)
			{
				return this._span.Intersection(span);
			}
			public override bool OverlapsWith(DocumentSpan span)
			{
				return this._span.OverlapsWith(span);
			}
		}
		/// <summary>
		/// Treats several cell spans as one selection: a node is contained or overlapped if any
		/// single span contains or overlaps it.
		/// </summary>
		private class DocumentSpanProxyTableCellSpans : ClipboardRootNodeCreator.DocumentSpanProxyBase
		{
			private readonly DocumentSpan[] _spans;
			public DocumentSpanProxyTableCellSpans(DocumentSpan[] spans)
			{
				this._spans = spans;
			}
			public override bool Contains(DocumentSpan span)
			{
				for (int i = 0; i < this._spans.Length; i++)
				{
					if (this._spans[i].Contains(span))
					{
						return true;
					}
				}
				return false;
			}
			/// <summary>
			/// Returns the intersection with the first span that intersects, not a union of all
			/// intersections.
			/// </summary>
			public override DocumentSpan? Intersection(DocumentSpan span)
			{
				for (int i = 0; i < this._spans.Length; i++)
				{
					DocumentSpan? documentSpan = this._spans[i].Intersection(span);
					if (documentSpan != null)
					{
						return documentSpan;
					}
				}
				return null;
			}
			public override bool OverlapsWith(DocumentSpan span)
			{
				for (int i = 0; i < this._spans.Length; i++)
				{
					if (this._spans[i].OverlapsWith(span))
					{
						return true;
					}
				}
				return false;
			}
		}
		/// <summary>
		/// Walks the source tree and appends copies of the selected content to the shared top-level
		/// list. The used list and style id sets it fills are read later by Create to prune the
		/// copy's styles and lists.
		/// </summary>
		private class GatherClipboardRootNodesVisitor : NodeTreeWalker
		{
			/// <summary>
			/// Pairs a source node being rebuilt with the list that collects the copies of its
			/// selected children.
			/// </summary>
			private struct ParentNodeInfo
			{
				public readonly List<NodeBase> NewChildren;
				public readonly NodeBase OriginalParentNode;
				public ParentNodeInfo(NodeBase originalParentNode, List<NodeBase> newChildren = null)
				{
					this.OriginalParentNode = originalParentNode;
					this.NewChildren = (newChildren ?? new List<NodeBase>());
				}
			}
			/// <summary>
			/// The top entry is always the parent whose list receives the next copied node; the
			/// bottom entry has no source node and writes straight into the shared top-level list.
			/// </summary>
			private readonly Stack<ClipboardRootNodeCreator.GatherClipboardRootNodesVisitor.ParentNodeInfo> _currentNodesStack;
			private readonly bool _hasMultipleUserSelections;
			private readonly ClipboardRootNodeCreator.MockNodeCreator _mockNodeCreator;
			private readonly DocumentRootNode _mockRootNode;
			private readonly ClipboardRootNodeCreator.DocumentSpanProxyBase _span;
			private readonly List<NodeBase> _topLevelBodyNodes;
			private readonly HashSet<string> _usedListIds;
			private readonly HashSet<string> _usedStyleIds;
			public GatherClipboardRootNodesVisitor(ClipboardRootNodeCreator.DocumentSpanProxyBase span, bool hasMultipleUserSelections, DocumentRootNode mockRootNode, List<NodeBase> topLevelBodyNodes, HashSet<string> usedListIds, HashSet<string> usedStyleIds)
			{
				this._currentNodesStack = new Stack<ClipboardRootNodeCreator.GatherClipboardRootNodesVisitor.ParentNodeInfo>();
				this._hasMultipleUserSelections = hasMultipleUserSelections;
				this._mockNodeCreator = new ClipboardRootNodeCreator.MockNodeCreator(mockRootNode, span);
				this._mockRootNode = mockRootNode;
				this._span = span;
				this._topLevelBodyNodes = topLevelBodyNodes;
				this._usedListIds = usedListIds;
				this._usedStyleIds = usedStyleIds;
				// This bottom entry is never popped, so nodes produced at the top level land in
				// the list passed in by Create.
				this._currentNodesStack.Push(new ClipboardRootNodeCreator.GatherClipboardRootNodesVisitor.ParentNodeInfo(null, this._topLevelBodyNodes));
			}
			protected override void DefaultVisit(NodeBase node)
			{
				this.DefaultVisitHelper<NodeBase>(node, null, null, false);
			}
			public override void VisitBodyNode(DocumentBodyNode node)
			{
				this.VisitChildren(node);
			}
			/// <summary>
			/// A partially selected cell is dropped and its selected content is lifted into the
			/// enclosing parent.
			/// </summary>
			public override void VisitCellNode(TableCellNode node)
			{
				this.DefaultVisitHelper<TableCellNode>(node, null, null, true);
			}
			public override void VisitHyperlinkNode(HyperlinkNode node)
			{
				this.DefaultVisitHelper<HyperlinkNode>(node, null, null, true);
			}
			public override void VisitParagraphNode(ParagraphNode node)
			{
				// The clone delegate copies the paragraph with the mock root, so the copy is
				// created for the new document's root.
				ParagraphNode paragraphNode = this.DefaultVisitHelper<ParagraphNode>(node, (ParagraphNode p) => p.Clone(true, true, true, this._mockRootNode), null, false);
				if (paragraphNode == null)
				{
					return;
				}
				if (paragraphNode.Settings != null && paragraphNode.Settings.ListId != null)
				{
					this._usedListIds.Add(paragraphNode.Settings.ListId);
				}
				if (paragraphNode.StyleId != null)
				{
					this._usedStyleIds.Add(paragraphNode.StyleId);
				}
				// Marks copies whose paragraph mark lies outside a single selection; with several
				// selections the attribute is never set.
				if (!this._span.Contains(node.GetParagraphMarkSpan()) && !this._hasMultipleUserSelections)
				{
					paragraphNode.CustomAttributes.Add(new NodeAttribute
					{
						Name = "IG_ParagraphMarkUnselected"
					});
				}
				// The list indicator text is recorded only when the paragraph's first character is
				// selected.
				if (node.IsListItemResolved)
				{
					DocumentSpan documentSpan = node.GetDocumentSpan(false, false);
					DocumentSpan span = new DocumentSpan(documentSpan.Start, 1);
					if (this._span.Contains(span))
					{
						RichTextListItemInfo listItemInfoResolved = node.ListItemInfoResolved;
						string listIndicatorText = Utilities.GetPlainTextListIndicatorAndSuffix(listItemInfoResolved, node.RootNode);
						paragraphNode.CustomAttributes.Add(new NodeAttribute
						{
							Name = "IG_PrecedingListIndicatorText",
							Value = listIndicatorText
						});
					}
				}
			}
			public override void VisitRootNode(DocumentRootNode node)
			{
				this.VisitChildren(node);
			}
			public override void VisitRowNode(TableRowNode node)
			{
				// A row is rebuilt only if its first gathered child is a cell; otherwise, as when
				// the selection sits inside one cell, the gathered content is lifted into the
				// enclosing parent.
				this.DefaultVisitHelper<TableRowNode>(node, null, (List<NodeBase> children) => children.Count != 0 && children[0] is TableCellNode, false);
			}
			public override void VisitRunNode(RunNode node)
			{
				RunNode runNode = this.DefaultVisitHelper<RunNode>(node, null, null, false);
				if (runNode == null)
				{
					return;
				}
				if (runNode.StyleId != null)
				{
					this._usedStyleIds.Add(runNode.StyleId);
				}
				CharacterSettings settingsResolved = node.SettingsResolved;
				if (SerializationUtilities.AreAllCharactersCapitalized(settingsResolved))
				{
					runNode.CustomAttributes.Add(new NodeAttribute
					{
						Name = "IG_HadCapitalizedText"
					});
				}
				// True when the source run sat in a hyperlink but its copy did not end up under a
				// hyperlink copy, as when a partly selected hyperlink was dropped and its runs
				// lifted; the copy then loses the hyperlink styles.
				bool flag = node.Parent is HyperlinkNode && !(this._currentNodesStack.Peek().OriginalParentNode is HyperlinkNode);
				if (flag && (runNode.StyleId == "Hyperlink" || runNode.StyleId == "FollowedHyperlink"))
				{
					runNode.StyleId = null;
				}
			}
			public override void VisitTableNode(TableNode node)
			{
				// As with rows, a table is rebuilt only if its first gathered child is a row, so
				// content from inside a single cell is not wrapped in a table.
				TableNode tableNode = this.DefaultVisitHelper<TableNode>(node, null, (List<NodeBase> children) => children.Count != 0 && children[0] is TableRowNode, false);
				if (tableNode == null)
				{
					return;
				}
				if (tableNode.StyleId != null)
				{
					this._usedStyleIds.Add(tableNode.StyleId);
				}
			}
			/// <summary>
			/// Shared logic for every node kind: returns null for nodes outside the selection,
			/// clones a fully selected node with its whole subtree, and otherwise rebuilds the node
			/// from its selected children. The copy is added to the current parent's list and
			/// returned so callers can adjust it; null means no copy was added for this node,
			/// though its children may have been lifted.
			/// </summary>
			private T DefaultVisitHelper<T>(T node, Func<T, T> cloneNode = null, Func<List<NodeBase>, bool> shouldCreateParent = null, bool shouldPromoteChildrenIfParentPartiallySelected = false) where T : NodeBase
			{
				if (!this._span.OverlapsWith(node.GetDocumentSpan()))
				{
					return default(T);
				}
				T t;
				// A fully selected node is copied in one step and its children are not walked, so
				// ProcessClonedNode must record the ids used inside the copy.
				if (this.IsNodeTreeFullySelected(node))
				{
					if (cloneNode != null)
					{
						t = cloneNode(node);
					}
					else
					{
						t = (T)((object)node.Clone());
					}
					this.ProcessClonedNode(t);
				}
				else
				{
					// Lifted children are added directly to the current parent, since nothing is
					// pushed on the stack for this node.
					if (shouldPromoteChildrenIfParentPartiallySelected)
					{
						this.VisitChildren(node);
						return default(T);
					}
					// Children are gathered into a fresh list first, so a parent that turns out
					// not to be needed can hand them to its own parent without leaving an empty
					// copy behind.
					this._currentNodesStack.Push(new ClipboardRootNodeCreator.GatherClipboardRootNodesVisitor.ParentNodeInfo(node, null));
					this.VisitChildren(node);
					List<NodeBase> newChildren = this._currentNodesStack.Pop().NewChildren;
					if (shouldCreateParent != null && !shouldCreateParent(newChildren))
					{
						this._currentNodesStack.Peek().NewChildren.AddRange(newChildren);
						return default(T);
					}
					t = (T)((object)node.Accept(this._mockNodeCreator));
					t.ChildNodes.AddRange(newChildren);
				}
				this._currentNodesStack.Peek().NewChildren.Add(t);
				return t;
			}
			private bool IsNodeTreeFullySelected(NodeBase treeRoot)
			{
				// With several separate selections a cell never counts as fully selected, so its
				// content is gathered piece by piece.
				return (!(treeRoot is TableCellNode) || !this._hasMultipleUserSelections) && this._span.Contains(treeRoot.GetDocumentSpan());
			}
			/// <summary>
			/// Records list and style ids for the cloned node and, recursively, for every
			/// descendant.
			/// </summary>
			private void ProcessClonedNode(NodeBase node)
			{
				ParagraphNode paragraphNode = node as ParagraphNode;
				RunNode runNode = node as RunNode;
				TableNode tableNode = node as TableNode;
				if (paragraphNode != null)
				{
					if (paragraphNode.Settings != null && paragraphNode.Settings.ListId != null)
					{
						this._usedListIds.Add(paragraphNode.Settings.ListId);
					}
					if (paragraphNode.StyleId != null)
					{
						this._usedStyleIds.Add(paragraphNode.StyleId);
					}
				}
				else if (runNode != null)
				{
					if (runNode.StyleId != null)
					{
						this._usedStyleIds.Add(runNode.StyleId);
					}
				}
				else if (tableNode != null && tableNode.StyleId != null)
				{
					this._usedStyleIds.Add(tableNode.StyleId);
				}
				if (node.HasChildNodes)
				{
					node.ChildNodes.ForEach(new Action<NodeBase>(this.ProcessClonedNode));
				}
			}
		}
		/// <summary>
		/// Produces the copy that stands in for a partly selected node; the gathering walker then
		/// appends the selected children to it.
		/// </summary>
		private class MockNodeCreator : NodeVisitor<NodeBase>
		{
			private readonly DocumentRootNode _mockRootNode;
			private readonly ClipboardRootNodeCreator.DocumentSpanProxyBase _span;
			public MockNodeCreator(DocumentRootNode mockRootNode, ClipboardRootNodeCreator.DocumentSpanProxyBase span)
			{
				this._mockRootNode = mockRootNode;
				this._span = span;
			}
			protected override NodeBase DefaultVisit(NodeBase node)
			{
				return node.Clone(true, false);
			}
			public override NodeBase VisitBodyNode(DocumentBodyNode node)
			{
				return new DocumentBodyNode();
			}
			/// <summary>
			/// Paragraph settings are kept only when the paragraph mark is selected; otherwise a
			/// plain new paragraph is used.
			/// </summary>
			public override NodeBase VisitParagraphNode(ParagraphNode node)
			{
				if (this._span.Contains(node.GetParagraphMarkSpan()))
				{
					return node.Clone(true, false, true, this._mockRootNode);
				}
				return new ParagraphNode();
			}
			public override NodeBase VisitRootNode(DocumentRootNode node)
			{
				return new DocumentRootNode();
			}
			public override NodeBase VisitRowNode(TableRowNode node)
			{
				return node.Clone(true, false);
			}
			public override NodeBase VisitRunNode(RunNode node)
			{
				return node.Clone(true, false);
			}
			public override NodeBase VisitTableNode(TableNode node)
			{
				return node.Clone(true, false);
			}
			/// <summary>
			/// Keeps only the selected part of the text. For text at offset 10 reading "Hello
			/// world" and an intersection starting at 13 with length 5, shifting by -10 gives start
			/// 3, so the copy holds "lo wo". With no intersection the source node itself is
			/// returned.
			/// </summary>
			public override NodeBase VisitTextNode(TextNode node)
			{
				DocumentSpan? documentSpan = this._span.Intersection(node.GetDocumentSpan());
				if (documentSpan == null)
				{
					return node;
				}
				DocumentSpan value = documentSpan.Value.OffsetBy(-node.GetDocumentOffset());
				return new TextNode
				{
					Text = node.Text.Substring(value.Start, value.Length)
				};
			}
		}
		/// <summary>
		/// Walks the tree for one span, collecting each fully selected table cell with its row and
		/// column, and sets a flag once the span touches anything other than whole cells. It does
		/// not walk into cells, and it stops walking once the flag is set.
		/// </summary>
		private class SelectedTableCellDetector : NodeTreeWalker
		{
			private int _currentRowIndex;
			private int _currentColumnIndex;
			private bool _hasSelectionsOtherThanFullCells;
			private readonly List<ClipboardRootNodeCreator.TableCellLocationInfo> _selectedCells;
			private readonly DocumentSpan _span;
			public bool HasSelectionsOtherThanFullCells
			{
				get
				{
					return this._hasSelectionsOtherThanFullCells;
				}
			}
			public SelectedTableCellDetector(DocumentSpan span, List<ClipboardRootNodeCreator.TableCellLocationInfo> selectedCells)
			{
				this._selectedCells = selectedCells;
				this._span = span;
			}
			/// <summary>
			/// Reached for any node kind without its own handler; such a node overlapping the span
			/// means the selection is not cells only.
			/// </summary>
			protected override void DefaultVisit(NodeBase node)
			{
				if (this._hasSelectionsOtherThanFullCells || !this._span.OverlapsWith(node.GetDocumentSpan()))
				{
					return;
				}
				this._hasSelectionsOtherThanFullCells = true;
			}
			public override void VisitBodyNode(DocumentBodyNode node)
			{
				this.VisitChildren(node);
			}
			public override void VisitCellNode(TableCellNode node)
			{
				// The finally block advances the column even when the cell is skipped, so later
				// cells in the row keep correct indices.
				try
				{
					if (!this._hasSelectionsOtherThanFullCells && this._span.OverlapsWith(node.GetDocumentSpan()))
					{
						if (this._span.Contains(node.GetDocumentSpan()))
						{
							this._selectedCells.Add(new ClipboardRootNodeCreator.TableCellLocationInfo(node, this._currentColumnIndex, this._currentRowIndex));
						}
						else
						{
							this._hasSelectionsOtherThanFullCells = true;
						}
					}
				}
				finally
				{
					this._currentColumnIndex++;
				}
			}
			/// <summary>
			/// Stops visiting siblings as soon as a non-cell selection is found, since the answer
			/// can no longer change.
			/// </summary>
			protected override void VisitChildren(NodeBase node)
			{
				NodeCollection nodeCollection = node.ChildNodesIfAllocated;
				if (nodeCollection != null)
				{
					foreach (NodeBase childNode in nodeCollection)
					{
						childNode.Accept(this);
						if (this.HasSelectionsOtherThanFullCells)
						{
							break;
						}
					}
				}
			}
			public override void VisitRootNode(DocumentRootNode node)
			{
				this.VisitChildren(node);
			}
			public override void VisitRowNode(TableRowNode node)
			{
				int currentColumnIndex = this._currentColumnIndex;
				// Column numbering in each row starts after its leading empty cells; the previous
				// value is restored afterwards for the enclosing context.
				this._currentColumnIndex = ((node.Settings == null) ? 0 : (node.Settings.LeadingEmptyCellCount ?? 0));
				this.VisitChildren(node);
				this._currentColumnIndex = currentColumnIndex;
				this._currentRowIndex++;
			}
			public override void VisitTableNode(TableNode node)
			{
				// Rows are numbered from zero within each table, and the outer count is restored
				// when the table ends.
				int currentRowIndex = this._currentRowIndex;
				this._currentRowIndex = 0;
				this.VisitChildren(node);
				this._currentRowIndex = currentRowIndex;
			}
		}
		/// <summary>
		/// Returns the source root unchanged when there are no ranges or one range covers the whole
		/// document; otherwise returns a new root holding only the selected content and the styles
		/// and lists it uses.
		/// </summary>
		public static DocumentRootNode Create(DocumentRootNode rootNode, ReadOnlyCollection<Range> saveRanges)
		{
			if (saveRanges == null)
			{
				return rootNode;
			}
			if (saveRanges.Count == 1 && saveRanges[0].DocumentSpan.Contains(rootNode.GetDocumentSpan()))
			{
				return rootNode;
			}
			List<NodeBase> list = new List<NodeBase>();
			HashSet<string> hashSet = new HashSet<string>();
			HashSet<string> hashSet2 = new HashSet<string>();
			DocumentSpan[] array = Enumerable.ToArray<DocumentSpan>(Enumerable.Select<Range, DocumentSpan>(saveRanges, (Range r) => r.DocumentSpan));
			bool hasMultipleUserSelections = false;
			DocumentRootNode documentRootNode = (DocumentRootNode)rootNode.Clone(true, false);
			// Several ranges that together cover whole cells forming one rectangle are gathered in
			// a single pass, and hasMultipleUserSelections stays false, so the result is treated
			// as one selection.
			if (saveRanges.Count != 1 && ClipboardRootNodeCreator.AreAllSpansOfRectangularCellArea(rootNode, array))
			{
				ClipboardRootNodeCreator.GatherClipboardRootNodesVisitor visitor = new ClipboardRootNodeCreator.GatherClipboardRootNodesVisitor(new ClipboardRootNodeCreator.DocumentSpanProxyTableCellSpans(array), hasMultipleUserSelections, documentRootNode, list, hashSet, hashSet2);
				rootNode.Accept(visitor);
			}
			else
			{
				// Each span gets its own pass, appending to the same list in the order of the
				// ranges.
				hasMultipleUserSelections = (saveRanges.Count != 1);
				DocumentSpan[] array2 = array;
				for (int i = 0; i < array2.Length; i++)
				{
					DocumentSpan span = array2[i];
					ClipboardRootNodeCreator.GatherClipboardRootNodesVisitor visitor2 = new ClipboardRootNodeCreator.GatherClipboardRootNodesVisitor(new ClipboardRootNodeCreator.DocumentSpanProxy(span), hasMultipleUserSelections, documentRootNode, list, hashSet, hashSet2);
					rootNode.Accept(visitor2);
				}
			}
			// The body copy receives the gathered nodes and becomes the only child added to the
			// root copy.
			DocumentBodyNode documentBodyNode = (DocumentBodyNode)rootNode.Body.Clone(true, false);
			documentRootNode.CustomAttributes.Add(new NodeAttribute
			{
				Name = "IsClipboardRootNodeClone"
			});
			documentBodyNode.ChildNodes.AddRange(list);
			documentRootNode.ChildNodes.Add(documentBodyNode);
			if (hasMultipleUserSelections)
			{
				documentRootNode.CustomAttributes.Add(new NodeAttribute
				{
					Name = "IG_HasMultipleSelections"
				});
			}
			// The used style set is expanded first; styles kept after that add their paragraph
			// list ids, which is why style pruning runs before list pruning.
			SerializationUtilities.TransitiveClosureOfUsedStyles(rootNode.Styles, hashSet2);
			foreach (RichTextStyleBase richTextStyleBase in rootNode.Styles)
			{
				if (!hashSet2.Contains(richTextStyleBase.Id))
				{
					documentRootNode.Styles.Remove(richTextStyleBase.Id);
				}
				else
				{
					ParagraphStyle paragraphStyle = richTextStyleBase as ParagraphStyle;
					if (paragraphStyle != null && paragraphStyle.ParagraphSettings != null && paragraphStyle.ParagraphSettings.ListId != null)
					{
						hashSet.Add(paragraphStyle.ParagraphSettings.ListId);
					}
				}
			}
			foreach (RichTextList richTextList in rootNode.Lists)
			{
				if (!hashSet.Contains(richTextList.Id))
				{
					documentRootNode.Lists.Remove(richTextList.Id);
				}
			}
			return documentRootNode;
		}
		/// <summary>
		/// Returns true only if every span selects whole cells and the cells gathered from all
		/// spans form one rectangle.
		/// </summary>
		private static bool AreAllSpansOfRectangularCellArea(DocumentRootNode rootNode, IEnumerable<DocumentSpan> spans)
		{
			List<ClipboardRootNodeCreator.TableCellLocationInfo> list = new List<ClipboardRootNodeCreator.TableCellLocationInfo>();
			foreach (DocumentSpan span in spans)
			{
				ClipboardRootNodeCreator.SelectedTableCellDetector selectedTableCellDetector = new ClipboardRootNodeCreator.SelectedTableCellDetector(span, list);
				rootNode.Accept(selectedTableCellDetector);
				if (selectedTableCellDetector.HasSelectionsOtherThanFullCells)
				{
					return false;
				}
			}
			return ClipboardRootNodeCreator.AreCellsFromRectangularArea(list);
		}
		/// <summary>
		/// Requires all cells to share one table, and requires consecutive rows that each start at
		/// the first row's start column and end at the same column. For cells
		/// (0,1),(0,2),(1,1),(1,2) as row and column, the first row ends with num at 3, num2 stores
		/// 3, and the second row also ends at 3, so the result is true.
		/// </summary>
		private static bool AreCellsFromRectangularArea(List<ClipboardRootNodeCreator.TableCellLocationInfo> selectedCells)
		{
			if (selectedCells.Count == 0)
			{
				return false;
			}
			TableNode table = selectedCells[0].Cell.Parent.Parent as TableNode;
			if (table == null)
			{
				return false;
			}
			if (!Enumerable.All<ClipboardRootNodeCreator.TableCellLocationInfo>(selectedCells, (ClipboardRootNodeCreator.TableCellLocationInfo t) => t.Cell.Parent.Parent == table))
			{
				return false;
			}
			// Sorting by row, then by column, lets one forward pass check contiguity.
			selectedCells = Enumerable.ToList<ClipboardRootNodeCreator.TableCellLocationInfo>(Enumerable.ThenBy<ClipboardRootNodeCreator.TableCellLocationInfo, int>(Enumerable.OrderBy<ClipboardRootNodeCreator.TableCellLocationInfo, int>(selectedCells, (ClipboardRootNodeCreator.TableCellLocationInfo t) => t.RowIndex), (ClipboardRootNodeCreator.TableCellLocationInfo t) => t.ColumnIndex));
			int columnIndex = selectedCells[0].ColumnIndex;
			int num = columnIndex;
			int? num2 = null;
			int num3 = selectedCells[0].RowIndex;
			for (int i = 0; i < selectedCells.Count; i++)
			{
				ClipboardRootNodeCreator.TableCellLocationInfo tableCellLocationInfo = selectedCells[i];
				if (tableCellLocationInfo.RowIndex != num3)
				{
					if (tableCellLocationInfo.RowIndex != num3 + 1)
					{
						return false;
					}
					// num2 stores one past the last column of the first row, and each later row
					// must end at the same place.
					if (num2 == null)
					{
						num2 = new int?(num);
					}
					else if (num2.Value != num)
					{
						return false;
					}
					num3++;
					num = columnIndex;
				}
				// Each cell must sit exactly at the next expected column; the post-increment
				// advances the expectation.
				if (tableCellLocationInfo.ColumnIndex != num++)
				{
					return false;
				}
			}
			// A single row needs no width comparison; otherwise the last row must end where the
			// first did.
			return num2 == null || num2.Value == num;
		}
		/// <summary>
		/// The paragraph mark is taken as the last character of the paragraph's span: a span ending
		/// at 30 gives start 29 and length 1.
		/// </summary>
		private static DocumentSpan GetParagraphMarkSpan(this ParagraphNode node)
		{
			return new DocumentSpan(node.GetDocumentSpan().End - 1, 1);
		}
	}
}
