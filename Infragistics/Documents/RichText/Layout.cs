// The layout interfaces and visitors that the layout nodes of this folder implement and call.
// Written from the implementers (BlockLayoutNode, FloatingParagraphGroupInfo, RichTextLine, ...).
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>A laid-out block: a paragraph, table, cell border or floating group.</summary>
    internal interface ILayoutBlock
    {
        /// <summary>
        /// The nullable rectangles let a block report that it has no such area.
        /// </summary>
        Rect? BorderRect { get; }
        Rect? ContentRect { get; }
        Rect? OverallRect { get; }
        Rect? ShadingRect { get; }
        Shading? Shading { get; }
        Extent OverallOffsetX { get; }
        Extent OverallOffsetY { get; }
        BlockNodeBorders Borders { get; }
        Extent ContentOverallOffsetX { get; }
        Extent ContentOverallOffsetY { get; }
        Extent Height { get; }
        Extent Width { get; }
        BlockLayoutNode FirstBlockNode { get; }
        FloatingBlockInfoBase FloatingBlockInfo { get; }
        ILayoutBlock ParentBlock { get; }
        LayoutPlane Plane { get; }
        BlockRotateTransform RotateTransform { get; }
        BlockScaleTransform ScaleTransform { get; }
        bool HasChildBlocks { get; }
        bool IsContentClipped { get; }
        bool IsDropCap { get; }
        int LineCount { get; }
        /// <summary>
        /// Filters the child blocks by a viewport rectangle given in the same space as the block
        /// rectangles.
        /// </summary>
        IEnumerable<ILayoutBlock> GetChildBlocksInViewPort(Rect viewport);
        /// <summary>
        /// A null rectangle places no bound on which lines are returned.
        /// </summary>
        IEnumerable<IRichTextLine> GetLines(Rect? overallRect);
        IRichTextLine GetLineAtDocumentOffset(int documentOffset);
        IRichTextLine GetLineAtIndex(int index);
        /// <summary>
        /// includeParagraphMarks decides whether the paragraph-mark area counts toward the bounds,
        /// as WidthIncludingParagraphMark does for a line's width.
        /// </summary>
        Rect? GetLineBounds(IRichTextLine line, bool includeParagraphMarks);
        /// <summary>
        /// The nullable result lets a block report that the point hit none of its content.
        /// </summary>
        RichTextHitTestResult? HitTest(Point layoutPoint);
        int GetIndexOfLine(IRichTextLine line);
    }

    /// <summary>A laid-out line of a paragraph.</summary>
    internal interface IRichTextLine
    {
        /// <summary>
        /// Count and the indexer give the line's contents by position, from 0 to Count - 1.
        /// </summary>
        int Count { get; }
        Extent ContentHeight { get; }
        int FirstNonListNumberIndex { get; }
        bool HasListNumber { get; }
        bool HasBlockContent { get; }
        bool HasContent { get; }
        RichTextLineContent this[int index] { get; }
        bool IsInDropCap { get; }
        bool IsLastLineInParagraph { get; }
        bool IsRightToLeft { get; }
        Extent OverallHeight { get; }
        Extent RelativeOffsetY { get; }
        Extent Width { get; }
        Extent WidthIncludingParagraphMark { get; }
        /// <summary>
        /// The flags decide whether a list number and the closing new line count toward the offsets
        /// the line spans.
        /// </summary>
        int GetDocumentOffsetCount(bool includeListNumber, bool includeNewLine);
        IEnumerable<RichTextLineContent> GetLineContent(double offset, double width);
    }

    internal interface ILayoutNodeWithLines
    {
        int GetDocumentOffsetCountOfLine(IRichTextLine line, bool includeListNumber, bool includeNewLine);
        /// <summary>
        /// Takes a point relative to the node. Null means the point maps to no document offset; the
        /// flags decide whether list numbers and paragraph marks can be hit.
        /// </summary>
        int? GetDocumentOffsetFromLayoutPoint(Point relativePoint, bool includeListNumbers, bool includeParagraphMarks);
        /// <summary>
        /// Null means the line has no document offset in this node.
        /// </summary>
        int? GetDocumentOffsetOfLine(IRichTextLine line, bool includeListNumber);
    }

    /// <summary>Marks the layout nodes that hold run layout nodes.</summary>
    internal interface IRunLayoutNodeContainer
    {
    }

    /// <summary>Marks the layout nodes that hold leaf layout nodes.</summary>
    internal interface ILeafLayoutNodeAncestor
    {
    }

    internal interface IHeightAggregatingCollection<T> : IEnumerable<T>
    {
        int Count { get; }
        /// <summary>
        /// Maps a vertical offset to the item covering it. GetItems enumerates from a given item
        /// onward.
        /// </summary>
        T GetItemContainingOffsetY(Extent offsetY);
        IEnumerable<T> GetItems(T startItem);
    }

    internal interface ICharacterSettingsOwner
    {
        CharacterSettings CharacterSettings { get; set; }
    }

    internal interface IParagraphSettingsOwner
    {
        ParagraphSettings ParagraphSettings { get; set; }
    }

    /// <summary>Visits the layout nodes.</summary>
    internal abstract class LayoutNodeVisitor
    {
        /// <summary>
        /// Every Visit method is an empty default, so a visitor overrides only the node kinds it
        /// handles and silently passes over the rest.
        /// </summary>
        internal virtual void VisitBreakLayoutNode(BreakLayoutNode node) { }
        internal virtual void VisitHyperlinkLayoutNode(HyperlinkLayoutNode node) { }
        internal virtual void VisitImageLayoutNode(ImageLayoutNode node) { }
        internal virtual void VisitParagraphLayoutNode(ParagraphLayoutNode node) { }
        internal virtual void VisitRootNode(RootLayoutNode node) { }
        internal virtual void VisitRunLayoutNode(RunLayoutNode node) { }
        internal virtual void VisitTableCellLayoutNode(TableCellLayoutNode node) { }
        internal virtual void VisitTableLayoutNode(TableLayoutNode node) { }
        internal virtual void VisitTableRowLayoutNode(TableRowLayoutNode node) { }
    }

    internal abstract class LayoutNodeVisitor<TReturn>
    {
        /// <summary>
        /// Unhandled node kinds return default(TReturn), which is null for reference types and 0 or
        /// false for value types. A caller therefore can't tell an unhandled node from a real
        /// default result.
        /// </summary>
        internal virtual TReturn VisitBreakLayoutNode(BreakLayoutNode node) { return default(TReturn); }
        internal virtual TReturn VisitHyperlinkLayoutNode(HyperlinkLayoutNode node) { return default(TReturn); }
        internal virtual TReturn VisitImageLayoutNode(ImageLayoutNode node) { return default(TReturn); }
        internal virtual TReturn VisitParagraphLayoutNode(ParagraphLayoutNode node) { return default(TReturn); }
        internal virtual TReturn VisitRootNode(RootLayoutNode node) { return default(TReturn); }
        internal virtual TReturn VisitRunLayoutNode(RunLayoutNode node) { return default(TReturn); }
        internal virtual TReturn VisitTableCellLayoutNode(TableCellLayoutNode node) { return default(TReturn); }
        internal virtual TReturn VisitTableLayoutNode(TableLayoutNode node) { return default(TReturn); }
        internal virtual TReturn VisitTableRowLayoutNode(TableRowLayoutNode node) { return default(TReturn); }
    }

    internal abstract class LayoutNodeVisitor<TArg, TReturn>
    {
        /// <summary>
        /// The argument carries per-visit state into each call. The default methods ignore it and
        /// return default(TReturn).
        /// </summary>
        internal virtual TReturn VisitBreakLayoutNode(BreakLayoutNode node, TArg argument) { return default(TReturn); }
        internal virtual TReturn VisitHyperlinkLayoutNode(HyperlinkLayoutNode node, TArg argument) { return default(TReturn); }
        internal virtual TReturn VisitImageLayoutNode(ImageLayoutNode node, TArg argument) { return default(TReturn); }
        internal virtual TReturn VisitParagraphLayoutNode(ParagraphLayoutNode node, TArg argument) { return default(TReturn); }
        internal virtual TReturn VisitRootNode(RootLayoutNode node, TArg argument) { return default(TReturn); }
        internal virtual TReturn VisitRunLayoutNode(RunLayoutNode node, TArg argument) { return default(TReturn); }
        internal virtual TReturn VisitTableCellLayoutNode(TableCellLayoutNode node, TArg argument) { return default(TReturn); }
        internal virtual TReturn VisitTableLayoutNode(TableLayoutNode node, TArg argument) { return default(TReturn); }
        internal virtual TReturn VisitTableRowLayoutNode(TableRowLayoutNode node, TArg argument) { return default(TReturn); }
    }
}
