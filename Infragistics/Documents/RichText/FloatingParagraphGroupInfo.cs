/*
 * Groups consecutive sibling paragraphs whose text-frame settings compare equal into one floating
 * block that the layout manager positions and wraps text around as a unit. The static entry points
 * (paragraph added, disposed, settings changed, float, unfloat) keep the groups consistent by
 * joining a paragraph to a neighbour's group, splitting a group, merging two groups, or creating a
 * new one. Each group is registered in the layout manager cache while it holds paragraphs, and
 * each member paragraph is pointed back at its group through InitializeLayoutInfo. Size, offsets
 * and anchor come from the member paragraphs. The ILayoutBlock members expose the paragraphs as
 * child blocks; the group has no lines of its own.
 */
namespace Infragistics.Documents.RichText
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Collections.Generic;

    internal class FloatingParagraphGroupInfo : FloatingBlockInfoBase, ILayoutBlock
    {
        #region Member Variables and Constructors

        /// <summary>
        /// Cached frame settings taken from the first paragraph. VerifyParagraphNodeFloatingGroup
        /// clears it so that the next read picks up changed settings.
        /// </summary>
        private TextFrameSettings _frameSettings;
        /// <summary>
        /// Member paragraphs, kept in the order they appear among their parent's children.
        /// SlotNewParagraph and the insertions at index 0 preserve that order.
        /// </summary>
        private List<ParagraphLayoutNode> _paraNodes = new List<ParagraphLayoutNode>();

        private FloatingParagraphGroupInfo(LayoutManagerBase layoutManager)
            : base(layoutManager)
        {
        }

        /// <summary>
        /// Builds a one-paragraph group, registers it in the layout manager cache and links the
        /// paragraph to it. The paragraph is added before registration, so the cached group is
        /// never empty.
        /// </summary>
        private static FloatingParagraphGroupInfo Create(ParagraphLayoutNode paraNode)
        {
            FloatingParagraphGroupInfo floatingParaGroup = new FloatingParagraphGroupInfo(paraNode.LayoutManager);
            floatingParaGroup.Paragraphs.Add(paraNode);
            floatingParaGroup.AddToLayoutManagerCache();
            paraNode.InitializeLayoutInfo(floatingParaGroup);
            return floatingParaGroup;
        }

        #endregion //Member Variables and Constructors

        #region Base Class Overrides

        /// <summary>
        /// The block the group is anchored to is the one after its last paragraph. If that block is
        /// a paragraph or table inside a table cell, the whole cell is returned. When nothing
        /// follows, the first paragraph's parent cell is used, or null outside a table.
        /// </summary>
        internal override BlockLayoutNode AnchorNode
        {
            get
            {
                if (_paraNodes.Count == 0) 
                    return null;

                ParagraphLayoutNode lastParaNode = _paraNodes[_paraNodes.Count - 1];
                BlockLayoutNode nextBlockAfterFloatingGroup = lastParaNode.GetSiblingBlock(true, true);
                if (nextBlockAfterFloatingGroup != null)
                {
                    ParagraphLayoutNode nextPara = nextBlockAfterFloatingGroup as ParagraphLayoutNode;
                    TableCellLayoutNode siblingCell = null;
                    if (nextPara != null)
                        siblingCell = nextPara.ParentCell;
                    else
                    {
                        TableLayoutNode nextTable = nextBlockAfterFloatingGroup as TableLayoutNode;
                        if (nextTable != null)
                            siblingCell = nextTable.ParentCell;
                    }

                    if (siblingCell != null)
                        return siblingCell;
                    else
                        return nextBlockAfterFloatingGroup;
                }
                else
                {
                    TableCellLayoutNode parentCell = _paraNodes[0].ParentCell;
                    if (parentCell != null)
                        return parentCell;
                    
                    return null;
                }
            }
        }

        internal override ILayoutBlock Block
        {
            get
            {
                return this;
            }
        }

        public FloatingBlockInfoBase FloatingBlockInfo
        {
            get { return this; }
        }

        /// <summary>
        /// Resolved lazily from the first paragraph only. It stays null while the group is empty or
        /// that paragraph has no resolved settings, and it is then retried on the next read.
        /// </summary>
        internal override FrameSettingsBase FrameSettings
        {
            get
            {
                if (null == _frameSettings && _paraNodes.Count > 0)
                {
                    ParagraphSettings settings = _paraNodes[0].SettingsResolved;
                    if (settings != null)
                        _frameSettings = settings.Frame;
                }

                return _frameSettings;
            }
        }

        /// <summary>
        /// Auto, or a rule with no extent, gives the summed paragraph height. Exact returns the
        /// frame extent. AtLeast returns the larger of the two: with AtLeast 100, a summed height
        /// of 80 gives 100 and a summed height of 120 gives 120.
        /// </summary>
        public override Extent Height
        {
            get
            {
                TextFrameSettings tfs = this.FrameSettings as TextFrameSettings;
                TextFrameHeight? tfHeight = tfs != null ? tfs.Height : null;
                if (tfHeight.HasValue)
                {
                    switch (tfHeight.Value.Rule)
                    {
                        case ExtentRule.Auto:
                            return this.CalculateAggregatedHeight();
                        default:
                            Extent? heightExtent = tfHeight.Value.Extent;
                            if (heightExtent.HasValue)
                            {
                                switch (tfHeight.Value.Rule)
                                {
                                    case ExtentRule.Exact:
                                        return heightExtent.Value;
                                    case ExtentRule.AtLeast:
                                        Extent aggregatedHeight = this.CalculateAggregatedHeight();
                                        if (aggregatedHeight > heightExtent.Value)
                                            return aggregatedHeight;
                                        else
                                            return heightExtent.Value;
                                }
                            }
                            else
                                return this.CalculateAggregatedHeight();
                            // Reached only for a rule other than Exact or AtLeast that has an
                            // extent; it then falls through to the summed height.
                            break;
                    }
                }

                // Auto height
                return this.CalculateAggregatedHeight();
            }
        }

        /// <summary>
        /// True while no anchor exists yet but one may still appear. That is the case when the
        /// group is empty, or when the last paragraph's document node is not the last child of its
        /// parent.
        /// </summary>
        internal override bool IsAnchorNodePending
        {
            get
            {
                // If we have a real anchor node, no need to keep looking for sibling...
                //
                BlockLayoutNode anchorNode = this.AnchorNode;
                if (null != anchorNode)
                    return false;

                // If we have at least one paragraph node, check if there are nodes right
                // after the last paragraph...
                //
                ParagraphLayoutNode lastPara = _paraNodes.Count > 0 ? _paraNodes[_paraNodes.Count - 1] : null;
                if (null == lastPara)
                    return true;

                NodeBase lastParaNode = lastPara.DocumentNode;
                return lastParaNode.Parent.ChildNodes.IndexOf(lastParaNode) < lastParaNode.Parent.ChildNodes.Count - 1;
            }
        }

        internal override LayoutPlane Plane
        {
            get
            {
                return LayoutPlane.Foreground;
            }
        }

        /// <summary>
        /// The content rectangle is grown by the frame padding on every side. For example, content
        /// (10, 20, 100, 50) with horizontal padding 5 and no vertical padding gives (5, 20, 110,
        /// 50). Null is returned while no content rectangle exists.
        /// </summary>
        public override System.Nullable<Rect> OverallRect
        {
            get
            {
                Rect? contentRect = ((ILayoutBlock)this).ContentRect;
                if (!contentRect.HasValue)
                    return null;

                TextFrameSettings tfSettings = this.FrameSettings as TextFrameSettings;
                Extent? hor = tfSettings != null ? tfSettings.HorizontalPadding : null;
                Extent? ver = tfSettings != null ? tfSettings.VerticalPadding : null;

                if (!hor.HasValue && !ver.HasValue)
                    return contentRect;

                double horPadding = hor.HasValue ? hor.Value.LogicalPixels : 0;
                double verPadding = ver.HasValue ? ver.Value.LogicalPixels : 0;

                Rect rect = new Rect(
                    contentRect.Value.X - horPadding,
                    contentRect.Value.Y - verPadding,
                    contentRect.Value.Width + 2 * horPadding,
                    contentRect.Value.Height + 2 * verPadding);

                return rect;
            }
        }

        /// <summary>
        /// An explicit frame width wins. Otherwise the widest paragraph is used, starting from a
        /// default Extent, so an empty group yields that default.
        /// </summary>
        public override Extent Width
        {
            get
            {
                TextFrameSettings tfs = this.FrameSettings as TextFrameSettings;
                Extent? tfWidth = tfs != null ? tfs.Width : null;
                if (tfWidth.HasValue)
                    return tfWidth.Value;

                int index, count;
                Extent width;
                Extent? maxWidth = new Extent();

                for (index = 0, count = _paraNodes.Count; index < count; index++)
                {
                    width = _paraNodes[index].Width;
                    if (width > maxWidth.Value)
                        maxWidth = width;
                }

                return maxWidth.Value;
            }
        }

        /// <summary>
        /// A frame aligned inline never wraps. Otherwise the explicit wrap setting is used, and the
        /// default is Around.
        /// </summary>
        public override TextFrameWrap Wrap
        {
            get
            {
                TextFrameSettings tfSettings = this.FrameSettings as TextFrameSettings;
                TextFrameVerticalAlignment? valign = tfSettings != null ? tfSettings.VerticalAlignment : null;
                if (valign.HasValue && valign.Value == TextFrameVerticalAlignment.Inline)
                    return TextFrameWrap.None;

                TextFrameWrap? wrap = tfSettings != null ? tfSettings.Wrap : null;
                if (wrap.HasValue)
                    return wrap.Value;

                return TextFrameWrap.Around;
            }
        }

        /// <summary>
        /// A drop-cap frame is aligned to the top of its anchor block. Other frames, or a drop cap
        /// with no anchor yet, use the base calculation.
        /// </summary>
        protected override Extent CalculateYOffset()
        {
            TextFrameSettings tfSettings = this.FrameSettings as TextFrameSettings;
            if (null != tfSettings)
            {
                if (tfSettings.DropCap != null && tfSettings.DropCap.Value != TextFrameDropCap.None)
                {
                    BlockLayoutNode anchorNode = this.AnchorNode;
                    if (null != anchorNode)
                        return anchorNode.OverallOffsetY;
                }
            }

            return base.CalculateYOffset();
        }

        /// <summary>
        /// A member paragraph's offset is the group's offset plus the heights of the paragraphs
        /// before it. With preceding heights 10 and 15, the offset is the group's offset plus 25. A
        /// block that is not a member gets index -1, so the loop is skipped and the group's offset
        /// is returned.
        /// </summary>
        internal override Extent GetBlockOverallOffsetY(BlockLayoutNode block)
        {
            ParagraphLayoutNode paraNode = block as ParagraphLayoutNode;
            int index = paraNode != null ? _paraNodes.IndexOf(paraNode) : -1;
            Extent value = this.OverallOffsetY;
            for (int i = 0; i < index; i++)
                value += _paraNodes[i].Height;

            return value;
        }

        /// <summary>
        /// Removes a disposed member with the disposing flag set, so the group is not split around
        /// the removed paragraph.
        /// </summary>
        internal override void OnBlockDisposed(BlockLayoutNode node)
        {
            ParagraphLayoutNode paraNode = node as ParagraphLayoutNode;
            if (paraNode != null && paraNode != null && _paraNodes.Contains(paraNode))
                UnfloatParagraphNode(paraNode, true);
        }

        #endregion // Base Class Overrides

        #region Properties

        /// <summary>
        /// First member paragraph, or null for an empty group. IsDropCap and the ILayoutBlock
        /// offsets are derived from it.
        /// </summary>
        public BlockLayoutNode FirstBlockNode
        {
            get
            {
                if (_paraNodes.Count > 0)
                    return _paraNodes[0];

                return null;
            }
        }

        public bool IsDropCap
        {
            get
            {
                BlockLayoutNode block = this.FirstBlockNode;
                if (null == block)
                    return false;

                return block.IsDropCap;
            }
        }

        /// <summary>
        /// The live member list, returned without a copy. Callers that add to it must also call
        /// InitializeLayoutInfo on the paragraph.
        /// </summary>
        internal List<ParagraphLayoutNode> Paragraphs
        {
            get { return _paraNodes; }
        }

        #endregion //Properties

        #region Methods

        /// <summary>
        /// Tries to join the previous sibling paragraph's group first, slotting the paragraph in by
        /// position. It then tries the next sibling's group, prepending the paragraph because it
        /// comes before all of that group's members. A new group is created only when neither
        /// neighbour has equal settings and an existing group. Only one neighbour is joined, so two
        /// neighbouring groups are never merged here.
        /// </summary>
        internal static void FloatParagraphNode(ParagraphLayoutNode paraNode, TextFrameSettings frameSettings)
        {
            // Look for sibling paragraphs at the same level as the floating one...
            //
            ParagraphLayoutNode prevSiblingPara = paraNode.GetSiblingParagraph(false, false, null);
            TextFrameSettings prevFrameSettings = prevSiblingPara != null ? prevSiblingPara.FrameSettings : null;
            if (null != prevFrameSettings && RichTextObjectEqualityComparer<TextFrameSettings>.Instance.Equals(
                frameSettings, prevFrameSettings))
            {
                // Group up...
                //
                FloatingParagraphGroupInfo floatingParaGroup = paraNode.GetSiblingParagraphLayoutInfo(false);
                if (null != floatingParaGroup)
                {
                    floatingParaGroup.SlotNewParagraph(paraNode);
                    return;
                }
            }

            ParagraphLayoutNode nextSiblingPara = paraNode.GetSiblingParagraph(true, false, null);
            TextFrameSettings nextFrameSettings = nextSiblingPara != null ? nextSiblingPara.FrameSettings : null;
            if (null != nextFrameSettings && RichTextObjectEqualityComparer<TextFrameSettings>.Instance.Equals(
                frameSettings, nextFrameSettings))
            {
                // Group up...
                //
                FloatingParagraphGroupInfo floatingParaGroup = paraNode.GetSiblingParagraphLayoutInfo(true);
                if (null != floatingParaGroup)
                {
                    floatingParaGroup.Paragraphs.Insert(0, paraNode);
                    paraNode.InitializeLayoutInfo(floatingParaGroup);
                    return;
                }
            }

            // No sibling floating group nodes with matching settings found, create a new group node...
            //
            Create(paraNode);
        }

        /// <summary>
        /// Paragraphs inside table cells are not handled here. A paragraph without frame settings
        /// that lands between two members of the same group breaks that group, so the group is
        /// split starting at the paragraph that follows the new one.
        /// </summary>
        internal static void OnParagraphNodeAdded(ParagraphLayoutNode paraNode)
        {
            if (null != paraNode.ParentCell)
                return;

            TextFrameSettings frameSettings = paraNode.FrameSettings;
            if (frameSettings != null)
            {
                FloatParagraphNode(paraNode, frameSettings);
                return;
            }

            FloatingParagraphGroupInfo floatingParaGroup = paraNode.GetSiblingParagraphLayoutInfo(false);
            if (null != floatingParaGroup)
            {
                FloatingParagraphGroupInfo nextFloatingParaGroup = paraNode.GetSiblingParagraphLayoutInfo(true);
                if (floatingParaGroup == nextFloatingParaGroup)
                    nextFloatingParaGroup.SplitAtParagraph(paraNode.GetSiblingParagraph(true, false, null));
            }
        }

        /// <summary>
        /// A floating paragraph is simply removed from its group. A non-floating paragraph may be
        /// the only thing separating two groups. When the previous and next siblings have equal
        /// frame settings and different groups, the next group is appended to the previous one so
        /// that they become a single group.
        /// </summary>
        internal static void OnParagraphNodeDisposed(ParagraphLayoutNode paraNode)
        {
            FloatingParagraphGroupInfo floatingParaGroup = paraNode.FloatingBlockInfo as FloatingParagraphGroupInfo;
            if (null != floatingParaGroup)
            {
                // UnfloatParagraphNode does all the verification work internally...
                //
                UnfloatParagraphNode(paraNode, true);
                return;
            }

            // paraNode is not floating but it's likely to be placed between two floating
            // paragraphs that can be merged after paraNode is disposed...
            //
            FloatingParagraphGroupInfo prevSiblingFPGroup = paraNode.GetSiblingParagraphLayoutInfo(false);
            FloatingParagraphGroupInfo nextSiblingFPGroup = paraNode.GetSiblingParagraphLayoutInfo(true);
            if (null != prevSiblingFPGroup && prevSiblingFPGroup != nextSiblingFPGroup)
            {
                ParagraphLayoutNode prevSiblingPara = paraNode.GetSiblingParagraph(false, false, null);
                TextFrameSettings prevSiblingFS = prevSiblingPara != null ? prevSiblingPara.FrameSettings : null;

                ParagraphLayoutNode nextSiblingPara = paraNode.GetSiblingParagraph(true, false, null);
                TextFrameSettings nextSiblingFS = nextSiblingPara != null ? nextSiblingPara.FrameSettings : null;

                if (null != prevSiblingFS && RichTextObjectEqualityComparer<TextFrameSettings>
                    .Instance.Equals(prevSiblingFS, nextSiblingFS))
                {
                    prevSiblingFPGroup.AppendFloatingInfo(nextSiblingFPGroup);
                }
            }
        }

        internal static void UnfloatParagraphNode(ParagraphLayoutNode paraNode)
        {
            UnfloatParagraphNode(paraNode, false);
        }

        /// <summary>
        /// Removing the first or last member leaves a contiguous run, so no split is needed.
        /// Removing a middle member of [A, B, C] leaves [A, C]; unless the paragraph is being
        /// disposed, the group is then split at C's new index, giving [A] and [C]. When the
        /// paragraph is being disposed, [A, C] stays as one group.
        /// </summary>
        private static void UnfloatParagraphNode(ParagraphLayoutNode paraNode, bool isBeingDisposed)
        {
            FloatingParagraphGroupInfo floatingParaGroup = paraNode.FloatingBlockInfo as FloatingParagraphGroupInfo;
            if (null == floatingParaGroup)
                return;

            List<ParagraphLayoutNode> paraNodes = floatingParaGroup.Paragraphs;
            int nodeIndex = paraNodes.IndexOf(paraNode);
            if (nodeIndex < 0)
                return;

            int count = paraNodes.Count;
            // Count is read before removal so that the end test below compares against the
            // original last index.
            floatingParaGroup.RemoveParagraph(paraNode);

            // This sequence of paragraphs is not broken, no need to split it...
            if (nodeIndex == 0 || nodeIndex == count - 1)
                return;

            if (!isBeingDisposed)
            {
                floatingParaGroup.SplitAtParagraph(floatingParaGroup.Paragraphs[nodeIndex]);
                paraNode.InitializeLayoutInfo(null);
            }
        }

        /// <summary>
        /// Re-evaluates a paragraph's group after its frame settings change, comparing the new
        /// settings with those of the previous and next sibling paragraphs. Equality with the
        /// previous sibling is checked first, then equality with the next sibling. With neither,
        /// the paragraph is moved out of a neighbour's group into its own new group; if it already
        /// has a group of its own, that group is kept.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "float")]
        internal static void VerifyParagraphNodeFloatingGroup(ParagraphLayoutNode paraNode, TextFrameSettings frameSettings)
        {
            // Clear the cached reference to the old floating settings...
            //
            FloatingParagraphGroupInfo floatingParaGroup = paraNode.FloatingBlockInfo as FloatingParagraphGroupInfo;
            if (null != floatingParaGroup)
                floatingParaGroup._frameSettings = null;

            ParagraphLayoutNode prevSiblingPara = paraNode.GetSiblingParagraph(false, false, null);
            TextFrameSettings prevFrameSettings = prevSiblingPara != null ? prevSiblingPara.FrameSettings : null;
            FloatingParagraphGroupInfo prevFPGroup = prevSiblingPara != null
                ? prevSiblingPara.FloatingBlockInfo as FloatingParagraphGroupInfo : null;

            ParagraphLayoutNode nextSiblingPara = paraNode.GetSiblingParagraph(true, false, null);
            TextFrameSettings nextFrameSettings = nextSiblingPara != null ? nextSiblingPara.FrameSettings : null;
            FloatingParagraphGroupInfo nextFPGroup = nextSiblingPara != null
                ? nextSiblingPara.FloatingBlockInfo as FloatingParagraphGroupInfo : null;

            bool isFrameSettingsEqualToPrev = RichTextObjectEqualityComparer<TextFrameSettings>
                .Instance.Equals(frameSettings, prevFrameSettings);
            
            bool isFrameSettingsEqualToNext = RichTextObjectEqualityComparer<TextFrameSettings>
                .Instance.Equals(frameSettings, nextFrameSettings);
            
            if (isFrameSettingsEqualToPrev)
            {
                if (floatingParaGroup == prevFPGroup)
                    // paraNode already belongs to the proper floating group, nothing to adjust...
                    return;

                // More than one floating paragraphs can be merged into one group...
                //
                if (null != prevFPGroup)
                {
                    if (null != floatingParaGroup)
                        floatingParaGroup.RemoveParagraph(paraNode);

                    prevFPGroup.SlotNewParagraph(paraNode);
                    return;
                }
            }
            else if (!isFrameSettingsEqualToNext)
            {
                // paraNode only retains old floating settings if it has those...
                bool createNewGroup = null == floatingParaGroup;
                if (null != floatingParaGroup)
                {
                    FloatingParagraphGroupInfo groupToUnparent = null;

                    if (floatingParaGroup == prevFPGroup)
                        groupToUnparent = prevFPGroup;
                    else if (floatingParaGroup == nextFPGroup)
                        groupToUnparent = nextFPGroup;

                    if (null != groupToUnparent)
                    {
                        groupToUnparent.RemoveParagraph(paraNode);
                        createNewGroup = true;
                    }
                }

                if (createNewGroup)
                    Create(paraNode);
                return;
            }

            if (isFrameSettingsEqualToNext)
            {
                if (floatingParaGroup == nextFPGroup)
                    // paraNode already belongs to the proper floating group, nothing to adjust...
                    return;

                // More than one floating paragraphs can be merged into one group...
                //
                if (null != nextFPGroup)
                {
                    if (null != floatingParaGroup)
                        floatingParaGroup.RemoveParagraph(paraNode);

                    // Prepended because the paragraph comes just before the next sibling, which is
                    // the first member of its group.
                    nextFPGroup.Paragraphs.Insert(0, paraNode);
                    paraNode.InitializeLayoutInfo(nextFPGroup);
                }
            }
        }

        /// <summary>
        /// Moves every paragraph of the other group to the end of this one, repointing each at this
        /// group, and then drops the other group from the layout manager cache. It expects the
        /// other group to follow this one in document order.
        /// </summary>
        private void AppendFloatingInfo(FloatingParagraphGroupInfo infoToAppend)
        {
            for (int i = 0, count = infoToAppend._paraNodes.Count; i < count; i++)
            {
                ParagraphLayoutNode paraNode = infoToAppend._paraNodes[i];
                _paraNodes.Add(paraNode);
                paraNode.InitializeLayoutInfo(this);
            }

            infoToAppend.RemoveFromLayoutManagerCache();
        }

        /// <summary>
        /// Sums the paragraph heights, then subtracts the space the last line of the last paragraph
        /// takes beyond its content. Heights 30 and 40, with a last line whose overall height is 20
        /// and content height 16, give 70 - 4 = 66.
        /// </summary>
        private Extent CalculateAggregatedHeight()
        {
            Extent value = new Extent();
            for (int i = 0, count = _paraNodes.Count; i < count; i++)
            {
                ParagraphLayoutNode paraNode = _paraNodes[i];
                value += paraNode.Height;
                if (i == count - 1)
                {
                    RichTextLine lastLine = paraNode.LastLine;
                    if (null != lastLine)
                        value -= (lastLine.OverallHeight - lastLine.ContentHeight);
                }
            }
            return value;
        }

        /// <summary>
        /// The paragraph's link is cleared only if it still points at this group, so a link already
        /// set to another group is left alone. The group leaves the cache once it is empty.
        /// </summary>
        private void RemoveParagraph(ParagraphLayoutNode paraNode)
        {
            int nodeIndex = _paraNodes.IndexOf(paraNode);
            if (nodeIndex < 0)
                return;

            _paraNodes.RemoveAt(nodeIndex);
            if (paraNode.FloatingBlockInfo == this)
                paraNode.InitializeLayoutInfo(null);

            if (_paraNodes.Count < 1)
                this.RemoveFromLayoutManagerCache();
        }

        /// <summary>
        /// Inserts the paragraph after the last member whose index among the parent's children is
        /// lower. For members at child indices 2, 3 and 5 and a new paragraph at 4, the scan skips
        /// 5, stops at 3, and inserts there, giving 2, 3, 4, 5. Members not found under that parent
        /// are skipped. With no lower member the paragraph goes first, and nothing is added when
        /// the paragraph has no parent or is not among its children.
        /// </summary>
        private void SlotNewParagraph(ParagraphLayoutNode paraNode)
        {
            LayoutNodeBase parentNode = paraNode.ParentLayoutNode;
            if (null == parentNode)
                return;

            LayoutNodeCollection childLayoutNodes = parentNode.ChildNodes;
            if (null == childLayoutNodes)
                return;

            int newNodeIndex = childLayoutNodes.IndexOf(paraNode);
            if (newNodeIndex < 0)
                return;

            int nodeIndex, index;
            for (nodeIndex = _paraNodes.Count - 1; nodeIndex >= 0; nodeIndex--)
            {
                index = childLayoutNodes.IndexOf(_paraNodes[nodeIndex]);
                if (index >= 0 && newNodeIndex > index)
                {
                    _paraNodes.Insert(nodeIndex + 1, paraNode);
                    paraNode.InitializeLayoutInfo(this);
                    return;
                }
            }

            _paraNodes.Insert(0, paraNode);
            paraNode.InitializeLayoutInfo(this);
        }

        /// <summary>
        /// Moves the given paragraph and every member after it into a new registered group:
        /// splitting [A, B, C, D] at C leaves [A, B] and creates [C, D]. An index below 1, meaning
        /// not found or already first, leaves the group unchanged.
        /// </summary>
        private void SplitAtParagraph(ParagraphLayoutNode paraNode)
        {
            int splitIndex = _paraNodes.IndexOf(paraNode);
            if (splitIndex < 1 || splitIndex >= _paraNodes.Count)
                return;

            FloatingParagraphGroupInfo groupAfterSplit = new FloatingParagraphGroupInfo(this.LayoutManager);

            // The loop always removes at the same index, so the following members shift down into
            // it until the tail is empty.
            while (splitIndex < _paraNodes.Count)
            {
                paraNode = _paraNodes[splitIndex];
                groupAfterSplit.Paragraphs.Add(paraNode);
                _paraNodes.RemoveAt(splitIndex);
                paraNode.InitializeLayoutInfo(groupAfterSplit);
            }

            groupAfterSplit.AddToLayoutManagerCache();
        }

        #region ILayoutBlock Members

        /// <summary>
        /// Content offsets follow the first paragraph, falling back to the layout padding for an
        /// empty group.
        /// </summary>
        Extent ILayoutBlock.ContentOverallOffsetX
        {
            get
            {
                BlockLayoutNode block = this.FirstBlockNode;
                return block != null ? block.ContentOverallOffsetX : Extent.LayoutPaddingX;
            }
        }

        Extent ILayoutBlock.ContentOverallOffsetY
        {
            get
            {
                BlockLayoutNode block = this.FirstBlockNode;
                return block != null ? block.ContentOverallOffsetY : Extent.LayoutPaddingY;
            }
        }

        BlockLayoutNode ILayoutBlock.FirstBlockNode
        {
            get
            {
                if (_paraNodes.Count > 0)
                    return _paraNodes[0];

                return null;
            }
        }

        FloatingBlockInfoBase ILayoutBlock.FloatingBlockInfo
        {
            get { return this; }
        }

        bool ILayoutBlock.HasChildBlocks
        {
            get { return _paraNodes.Count > 0; }
        }

        bool ILayoutBlock.IsContentClipped
        {
            get { return true; }
        }

        /// <summary>
        /// The group has no lines of its own; line queries are answered by the member paragraphs.
        /// </summary>
        int ILayoutBlock.LineCount
        {
            get { return 0; }
        }

        ILayoutBlock ILayoutBlock.ParentBlock
        {
            get
            {
                BlockLayoutNode block = this.FirstBlockNode;
                return block != null ? block.ParentLayoutNode as ILayoutBlock : null;
            }
        }

        LayoutPlane ILayoutBlock.Plane
        {
            get { return LayoutPlane.Foreground; }
        }

        BlockRotateTransform ILayoutBlock.RotateTransform
        {
            get { return null; }
        }

        BlockScaleTransform ILayoutBlock.ScaleTransform
        {
            get { return null; }
        }

        Shading? ILayoutBlock.Shading
        {
            get { return null; }
        }

        Rect? ILayoutBlock.ShadingRect
        {
            get { return null; }
        }

        /// <summary>
        /// Yields the member paragraphs whose bounds intersect the viewport. The loop stops at the
        /// first paragraph that starts to the right of or below the viewport, so paragraphs after
        /// it are not checked. Paragraphs lying wholly left of or above the viewport are skipped.
        /// </summary>
        IEnumerable<ILayoutBlock> ILayoutBlock.GetChildBlocksInViewPort(Rect viewport)
        {
            if (_paraNodes.Count > 0)
            {
                double x, y;
                double width, height;
                
                foreach (ParagraphLayoutNode node in _paraNodes)
                {
                    x = node.OverallOffsetX.LogicalPixels;
                    y = node.OverallOffsetY.LogicalPixels;
                    if (x > viewport.Right || y > viewport.Bottom)
                        break;

                    height = node.Height.LogicalPixels;
                    width = node.Width.LogicalPixels;
                    if (x + width < viewport.Left || y + height < viewport.Top)
                        continue;

                    yield return node;
                }
            }
        }

        int ILayoutBlock.GetIndexOfLine(IRichTextLine line)
        {
            return -1;
        }

        IRichTextLine ILayoutBlock.GetLineAtIndex(int index)
        {
            // With a line count of 0 no index is valid, so every call throws.
            throw new System.IndexOutOfRangeException();
        }

        IRichTextLine ILayoutBlock.GetLineAtDocumentOffset(int documentOffset)
        {
            return null;
        }

        Rect? ILayoutBlock.GetLineBounds(IRichTextLine line, bool includeParagraphMarks)
        {
            return null;
        }

        IEnumerable<IRichTextLine> ILayoutBlock.GetLines(Rect? overallRect)
        {
            yield break;
        }

        /// <summary>
        /// Returns the hit from the first paragraph, in member order, that reports one; otherwise
        /// null.
        /// </summary>
        RichTextHitTestResult? ILayoutBlock.HitTest(Point layoutPoint)
        {
            for (int index = 0, count = _paraNodes.Count; index < count; index++)
            {
                RichTextHitTestResult? result = _paraNodes[index].HitTest(layoutPoint);
                if (result.HasValue)
                    return result.Value;
            }

            return null;
        }

        #endregion // ILayoutBlock Members

        #endregion //Methods
    }
}
