/*
 * Static helpers for a rich text node tree: they build nodes from strings (runs, text and break
 * nodes, whole tables), find nodes by document offset or span, split and merge nodes, turn content
 * back into plain text, and adjust paragraph indentation and font size. Positions are aggregate
 * offset counts, and a node's extent includes a prefix part at its start and a postfix part at its
 * end, so many helpers convert between document offsets and node-relative offsets. Plain text
 * flows through a TextConsumer: GetBlockOwnerText walks paragraphs and tables, GetTableText goes
 * back into GetBlockOwnerText for each cell, and GetRunOwnerText and GetRunText append the text,
 * break and image placeholder strings. Splitting funnels into SplitGeneric, which recurses down to
 * a TextNode and moves trailing children into a shallow clone, while SplitAndInsert and SplitAt
 * put the pieces back into the parent collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Has no instance state and every member is static; the shared data are DEFAULT_FORMAT,
	/// SPECIAL_CHARS and the font size step table, and no method here writes to any of them.
	/// </summary>
	internal class NodeUtils
	{
		/// <summary>
		/// Uses "\n" for both line breaks and paragraph separation, so text built with these
		/// options cannot tell a break inside a paragraph from the gap between two paragraphs; the
		/// other option members keep whatever defaults PlainTextFormatOptions gives them.
		/// </summary>
		internal static readonly PlainTextFormatOptions DEFAULT_FORMAT = new PlainTextFormatOptions 
		{ 
			NewLineText = "\n", 				
			ParagraphSeparationText = "\n"
		};

		internal const char CARRIAGE_RETURN = '\r';
		internal const char NEW_LINE = '\n';

		#region SPECIAL_CHARS

		/// <summary>
		/// The same two characters that CreateNodesFromText turns into break nodes, so
		/// RequiresMultipleRunContentNodes reports true exactly when that method would produce more
		/// than a single text node.
		/// </summary>
		private static readonly char[] SPECIAL_CHARS = new char[] {CARRIAGE_RETURN, NEW_LINE};

		#endregion //SPECIAL_CHARS

		#region AddLayerOverChildNodesContainedInSpan
		/// <summary>
		/// Moves the direct children of parent that lie fully inside the span into layerNode and
		/// puts layerNode where the first of them was. Returns false and changes nothing when no
		/// child lies fully inside the span or when that first child is not in parent's collection.
		/// </summary>
		internal static bool AddLayerOverChildNodesContainedInSpan(RichTextDocument doc, NodeBase parent, NodeBase layerNode, DocumentSpan documentSpan)
		{
			// fullyContainedNodesOnly is true, so a child that only partly overlaps the span stays
			// where it is instead of being pulled into the layer.
			NodeBase[] nodesContainedInSpan = NodeUtils.GetChildNodesIntersectingSpan<NodeBase>(doc, parent, documentSpan, true).ToArray();
			if (nodesContainedInSpan.Length > 0)
			{
				// The index is taken before removal; the layer goes into the slot of this first
				// node, and the moved nodes keep the order in which they were found when added to
				// layerNode.
				int index = parent.ChildNodes.IndexOf(nodesContainedInSpan[0]);
				if (index >= 0)
				{
					// First remove the nodes
					Utilities.PerformOnAll<NodeBase>(nodesContainedInSpan, NodeUtils.RemoveNodeHelper);

					// Add them to the layer node
					layerNode.ChildNodes.AddRange(nodesContainedInSpan);

					// Add the layer node to the document tree
					parent.ChildNodes.Insert(index, layerNode);
					return true;
				}
			}

			return false;
		}
		#endregion //AddLayerOverChildNodesContainedInSpan

		#region AreInSameParagraph
		/// <summary>
		/// False when x has no paragraph ancestor, even if y also has none, because
		/// HaveSameAncestor requires a non-null shared ancestor.
		/// </summary>
		internal static bool AreInSameParagraph(NodeBase x, NodeBase y)
		{
			return NodeUtils.HaveSameAncestor<ParagraphNode>(x, y);
		}
		#endregion //AreInSameParagraph

		#region AreInSameRun
		internal static bool AreInSameRun(NodeBase x, NodeBase y)
		{
			return NodeUtils.HaveSameAncestor<RunNode>(x, y);
		}
		#endregion //AreInSameRun

		#region CalcColumnExtents
		/// <summary>
		/// Splits a total width into columnCount whole-twip widths and hands leftover twips one
		/// each to the leading columns. Example: 1000 twips over 3 columns gives a floor of 333
		/// with 1 twip left over, so the result is 334, 333, 333. A columnCount of zero yields an
		/// empty array because the loop never runs.
		/// </summary>
		internal static Extent[] CalcColumnExtents(Extent totalExtent, int columnCount, Extent? fixedColumnWidth = null)
		{
			double totalTwips = totalExtent.Twips;
			double twipsPerColumn = (double)Math.Floor(totalTwips / columnCount);
			// A fractional total leaves a remainder below one that is dropped: 1000.5 twips over 3
			// columns gives 334, 333, 333 and the last 0.5 twip is lost.
			double excessTwipsThatDidntFitEvenly = totalTwips - twipsPerColumn * columnCount;

			Extent[] columnExtents = new Extent[columnCount];
			for (int i = 0; i < columnExtents.Length; i++)
			{
				double twipsForCol = twipsPerColumn;
				// The excess is below columnCount, so at most the first few columns get one extra
				// twip each and the widths never differ by more than one twip.
				if (excessTwipsThatDidntFitEvenly >= 1)
				{
					twipsForCol++;
					excessTwipsThatDidntFitEvenly--;
				}

				var calcColWidth = new Extent(twipsForCol, ExtentUnitType.Twips);

				// The fixed width only narrows a column: when it is wider than the even share it
				// is ignored, so the columns never add up to more than totalExtent.
				if (fixedColumnWidth.HasValue && fixedColumnWidth.Value <= calcColWidth)
					calcColWidth = fixedColumnWidth.Value;

				columnExtents[i] = calcColWidth;
			}

			return columnExtents;
		}
		#endregion //CalcColumnExtents

		#region CalculateIndentation
		/// <summary>
		/// Returns the distance to move, not the new indentation. An explicit amount wins;
		/// otherwise the next usable tab stop past the current indentation (or before it, when
		/// outdenting) decides the step, capped at the default tab stop, and without such a stop
		/// the default tab stop is the step.
		/// </summary>
		internal static Extent CalculateIndentation(DocumentRootNode rootNode, ParagraphSettings settings,
			bool indent, Extent currentIndentation, Extent? amountParam)
		{
			// A caller-supplied amount is returned unchanged, even if it is larger than the
			// default tab or ignores tab stops.
			if (amountParam.HasValue)
				return amountParam.Value;

			// Without a root node the document-wide DefaultTabStopExtent is used instead of the
			// document's own setting.
			DocumentSettings docSettings = rootNode != null
				? rootNode.Settings
				: null;

			Extent defaultTab = docSettings != null 
				? docSettings.DefaultTabStop
				: RichTextDocument.DefaultTabStopExtent;

			// Example: default tab 720 twips, current indentation 500, stop at 900: indenting
			// returns Min(720, 400) = 400; with the stop at 1500 it returns 720. Outdenting from
			// 500 past a stop at 200 returns 300.
			if (settings.HasTabStops)
			{
				TabStopCollection tabs = settings.TabStops;

				int tabsCount = tabs.Count;
				Extent? nextTabPos = null;

				// Indenting scans from the first stop forward, outdenting from the last stop
				// backward; in each case the first stop in scan order that lies on the right side
				// of the current indentation is taken.
				int fromIndex = indent ? 0 : tabsCount - 1;
				int stopIndex = indent ? tabsCount : -1;
				int increment = indent ? 1 : -1;

				for (int i = fromIndex; i != stopIndex; i += increment)
				{
					TabStop tabStop = tabs[i];
					switch (tabStop.Alignment)
					{
						case TabStopAlignment.Bar:
							continue;

						// This break leaves only the switch, so Center stops go on to the position
						// test like any other alignment, while Bar and Clear stops are skipped by
						// continue.
						case TabStopAlignment.Center:
							break;

						case TabStopAlignment.Clear:
							continue;
					}

					if (indent)
					{
						// A stop at or before the current indentation cannot move text forward, so
						// it is passed over.
						if (tabStop.Position <= currentIndentation)
							continue;

						nextTabPos = tabStop.Position;
						break;
					}
					else
					{
						// Mirror of the indent case: a stop at or after the current indentation
						// cannot move text back.
						if (tabStop.Position >= currentIndentation)
							continue;

						nextTabPos = tabStop.Position;
						break;
					}
				}

				if (nextTabPos != null)
				{
					// The distance is capped at one default tab, so a far tab stop still moves the
					// paragraph by no more than the default tab.
					return Extent.Min(defaultTab, indent 
						? nextTabPos.Value - currentIndentation
						: currentIndentation - nextTabPos.Value);
				}
			}

			return defaultTab;
		}
		#endregion //CalculateIndentation

		#region ClearCellContent
		/// <summary>
		/// Keeps only the last paragraph of the cell and empties it down to its last run. A cell
		/// with no paragraph loses all its children, since RemoveAllButLastChildNodeOfType removes
		/// every node when it finds none of the type.
		/// </summary>
		internal static void ClearCellContent(TableCellNode cell)
		{
			ParagraphNode para = RemoveAllButLastChildNodeOfType<ParagraphNode>(cell);
			if (para != null)
				ClearParagraphContent(para);
		}
		#endregion //ClearCellContent

		#region ClearChildNodes
		/// <summary>
		/// Reads ChildNodesIfAllocated, which can be null, and does nothing in that case.
		/// </summary>
		internal static void ClearChildNodes(NodeBase n)
		{
			NodeCollection nodes = n.ChildNodesIfAllocated;
			if (nodes != null)
				nodes.Clear();
		}
		#endregion //ClearChildNodes

		#region ClearParagraphContent
		/// <summary>
		/// The kept run itself stays, with its Settings and StyleId; only its content nodes are
		/// removed, so later text in the paragraph can pick up that formatting.
		/// </summary>
		internal static void ClearParagraphContent(ParagraphNode paragraph)
		{
			RunNode run = RemoveAllButLastChildNodeOfType<RunNode>(paragraph);
			if (run != null)
				ClearChildNodes(run);
		}
		#endregion //ClearParagraphContent

		#region CreateArray<T>
		/// <summary>
		/// Every element holds the same value; for a reference type all slots share one instance. A
		/// count of zero gives an empty array and a negative count makes Enumerable.Range throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static T[] CreateArray<T>(T val, int count)
		{
			return Enumerable.Range(0, count).Select(i => val).ToArray();
		}
		#endregion //CreateArray<T>

		#region CreateCellWithParagraph
		/// <summary>
		/// The new cell always has exactly one child, produced by one call to the factory;
		/// CreateTable passes a factory that hands each cell a distinct paragraph clone.
		/// </summary>
		internal static TableCellNode CreateCellWithParagraph(Func<ParagraphNode> createParagraphFunc = null)
		{
			if (createParagraphFunc == null)
				createParagraphFunc = () => new ParagraphNode();

			return new TableCellNode
			{
				ChildNodes = new NodeCollection { createParagraphFunc() }
			};
		}
		#endregion //CreateCellWithParagraph

		#region CreateNodesFromText
		/// <summary>
		/// Returns an IEnumerable of Text, BreakText, and Break content nodes from the specified string.
		/// </summary>
		/// <param name="text">Text to create content nodes for</param>
		/// <returns></returns>
		internal static IEnumerable<NodeBase> CreateNodesFromText(string text)
		{
			// An iterator, so nothing is produced until enumeration. Example: "ab\r\ncd\n" yields
			// text "ab", a break, text "cd", a break; "\n\r" yields two breaks because only CR
			// followed by LF is paired; null or empty text yields nothing.
			if (text != null)
			{
				int lastIndex = 0;

				// Break the text up using new line characters; a CR LF pair results in a single break
				for (int i = 0; i < text.Length; i++)
				{
					char c = text[i];
					if (CARRIAGE_RETURN == c || NEW_LINE == c)
					{
						// No empty text node is produced when the string starts with a break or
						// two breaks are adjacent.
						if (lastIndex < i)
							yield return CreateTextNode(text, lastIndex, i - lastIndex);

						// A CR followed directly by LF is consumed as one break by stepping past
						// the LF; a lone CR or a lone LF each produce their own break.
						if (CARRIAGE_RETURN == c && 
							(1 + i) < text.Length &&
							NEW_LINE == text[1 + i])
						{
							i++;
						}

						yield return new BreakNode();
						// The next text segment starts right after the break character or
						// characters just consumed.
						lastIndex = 1 + i;
					}
				}

				// Emits whatever text follows the last break, or the whole string when it contains
				// no break characters.
				if (lastIndex < text.Length)
					yield return CreateTextNode(text, lastIndex, text.Length - lastIndex);
			}
		}
		#endregion //CreateNodesFromText

		#region CreateRunNode

		/// <summary>
		/// Combines the given settings with the fallback run's settings through
		/// Utilities.MergeHelper and copies the fallback run's StyleId; the text is split into text
		/// and break nodes as in CreateNodesFromText.
		/// </summary>
		internal static RunNode CreateRunNode(string text, CharacterSettings settings = null, RunNode fallbackSettingsRun = null)
		{
			RunNode run = new RunNode();

			CharacterSettings fallbackSettings = fallbackSettingsRun != null ? fallbackSettingsRun.Settings : null;

			// When the fallback run has no settings, the given settings are assigned as they are,
			// which may be null.
			if (fallbackSettings != null)
				settings = Utilities.MergeHelper(settings, fallbackSettings);

			run.Settings = settings;

			// Any fallback run supplies its StyleId, even a null one, regardless of whether
			// explicit settings were passed.
			if (fallbackSettingsRun != null)
				run.StyleId = fallbackSettingsRun.StyleId;

			run.ChildNodes.AddRange(CreateNodesFromText(text));

			return run;
		}

		/// <summary>
		/// Returns a RunNode initialized with the specified text
		/// </summary>
		/// <param name="text"></param>
		/// <param name="insertTextOptions"></param>
		/// <param name="fallbackSettingsRun">Optional run node to take the settings and style id from (if none are specified)</param>
		/// <returns></returns>
		internal static RunNode CreateRunNode(string text, InsertTextOptions insertTextOptions = null, RunNode fallbackSettingsRun = null)
		{
			// if there are no insert options passed though or we plan merging with the existing settings then always take the fallback settings
			bool shouldTakeFallbackSettings = insertTextOptions == null || insertTextOptions._mergeWithExistingSettings;

			// When the options ask not to merge with existing settings, no fallback run is passed
			// on, so neither its settings nor its StyleId reach the new run; the options' own
			// settings come from GetSettingsHelper.
			RunNode run = CreateRunNode(text,
				insertTextOptions != null
					? insertTextOptions.GetSettingsHelper()
					: null,

				shouldTakeFallbackSettings
					? fallbackSettingsRun
					: null);

			// only set the style id if its non null since it could (possibly) mask one that we got from the fallback
			string styleId;
			if (insertTextOptions != null && (styleId = insertTextOptions._styleId) != null)
				run.StyleId = styleId;

			return run;
		}

		/// <summary>
		/// Returns a RunNode initialized with the specified text
		/// </summary>
		/// <param name="runContentNode">The node that is added to a new RunNode</param>
		/// <returns></returns>
		internal static RunNode CreateRunNode(NodeBase runContentNode)
		{
			// The initializer form adds the node to the ChildNodes collection the new RunNode
			// already exposes; it does not assign a new collection.
			return new RunNode { ChildNodes = { runContentNode } };
		}

		internal static RunNode CreateRunNode(IEnumerable<NodeBase> runContentNodes)
		{
			RunNode run = new RunNode();
			run.ChildNodes.AddRange(runContentNodes);
			return run;
		}
		#endregion //CreateRunNode

		#region CreateTable

		/// <summary>
		/// Returns null when either dimension is zero or negative. Otherwise builds a table with a
		/// grid column per column, preferred widths chosen by extentBehavior, any start indentation
		/// of the insertion paragraph carried over as the table indent, and rows times columns
		/// cells, each holding its own paragraph cloned from the insertion paragraph or a new empty
		/// one.
		/// </summary>
		internal static TableNode CreateTable(int columns, int rows, 
			TableExtentBehavior extentBehavior = TableExtentBehavior.FixedWidthColumns, 
			Extent? pageExtent = null, 
			Extent? fixedColumnWidth = null, 
			ParagraphNode insertionPointParagraph = null)
		{
			if (columns <= 0 || rows <= 0)
				return null;

            // A fixed column width of 0 is treated as not specified
            if (fixedColumnWidth.HasValue &&
                fixedColumnWidth.Value.Emus == 0)
            {
                fixedColumnWidth = null;
            }

			DocumentRootNode root = insertionPointParagraph != null ? insertionPointParagraph.RootNode : null;
			// Without an insertion paragraph the cells get plain new paragraphs and root stays
			// null for every later clone.
			ParagraphNode newParagraph = insertionPointParagraph != null ? insertionPointParagraph.Clone(false, false, true, root) : new ParagraphNode();
			CharacterSettings paraCharSettings = null;
			ParagraphIndentationSettings paraIndentSettings = null;

			if (insertionPointParagraph != null)
			{
				// The resolved character settings are kept so the insertion paragraph's start
				// indentation can be measured against its font further down.
				paraCharSettings = insertionPointParagraph.RunSettingsResolved;
				paraIndentSettings = insertionPointParagraph.SettingsResolved.Indentation;
			}

			TableNode tableNode = new TableNode();

			// With fixed-width columns and a positive width, the page width becomes that width
			// times the column count, e.g. 3 columns of 100 logical pixels give 300 logical
			// pixels; otherwise a fixed 6.5 inch width is used.
			if (pageExtent == null)
			{
				// When dealing with fixed column widths use them as the base for the table width
				if (extentBehavior == TableExtentBehavior.FixedWidthColumns && 
					fixedColumnWidth != null && 
					fixedColumnWidth.Value.LogicalPixels > 0)
				{
					pageExtent = new Extent(fixedColumnWidth.Value.LogicalPixels * columns, ExtentUnitType.LogicalPixel);
				}
				else
					pageExtent = new Extent(6.5, ExtentUnitType.Inches);
			}

			Extent[] columnExtents = null;
			TableExtent[] cellPreferredWidths = null;
			TableExtent? tableExtent = null;

			// The three behaviors differ in what each cell prefers: absolute widths, automatic
			// sizing, or equal percentages.
			switch (extentBehavior)
			{
				case TableExtentBehavior.FixedWidthColumns:
					// Column widths are the page width divided evenly and capped by
					// fixedColumnWidth; each cell prefers fixedColumnWidth when one is given and
					// its own column's width otherwise.
					columnExtents = CalcColumnExtents(pageExtent.Value, columns, fixedColumnWidth);
					cellPreferredWidths = columnExtents.Select(i => fixedColumnWidth != null ? new TableExtent(fixedColumnWidth.Value) : new TableExtent(i)).ToArray();

					// The table width is the sum of the column widths, stored in twips.
					Extent tableExtentValue = new Extent();

					foreach (Extent ext in columnExtents)
						tableExtentValue += ext;

					tableExtent = new TableExtent(tableExtentValue.Twips, TableExtentUnitType.Twips);
					break;

				case TableExtentBehavior.FitColumnsToContent:
					// Every grid column gets the same fixed width in twips, and the table and
					// every cell use the same Auto extent, leaving sizing to the content.
					Extent colExtent = new Extent(222, ExtentUnitType.Twips);
					columnExtents = Enumerable.Range(0, columns).Select(i => colExtent).ToArray();

					tableExtent = new TableExtent(0, TableExtentUnitType.Auto);

					// set preferred width of all cells to same value as the table, e.g. Auto
					cellPreferredWidths = CreateArray(tableExtent.Value, columns);
					break;

				// Grid columns get the same fixed twip width as in the Auto case, the table takes
				// 100 percent, and each cell 100 divided by the column count, e.g. 3 columns give
				// 33.33 percent each.
				case TableExtentBehavior.FitTableToWindow:
					colExtent = new Extent(222, ExtentUnitType.Twips);
					columnExtents = Enumerable.Range(0, columns).Select(i => colExtent).ToArray();
					// Percentages are in the 0-100 range
					tableExtent = new TableExtent(100d, TableExtentUnitType.Percentage);
					cellPreferredWidths = CreateArray(new TableExtent(100d / columns, TableExtentUnitType.Percentage), columns);
					break;
			}

			TableSettings tableSettings = tableNode.GetUniqueSettings();
			// The insertion paragraph's start indentation moves onto the table as TableIndent, and
			// the paragraphs inside the cells are reset to zero start and zero non-hanging
			// first-line indentation so their content is not indented a second time.
			if (paraIndentSettings != null)
			{
				if (paraIndentSettings.Start != null)
				{
					// The font is resolved from the insertion paragraph's character settings
					// because CalculateExtent takes a font to turn the indentation into an Extent.
					FontSpecification font = FontSpecificationCache.Instance.GetFont(insertionPointParagraph.Document, 
					    new MetricsProvider(), paraCharSettings, 'A');

					tableSettings.TableIndent = paraIndentSettings.Start.Value.CalculateExtent(font);
				}

                paraIndentSettings = new ParagraphIndentationSettings()
                { 
                    Start = new Indentation(new Extent(0, ExtentUnitType.Twips)),
					FirstLine = new FirstLineIndentation(new Indentation(new Extent(0, ExtentUnitType.Twips)), false)
				};

				// This runs before any cell is created, and every later clone handed to a cell is
				// taken from this paragraph.
				if (newParagraph.Settings == null)
					newParagraph.Settings = new ParagraphSettings() { Indentation = paraIndentSettings };
				else
					newParagraph.Settings.Indentation = paraIndentSettings;
			}


			tableSettings.PreferredWidth = tableExtent;
			// New tables always get borders, color area and vertical banding flags, which is what
			// ResolveTableAreaSettingsUsageFlags returns for them unless a row has its own
			// exceptions.
			tableSettings.AreaUsageFlags = TableAreaSettingsUsageFlags.Borders | TableAreaSettingsUsageFlags.ColorArea | TableAreaSettingsUsageFlags.VerticalBanding;

			tableNode.Settings = tableSettings;			

			// One grid column per table column, using the widths worked out above.
			TableColumnsCollection colsCollection = new TableColumnsCollection();
			for (int i = 0; i < columns; i++)
			{
				colsCollection.Add(new TableColumn { Width = columnExtents[i] });
			}

			tableNode.Grid = new TableGrid { Columns = colsCollection };

			for (int i = 0; i < rows; i++)
			{
				TableRowNode row = new TableRowNode();

				for (int j = 0; j < columns; j++)
				{
					// allocate a cloned paragraph to each cell
					TableCellNode cell = CreateCellWithParagraph(() => 
					{
						ParagraphNode p = newParagraph;
						newParagraph = newParagraph.Clone(false, false, true, root);
						return p;
					});

                    // Widths are indexed by column, so every row gets the same per-column
                    // preferred widths.
                    if (cellPreferredWidths != null)
                        cell.SettingsAllocated.PreferredWidth = cellPreferredWidths[j];

					row.ChildNodes.Add(cell);
				}

				tableNode.ChildNodes.Add(row);
			}

			return tableNode;
		}
		#endregion //CreateTable

		#region CreateTextNode
		/// <summary>
		/// Substring throws when startIndex and length fall outside s, so callers pass ranges they
		/// already found inside the string.
		/// </summary>
		internal static TextNode CreateTextNode(string s, int startIndex, int length)
		{
			return new TextNode { Text = s.Substring(startIndex, length) };
		}
		#endregion //CreateTextNode

		#region CloneNode
		internal static NodeBase CloneNode(NodeBase n)
		{
			return (NodeBase)n.Clone();
		}
		#endregion //CloneNode

		#region DoesSpanCorrespondToListIndicator

		/// <summary>
		/// True only when the span touches exactly one paragraph, that paragraph is a resolved list
		/// item, and the span equals that paragraph's prefix in document offsets; e.g. a list
		/// paragraph at offset 40 with a prefix of 1 matches only the span (40, 1).
		/// </summary>
		internal static bool DoesSpanCorrespondToListIndicator(RichTextDocument document, DocumentSpan span)
		{
			ParagraphNode[] paragraphs = GetParagraphsIntersectingSpan(document, span).ToArray();

			if (1 == paragraphs.Length && 
				paragraphs[0].IsListItemResolved &&
				span == NodeUtils.GetNodePrefixDocumentSpan(paragraphs[0]))
					return true;

			return false;
		}

		#endregion //DoesSpanCorrespondToListIndicator			

		#region DoSpansCorrespondToListIndicatorsAtSameLevel

		/// <summary>
		/// True only when every span is exactly the prefix of a resolved list item and all those
		/// items share the same list and level; the list and level of the first span are then
		/// returned. Null or empty input returns false with matchingList null and matchingLevel -1.
		/// </summary>
		internal static bool DoSpansCorrespondToListIndicatorsAtSameLevel(RichTextDocument document, IEnumerable<DocumentSpan> spans, out RichTextList matchingList, out int matchingLevel)
		{
			RichTextList previousList = null;
			int previousLevel, count;
			previousLevel = matchingLevel = -1;
			count = 0;
			matchingList = null;

			if (spans != null)
				foreach (DocumentSpan span in spans)
				{
					// The paragraph is found from the node at the span's start offset, so a span
					// that starts elsewhere fails the prefix comparison below.
					ParagraphNode paragraph = GetNodeAtDocumentOffset<ParagraphNode>(document, span.Start);

					if (paragraph == null || !paragraph.IsListItemResolved || span != GetNodePrefixDocumentSpan(paragraph))
						return false;

					// Every span after the first must match the list owner and level recorded from
					// the first; any difference returns false at once, leaving the out values at
					// null and -1.
					if (count > 0)
					{
						if (previousList != paragraph.ListItemInfoResolved.Owner ||
						    previousLevel != paragraph.ListItemInfoResolved.LevelDefinition.Level)
							return false;
					}

					if (0 == count)
					{
						previousList = paragraph.ListItemInfoResolved.Owner;
						previousLevel = paragraph.ListItemInfoResolved.LevelDefinition.Level;						
					}
					count++;					
				}

			if (count > 0)
			{
				matchingList = previousList;
				matchingLevel = previousLevel;
			}

			return count > 0;
		}

		#endregion //DoSpansCorrespondToListIndicatorsAtSameLevel

		#region EnsureNonZero
		internal static void EnsureNonZero(ref DocumentSpan span, bool extendLeftIfPossible)
		{
			// An empty span is widened to length 1, covering the character before it when
			// extending left is asked for and possible, otherwise the one after. Example: offset 5
			// extended left gives (4, 1); offset 0 extended left gives (0, 1).
			if (span.Length == 0)
				span = new DocumentSpan(extendLeftIfPossible ? Math.Max(0, span.Offset - 1) : span.Offset, 1);
		}
		#endregion //EnsureNonZero

		#region Filter
		/// <summary>
		/// OfType is lazy, so the filter runs only as the result is enumerated.
		/// </summary>
		internal static IEnumerable<TNode> Filter<TNode>(IEnumerable<NodeBase> nodes) where TNode : NodeBase
		{
			return nodes.OfType<TNode>();
		}
		#endregion //Filter

        #region FilterStylesUsedByContent
        /// <summary>
        /// Returns the styles that some node in contentTree references by id, keeping their input
        /// order; null styles are returned as null.
        /// </summary>
        internal static IEnumerable<RichTextStyleBase> FilterStylesUsedByContent(NodeBase contentTree, IEnumerable<RichTextStyleBase> styles)
        {
            if (styles != null)
            {
                HashSet<RichTextStyleBase> used = new HashSet<RichTextStyleBase>();
                // ToDictionary throws ArgumentException when two styles share an Id.
                Dictionary<string, RichTextStyleBase> dict = styles.ToDictionary(i => i.Id, i => i);

                foreach (NodeBase richTextObject in NodeUtils.GetAllNodes(contentTree))
                {
					// A negative _styleIdProp means the node's type has no style id property, so
					// the node is skipped.
					NodeBase.StorageProps.Info propsInfo = richTextObject.PropsInfo as NodeBase.StorageProps.Info;

					if (propsInfo._styleIdProp >= 0)
                    {
						string styleId = propsInfo.GetValue<string>(richTextObject, propsInfo._styleIdProp);
                        RichTextStyleBase usedStyle;
                        // A node counts as using a style only when the ids match and the style is
                        // an instance of the style type that node's property expects.
                        if (!string.IsNullOrEmpty(styleId) && 
                            dict.ContainsKey(styleId) && 
                            dict.TryGetValue(styleId, out usedStyle) && 
                            propsInfo._styleType.IsInstanceOfType(usedStyle))
                        {
                            used.Add(usedStyle);
                        }
                    }
                }

                // Where is deferred, but the used set is complete by now, so the result reflects
                // the whole tree walk.
                return styles.Where(i => used.Contains(i));
            }
            return styles;
        }
        #endregion //FilterStylesUsedByContent

		#region GetAggregateIndexComparer<TNode>
		/// <summary>
		/// Orders nodes by the value of GetAggregateIndex, ascending.
		/// </summary>
		internal static IComparer<TNode> GetAggregateIndexComparer<TNode>() where TNode : NodeBase
		{
			return CoreUtilities.CreateComparer<TNode>((x, y) => 
			{
				return x.GetAggregateIndex().CompareTo(y.GetAggregateIndex());
			});
		}
		#endregion //GetAggregateIndexComparer<TNode>

		#region GetAllNodes
		internal static IEnumerable<NodeBase> GetAllNodes(NodeBase tree)
		{
			return new NodeEnumerable(tree, null, null, null, null);
		}
		#endregion //GetAllNodes

		#region GetAllNodes<TNode>
		internal static IEnumerable<TNode> GetAllNodes<TNode>(NodeBase tree) where TNode : NodeBase
		{
			return Filter<TNode>(NodeUtils.GetAllNodes(tree));
		}
		#endregion //GetAllNodes<TNode>

		#region GetAncestorThatIsChildOfParentType
		/// <summary>
		/// Walks upward starting at n and returns the first node whose parent is a TParent, which
		/// can be n itself; null when no ancestor is a TParent. Example: for a run inside a
		/// hyperlink inside a paragraph, the hyperlink is returned.
		/// </summary>
		internal static NodeBase GetAncestorThatIsChildOfParentType<TParent>(NodeBase n)
		{
			do
			{
				NodeBase parentNode = n.Parent;

				// The test is on the parent, so the node returned is the TParent's child, not the
				// TParent.
				if (parentNode is TParent)
					return n;

				n = parentNode;
			}
			while (n != null);

			return null;
		}
		#endregion //GetAncestorThatIsChildOfParentType

		#region GetAncestorThatIsParagraphChild
		internal static NodeBase GetAncestorThatIsParagraphChild(NodeBase n)
		{
			return NodeUtils.GetAncestorThatIsChildOfParentType<ParagraphNode>(n);
		}
		#endregion //GetAncestorThatIsParagraphChild

		#region GetBlockOwnerText
		/// <summary>
		/// Collects text into a StringBuilderTextConsumer built with the given options and returns
		/// its buffer.
		/// </summary>
		internal static string GetBlockOwnerText(NodeBase owner, PlainTextFormatOptions formatOptions)
		{
			StringBuilderTextConsumer tc = new StringBuilderTextConsumer(null, formatOptions);
			GetBlockOwnerText(owner, tc);
			return tc._sb.ToString();
		}

		/// <summary>
		/// Two list-item paragraphs with equal ListId are separated by ListItemSeparationText; any
		/// other pair, including a paragraph next to a table, by ParagraphSeparationText.
		/// </summary>
		private static string CalcSeperationText(NodeBase prev, NodeBase next, TextConsumer tc)
		{
			ParagraphNode paraPrev = prev as ParagraphNode;
			ParagraphNode paraNext = next as ParagraphNode;

			// use list item separator if both paragraphs are list items that are part of the same list
			if (paraPrev != null && paraNext != null && Utilities.AreIdsEqual(paraPrev.ListId, paraNext.ListId) &&
					paraPrev.IsListItemResolved && paraNext.IsListItemResolved)
			{
				// paragraphs are both list indicators and are in the same list
				return tc._formatOptions.ListItemSeparationText;	
			}

			// use normal paragraph separator
			return tc._formatOptions.ParagraphSeparationText;
		}


		/// <summary>
		/// Appends each child block's text, putting a separator before every block except the first
		/// and attributing it to the previous block at offset -1; a list item contributes its
		/// indicator and a space before its run text.
		/// </summary>
		internal static void GetBlockOwnerText(NodeBase owner, TextConsumer tc)
		{
			NodeBase prev = null;

			foreach (NodeBase n in tc.GetChildNodesOfInterest(owner))
			{
				if (prev != null)
					tc.Append(CalcSeperationText(prev, n, tc), prev, -1);

				// A null portion means the whole node is of interest, which also lets the list
				// indicator through.
				DocumentSpan? nodePortion = tc.GetNodePortionOfInterest(n);

				if (n is ParagraphNode)
				{
					ParagraphNode paragraph = (ParagraphNode)n;
					if (paragraph.IsListItemResolved)
					{
						// The portion of interest must include the prefix of the paragraph
						if (!nodePortion.HasValue || nodePortion.Value.Contains(NodeUtils.GetNodePrefixSpan(paragraph)))
						{
							RichTextListItemInfo listInfo = paragraph.ListItemInfoResolved;
							tc.Append(Utilities.GetPlainTextListIndicator(listInfo, listInfo.Owner.Root), paragraph, -1);
							tc.Append(" ", paragraph, -1);
						}
					}

					GetRunOwnerText(paragraph, tc);
				}
				else if (n is TableNode)
				{
					GetTableText((TableNode)n, tc);
				}

				// Children that are neither paragraphs nor tables add no text, but they still
				// become prev and get separators around them.
				prev = n;
			}
		}
		#endregion //GetBlockOwnerText

		#region GetChildNodeAtOffsetForInsert
		/// <summary>
		/// Finds the child of parent at offset to insert into and rewrites offset relative to that
		/// child. Returns null when parent resolves the offset to itself, meaning no child is
		/// there.
		/// </summary>
		internal static NodeBase GetChildNodeAtOffsetForInsert(NodeBase parent, ref int offset)
		{
			// Kept so the end-of-parent case can be recognized after GetNodeAtOffset has rewritten
			// offset.
			int originalOffset = offset;
			NodeBase n = parent.GetNodeAtOffset(ref offset, false);

			// If the same parent node is returned then there are no children and we will return null
			if (n != parent)
			{
				// An offset exactly at the parent's end maps to no child, so the last child is
				// used with the offset at its end; e.g. a last child of length 3 gets offset 3.
				if (n == null && originalOffset == parent.AggregateOffsetCount)
				{
					NodeBase lastChild = parent.LastChild;
					if (lastChild != null)
					{
						offset = lastChild.AggregateOffsetCount;
						n = lastChild;
					}
				}

				// No matter what we got we need something that's insertable, so prefer an
				// adjacent text node when positioned at the start or end of a non text node.
				//
				if(!(n is TextNode))
				{
					NodeBase node;
					// At offset 0 a preceding text node is used at its end; at the end of a
					// non-text node a following text node is used at offset 0.
					if(offset == 0 && (node = n.GetPreviousSibling()) is TextNode)
					{
						n = node;
						offset = n.AggregateOffsetCount;
					}
					else if(offset == n.AggregateOffsetCount && (node = n.GetNextSibling()) is TextNode)
					{
						n = node;
						offset = 0;
					}
				}

				return n;
			}

			return null;
		}		
		#endregion //GetChildNodeAtOffsetForInsert

		#region GetChildNodeRelativeSpan
		internal static DocumentSpan GetChildNodeRelativeSpan(NodeBase child)
		{
			// The span is relative to the parent's start and its length is the child's whole
			// aggregate count; DocumentSpan.Invalid when the child has no parent or
			// GetChildNodeRelativeOffset returns a negative offset.
			int childOffset = child.Parent != null ? child.Parent.GetChildNodeRelativeOffset(child) : -1;

			if (childOffset >= 0)
				return new DocumentSpan(childOffset, child.AggregateOffsetCount);

			return DocumentSpan.Invalid;
		}
		#endregion //GetChildNodeRelativeSpan

		#region GetChildNodes<TNode>
		/// <summary>
		/// Direct children of type T only; an unallocated collection gives an empty sequence.
		/// </summary>
		internal static IEnumerable<T> GetChildNodes<T>(NodeBase parent) where T : NodeBase
		{
			NodeCollection nodes = parent.ChildNodesIfAllocated;

			if (nodes == null)
				return new CoreUtilities.EmptyEnumerable<T>();

			return nodes.OfType<T>();
		}
		#endregion //GetChildNodes<TNode>

		#region GetColumnSpan
		/// <summary>
		/// Reads only SettingsAllocated; a cell without settings or without a column span counts as
		/// spanning one column.
		/// </summary>
		internal static int GetColumnSpan(TableCellNode cell)
		{
			TableCellSettings settings = cell.SettingsAllocated;
			int? columnSpan = settings != null ? settings.ColumnSpan : null;
			return columnSpan != null ? columnSpan.GetValueOrDefault() : 1;
		}
		#endregion //GetColumnSpan

		#region GetDescendantParagraphs
		/// <summary>
		/// Descent stops at paragraphs, so content inside a paragraph is not walked, while
		/// paragraphs nested in tables are still reached.
		/// </summary>
		internal static IEnumerable<ParagraphNode> GetDescendantParagraphs(NodeBase tree)
		{
			return Filter<ParagraphNode>(new NodeEnumerable(tree, i => !(i is ParagraphNode), null, null, null));
		}
		#endregion //GetDescendantParagraphs

		#region GetFontSizeHelper
		/// <summary>
		/// Reads only the settings given, with no resolution; the run and paragraph overloads use
		/// resolved settings instead.
		/// </summary>
		internal static Extent? GetFontSizeHelper(CharacterSettings settings)
		{
			return settings != null ? settings.FontSize : null;
		}

		internal static Extent? GetFontSizeHelper(RunNode run)
		{
			CharacterSettings settings = run.SettingsResolved;

			return settings != null ? settings.FontSize : null;
		}

		internal static Extent? GetFontSizeHelper(ParagraphNode paragraph)
		{
			CharacterSettings settings = paragraph.RunSettingsResolved;

			return settings != null ? settings.FontSize : null;
		}
		#endregion //GetFontSizeHelper

		#region GetLastNodeOfType
		/// <summary>
		/// Looks only at direct children and returns the last one of the type, or null.
		/// </summary>
		internal static TNode GetLastNodeOfType<TNode>(NodeBase parent) where TNode : NodeBase
		{
			NodeCollection nodes = parent.ChildNodesIfAllocated;

			if (nodes == null)
				return null;

			return nodes.LastOrDefault(i => i is TNode) as TNode;
		}
		#endregion //GetLastNodeOfType

		#region GetLastParagraph
		internal static ParagraphNode GetLastParagraph(NodeBase parent)
		{
			return NodeUtils.GetLastNodeOfType<ParagraphNode>(parent);
		}
		#endregion //GetLastParagraph

		#region GetLastParagraphRun
		/// <summary>
		/// Takes the offset just before the paragraph's postfix, which is the last content
		/// position, and returns the run containing it. Example: a paragraph of 6 offsets with a
		/// postfix of 1 looks at offset 4.
		/// </summary>
		internal static RunNode GetLastParagraphRun(ParagraphNode paragraph)
		{
			// A postfix that starts at 0 gives -1, so a paragraph with no content before its
			// postfix returns null.
			int offsetIntoPostfix = NodeUtils.GetNodePostfixSpan(paragraph).Start - 1;

			if (offsetIntoPostfix >= 0)
			{
				NodeBase lastNode = paragraph.GetNodeAtOffset(ref offsetIntoPostfix, true);
				return lastNode.GetAncestorNode<RunNode>();
			}

			return null;
		}
		#endregion //GetLastParagraphRun

		#region GetMatchingInsertTextNodeHelper

		/// <summary>
		/// Picks the text node to insert into and may move run and offset to a neighboring run;
		/// null when no suitable run is found. The current run is tried first, then, only at offset
		/// 0 or at the run's end, the previous or next run.
		/// </summary>
		internal static NodeBase GetMatchingInsertTextNodeHelper(ref RunNode run, ref int offset, InsertTextOptions insertTextOptions, bool disallowPrependOrAppendToFieldContent = true)
		{
			// if the caller explicity requests that the Insert text does not merge with the existing 
			// text we should not disallow inserts at field boundaries or the insert would be a no op
			// since we leave the offset unchanged
			if (disallowPrependOrAppendToFieldContent && insertTextOptions != null && !insertTextOptions._mergeWithExistingSettings)
				disallowPrependOrAppendToFieldContent = false;

			// A run at a hyperlink boundary is not used directly when boundaries are disallowed;
			// control falls through to the neighbor lookup instead.
			if (NodeUtils.IsRunNodeSuitable(run, insertTextOptions))
			{
				// we cannot insert text at a field boundary
				if (!disallowPrependOrAppendToFieldContent || !NodeUtils.IsAtHyperlinkBoundary(run, offset))
					return NodeUtils.GetChildNodeAtOffsetForInsert(run, ref offset);
			}

			// In the middle of an unsuitable run nothing is tried and null is returned.
			if (offset == 0)
			{
				RunNode prevRun = NodeUtils.GetSiblingRun(run, false);

				if (prevRun != null && NodeUtils.IsRunNodeSuitable(prevRun, insertTextOptions))
				{
					// we cannot insert text at a field boundary
					if (!disallowPrependOrAppendToFieldContent || !NodeUtils.SpansIntoHyperlink(run, prevRun))
					{
						// Text is appended at the end of the previous run's last child, so run and
						// offset are rewritten to point there.
						NodeBase lastNode = prevRun.LastChild;

						if (lastNode != null)
						{
							run = prevRun;
							offset = lastNode.AggregateOffsetCount;
							return lastNode;
						}
					}
				}
			}
			else if (offset == run.AggregateOffsetCount)
			{
				// At the run's end the next run's first child is used at offset 0.
				RunNode nextRun = NodeUtils.GetSiblingRun(run, true);

				if (nextRun != null && NodeUtils.IsRunNodeSuitable(nextRun, insertTextOptions))
				{
					// we cannot insert text at a field boundary
					if (!disallowPrependOrAppendToFieldContent || !NodeUtils.SpansIntoHyperlink(run, nextRun))
					{
						NodeBase firstNode = nextRun.FirstChild;

						if (firstNode != null)
						{
							run = nextRun;
							offset = 0;
							return firstNode;
						}
					}
				}
			}

			return null;
		}
		#endregion //GetMatchingInsertTextNodeHelper

		#region GetNextFontSize
		/// <summary>
		/// Moves a font size one step up or down. With an explicit delta the result is clamped
		/// between 1pt and the last bound (1640pt). Otherwise the step comes from the
		/// first band whose bound the size has not reached. For example, 30pt growing falls in the
		/// 36pt band and becomes 38pt, then is clamped to 36pt.
		/// </summary>
		internal static Extent GetNextFontSize(Extent currentSize, bool grow, Extent? extentDelta)
		{
			// The table holds pairs of step and upper bound in points; its first and last values
			// also serve as the overall minimum and maximum.
			float[] sizes = g_fontSizeIncreaseMatrics;

			double resSize;
			if (extentDelta != null)
			{
				// The delta's sign follows grow, so a negative delta with grow set shrinks the
				// size.
				resSize = currentSize.Points + extentDelta.Value.Points * (grow ? 1 : -1);
				resSize = Math.Max(sizes[0], Math.Min(sizes[sizes.Length - 1], resSize));
			}
			else
			{
				double sizeInPts = currentSize.Points;
				resSize = sizeInPts;

				// Only odd indices are bounds; each step sits just before its bound. A size above
				// the last bound matches no band and is returned unchanged.
				for (int i = 1; i < sizes.Length; i += 2)
				{
					float fontSizeRefInPts = sizes[i];
					// Growing uses a strict comparison and shrinking an inclusive one, so a size
					// sitting on a bound shrinks within its own band but grows in the next: 28pt
					// shrinks to 26pt and grows to 36pt.
					bool execCondition = grow ? sizeInPts < fontSizeRefInPts : sizeInPts <= fontSizeRefInPts;
					if (execCondition)
					{
						float fontSizeDeltaInPts = sizes[i - 1];
						// The lower clamp is the previous band's bound, so shrinking never leaves
						// the band: 13pt shrinking gives 11pt, clamped to 12pt. The first band
						// clamps to 1pt.
						float min = i > 2 ? sizes[i - 2] : 1f;
						float max = sizes[i];

						resSize = sizeInPts + (grow ? fontSizeDeltaInPts : -fontSizeDeltaInPts);
						resSize = Math.Max(min, Math.Min(max, resSize));
						break;
					}
				}
			}

			return new Extent(resSize, ExtentUnitType.Points);
		}
		#endregion //GetNextFontSize

		#region GetNodeAtDocumentOffset<TNode>
		/// <summary>
		/// Returns the nearest TNode found from the node at that offset through GetAncestorNode, or
		/// null when the document has no node there.
		/// </summary>
		internal static TNode GetNodeAtDocumentOffset<TNode>(RichTextDocument doc, int documentOffset) where TNode : NodeBase
		{
			NodeBase n = doc.GetNodeAtDocumentOffset(documentOffset);

			if (n == null)
				return null;

			return n.GetAncestorNode<TNode>();
		}
		#endregion //GetNodeAtDocumentOffset<TNode>


		#region GetNodePrefixDocumentSpan
		/// <summary>
		/// Prefix span in document coordinates; GetNodePrefixSpan gives the same span relative to
		/// the node, starting at 0.
		/// </summary>
		internal static DocumentSpan GetNodePrefixDocumentSpan(NodeBase n)
		{
			return new DocumentSpan(n.GetDocumentOffset(), n.PrefixOffsetCount);
		}
		#endregion //GetNodePrefixDocumentSpan	
		
		#region GetNodePostfixDocumentSpan
		/// <summary>
		/// The postfix ends where the node's document span ends; e.g. a node spanning (20, 10) with
		/// a postfix of 1 gives (29, 1).
		/// </summary>
		internal static DocumentSpan GetNodePostfixDocumentSpan(NodeBase n)
		{
			DocumentSpan docSpan = n.GetDocumentSpan();
			int postfixOffset = n.PostfixOffsetCount;
			int postfixStart = docSpan.End - postfixOffset;
			return new DocumentSpan(postfixStart, postfixOffset);
		}
		#endregion //GetNodePostfixDocumentSpan		

		#region GetNodePrefixSpan
		internal static DocumentSpan GetNodePrefixSpan(NodeBase n)
		{
			return new DocumentSpan(0, n.PrefixOffsetCount);
		}
		#endregion //GetNodePrefixSpan	

		#region GetNodePostfixSpan
		/// <summary>
		/// Relative form of the postfix span: a node of 10 offsets with a postfix of 1 gives (9,
		/// 1).
		/// </summary>
		internal static DocumentSpan GetNodePostfixSpan(NodeBase n)
		{
			int postfixOffset = n.PostfixOffsetCount;
			int postfixRelativeOffset = n.AggregateOffsetCount - postfixOffset;
			return new DocumentSpan(postfixRelativeOffset, postfixOffset);
		}
		#endregion //GetNodePostfixSpan

		#region GetRelativeOffset
		/// <summary>
		/// Negative when documentOffset lies before the node's start.
		/// </summary>
		internal static int GetRelativeOffset(RichTextDocument doc, NodeBase n, int documentOffset)
		{
			DocumentSpan nodeSpan = doc.GetNodeSpan(n);
			return documentOffset - nodeSpan.Start;
		}
		#endregion //GetRelativeOffset

		#region GetRelativeOffsetOfDescendant
		/// <summary>
		/// -1 when ancestor is not an ancestor of descendant; a node passed as both gives 0, since
		/// IsAncestor counts the node itself.
		/// </summary>
		internal static int GetRelativeOffsetOfDescendant(NodeBase ancestor, NodeBase descendant)
		{
			if (IsAncestor(ancestor, descendant))
			{
				int startOffset = ancestor.GetDocumentOffset();
				int thisOffset = descendant.GetDocumentOffset();
				return thisOffset - startOffset;
			}

			return -1;
		}
		#endregion //GetRelativeOffsetOfDescendant

		#region GetNodesIntersectingSpan
		/// <summary>
		/// Returns the nodes overlapping the span together with a cache of their spans. When
		/// skipDescendantsOfFullyContainedNodes is set, descent stops at nodes that lie wholly
		/// inside the span, so a fully covered paragraph is returned without its runs.
		/// </summary>
		internal static IEnumerable<NodeBase> GetNodesIntersectingSpan(RichTextDocument doc, 
			DocumentSpan documentSpan, 
			bool skipDescendantsOfFullyContainedNodes,
			out NodeSpanCache nodeSpanCache, NodeBase subtree = null,
			Func<NodeBase, bool> traverseDescendants = null)
		{
			NodeSpanCache spanCache = new NodeSpanCache(doc);

			Func<NodeBase, bool> tdFunc = traverseDescendants;

			// Use the cache here to speed things up
			if (skipDescendantsOfFullyContainedNodes)
				tdFunc = n => !documentSpan.Contains(spanCache.GetCachedSpan(n)) && (traverseDescendants == null || traverseDescendants(n));

			// ToList forces the walk now, so the cache is filled with exactly the returned nodes
			// before the caller sees them.
			List<NodeBase> nodes = GetNodesIntersectingSpan(doc, documentSpan, null, tdFunc, false).ToList();

			spanCache.CacheSpans(nodes);

			nodeSpanCache = spanCache;

			return nodes;
		}
		/// <summary>
		/// Clips the span to the subtree or to the whole document, then enumerates from subtree or
		/// the root, keeping nodes that overlap the clipped span or, with fullyContainedNodesOnly,
		/// lie inside it; an empty sequence when nothing overlaps.
		/// </summary>
		internal static IEnumerable<NodeBase> GetNodesIntersectingSpan(RichTextDocument doc, 
			DocumentSpan documentSpan, 
			NodeBase subtree = null, Func<NodeBase, bool> traverseDescendants = null,
			bool fullyContainedNodesOnly = false)
		{
			DocumentRootNode root = doc.RootNode;
			if (root != null)
			{
				// If the documentSpan does not overlap with the document (or the subtree) exit right away.
				DocumentSpan? span;
                if (subtree != null)
                {
                    DocumentSpan nodeSpan = doc.GetNodeSpan(subtree);
                    span = documentSpan.Intersection(nodeSpan);
                }
                else
                    span = new DocumentSpan(0, doc.RootNode.AggregateOffsetCount).Overlap(documentSpan);

                // A null result means the span does not meet the document or subtree at all.
                if (span != null)
				{
                    var documentSpanValue = span.Value;

                    NodeBase subTreeNodeBase = subtree ?? root;

                    NodeBase startNode = doc.GetNodeAtDocumentOffset(documentSpanValue.Start);
                    // The end node is found at the span's last covered offset, e.g. (10, 5) looks
                    // at offset 14; a zero-length span uses the start node for both ends.
                    NodeBase endNode = documentSpanValue.Length == 0 ? startNode : doc.GetNodeAtDocumentOffset(documentSpanValue.Start + Math.Max(0, documentSpanValue.Length - 1));

                    Func<NodeBase, bool> wantedPredicate;
                    // The predicate reads the captured clipped span, so a span reaching past the
                    // document end is tested only against the part inside it.
                    if (!fullyContainedNodesOnly)
                        wantedPredicate = n => documentSpanValue.OverlapsWith(doc.GetNodeSpan(n));
                    else
                        wantedPredicate = n => documentSpanValue.Contains(doc.GetNodeSpan(n));

                    return new NodeEnumerable(subTreeNodeBase, traverseDescendants, startNode, endNode, wantedPredicate);
                }
			}
			return new CoreUtilities.EmptyEnumerable<NodeBase>();
		}
		

		internal static IEnumerable<TNode> GetNodesIntersectingSpan<TNode>(RichTextDocument doc, DocumentSpan span, bool fullyContainedNodesOnly = false) where TNode : NodeBase
		{
			return Filter<TNode>(GetNodesIntersectingSpan(doc, span, null, null, fullyContainedNodesOnly));
		}

		/// <summary>
		/// Returns only the direct children of parent that intersect the span, or lie inside it
		/// when fullyContainedNodesOnly is set.
		/// </summary>
		internal static IEnumerable<TNode> GetChildNodesIntersectingSpan<TNode>(RichTextDocument doc, NodeBase parent, DocumentSpan documentSpan, bool fullyContainedNodesOnly = false) where TNode : NodeBase
		{
			// Descent stops at nodes whose parent is parent, so the walk does not go below
			// parent's direct children.
			var nodes = GetNodesIntersectingSpan(doc, documentSpan, parent, n =>
				{
					NodeBase p = n.Parent;
					return p != parent;
				},
				fullyContainedNodesOnly);

			// Nodes above parent that the walk passes through are dropped here, leaving only
			// children of parent.
			return nodes.OfType<TNode>().Where(n => n.Parent == parent);
		}
		#endregion //GetNodesIntersectingSpan

		#region GetParagraphAndRunNodesIntersectingSpan
		/// <summary>
		/// Descent stops at runs, so run content is not returned; the result keeps only the
		/// paragraphs and runs among the visited nodes.
		/// </summary>
		internal static IEnumerable<NodeBase> GetParagraphsAndRunsIntersectingSpan(RichTextDocument doc, DocumentSpan span, out NodeSpanCache nodeSpanCache, NodeBase subtree = null)
		{
			var nodesCol = GetNodesIntersectingSpan(doc, span, false, out nodeSpanCache, null, n => !(n is RunNode));

			// just to be safe filter for paragraph and run nodes
			return nodesCol.Where(ii => ii is RunNode || ii is ParagraphNode);
		}
		#endregion //GetNodesIntersectingSpan

		#region GetParagraphsIntersectingSpan
		/// <summary>
		/// Descent stops at paragraphs, so their content is never visited.
		/// </summary>
		internal static IEnumerable<ParagraphNode> GetParagraphsIntersectingSpan(RichTextDocument doc, DocumentSpan span)
		{
			IEnumerable<NodeBase> nodes = NodeUtils.GetNodesIntersectingSpan(doc, span, null, n => !(n is ParagraphNode), false);

			return Filter<ParagraphNode>(nodes);
		}
		#endregion //GetNodesIntersectingSpan

		#region GetPathToRoot
		/// <summary>
		/// Returns the path ordered from the top down to n. With root null the path goes to the
		/// topmost node, which is always included; with a root it is included only when includeRoot
		/// is set. Null when n is null or root is not an ancestor of n.
		/// </summary>
		internal static List<NodeBase> GetPathToRoot(NodeBase root, NodeBase n, bool includeRoot)
		{
			if (n != null)
			{
				List<NodeBase> list = new List<NodeBase>();

				while (n != null)
				{
					// Example: root R, paragraph P, node n with includeRoot false: the list
					// collects n, P, stops at R without adding it, and is reversed to P, n.
					if ((root == null && null == n.Parent) || root == n)
					{
						if (includeRoot || root == null)
							list.Add(n);

						list.Reverse();

						return list;
					}

					list.Add(n);
					n = n.Parent;
				}
			}

			return null;
		}
		#endregion //GetPathToRoot

		#region GetRunNodesIntersectingSpan
		/// <summary>
		/// Descent stops at runs, so only runs and their containers are visited before filtering
		/// down to runs.
		/// </summary>
		internal static IEnumerable<RunNode> GetRunNodesIntersectingSpan(RichTextDocument doc, DocumentSpan span, out NodeSpanCache nodeSpanCache, NodeBase subtree = null)
		{
			IEnumerable<NodeBase> nodes = NodeUtils.GetNodesIntersectingSpan(doc, span, false, out nodeSpanCache, null, n => !(n is RunNode));

			return Filter<RunNode>(nodes);
		}
		#endregion //GetRunNodesIntersectingSpan

		#region GetRelativePortion
		/// <summary>
		/// Moves the span into the node's coordinates and overlaps it with the node's own 0-based
		/// span; null when they do not overlap. Example: node at 20 of length 5 and span (18, 4)
		/// give a relative span starting at -2 before the overlap.
		/// </summary>
		internal static DocumentSpan? GetRelativePortion(NodeBase n, DocumentSpan documentSpan)
		{
			DocumentSpan relSpan = GetRelativeSpan(n, documentSpan);
			DocumentSpan nodeSpan = new DocumentSpan(0, n.AggregateOffsetCount);

			return nodeSpan.Overlap(relSpan);
		}
		#endregion //GetRelativePortion

		#region GetRelativeSpan
		/// <summary>
		/// Relative start can be negative when the span starts before the node.
		/// </summary>
		internal static DocumentSpan GetRelativeSpan(NodeBase n, DocumentSpan documentSpan)
		{
			return new DocumentSpan(documentSpan.Start - n.GetDocumentOffset(), documentSpan.Length, true);
		}
		#endregion //GetRelativeSpan

		#region GetRunOwnerText

		/// <summary>
		/// Same consumer setup as GetBlockOwnerText, but only run text is collected, with no
		/// paragraph separators or list indicators.
		/// </summary>
		internal static string GetRunOwnerText(NodeBase owner, PlainTextFormatOptions formatOptions)
		{
            StringBuilderTextConsumer tc = new StringBuilderTextConsumer(null, formatOptions);
            GetRunOwnerText(owner, tc);
            return tc._sb.ToString();		
		}


		/// <summary>
		/// Appends the plain text for any runs that exist as children of the specified node.
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="tc"></param>
		internal static void GetRunOwnerText(NodeBase owner, TextConsumer tc)
		{
			// Non-run children such as hyperlinks are searched recursively, so runs nested inside
			// them still contribute text.
			foreach (NodeBase n in tc.GetChildNodesOfInterest(owner))
			{
				if (n is RunNode)
				{
					GetRunText((RunNode)n, tc);
					
				}
				else
				{
					GetRunOwnerText(n, tc);
				}
			}
		}
		#endregion //GetRunOwnerText

        #region GetRunStyleId

		/// <summary>
		/// Uses the first child run; null when the hyperlink has no run.
		/// </summary>
		internal static String GetRunStyleId(HyperlinkNode hyperlink)
		{
			RunNode childRun = NodeUtils.GetChildNodes<RunNode>(hyperlink).FirstOrDefault();

			// Don't assert if the child run is null since we could conceivably be reading an invalid package
			if (null == childRun)
				return null;

			return childRun.StyleId;
		}
        #endregion //GetRunStyleId		

		#region GetRunText
		/// <summary>
		/// Appends each content node's text, a break's NewLineText, or ImagePlaceholderText for an
		/// image, passing the start of the node's portion of interest, or 0 for the whole node.
		/// </summary>
		internal static void GetRunText(RunNode run, TextConsumer tc)
		{
			foreach (NodeBase n in tc.GetChildNodesOfInterest(run))
			{
				DocumentSpan? nodePortion = tc.GetNodePortionOfInterest(n);
				string s = GetTextFromTextualNode(n, tc._formatOptions, nodePortion);

				// The placeholder applies only when the node produced no text.
				if (s == null && n is ImageNode)
					s = tc._formatOptions.ImagePlaceholderText;

				tc.Append(s, n, nodePortion.HasValue ? nodePortion.Value.Start : 0);
			}
		}
		#endregion //GetRunText

		#region GetSiblingRun
		/// <summary>
		/// Returns the adjacent run, first among direct siblings; failing that, and when
		/// crossHyperlinks is set, it looks just outside the run within its paragraph, which can
		/// find a run inside or outside a hyperlink. Null when nothing is found.
		/// </summary>
		internal static RunNode GetSiblingRun(RunNode run, bool next, bool crossHyperlinks = true)
		{
			RunNode runResult = run.GetSibling(next) as RunNode;
			if (runResult != null)
				return runResult;

			if (crossHyperlinks)
			{
				ParagraphNode paraAncestor = run.GetAncestorNode<ParagraphNode>();
				if (paraAncestor != null)
				{
					// Example: a run at paragraph offset 10 with 4 offsets looks at 14 for the
					// next run and at 9 for the previous one.
					int runRelOffset = NodeUtils.GetRelativeOffsetOfDescendant(paraAncestor, run);
					if (runRelOffset >= 0)
					{
						// get the run that is before the runRelOffset or after the end offset
						if (next)
							runRelOffset += run.AggregateOffsetCount;
						else
							runRelOffset--;

						// GetNodeAtOffset may return a content node, so its run ancestor is taken.
						NodeBase n = paraAncestor.GetNodeAtOffset(ref runRelOffset, true);
						runResult = n != null ? n.GetAncestorNode<RunNode>() : null;

						// just in case
						if (runResult == run)
							runResult = null;
					}
				}
			}

			return runResult;
		}
		#endregion //GetSiblingRun

		#region GetSubstringSafe

		/// <summary>
		/// Clips span to the string before taking the substring, so an out-of-range span gives a
		/// shorter or empty string rather than throwing; null text stays null. Example: "hello"
		/// with span (3, 10) gives "lo".
		/// </summary>
		internal static string GetSubstringSafe(string text, DocumentSpan span)
		{
			if (text == null)
				return null;

			DocumentSpan? validSpan = new DocumentSpan(0, text.Length).Intersection(span);

			if (validSpan != null)
			{
				span = validSpan.Value;
				return text.Substring(span.Start, span.Length);
			}

			return String.Empty;
		}
		#endregion //GetSubstringSafe

		#region GetTableText
		/// <summary>
		/// Rows are separated by TableRowSeparationText and cells by TableCellSeparationText, with
		/// no trailing separator; each cell goes through GetBlockOwnerText, which also handles
		/// tables nested in cells.
		/// </summary>
		internal static void GetTableText(TableNode table, TextConsumer tc)
		{
			PlainTextFormatOptions formatOptions = tc._formatOptions;
			TableRowNode prevRow = null;
			foreach (TableRowNode row in tc.GetChildNodesOfInterest(table).OfType<TableRowNode>())
			{
				if (prevRow != null)
					tc.Append(formatOptions.TableRowSeparationText, prevRow, -1);

				TableCellNode prevCell = null;
				foreach (TableCellNode cell in tc.GetChildNodesOfInterest(row).OfType<TableCellNode>())
				{
					if (prevCell != null)
						tc.Append(formatOptions.TableCellSeparationText, prevCell, -1);

					GetBlockOwnerText(cell, tc);
					prevCell = cell;
				}

				prevRow = row;
			}
		}
		#endregion //GetTableText

		#region GetTextFromTextualNode
		/// <summary>
		/// Returns text only for text and break nodes, null for anything else. Example: text
		/// "hello" with a node span (1, 3) gives "ell".
		/// </summary>
		internal static string GetTextFromTextualNode(NodeBase n, PlainTextFormatOptions formatOptions, DocumentSpan? nodeSpan = null)
		{
			string s = null;

			if (n is TextNode)
			{
				s = ((TextNode)n).Text;

				// The clipping is determined by the intersection itself
				if (nodeSpan != null)
					s = GetSubstringSafe(s, nodeSpan.Value);
			}
			// A break only contributes its text when the portion of interest starts at the break
			else if (n is BreakNode && (nodeSpan == null || (nodeSpan.Value.Offset == 0 && nodeSpan.Value.Length >= 1)))
				s = formatOptions.NewLineText;

			return s;
		}
		#endregion //GetTextFromTextualNode

		#region HasPositiveIndentation
		/// <summary>
		/// Only the start indentation counts, and only when it holds an extent above zero EMUs;
		/// first-line indentation is ignored.
		/// </summary>
		internal static bool HasPositiveIndentation(ParagraphSettings settings)
		{
			ParagraphIndentationSettings indentation = settings != null ? settings.Indentation : null;

			if (indentation != null)
			{
				if (indentation.Start != null && indentation.Start.Value.Extent != null && indentation.Start.Value.Extent.Value.Emus > 0)
					return true;
			}

			return false;
		}
		#endregion //HasPositiveIndentation

		#region HaveSameAncestor
		/// <summary>
		/// The ancestor of x must exist; two nodes that both lack one are not considered to share
		/// it.
		/// </summary>
		internal static bool HaveSameAncestor<TAncestor>(NodeBase x, NodeBase y) where TAncestor : NodeBase
		{
			// Make sure that the node has one of the specified ancestor types
			TAncestor ancestor = x.GetAncestorNode<TAncestor>();

			return ancestor != null && ancestor == y.GetAncestorNode<TAncestor>();
		}
		#endregion //HaveSameAncestor		

		#region IndentHelper
		/// <summary>
		/// Indents or outdents using a cloned indentation and writes it back only if Start or
		/// FirstLine changed, returning whether it did. The whole paragraph moves when
		/// firstLineOnly is false or the selection reaches outside the paragraph; otherwise,
		/// including when firstLineOnly is null with no selection, the first-line logic runs.
		/// </summary>
		internal static bool IndentHelper(DocumentRootNode rootNode, 
			ParagraphSettings settings, 
			bool indent, 
			Extent? amountParam = null, 
			bool? firstLineOnly = null, 
			DocumentSpan? selection = null, 
			ParagraphNode paragraphNode = null)
		{
			// Working on a clone leaves settings untouched when the result turns out equal to the
			// original.
			ParagraphIndentationSettings paraIndentationSettings = settings.Indentation != null 
				? (ParagraphIndentationSettings)settings.Indentation.Clone() 
				: new ParagraphIndentationSettings();

			bool outsideParaExtents = false, atOriginalStartingPosition = false;

			// The selection only matters when the caller left firstLineOnly unset.
			if (firstLineOnly == null && selection != null && paragraphNode != null)
			{
				DocumentSpan paraNodeDocSpan = paragraphNode.GetDocumentSpan();

				// if the selection is not contained by the paragraph's extent we indent the entire paragraph
				if (!paraNodeDocSpan.Contains(selection.Value))
					outsideParaExtents = true;

				// test if we're at our original starting position (e.g. we didn't move the selection endpoint)
				atOriginalStartingPosition = selection.Value.Length == 0 &&
					IsDocumentOffsetAtNodeStart(rootNode.Document, paragraphNode, selection.Value.Start);
			}

			// get the working copy of the settings FirstLine and Start properties
			var orginalFirstLineIndent = paraIndentationSettings.FirstLine;
			var orginalStartIndent = paraIndentationSettings.Start;

			// Whole-paragraph mode moves Start by one step and leaves FirstLine as it was.
			if ((firstLineOnly == false || outsideParaExtents))
			{
				// Measured with no font, so the start indentation is resolved without font
				// metrics.
				Extent currentIndentation = paraIndentationSettings.Start != null ?
					paraIndentationSettings.Start.Value.CalculateExtent(null) : Utilities.ZeroExtent;

				Extent twipsToIndent = CalculateIndentation(rootNode, settings, indent, currentIndentation, amountParam);

				paraIndentationSettings.Start = indent
					? Utilities.Add(paraIndentationSettings.Start, twipsToIndent, false)
					: Utilities.Subtract(paraIndentationSettings.Start, twipsToIndent, false);
			}
			else
			{
				// We want specifically to indent the first line to be...
				Extent currentIndentation = Utilities.ResolveExtent(paraIndentationSettings.Start);
				Extent currentFirstLineIndentation = Utilities.ResolveExtent(paraIndentationSettings.FirstLine);

				// With a hanging indent, a non-zero indent value actually shifts the first line left
				//
				FirstLineIndentation? firstLineSettings = paraIndentationSettings.FirstLine;
				bool isHanging = firstLineSettings != null && paraIndentationSettings.FirstLine.Value.IsHanging;

				// The first line's effective position: start 720 with a hanging 360 gives 360, a
				// non-hanging 360 gives 1080.
				Extent currentLineIndentation = isHanging
					? currentIndentation - currentFirstLineIndentation
					: currentIndentation + currentFirstLineIndentation;
								
				Extent twipsToIndent = CalculateIndentation(rootNode, settings, indent, currentLineIndentation, amountParam);

				// An explicit first-line request moves only that effective position; Start stays
				// as it was.
				if (firstLineOnly != null && firstLineOnly.Value)
				{
					currentLineIndentation = indent
						? Utilities.Add((Extent?)currentLineIndentation, (Extent?)twipsToIndent, true)
						: Utilities.Subtract((Extent?)currentLineIndentation, (Extent?)twipsToIndent, true);
				}
				else if (indent)
				{
					if (atOriginalStartingPosition && currentLineIndentation < Utilities.ZeroExtent)
					{
						currentLineIndentation = Utilities.ZeroExtent;
					}
					else if (atOriginalStartingPosition && currentLineIndentation < (currentIndentation + twipsToIndent))
					{
						// if we are at the original position and the first line is after the
						// origin, just increase the first line indentation by the amount we would move
						// the origin
						currentLineIndentation = twipsToIndent + Utilities.Min(currentIndentation, currentLineIndentation);
					}
					else
					{
						paraIndentationSettings.Start = Utilities.Add(paraIndentationSettings.Start, twipsToIndent, false);

						if (!atOriginalStartingPosition && currentLineIndentation > currentIndentation)
						{
							if (selection == null ||
								paragraphNode == null ||
								!selection.Value.Contains(paragraphNode.GetChildNodesDocumentSpan()))
							{
								currentLineIndentation = Utilities.Max(currentIndentation, currentLineIndentation - twipsToIndent);
							}
						}
					}
				}
				else
				{
					if (atOriginalStartingPosition && currentLineIndentation > currentIndentation)
					{
						currentLineIndentation = Utilities.Max(currentIndentation, currentLineIndentation - twipsToIndent);
					}
					else
					{
						// With Start already zero the first line collapses onto the start before
						// Start is reduced.
						if(Utilities.ZeroExtent == currentIndentation)
						{
							// in this case we actually can to reduce the first line indent value
							currentLineIndentation = currentIndentation;
						}

						paraIndentationSettings.Start = Utilities.Subtract(paraIndentationSettings.Start, twipsToIndent, false);
					}
				}

				// The new first line is clamped at zero and turned back into an offset from
				// currentIndentation, the start read before this call, marked hanging when it lies
				// before it.
				currentLineIndentation = Utilities.Max(currentLineIndentation, Utilities.ZeroExtent);
				isHanging = currentLineIndentation < currentIndentation;

				currentLineIndentation = isHanging
					? currentIndentation - currentLineIndentation
					: currentLineIndentation - currentIndentation;

				paraIndentationSettings.FirstLine = new FirstLineIndentation(new Indentation(currentLineIndentation), isHanging);
			}


			bool settingsChanged = false;

			// is the Start or FirstLine indent different?
			// use lower precision when comparing
			Extent lp = Utilities.ZeroExtent;

			if (Utilities.Add(orginalStartIndent, lp, true) != Utilities.Add(paraIndentationSettings.Start, lp, true))
			{
				settingsChanged = true;
			}

			if (!settingsChanged)
			{
				// A missing first-line setting counts as zero and not hanging, so null against an
				// explicit zero is not a change.
				var oFirstLine = orginalFirstLineIndent ?? new FirstLineIndentation(new Indentation(lp), false);
				var pFirstLine = paraIndentationSettings.FirstLine ?? new FirstLineIndentation(new Indentation(lp), false);
				if (oFirstLine.IsHanging != pFirstLine.IsHanging ||
					Utilities.Add((Indentation?)oFirstLine.Indentation, lp, true) != Utilities.Add((Indentation?)pFirstLine.Indentation, lp, true))
				{
					settingsChanged = true;
				}
			}

			// The caller's settings are replaced only on a real change.
			if (settingsChanged)
				settings.Indentation = paraIndentationSettings;

			return settingsChanged;


		}
		#endregion //IndentHelper		

		#region InsertTextHelper
		/// <summary>
		/// Empty or null text is a no-op that returns true. Text with CR or LF is split into text
		/// and break nodes inserted as siblings at the offset, splitting textNode there; other text
		/// goes into textNode directly.
		/// </summary>
		internal static bool InsertTextHelper(TextNode textNode, int offset, string text)
		{
			if (!String.IsNullOrEmpty(text))
			{
				// Text containing new line characters is split into text and break nodes
				if (NodeUtils.RequiresMultipleRunContentNodes(text))
				{
					return NodeUtils.SplitAndInsert<NodeBase>(textNode, offset, NodeUtils.CreateNodesFromText(text));
				}

				return textNode.InsertText(offset, text);
			}

			return true;
		}
		#endregion //InsertTextHelper		

		#region IsAncestor
		/// <summary>
		/// Also true when both arguments are the same node.
		/// </summary>
		internal static bool IsAncestor(NodeBase ancestorToTest, NodeBase n)
		{
			while (n != null)
			{
				if (ancestorToTest == n)
					return true;

				n = n.Parent;
			}

			return false;
		}
		#endregion //IsAncestor		

        #region IsDocumentOffsetAtNodeStart
        /// <summary>
        /// True from the node's start through the end of its prefix, inclusive: a node at 40 with a
        /// prefix of 1 accepts 40 and 41.
        /// </summary>
        internal static bool IsDocumentOffsetAtNodeStart(RichTextDocument doc, NodeBase n, int documentOffset)
		{
			int relativeOffset = NodeUtils.GetRelativeOffset(doc, n, documentOffset);

			return relativeOffset >= 0 && relativeOffset <= n.PrefixOffsetCount;
		}
		#endregion //IsDocumentOffsetAtNodeStart

		#region IsDocumentOffsetAtNodeEnd
		/// <summary>
		/// True only inside the postfix, excluding the node's end offset; a node with no postfix
		/// never matches.
		/// </summary>
		internal static bool IsDocumentOffsetAtNodeEnd(RichTextDocument doc, NodeBase n, int documentOffset)
		{
			int relativeOffset = NodeUtils.GetRelativeOffset(doc, n, documentOffset);
			int aggregateOffset = n.AggregateOffsetCount;

			// Example: a node of 10 offsets with a postfix of 1 accepts only relative offset 9.
			return relativeOffset >= 0 && relativeOffset < aggregateOffset && relativeOffset >= (aggregateOffset - n.PostfixOffsetCount);
		}
		#endregion //IsDocumentOffsetAtNodeEnd

		#region IsAtHyperlinkBoundary
		/// <summary>
		/// Maps the run-relative offset into the enclosing hyperlink's coordinates; its start or
		/// end is a boundary, and a run outside any hyperlink never is.
		/// </summary>
		internal static bool IsAtHyperlinkBoundary(RunNode run, int relativeOffset)
		{
			HyperlinkNode ancestorHyperlink = run.GetAncestorNode<HyperlinkNode>();

			if (ancestorHyperlink != null)
			{
				int hyperlinkRelativeOffset = MapOffset(run, relativeOffset, ancestorHyperlink);
				if (hyperlinkRelativeOffset == 0 || hyperlinkRelativeOffset == ancestorHyperlink.AggregateOffsetCount)
					return true;
			}

			return false;
		}
		#endregion //IsAtHyperlinkBoundary		

		#region IsMergedWithCellAbove
		/// <summary>
		/// True only for Continue. A cell with no vertical merge setting returns false.
		/// </summary>
		internal static bool IsMergedWithCellAbove(TableCellNode cell)
		{
			// Reads only the cell's own allocated settings, not values resolved from elsewhere.
			TableCellSettings settings = cell.SettingsAllocated;

			if (null != settings)
			{
				TableCellVerticalMerge? merge = settings.VerticalMerge;
				if (null != merge)
				{
					return TableCellVerticalMerge.Continue == settings.VerticalMerge.Value;
				}
			}

			return false;
		}
		#endregion //IsMergedWithCellAbove		

		#region IsOffsetInPrefix
		/// <summary>
		/// Tests the offset against the 0-based prefix span, as IsOffsetInPostfix does with the
		/// postfix span.
		/// </summary>
		internal static bool IsOffsetInPrefix(NodeBase node, int relativeOffset)
		{
			return NodeUtils.GetNodePrefixSpan(node).Contains(relativeOffset);
		}
		#endregion //IsOffsetInPrefix

		#region IsOffsetInPostfix
		internal static bool IsOffsetInPostfix(NodeBase node, int relativeOffset)
		{
			return NodeUtils.GetNodePostfixSpan(node).Contains(relativeOffset);
		}
		#endregion //IsOffsetInPostfix

		#region IsOffsetInPrefixOrPostfix
		/// <summary>
		/// Same as testing both spans, but skips the postfix check when the offset is already in
		/// the prefix.
		/// </summary>
		internal static bool IsOffsetInPrefixOrPostfix(NodeBase node, int relativeOffset)
		{
			DocumentSpan prefixSpan = NodeUtils.GetNodePrefixSpan(node);
			if (!prefixSpan.Contains(relativeOffset))
				return NodeUtils.GetNodePostfixSpan(node).Contains(relativeOffset);

			return true;
		}
		#endregion //IsOffsetInPrefixOrPostfix

		#region IsRootOrBodyNode
		internal static bool IsRootOrBodyNode(NodeBase n)
		{
			return n is DocumentRootNode || n is DocumentBodyNode; 
		}
		#endregion //IsRootOrBodyNode

		#region IsRunNodeSuitable
		/// <summary>
		/// Decides whether text inserted with these options can go into this run without changing
		/// its formatting; with no options any run is suitable.
		/// </summary>
		internal static bool IsRunNodeSuitable(RunNode run, InsertTextOptions insertTextOptions)
		{
			if (insertTextOptions == null)
				return true;

			// A run whose settings resolve to null is never suitable once options are given.
			CharacterSettings resolvedSettings = run.SettingsResolved;

			if (resolvedSettings != null)
			{
				if (!insertTextOptions._mergeWithExistingSettings)
				{
					// Without merging, the run must have the same style id and explicit settings
					// equal to the options' settings.
					if (insertTextOptions._styleId == run.StyleId
						&& Utilities.AreRTOsEqual(run.Settings, insertTextOptions._settings, true))
						return true;
				}
				else
				{
					// With merging, the style id must be unset or equal, and laying the options'
					// settings over the run's resolved settings must change nothing: bold options
					// fit a run that already resolves to bold.
					bool suitable = 
						insertTextOptions._styleId == null
						|| insertTextOptions._styleId == run.StyleId;

					if (suitable && insertTextOptions._settings != null)
					{
						CharacterSettings merged = Utilities.MergeHelper(insertTextOptions._settings, resolvedSettings);
						suitable = Utilities.AreRTOsEqual(merged, resolvedSettings, false);
					}

					return suitable;
				}
			}

			return false;
		}
		#endregion //IsRunNodeSuitable

        #region IsStyleUsedByContent
        /// <summary>
        /// Same check as FilterStylesUsedByContent for one style, returning at the first node that
        /// uses it; a null style returns false.
        /// </summary>
        internal static bool IsStyleUsedByContent(NodeBase contentTree, RichTextStyleBase style)
        {
            if (style != null)
            {
                string id = style.Id;

                foreach (NodeBase richTextObject in NodeUtils.GetAllNodes(contentTree))
                {
					NodeBase.StorageProps.Info propsInfo = richTextObject.PropsInfo as NodeBase.StorageProps.Info;

					if (propsInfo._styleIdProp >= 0)
                    {
						string styleId = propsInfo.GetValue<string>(richTextObject, propsInfo._styleIdProp);
                        if (styleId == id && propsInfo._styleType.IsInstanceOfType(style))
                            return true;
                    }
                }
            }

            return false;
        }
        #endregion //IsStyleUsedByContent

		#region MapOffset
		/// <summary>
		/// Example: relative offset 5 in a node at 30, mapped to a node at 20, gives 15.
		/// int.MinValue signals that either node reports a negative document offset.
		/// </summary>
		internal static int MapOffset(NodeBase fromNode, int fromRelativeOffset, NodeBase toNode)
		{
			int fromAbsoluteOffset = fromNode.GetDocumentOffset();
			int toAbsoluteOffset = toNode.GetDocumentOffset();

			if (fromAbsoluteOffset >= 0 && toAbsoluteOffset >= 0)
			{
				return fromAbsoluteOffset + fromRelativeOffset - toAbsoluteOffset;
			}

			// This doesn't really make sense.
			return int.MinValue;
		}
		#endregion //MapOffset

		#region MoveParagraphContent
		/// <summary>
		/// Moves all of source's children into target at targetRelativeOffset, splitting the
		/// target's child at that point when the offset falls inside one.
		/// </summary>
		internal static bool MoveParagraphContent(ParagraphNode target, int targetRelativeOffset, ParagraphNode source)
		{
			// Move the child elements of the source paragraph into our paragraph
			//
			List<NodeBase> nodesToMove = source.ChildNodes.ToList();
			// The nodes are taken out of source before insertion so each belongs to one collection
			// at a time.
			source.ChildNodes.Clear();

			int offset = targetRelativeOffset;
			// offset is rewritten relative to the child found there.
			NodeBase nodeInsertingIntoTheMiddle = target.GetNodeAtOffset(ref offset, false);
			if (nodeInsertingIntoTheMiddle != null && nodeInsertingIntoTheMiddle != target)
			{
				if (NodeUtils.SplitAndInsert(nodeInsertingIntoTheMiddle, offset, nodesToMove))
					return true;
			}
			else
			{
				// When no child is hit, nodes go to the front if the offset is within the target's
				// prefix and otherwise to the end.
				target.ChildNodes.InsertRange(nodesToMove, targetRelativeOffset <= target.PrefixOffsetCount);
				return true;
			}

			return false;
		}
		#endregion //MoveParagraphContent		

		#region RemoveAllButLastChildNodeOfType
		/// <summary>
		/// Keeps only the last child of the given type and removes every other child, including
		/// children of other types; with none of the type every child is removed and null is
		/// returned.
		/// </summary>
		internal static TLastChildNode RemoveAllButLastChildNodeOfType<TLastChildNode>(NodeBase parent) where TLastChildNode : NodeBase
		{
			// Remove additional nodes (keep only last of the type)
			NodeCollection nodes = parent.ChildNodesIfAllocated;

			if (nodes != null)
			{
				TLastChildNode lastPara = nodes.LastOrDefault(ii => ii is TLastChildNode) as TLastChildNode;

				// Removing from the end keeps the remaining indices valid during the loop.
				for (int i = nodes.Count - 1; i >= 0; i--)
				{
					if (lastPara != nodes[i])
						nodes.RemoveAt(i);
				}

				return lastPara;
			}

			return null;
		}
		#endregion //RemoveAllButLastChildNodeOfType

		#region RemoveLayer
		/// <summary>
		/// Replaces node with its children at the same position in its parent, if the schema allows
		/// those children there; a node without children is simply removed. False when node has no
		/// parent or the children are not allowed.
		/// </summary>
		internal static bool RemoveLayer(NodeBase node)
		{
			NodeBase parent = node.Parent;
			NodeCollection parentCollection = node.ParentCollection;

			if (parent != null && parentCollection != null)
			{
				NodeCollection nodesToKeep = node.ChildNodesIfAllocated;

				if (nodesToKeep == null || SchemaValidator.AreValidChildNodes(parent, nodesToKeep))
				{
					NodeBase[] nodes = nodesToKeep != null ? nodesToKeep.ToArray() : null;

					int i = parentCollection.IndexOf(node);

					if (i >= 0)
					{
						// Remove the node (removes it from the doc and sets parent to null)
						parentCollection.RemoveAt(i);

						// The children are cleared from node first so they are detached before
						// being inserted into the parent.
						if (nodes != null)
						{
							// Add the nodes
							nodesToKeep.Clear();
							parentCollection.InsertRange(i, nodes);
						}

						return true;
					}
				}
			}

			return false;
		}
		#endregion //RemoveLayer

		#region RemoveNodeHelper
		/// <summary>
		/// Does nothing for a node without a parent.
		/// </summary>
		internal static void RemoveNodeHelper(NodeBase n)
		{
			NodeBase parent = n.Parent;
			NodeCollection nodes = parent != null ? parent.ChildNodes : null;

			if (nodes != null)
				nodes.Remove(n);
		}
		#endregion //RemoveNodeHelper		

		#region RequiresMultipleRunContentNodes
		/// <summary>
		/// Null text needs no splitting.
		/// </summary>
		internal static bool RequiresMultipleRunContentNodes(string text)
		{
			return text != null && text.IndexOfAny(NodeUtils.SPECIAL_CHARS) >= 0;
		}
		#endregion //RequiresMultipleRunContentNodes		

		#region ResolveInsertTextOptionsHelper

		/// <summary>
		/// Resolves insert text settings against a fallback run
		/// 
		/// If there are no options passed in or the options merge with existing settings then the fallback 
		/// settings are merged in and (optionally) the fallback's run style id is used
		/// </summary>
		/// <param name="options"></param>
		/// <param name="fallbackSettingsRun"></param>
		/// <param name="useFallbackRunStyleId"></param>
		/// <returns></returns>
		internal static InsertTextOptions ResolveInsertTextOptionsHelper(InsertTextOptions options, 
            RunNode fallbackSettingsRun,
            bool useFallbackRunStyleId = true)
		{
			// Returns options unchanged when they do not merge or there is no fallback run.
			// Otherwise the passed options object itself is changed, since resolvedOptions refers
			// to the same instance; a new one is created only for null.
			InsertTextOptions resolvedOptions = options;

			if (resolvedOptions == null || resolvedOptions._mergeWithExistingSettings)
			{
				if (fallbackSettingsRun != null)
				{
					if (resolvedOptions == null)
						resolvedOptions = new InsertTextOptions();

					// The options' settings are combined with the fallback run's settings through
					// MergeThreeLazy.
					resolvedOptions._settings = Utilities.MergeThreeLazy(null, resolvedOptions._settings, fallbackSettingsRun.Settings);

					// Since we're using lazy copying we can defer the cloning until it actually
					// needs to be added to the tree
					resolvedOptions._cloneSettings = false;

                    if ( useFallbackRunStyleId )
                    {
					    // use the style of the fallback run for the inserted content
					    String styleId = fallbackSettingsRun.StyleId;
					    // The fallback style id fills in only when the options have none.
					    if (styleId != null && String.IsNullOrEmpty(resolvedOptions._styleId))
						    resolvedOptions._styleId = styleId;
                    }
				}
			}

			return resolvedOptions;
		}
		#endregion //ResolveInsertTextOptionsHelper	
	
		#region ResolveTableAreaSettingsUsageFlags
		/// <summary>
		/// Reads the row's exceptions and its table's resolved settings.
		/// </summary>
		internal static TableAreaSettingsUsageFlags ResolveTableAreaSettingsUsageFlags(TableRowNode row)
		{
			return ResolveTableAreaSettingsUsageFlags(row.TableSettingsExceptions, row.Table.SettingsResolved);
		}

		/// <summary>
		/// The row's exceptions win, then the table's settings; when neither has flags, horizontal
		/// and vertical banding are returned.
		/// </summary>
		internal static TableAreaSettingsUsageFlags ResolveTableAreaSettingsUsageFlags(TableRowSettingsExceptions rowTableSettingsExceptions, TableSettings tableSettings)
		{
			var uFlags = rowTableSettingsExceptions != null ? rowTableSettingsExceptions.AreaUsageFlags : null;

			if (uFlags == null)
			{
				var covered = tableSettings != null ? tableSettings.AreaUsageFlags : null;

				if (covered == null)
					return TableAreaSettingsUsageFlags.HorizontalBanding | TableAreaSettingsUsageFlags.VerticalBanding;

				return covered.Value;
			}

			return uFlags.Value;
		}
		#endregion //ResolveTableAreaSettingsUsageFlags	

        #region SetPathValue
        /// <summary>
        /// Walks a dotted path such as "X.Y" through PropsInfo lookups, creating missing
        /// sub-objects, and sets the last property. Returns its PropInfo, or null with error set at
        /// the first failing step.
        /// </summary>
        internal static StoragePropsInfo.PropInfo SetPathValue(RichTextObjectBase richTextObject, string path, object value, out string error)
        {
            // default to no error
            error = null;

            // split into simple or compound path
            string[] pathParts = path.Split(new char[] { '.' });

            RichTextObjectBase targetObject = richTextObject;
            // Each step moves targetObject one object deeper, so the name is looked up on the type
            // of the object reached so far.
            for (int i = 0; i < pathParts.Length; i++)
            {
				string propName = pathParts[i];
				RichTextObjectBase.StorageProps.Info propsInfo = targetObject.PropsInfo;

				StoragePropsInfo.PropInfo pInfo = propsInfo.GetPropInfoFromName(propName);

				if (null == pInfo)
				{
					error = string.Format("Invalid property path {0}. {1} is not a valid property of {2}.", path, propName, targetObject.GetType().FullName);
					break;
				}

				IFieldValueAccessor accessor = (IFieldValueAccessor)pInfo;

				// check if this is the actual target property
				if (i == pathParts.Length - 1)
				{
					// A null value is not type-checked and goes straight to the setter.
					if (null != value && !pInfo._type.IsAssignableFrom(value.GetType()))
					{
						error = string.Format("{0} is not a valid value type for the property identified by {1} path.", null == value ? "{null}" : value, path);
						break;
					}

					accessor.SetValue(targetObject, value);
                    return pInfo;
				}
				else
				{
					// Make sure that the sub-object has type info - otherwise assume we're dealing with something immutable
					RichTextObjectBase.StorageProps.Info nextPropsInfo = RichTextObjectBase.StorageProps.Info.GetPropsInfo(pInfo._type);

					// A type without props info cannot hold nested properties, so the walk stops
					// with an error.
					if (null == nextPropsInfo)
					{
						// Assume that the type is a structure with no support for nested property settings.
						bool isStruct = CoreUtilities.GetUnderlyingType(pInfo._type).IsValueType;

						error = string.Format(
							"{0} type returned by the {1} property in the {2} property path is {3} type and therefore you cannot set a property into it.",
							pInfo._type, pInfo._name, path, isStruct ? "a structure" : "an immutable");
                        break;
					}

					// A missing sub-object is created and stored before descending, so a later
					// failure in the path leaves it in place.
					RichTextObjectBase subObject = (RichTextObjectBase)accessor.GetValue(targetObject);
					if (null == subObject)
					{
						// Create a new sub-object of the expected type.
						accessor.SetValue(targetObject, subObject = nextPropsInfo.CreateNew());
					}

					targetObject = subObject;
				}
			}

            return null;
        }
        #endregion //SetPathValue

		#region SetRunOwnerText
		/// <summary>
		/// All children but the last run are removed, non-run children included, and that run gets
		/// the text; a new run is created when there is none.
		/// </summary>
		internal static void SetRunOwnerText(NodeBase owner, string text)
		{
			// Remove additional run nodes (keep only last)
			NodeUtils.RemoveAllButLastChildNodeOfType<RunNode>(owner);

			RunNode run = NodeUtils.GetLastNodeOfType<RunNode>(owner);

			// Set run or create it
			bool createdRunNode = false;
			if (run == null)
			{
				createdRunNode = true;
				run = new RunNode();
			}

			// The text is set before a new run is added to owner.
			run.SetText(text);

			if (createdRunNode)
				owner.ChildNodes.Add(run);
		}
		#endregion //SetRunOwnerText

		#region SplitParagraphContentAtBoundaries
		internal static void SplitParagraphContentAtBoundaries(RichTextDocument doc, DocumentSpan span)
		{
			// Ensure that the content is split at both of these offsets
			NodeUtils.SplitParagraphContentAt(doc, span.End);
			NodeUtils.SplitParagraphContentAt(doc, span.Start);
		}
		#endregion //SplitParagraphContentAtBoundaries		

		#region SplitParagraphContentAt
		/// <summary>
		/// Splits the paragraph child containing the offset at that point; false when no paragraph
		/// child is found or the offset is at the child's start.
		/// </summary>
		internal static bool SplitParagraphContentAt(RichTextDocument doc, int documentOffset)
		{
			NodeBase n = doc.GetNodeAtDocumentOffset(documentOffset);
			n = n != null ? NodeUtils.GetAncestorThatIsParagraphChild(n) : null;

			if (n != null)
			{
				int relativeOffset = NodeUtils.GetRelativeOffset(doc, n, documentOffset);

				// An offset of 0 is already a boundary, so no split is needed.
				if (relativeOffset > 0)
					return NodeUtils.SplitAtGeneric<NodeBase>(n, relativeOffset);
			}

			return false;
		}
		#endregion //SplitParagraphContentAt		

		#region SpansHyperlink
		/// <summary>
		/// True when the two nodes sit in different hyperlinks or only one of them sits in a
		/// hyperlink.
		/// </summary>
		internal static bool SpansHyperlink(NodeBase x, NodeBase y)
		{
			HyperlinkNode hyperlinkNodeX = x.GetAncestorNode<HyperlinkNode>();

			return hyperlinkNodeX != y.GetAncestorNode<HyperlinkNode>();
		}
		#endregion //SpansHyperlink

		#region SpansIntoHyperlink
		/// <summary>
		/// True only when moving from 'from' to 'to' enters a hyperlink that 'from' is not in;
		/// leaving a hyperlink returns false.
		/// </summary>
		internal static bool SpansIntoHyperlink(NodeBase from, NodeBase to)
		{
			HyperlinkNode hyperlinkNodeTo = to != null ? to.GetAncestorNode<HyperlinkNode>() : null;
			if (hyperlinkNodeTo != null)
			{
				HyperlinkNode hyperlinkNodeFrom = from != null ? from.GetAncestorNode<HyperlinkNode>() : null;
				if (hyperlinkNodeTo != hyperlinkNodeFrom)
					return true;
			}

			return false;
		}

		#endregion //SpansIntoHyperlink		

		#region Split
		/// <summary>
		/// Splits the RunNode into up to three RunNodes
		/// </summary>
		/// <param name="run">RunNode being split</param>
		/// <param name="relativeMiddleRunSpan">Offsets relative to the start of the run that determine where the output run aggregate offsets</param>
		/// <param name="middle">The middle run piece, if the input relativeMiddleRunSpan indicates an inner section (not the full run) this is the middle piece of the run</param>
		/// <param name="right">The right run piece, this will only be assigned if both offsets indicate split points</param>
		/// <returns></returns>
		internal static bool Split(RunNode run, DocumentSpan relativeMiddleRunSpan, out RunNode middle, out RunNode right)
		{
			// The new pieces are not inserted into the parent here; SplitHelper does that.
			middle = right = null;

			int start = relativeMiddleRunSpan.Start;
			int end = relativeMiddleRunSpan.End;
			int aggOffsetCount = run.AggregateOffsetCount;

			// The span must lie within the run; a span equal to the whole run needs no split and
			// returns false.
			if (start >= 0 && end <= aggOffsetCount)
			{
				if (start > 0 || end < aggOffsetCount)
				{
					// Example: a run of 10 with span (3, 7): split at 3, and middle holds offsets
					// 3 to 10.
					if (end == aggOffsetCount)
					{
						// The specified relativeMiddleRunSpan span is occurring at the end of the string
						//
						return NodeUtils.Split(run, start, out middle);
					}
					else if (start == 0)
					{
						// The specified middle is occurring at the start of the string, just split at the end point
						//
						return NodeUtils.Split(run, end, out middle);
					}
					else
					{
						// The specified span exists "in the middle" of the string being split. We need to split at both points
						// and get the 3rd portion in a RunNode
						//
						if (NodeUtils.Split(run, start, out middle) && NodeUtils.Split(middle, end - start, out right))
							return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Plain split into left and right at the offset; right is not attached to the parent.
		/// </summary>
		internal static bool Split(RunNode run, int relativeOffset, out RunNode right)
		{
			return NodeUtils.SplitGeneric(run, relativeOffset, out right);
		}

		internal static bool Split(RunNode run, NodeBase childNode, out RunNode right)
		{
			// Splits just before childNode, so it and the children after it go to right.
			int relativeOffset = run.GetChildNodeRelativeOffset(childNode);
			return NodeUtils.SplitGeneric(run, relativeOffset, out right);
		}

		/// <summary>
		/// Example: "hello" split at 2 leaves "he" and gives right "llo". An offset of 0 or at the
		/// end, or null text, splits nothing and returns false.
		/// </summary>
		internal static bool Split(TextNode textNode, int relativeOffset, out TextNode right)
		{
			string existingString = textNode.Text;

			if (existingString != null && relativeOffset > 0 && relativeOffset < existingString.Length)
			{
				string stringForRightPortion = existingString.Substring(relativeOffset);
				right = new TextNode { Text = stringForRightPortion };

				// The right part is copied out before DeleteText removes it from the original.
				textNode.DeleteText(relativeOffset);

				return true;
			}

			right = null;
			return false;
		}

		internal static bool Split(ParagraphNode paragraph, int relativeOffset, out ParagraphNode right)
		{
			return NodeUtils.SplitGeneric(paragraph, relativeOffset, out right);
		}
		#endregion //Split

		#region SplitAndInsert
		/// <summary>
		/// Inserts a single sibling.
		/// </summary>
		internal static bool SplitAndInsert<TNode>(TNode node, int relativeOffset, TNode siblingToInsert) where TNode : NodeBase
		{
			return NodeUtils.SplitAndInsert(node, relativeOffset, new TNode[] { siblingToInsert });
		}

		internal static bool SplitAndInsert<TNode>(TNode node, int relativeOffset, IEnumerable<TNode> siblingsToInsert) where TNode : NodeBase
		{
			TNode dummy;
			return NodeUtils.SplitAndInsert<TNode>(node, relativeOffset, siblingsToInsert, out dummy);
		}
		
		/// <summary>
		/// Inserts siblings at a relative offset into node: before it at 0, after it at its end,
		/// and between its two halves otherwise. Example: text "hello" at 2 with a break gives
		/// "he", break, "llo". False when node is in no collection or the offset is out of range.
		/// </summary>
		internal static bool SplitAndInsert<TNode>(TNode node, int relativeOffset, IEnumerable<TNode> siblingsToInsert, out TNode splitNodeRight) where TNode : NodeBase
		{
			// Cache parent and index
			NodeCollection parentCollection = node.ParentCollection;
			int index = parentCollection != null ? parentCollection.IndexOf(node) : -1;

			splitNodeRight = null;

			// Requires that node belongs to a collection and that the offset lies within it.
			if (index >= 0 && relativeOffset >= 0 && relativeOffset <= node.AggregateOffsetCount)
			{
				// An offset of 0 inserts before node at its own index.
				if (relativeOffset != 0)
				{
					if (relativeOffset != node.AggregateOffsetCount)
					{
						// The insert point is in the middle of the node
						// We need to split it and insert at the end of the left side (that we're keeping)
						TNode right;
						if (NodeUtils.SplitGeneric(node, relativeOffset, out right))
						{
							// Split was successful! Insert the node to the right 
							if (right != null)
							{
								// The right half goes right after node, so the siblings end up
								// between the halves.
								parentCollection.InsertAfter(node, right);
								splitNodeRight = right;
							}
						}
						else if (!node.CanHaveChildren || (relativeOffset > node.PrefixOffsetCount && relativeOffset < node.AggregateOffsetCount - node.PostfixOffsetCount))
						{
							// The split failed and either the node cannot have children or the
							// requested relative offsets are not in the prefix/postfix section

							// Stop the insertion since split failed
							return false;
						}
					}

					// Insert after the node
					index++;
				}

				// Do the insertion
				foreach (TNode itemToInsert in siblingsToInsert)
					parentCollection.Insert(index++, itemToInsert);

				return true;
			}

			return false;
		}

        /// <summary>
        /// If the offset lands on a child, that child is split and the new node inserted at the
        /// split; if it lands on parent itself, the node goes to the front when within the prefix
        /// and to the end otherwise.
        /// </summary>
        internal static bool SplitAndInsertChildNode(NodeBase parent, NodeBase childNodeToInsert, int parentInsertOffset)
        {
            int offset = parentInsertOffset;
            NodeBase node = parent.GetNodeAtOffset(ref offset, false);
            
            if ( node != null )
            {
                if ( node != parent )
                    return NodeUtils.SplitAndInsert(node, offset, childNodeToInsert);
                
                // Offsets inside or at the end of the prefix count as the front.
                bool insertAtFront = parentInsertOffset <= parent.PrefixOffsetCount;
                parent.ChildNodes.Insert(childNodeToInsert, insertAtFront);
                return true;
            }

            return false;
        }
		#endregion //SplitAndInsert

		#region SplitAt
		/// <summary>
		/// By default a split at a boundary returns false and changes nothing.
		/// </summary>
		internal static bool SplitAt(ParagraphNode node, int relativeOffset, bool dontSplitAtNodeBoundary = true)
		{
			ParagraphNode unused1, unused2;
			return NodeUtils.SplitAt(node, relativeOffset, dontSplitAtNodeBoundary, out unused1, out unused2);
		}

		/// <summary>
		/// Splits a paragraph in two; with dontSplitAtNodeBoundary false, a request at the start or
		/// end adds an empty clone on that side. left and right report the two paragraphs in
		/// document order.
		/// </summary>
		internal static bool SplitAt(ParagraphNode node, int relativeOffset, bool dontSplitAtNodeBoundary, out ParagraphNode left, out ParagraphNode right)
		{
			if (node.ParentCollection != null)
			{
				bool newNodeInsertedAfter = false;
				ParagraphNode newNode = null;

				// See if the requested position is at the beginning or end of this node
				// if it is in either case return false or we will insert an empty node
				if (relativeOffset <= node.PrefixOffsetCount ||
					relativeOffset >= (node.AggregateOffsetCount - node.PostfixOffsetCount))
				{
					// At the start the empty clone becomes left, at the end right.
					if (!dontSplitAtNodeBoundary)
					{
						newNode = (ParagraphNode)node.Clone(false, false);
						newNodeInsertedAfter = relativeOffset <= node.PrefixOffsetCount;
					}
				}
				else if (NodeUtils.SplitGeneric(node, relativeOffset, out newNode))
				{
					newNodeInsertedAfter = false;
				}

				if (newNode != null)
				{
					if (newNodeInsertedAfter)
					{
						left = newNode;
						right = node;
					}
					else
					{
						left = node;
						right = newNode;

					}
					// Succeeds only if the new paragraph could be placed next to node in its
					// collection.
					return node.ParentCollection != null && node.ParentCollection.InsertBeforeAfter(node, newNode, newNodeInsertedAfter);
				}
			}

			left = right = null;
			return false;
		}

		/// <summary>
		/// Splits node and places the right half after it; false when node has no collection or the
		/// split fails.
		/// </summary>
		internal static bool SplitAtGeneric<TNode>(TNode node, int relativeOffset) where TNode : NodeBase
		{
			TNode newNode;

			return node.ParentCollection != null && NodeUtils.SplitGeneric(node, relativeOffset, out newNode) && 
				node.ParentCollection.InsertAfter(node, newNode);
		}
		#endregion //SplitAt

		#region SplitGeneric
		/// <summary>
		/// Returns the right half of the node
		/// </summary>
		/// <param name="node"></param>
		/// <param name="relativeOffset"></param>
		/// <param name="right"></param>
		/// <returns></returns>
		internal static bool SplitGeneric<TNode>(TNode node, int relativeOffset, out TNode right) where TNode : NodeBase
		{
			// Splits node at the offset and returns the right part detached. A text node splits
			// its string; any other node moves children from the split point into a shallow clone,
			// splitting the child in between first.
			if (node is TextNode)
			{
				TextNode right2;
				if (Split(node as TextNode, relativeOffset, out right2))
				{
					right = right2 as TNode;
					return true;
				}

				right = default(TNode);
				return false;
			}
			else
			{
				int relOffset = relativeOffset;
				// relOffset is rewritten relative to the child found.
				NodeBase nodeToSplit = node.GetNodeAtOffset(ref relOffset, false);

				// When the offset resolves to node itself there is no child to split at, and the
				// split fails.
				if (nodeToSplit != null && nodeToSplit != node)
				{
					NodeBase rightNode = null;

					// At a child's start the whole child moves right; otherwise the child is split
					// and its right piece leads the moved nodes.
					if (relOffset != 0)
					{
						NodeBase rightNode2;
						if (NodeUtils.SplitGeneric(nodeToSplit, relOffset, out rightNode2))
						{
							rightNode = rightNode2;
							// The child's right piece is not in the collection, so the next
							// sibling is the original one after the child.
							nodeToSplit = node.ChildNodes.GetNextSibling(nodeToSplit);
						}
					}

					NodeCollection nodes;
					// With no later sibling, right receives only the child's right piece or
					// nothing.
					if (nodeToSplit != null)
					{
						// Get the sublist of nodes
						node.ChildNodes.Split(nodeToSplit, out nodes);

					}
					else
						nodes = new NodeCollection();

					// The child's right piece goes first to keep document order.
					if (rightNode != null)
					{
						// Prepend the right node to the collection of nodes we should raise with the parent
						nodes.Insert(0, rightNode);
					}

					// The shallow clone keeps node's own properties and takes the moved children.
					right = (TNode)node.Clone(false, false);
					right.ChildNodes = nodes;

					return true;
				}
			}

			right = default(TNode);
			return false;
		}
		#endregion //SplitGeneric		

		#region SplitHelper
		/// <summary>
		/// Splits a run around a relative span, inserts the new pieces right after it, and returns
		/// the run that covers the span; on failure the original run is returned unchanged.
		/// </summary>
		internal static RunNode SplitHelper(RunNode run, DocumentSpan relativeSpan)
		{
			// In this case, we need to split a longer run, so handle it here
			NodeCollection nodesCol = run.ParentCollection;
			int index = nodesCol != null ? nodesCol.IndexOf(run) : -1;

			RunNode nodeLeft, nodeRight;

			// Example: a run of 10 with span (3, 4) gives pieces 0 to 3, 3 to 7 and 7 to 10, and
			// the piece 3 to 7 is returned.
			if (index >= 0 && NodeUtils.Split(run, relativeSpan, out nodeLeft, out nodeRight))
			{
				if (nodeLeft != null)
					nodesCol.Insert(++index, nodeLeft);

				if (nodeRight != null)
					nodesCol.Insert(++index, nodeRight);

				// With a span starting at 0 the original run keeps the span, so it is the one
				// returned.
				return relativeSpan.Start == 0
					? run
					: nodeLeft ?? nodeRight;
			}

			return run;
		}
		#endregion //SplitHelper		

		#region ToNodeDataTree
		/// <summary>
		/// Works on tree.Clone(), fills in every child data collection on it, and returns the
		/// clone's root data.
		/// </summary>
		internal static NodeData ToNodeDataTree(NodeBase tree)
		{
			NodeBase node = (NodeBase)tree.Clone();

			CreateChildDataNodeCollections(node);

			return node._data;
		}

		/// <summary>
		/// Recurses depth first so every level of the clone gets its child data collection.
		/// </summary>
		private static void CreateChildDataNodeCollections(NodeBase n)
		{
			NodeCollection nodes = n.ChildNodes;

			if (nodes != null)
			{
				n._data._childNodes = ToNodeDataCollection(nodes);

				foreach (NodeBase i in nodes)
					CreateChildDataNodeCollections(i);
			}
		}

		private static NodeDataCollection ToNodeDataCollection(NodeCollection nodes)
		{
			if (nodes != null)
			{
				NodeDataCollection c = new NodeDataCollection();
				
				c.Initialize(nodes);
				return c;
			}

			return null;
		}

		/// <summary>
		/// Builds a node from its data, clones it, and rebuilds its children recursively in the
		/// same order.
		/// </summary>
		private static NodeBase ToNodeTreeHelper(NodeData d)
		{
			// make a copy of the node just in case anything hangs on to it
			NodeBase node = (NodeBase)d.CreateNode().Clone();

			// Data with no child collection gives a node whose ChildNodes are not set here.
			if (d._childNodes != null)
			{
				NodeCollection nodes = new NodeCollection();

				foreach (NodeData cn in d._childNodes)
				{
					nodes.Add(ToNodeTreeHelper(cn));
				}

				node.ChildNodes = nodes;
			}

			return node;
		}

		#endregion //ToNodeDataTree

		#region ToNodeTree
		internal static NodeBase ToNodeTree(NodeData tree)
		{
			return ToNodeTreeHelper(tree);
		}
		#endregion //ToNodeTree

		/// <summary>
		/// Pairs of step and upper bound in points, read by GetNextFontSize; the first value is
		/// also the overall minimum and the last the overall maximum.
		/// </summary>
		private static float[] g_fontSizeIncreaseMatrics = new float[]
		{
			1f,		12f,
			2f,		28f,
			8f,		36f,
			12f,	48f,
			24f,	72f,
			8f,		80f,
			10f,	1640
		};



    }
}
