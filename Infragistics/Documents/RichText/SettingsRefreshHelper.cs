// ProcessGroupBreak of ParagraphLayoutNode.SettingsRefreshHelper (ParagraphLayoutNode.LayoutHelperClasses.cs), written from
// its calls there: it closes the group being built, which holds the _previousContentItemsProcessed items
// that follow, in the paragraph's old groups, the position (_previousStartAtGroupIndex,
// _previousStartAtGroupContentIndex). An old group that the new one matches exactly (same items, font and
// settings) is kept; otherwise a new group of the same kind takes those items, and the leaf nodes that
// start in it are listed for CleanupGroups to point at it.
using System;

namespace Infragistics.Documents.RichText
{
    partial class ParagraphLayoutNode
    {
        private partial class SettingsRefreshHelper
        {
            private void ProcessGroupBreak(LeafLayoutNode nextLeafNode, int remainingContentItems)
            {
                if (this._wasAborted)
                    return;

                int itemCount = this._previousContentItemsProcessed;
                int groupIndex = this._previousStartAtGroupIndex;
                int contentIndex = this._previousStartAtGroupContentIndex;
                ElasticArray<RichTextContentGroupBase> oldGroups = this._pnode._groups;

                if (itemCount > 0 && groupIndex < oldGroups.Count)
                {
                    RichTextContentGroupBase oldGroup = oldGroups.Array[groupIndex];
                    FontSpecification font = this._previousRunFont ?? this._currentRunFont;
                    CharacterSettings settings = this._previousRunCharSettings ?? this._currentRunCharSettings;

                    if (contentIndex == 0 && oldGroup._contentItems.Count == itemCount
                        && oldGroup._font == font && oldGroup._characterSettings == settings)
                    {
                        this._newGroups.Add(oldGroup);
                        groupIndex++;
                    }
                    else
                    {
                        RichTextContentGroupBase newGroup = oldGroup.CloneSettings();
                        newGroup._font = font;
                        newGroup._characterSettings = settings;
                        newGroup._firstLeafNode = this._firstLeafNodeInGroup;

                        // The items are taken in order from the old groups, across group ends.
                        for (int remaining = itemCount; remaining > 0 && groupIndex < oldGroups.Count; )
                        {
                            RichTextContentGroupBase source = oldGroups.Array[groupIndex];
                            int take = Math.Min(remaining, source._contentItems.Count - contentIndex);
                            for (int i = 0; i < take; i++)
                                newGroup._contentItems.Add(source._contentItems.Array[contentIndex + i]);

                            remaining -= take;
                            contentIndex += take;
                            if (contentIndex >= source._contentItems.Count)
                            {
                                groupIndex++;
                                contentIndex = 0;
                            }
                        }

                        this._newGroups.Add(newGroup);
                        this._wereAnyGroupsChanged = true;

                        foreach (LeafNodeGroupIndexInfo info in this._leafNodesBeingProcessed)
                            this._changedLeafNodes.Add(new LeafNodeGroupIndexInfo(info._node, newGroup, info._firstContentIndexInGroup));
                    }
                }

                // The next group starts where this one ended, with the next leaf node.
                this._previousStartAtGroupIndex = groupIndex;
                this._previousStartAtGroupContentIndex = contentIndex;
                this._previousContentItemsProcessed = 0;
                this._leafNodesBeingProcessed.Clear();
                this._firstLeafNodeInGroup = nextLeafNode;

                if (groupIndex < oldGroups.Count)
                {
                    this._currentOldGroupIndex = groupIndex;
                    this._currentOldGroup = oldGroups.Array[groupIndex];
                    this._currentOldGroupContentCount = this._currentOldGroup._contentItems.Count - contentIndex;
                    this._currentOldGroupContentIndex = contentIndex;
                }
            }
        }
    }
}
