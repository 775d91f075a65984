namespace Infragistics.Documents.RichText
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Controls;

    /// <summary> 
    /// A layout node that represents a <see cref="ParagraphData"/> node, which is a collection of <see cref="RunData"/> nodes.
    /// </summary>
    internal partial class ParagraphLayoutNode : BlockLayoutNode, ILayoutNodeWithLines, ILeafLayoutNodeAncestor, IRunLayoutNodeContainer
    {
        #region Layout Helper Types

        /// <summary>
        ///  Common functionality shared between <see cref="ParagraphLayoutHelper"/> and <see cref="ListLayoutHelper"/>
        /// </summary>
        private abstract partial class LayoutHelperBase
        {
            // Methods...

            #region Group and Leaf processing methods

            /// <returns>current group that the item was added to.</returns>
            protected virtual RichTextContentGroupBase AddGroupContent(RichTextGroupContentItem item, Boolean updateLeafInfo = true)
            {
                // A group never holds more than MaxContentItemsPerGroup items. A full group is
                // continued in a clone with the same settings, so the character settings carry
                // across the split.
                if (_currentGroup._contentItems.Count >= LayoutManagerBase.MaxContentItemsPerGroup)
                {
                    RichTextContentGroupBase newGroup = _currentGroup.CloneSettings();
                    AddGroup(newGroup);
                    // If the leaf has no info set the first group & first index.
                    if (updateLeafInfo && _currentLeafNode._totalContentItems == 0)
                    {
                        _currentLeafNode._firstGroup = newGroup;
                        _currentLeafNode._firstContentIndexInGroup = 0;
                    }
                }
                // The count is taken before any caps conversion, so one item counts as one
                // whatever its content becomes.
                if (updateLeafInfo)
                    _currentLeafNode._totalContentItems++;

                String textItem;
                // AllCaps and SmallCaps are both shown as upper-case text. The original string is
                // kept inside ModifiedTextWithKerning, and the width is measured again from the
                // upper-cased text, because upper-case glyphs are usually wider.
                if ((_currentGroup._characterSettings.AllCaps == true || _currentGroup._characterSettings.SmallCaps == true) &&
                    (textItem = item._content as String) != null && textItem.Length > 0)
                {
                    // Convert the text to upper case, keeping the original text alongside it.
                    String modifiedCapsText = textItem.ToUpper();
                    item._content = new ModifiedTextWithKerning(modifiedCapsText, textItem);
                    item._width = new Extent(this._metricsProvider.GetTextWidth(modifiedCapsText, _currentGroup.Font), ExtentUnitType.Logical);
                }
                _currentGroup._contentItems.Add(item);
                // The index is advanced after the add so that it matches the position of the item
                // just added. AddGroup resets it to -1.
                _currentGroupContentIndex++;

                return _currentGroup;
            }

            /// <summary>
            /// Makes the new group current, appends it to the paragraph, and caches its list index.
            /// The content index is set to -1 so the first AddGroupContent brings it to 0.
            /// </summary>
            protected virtual void AddGroup(RichTextContentGroupBase newGroup)
            {
                this._currentGroup = newGroup;
                newGroup._firstLeafNode = _currentLeafNode;
                _pnode._groups.Add(this._currentGroup);
                _currentGroupIndex = _pnode._groups.Count - 1;
                _currentGroup._cachedIndexInGroupsList = this._currentGroupIndex;
                _currentGroupContentIndex = -1;
            }

            /// <summary>
            /// Splits text into measured items: words, runs of spaces, single separator characters,
            /// and newlines. A new group starts whenever a character would resolve to a different
            /// font than the group's sample character.
            /// </summary>
            protected void AnalyzeText(String text)
            {
                Int32 tokenStart = -1;
                Boolean prevCharWasText = true;
                Int32 length = text.Length;
                // Items are capped at about MAX_TEXT_ITEM_WIDTH. The cap is expressed as a
                // character count from the average character width, with a minimum of 5. For
                // example, a maximum of 200 logical pixels at an average of 8 per character allows
                // 25 characters.
                Int32 maxSubstringLength = length;
                RichTextContentGroupBase existingGroup = null;

                if (this._currentGroup._font != null)
                {
                    Double groupMaxWidth = MAX_TEXT_ITEM_WIDTH.LogicalPixels;
                    maxSubstringLength = (Int32)Math.Max(groupMaxWidth / this._currentGroup._font.WidthOfAverageCharacter.LogicalPixels, 5);
                }

                // Empty text still produces one break with an empty token, so an empty run still
                // gets an item.
                if (length == 0)
                {
                    tokenStart = 0;
                    ProcessWordBreak(text, ref prevCharWasText, false, false, default(Char), ref length, ref tokenStart);
                    return;
                }
                else
                {
                    Boolean forceBreak = false;

                    for (Int32 i = 0; i < length; i++)
                    {
                        Char ch = text[i];

                        // A font change forces a break at this character. The group is then
                        // cloned, so this character and the ones after it are measured with the
                        // resolved font.
                        if (this._currentGroup._sampleCharacter != null &&
                            Utilities.WillUseSameResolvedFont(this._currentGroup._sampleCharacter.Value, ch, this._currentGroup.CharacterSettings) == false)
                        {
                            // #1.
                            ProcessWordBreak(text, ref prevCharWasText, false, true, ch, ref i, ref tokenStart);
                            forceBreak = false;

                            // start new group.
                            existingGroup = this._currentGroup.CloneSettings();
                            this.AddGroup(existingGroup);

                            // At index 0 no item has been added to the old group from this text,
                            // so a paragraph leaf starts in the new group.
                            if (i == 0 && this is ParagraphLayoutHelper)
                            {
                                _currentLeafNode._firstGroup = existingGroup;
                                _currentLeafNode._firstContentIndexInGroup = 0;
                            }
                        }

                        // A fresh group takes its font from its first character, and the item
                        // length limit is recomputed for that font.
                        if (this._currentGroup._sampleCharacter == null)
                        {
                            this._currentGroup._font = this._fontCache.GetFont(this._document, this._metricsProvider,
                                this._currentGroup.CharacterSettings, ch);
                            this._currentGroup._sampleCharacter = ch;

                            Double groupMaxWidth = MAX_TEXT_ITEM_WIDTH.LogicalPixels;
                            maxSubstringLength = (Int32)Math.Max(groupMaxWidth / this._currentGroup._font.WidthOfAverageCharacter.LogicalPixels, 5);
                        }

                        // The previous character was a separator that became its own token. It is
                        // flushed here so it stays a one-character item before this character is
                        // classified.
                        if (forceBreak)
                        {
                            // #2
                            forceBreak = false;
                            ProcessWordBreak(text, ref prevCharWasText, false, true, ch, ref i, ref tokenStart);
                        }

                        Utilities.CharType chType = Utilities.GetChartype(ch);

                        #region CharType Switch

                        switch (chType)
                        {
                            case Utilities.CharType.Space:
                                // A pending word ends at its first space. When spaces are counted
                                // and more than 254 are pending, the run is split so it can be
                                // held in one item.
                                if (tokenStart >= 0 || this._leadingSpaceCount > 254)
                                {
                                    // #3
                                    ProcessWordBreak(text, ref prevCharWasText, false, true, ch, ref i, ref tokenStart);
                                }
                                _leadingSpaceCount++;
                                break;

                            case Utilities.CharType.Comma:
                            case Utilities.CharType.DoubleQuote:
                            case Utilities.CharType.Period:
                            case Utilities.CharType.SingleQuote:
                            case Utilities.CharType.Punctuation:
                            case Utilities.CharType.Tab:

                                if (tokenStart >= 0)
                                {
                                    // #4
                                    ProcessWordBreak(text, ref prevCharWasText, false, true, ch, ref i, ref tokenStart);
                                }
                                // The separator becomes its own token. forceBreak closes it when
                                // the next character arrives.
                                tokenStart = i;
                                forceBreak = true; // force a break on the next char and disegard it as a separator char.
                                break;

                            case Utilities.CharType.NewLine:
                                // #5
                                ProcessWordBreak(text, ref prevCharWasText, true, true, ch, ref i, ref tokenStart);
                                break;

                            case Utilities.CharType.Digit:
                            case Utilities.CharType.Letter:
                                // Letters and digits after spaces start a new item, so the spaces
                                // are flushed as their own run first.
                                if (this._leadingSpaceCount > 0)
                                {
                                    // #5
                                    ProcessWordBreak(text, ref prevCharWasText, false, true, ch, ref i, ref tokenStart);
                                }
                                if (tokenStart < 0)
                                {
                                    tokenStart = i;
                                }
                                break;
                            default:
                                if (tokenStart >= 0 || this._leadingSpaceCount > 0)
                                {
                                    // #6
                                    ProcessWordBreak(text, ref prevCharWasText, false, true, ch, ref i, ref tokenStart);
                                }
                                tokenStart = i;
                                forceBreak = true;
                                break;
                        }

                        #endregion CharType Switch

                        // A token that is too long is cut at this character. i is stepped back so
                        // the loop runs the same character again as the start of the next token.
                        if (tokenStart >= 0 && i - tokenStart > maxSubstringLength)
                        {
                            // Split the text into smaller chunks if larger than the maximum
                            ProcessWordBreak(text, ref prevCharWasText, false, true, ch, ref i, ref tokenStart);
                            i--;
                        }
                    }
                }

                // Flushes the last pending token or run of spaces, as ProcessWordBreak is only
                // called when a later character arrives.
                if (tokenStart >= 0 || this._leadingSpaceCount > 0)
                {
                    // #7
                    ProcessWordBreak(text, ref prevCharWasText, false, false, default(Char), ref length, ref tokenStart);
                }
            }

            /// <summary>
            /// Apply autokerning based on the text character pairs.
            /// </summary>
            protected void ApplyKerningAdjustments()
            {
                String previousTextStr = null;
                FontSpecification previousFont = null;
                RichTextContentGroupBase previousGroupWithKerningContentItems = null;
                Object previousKerningContentItem = null;
                Int32 previousGroupWithIncludedKerningItemIndex = 0;
                Int32 groupCount = _pnode._groups.Count;
                for (Int32 groupIndex = 0; groupIndex < groupCount; groupIndex++)
                {
                    RichTextContentGroupBase group = _pnode.GetGroupAtIndex(groupIndex);
                    Int32 contentItemCount = group._contentItems.Count;
                    for (Int32 i = 0; i < contentItemCount; i++)
                    {
                        RichTextGroupContentItem contentItem = group._contentItems.Array[i];
                        // No kerning is applied across a tab or line break, so the pending
                        // left-hand item is cleared. Only the font is carried on.
                        if (contentItem.IsTab || contentItem.IsNewLineOrParagraphMark)
                        {
                            // skip adjustments till the next word break
                            previousTextStr = null;
                            previousGroupWithKerningContentItems = null;
                            previousFont = group._font;
                            continue;
                        }

                        String textStr = contentItem.Text;

                        if (previousGroupWithKerningContentItems != null)
                        {
                            Double adjustment = this._metricsProvider.GetKerningAdjustment(previousTextStr, previousFont, textStr, group._font);

                            ModifiedTextWithKerning modifiedText = previousKerningContentItem as ModifiedTextWithKerning;
                            if (modifiedText != null)
                            {
                                modifiedText.SetAdjustmentX(new Extent(adjustment, ExtentUnitType.Logical));
                            }
                            else
                            {
                                TextWithKerning tk = previousKerningContentItem as TextWithKerning;
                                // A zero adjustment unwraps an existing TextWithKerning back to
                                // its plain text, so items left unkerned after an edit stop
                                // carrying a stale offset.
                                if (adjustment == 0d)
                                {
                                    if (tk != null)
                                        previousGroupWithKerningContentItems._contentItems.Array[previousGroupWithIncludedKerningItemIndex]._content = tk.UnderlyngText;
                                }
                                else
                                {
                                    if (tk != null)
                                    {
                                        tk.SetAdjustmentX(new Extent(adjustment, ExtentUnitType.Logical));
                                    }
                                    else
                                    {
                                        // Plain string content is wrapped only when a non-zero
                                        // adjustment is needed. This avoids a wrapper object on
                                        // most items.
                                        String str = previousKerningContentItem as String;
                                        if (str != null)
                                            previousGroupWithKerningContentItems._contentItems.Array[previousGroupWithIncludedKerningItemIndex]._content = new TextWithKerning(str, new Extent(adjustment, ExtentUnitType.Logical));
                                    }
                                }
                            }
                        }

                        // Trailing spaces separate this item from the next, so it never takes a
                        // kerning pair with what follows.
                        if (contentItem._trailingSpaces > 0)
                        {
                            // start fresh adjust from scratch.
                            previousGroupWithKerningContentItems = null;
                            previousTextStr = null;
                        }
                        else
                        {
                            previousGroupWithKerningContentItems = group;
                            previousGroupWithIncludedKerningItemIndex = i;
                            previousKerningContentItem = contentItem._content;
                            previousTextStr = textStr;
                        }
                        previousFont = group._font;

                    } // inner for
                } // outer for
                return;
            }


            protected virtual void CleanupGroups()
            {
            }

            /// <summary>
            /// Fixes up the group indices on the leaves following the given leaf.
            /// </summary>
            /// <param name="leafNode">The leaf node whose following leaf nodes will be fixed up.</param>
            protected void FixupGroupIndicesOnFollowingLeafNodes(LeafLayoutNode leafNode, Boolean isLeafBeingRemoved = false)
            {
                RichTextContentGroupBase leafInitialGroup = leafNode._firstGroup;
                LeafLayoutNode nextLeaf = this._pnode.GetNextVisibleLeafNode(leafNode);

                // Determine the index of the leaf's initial content group
                Int32 currentGroupIndex = _pnode.GetIndexOfGroup(leafInitialGroup);

                // If this leaf's first group is no longer in the list, the walk starts from the
                // next leaf's first group instead. The method gives up if that group cannot be
                // found either.
                if (currentGroupIndex < 0)
                {
                    // The leaf node has a bad initial group configuration, but we don't have to work with it.
                    // Instead, we'll work with the leaf nodes on either side of it. 
                    if (nextLeaf == null)
                        return;
                    leafInitialGroup = nextLeaf._firstGroup;
                    currentGroupIndex = _pnode.GetIndexOfGroup(leafInitialGroup);
                    if (currentGroupIndex < 0)
                        return;
                }
                else
                {
                    if (leafInitialGroup._contentItems.Count == 0 && isLeafBeingRemoved)
                    {
                        // If the removing node is the first node in the group and no content is left, remove that group
                        // This can happen if a text node has been removed from a paragraph
                        while (leafInitialGroup._contentItems.Count == 0 && leafInitialGroup._firstLeafNode == leafNode)
                        {
                            this._pnode._groups.RemoveAt(currentGroupIndex);

                            if ( this._pnode._groups.Count <= currentGroupIndex )
                                break;

                            leafInitialGroup = this._pnode._groups.Array[currentGroupIndex];
                        }
                    }

                    // A group that survives but still names the removed leaf as its first leaf is
                    // passed to the next leaf, which is null when there is none.
                    if ( isLeafBeingRemoved && leafInitialGroup != null && leafInitialGroup._firstLeafNode == leafNode)
                    {
                        // If the group still starts at the node getting removed, hand it over to the next leaf node
                        leafInitialGroup._firstLeafNode = nextLeaf;
                    }
                }

                // If the node in question is the last one in the paragraph
                if (nextLeaf == null)
                {
                    // Count how many total groups we ought to have based on the sum of the node's initial group
                    // and its total number of grouped items.  Any extra groups following this will be removed
                    Int32 totalGroupsRequired = leafNode._firstContentIndexInGroup + leafNode._totalContentItems;
                    while (totalGroupsRequired  > 0)
                    {
                        totalGroupsRequired -= leafInitialGroup._contentItems.Count;
                        // Move onto the next group
                        if (totalGroupsRequired  > 0)
                        {
                            if (currentGroupIndex + 1 >= _pnode._groups.Count)
                                return;
                            currentGroupIndex++;
                            leafInitialGroup = this._pnode._groups.Array[currentGroupIndex];
                        }
                    }

                    if (this._pnode._groups.Count > currentGroupIndex + 1)
                    {
                        // Remove extra content groups which won't be used by the paragraph
                        this._pnode._groups.RemoveRange(currentGroupIndex + 1, _pnode._groups.Count - (currentGroupIndex + 1));
                    }
                    return;
                }

                // Determine the initial content group count required to draw this node's content
                Int32 currentGroupContentCount = leafNode._firstContentIndexInGroup + leafNode._totalContentItems;

                // Need to track whether to remove the content in each group if the current leaf is the one getting removed
                Boolean removeGroupContent = currentGroupContentCount == 0 ? isLeafBeingRemoved : false;
                while (nextLeaf != null)
                {
                    // The running offset has passed this group, so the walk moves to the next
                    // group and carries over the rest of the offset.
                    if (currentGroupContentCount >= leafInitialGroup._contentItems.Count)
                    {
                        currentGroupIndex++;

                        // If there's no more content groups exist, we can't update this leaf node.
                        if (currentGroupIndex >= _pnode._groups.Count)
                            return;

                        currentGroupContentCount -= leafInitialGroup._contentItems.Count;
                        leafInitialGroup = this._pnode._groups.Array[currentGroupIndex];
                    }
                    else
                    {

                        // A zero offset means the next leaf starts exactly at this group's first
                        // item, so that leaf becomes the group's first leaf.
                        if (currentGroupContentCount == 0)
                        {
                            // If the updated leaf was responsible for rendering the initial group, then it no longer is outside of the case
                            // where it is the first node in the paragraph  Move responsibility to the next node
                            if (leafInitialGroup._firstLeafNode == null || leafInitialGroup._firstLeafNode == leafNode || removeGroupContent)
                            {
                                leafInitialGroup._firstLeafNode = nextLeaf;
                            }

                            // Make sure we don't forcefully replace the other leaf node attached to the initial group, if removing the current node
                            removeGroupContent = false;
                        }
                        // If the next leaf already starts at this group and offset, every later
                        // leaf is assumed to be consistent, and the walk ends.
                        if (nextLeaf._firstGroup != null && nextLeaf._firstGroup == leafInitialGroup && nextLeaf._firstContentIndexInGroup == currentGroupContentCount)
                        {
                            // If the next node has the same initial leaf and count set stop here since these will remain the same
                            return;
                        }

                        // The next node should start at the current group and count
                        nextLeaf._firstGroup = leafInitialGroup;
                        nextLeaf._firstContentIndexInGroup = currentGroupContentCount;

                        currentGroupContentCount += nextLeaf._totalContentItems;

                        nextLeaf = this._pnode.GetNextVisibleLeafNode(nextLeaf);
                    }
                }
            }

            /// <summary>
            /// Obtains the width of a string of text according to the given font.
            /// </summary>
            /// <param name="subText">The text to measure</param>
            /// <param name="font">The font used to measure the string</param>
            protected virtual Extent GetTextWidth(String subText, FontSpecification font)
            {
                if (subText == null)
                {
                    return new Extent();
                }

                //With empty string we still measure, because of the possible placeholders we use later.
                if (subText.Length == 1 && subText[0] == '\t')
                {
                    return font.WidthOfSpace;
                }

                return _stringTable.GetStringWidth(subText, font);
            }

            /// <summary>
            /// Called on completion of updating groups, when completing an update situation. Should be called from subclasses that rely on this base class to do any part of the updating.
            /// </summary>
            protected void GroupUpdateComplete(Boolean areNodesBeingRemoved = false, Boolean areNodesBeingAdded = false)
            {
            }

            protected virtual void InitializeGroups()
            {
            }
            /// <summary>
            /// Inserts new temporary groups into the given leaf node at the given index and character offset.
            /// </summary>
            /// <param name="leafNode">The node into which data is to be inserted.</param>
            /// <param name="targetGroup">The group before which to insert by reference. Either specify this or the group index.</param>
            /// <param name="insertIndexInTargetGroup">The group index before which to insert. Either specify this or the target group object.</param>
            /// <param name="newTempGroups">The collection of temporary groups with content to be inserted.</param>
            /// <param name="newTempGroupIndex">The initial index in the temporary groups collection from which to insert content.</param>
            /// <param name="startIndexInNewGroup">The starting index in the new temp group to insert from.</param>
            /// <param name="totalItemsToInsert">The text length of all the content that is to be inserted</param>
            protected void InsertContent(LeafLayoutNode leafNode, RichTextContentGroupBase targetGroup, Int32 insertIndexInTargetGroup, List<RichTextContentGroupBase> newTempGroups, Int32 newTempGroupIndex, Int32 startIndexInNewGroup, Int32 totalItemsToInsert)
            {
                Int32 tempGroupIndex = newTempGroupIndex;
                RichTextContentGroupBase currentTempGroup = newTempGroups != null ? newTempGroups[tempGroupIndex] : null;
                Int32 tempGroupContentIndex = startIndexInNewGroup;

                // A leaf with no group yet gets its group info set up from the first temp group.
                // That call also returns the insert index.
                if (leafNode._firstGroup == null && targetGroup == null)
                {
                    // This is the first content inserted, just set it.
                    insertIndexInTargetGroup = this.InitializeNodeGroupInfo(leafNode, currentTempGroup);
                    targetGroup = leafNode._firstGroup;
                }

                // Processing that we always needed beyond this point.
                RichTextContentGroupBase existingGroup = targetGroup;
                Int32 groupIndex = _pnode.GetIndexOfGroup(existingGroup);
                if (groupIndex < 0)
                {
                    Utilities.LogDebuggerError("Internal structure invalid, can't find old content group during a InsertContent operation",
                        40, "Global");
                    return;
                }
                Int32 groupContentIndex = insertIndexInTargetGroup;

                // Update the count.
                leafNode._totalContentItems += totalItemsToInsert;
                Int32 numberOfItemsToInsert = totalItemsToInsert;

                // Separate new groups are needed if the target would overflow its maximum, or if
                // any temp group that supplies items cannot merge with it. The scan stops once
                // enough items are covered.
                Boolean newGroup = numberOfItemsToInsert + existingGroup._contentItems.Count > LayoutManagerBase.MaxContentItemsPerGroup;
                if (!newGroup)
                {
                    Int32 totalPossibleItems = 0;

                    for (Int32 i = newTempGroupIndex; i < newTempGroups.Count; i++)
                    {
                        RichTextContentGroupBase tempGroup = newTempGroups[i];

                        // Determine if the temp group has compatible content so it can either be 
                        // merged with the existing group, or if we should insert a new group.
                        if (!existingGroup.AreContentsMergeable(tempGroup))
                        {
                            newGroup = true;
                            break;
                        }

                        totalPossibleItems += tempGroup._contentItems.Count;
                        if (i == newTempGroupIndex)
                        {
                            totalPossibleItems -= startIndexInNewGroup;
                        }

                        if (totalPossibleItems >= numberOfItemsToInsert)
                        {
                            break;
                        }
                    }
                }

                if (newGroup)
                {
                    ////////////////
                    // Add new group content - full or partial.
                    // Be sure to respect the MaxContentItemsPerGroup for each new group.
                    List<RichTextContentGroupBase> insertedGroups = new List<RichTextContentGroupBase>();
                    Int32 tempContentItemIndex = startIndexInNewGroup;
                    // Skips whole temp groups until startIndexInNewGroup falls inside one, so the
                    // copy begins at the correct item.
                    while (tempContentItemIndex >= currentTempGroup._contentItems.Count)
                    {
                        if (tempGroupIndex >= newTempGroups.Count)
                        {
                            // Data error. Can't complete the operation.
                            return;
                        }

                        tempContentItemIndex -= currentTempGroup._contentItems.Count;
                        tempGroupIndex++;
                        currentTempGroup = newTempGroups[tempGroupIndex];
                        tempGroupContentIndex = 0;
                    }

                    // Create ALL NEW group(s).
                    while (numberOfItemsToInsert > 0)
                    {
                        // Each new group takes the smallest of three limits: the items still to
                        // insert, the items left in the current temp group, and the group maximum.
                        Int32 numberOfItemsToInsertIntoGroup = Math.Min(Math.Min(numberOfItemsToInsert, currentTempGroup._contentItems.Count - tempContentItemIndex), LayoutManagerBase.MaxContentItemsPerGroup);

                        RichTextContentGroupBase newContent = currentTempGroup.CloneSettings();
                        newContent._contentItems.Capacity = numberOfItemsToInsertIntoGroup;
                        newContent._contentItems.AddRange(Enumerable.Range(tempContentItemIndex, numberOfItemsToInsertIntoGroup)
                            .Select(i => currentTempGroup._contentItems.Array[i]));

                        newContent._firstLeafNode = leafNode;

                        insertedGroups.Add(newContent);

                        //Move the indices forward
                        tempContentItemIndex += numberOfItemsToInsertIntoGroup;
                        numberOfItemsToInsert -= numberOfItemsToInsertIntoGroup;

                        if (numberOfItemsToInsert > 0 && tempContentItemIndex >= currentTempGroup._contentItems.Count)
                        {
                            // Need a whole new group of content items.
                            tempGroupIndex++;
                            currentTempGroup = newTempGroups[tempGroupIndex];
                            tempContentItemIndex = 0;
                        }
                    }

                    // Now, install the new items.
                    if (insertedGroups.Count == 0)
                    {
                        // Wow.  No valid content to insert.
                        return;
                    }
                    else if (startIndexInNewGroup == 0)
                    {
                        leafNode._firstGroup = insertedGroups[0];
                        leafNode._firstContentIndexInGroup = 0;
                    }

                    // At index 0 the new groups go before the target. At or past its end they go
                    // after it. Otherwise the target is split, and its tail follows the new groups
                    // so item order is kept.
                    if (groupContentIndex == 0)
                    {
                        _pnode._groups.InsertRange(groupIndex, insertedGroups);
                    }
                    else if (groupContentIndex > existingGroup._contentItems.Count - 1)
                    {
                        _pnode._groups.InsertRange(groupIndex + 1, insertedGroups);
                    }
                    else
                    {
                        // Remove content from the existing group and create a new group.
                        RichTextContentGroupBase remainderGroup = existingGroup.CloneSettings();

                        Int32 numberOfItemsToSplitOff = existingGroup._contentItems.Count - groupContentIndex;
                        remainderGroup._contentItems.Capacity = numberOfItemsToSplitOff;
                        remainderGroup._contentItems.AddRange(Enumerable.Range(groupContentIndex, numberOfItemsToSplitOff)
                            .Select(i => existingGroup._contentItems.Array[i]));

                        existingGroup._contentItems.RemoveRange(groupContentIndex, numberOfItemsToSplitOff);

                        insertedGroups.Add(remainderGroup);
                        _pnode._groups.InsertRange(groupIndex + 1, insertedGroups);
                    }
                }
                else
                {
                    ////////////////////////////////////
                    // General merging of some new temp items with an existing group

                    Int32 targetCapacity = Math.Min(LayoutManagerBase.MaxContentItemsPerGroup, existingGroup._contentItems.Count + numberOfItemsToInsert);
                    // Capacity is raised ahead of time to the size expected after the merge, but
                    // never beyond the group maximum.
                    existingGroup._contentItems.Capacity = Math.Max(existingGroup._contentItems.Count, targetCapacity);

                    while (numberOfItemsToInsert > 0)
                    {
                        Boolean needsNewExistingGroup = false;
                        Boolean needsNextTempGroup = false;

                        // Prepare the current temp group content item.
                        if (tempGroupContentIndex >= currentTempGroup._contentItems.Count)
                        {
                            // Need new temp group of content items.
                            tempGroupIndex++;
                            currentTempGroup = newTempGroups[tempGroupIndex];
                            tempGroupContentIndex = 0;
                            // Moving to a temp group with different settings forces a fresh
                            // destination group, so the settings are not mixed.
                            needsNextTempGroup = !existingGroup.AreContentsMergeable(currentTempGroup);
                        }

                        // Prepare the destination group.
                        if (!needsNextTempGroup && existingGroup._contentItems.Count >= LayoutManagerBase.MaxContentItemsPerGroup)
                        {

                            // Need to find an existing group.
                            groupIndex++;
                            groupContentIndex = 0;

                            if (groupIndex < _pnode._groups.Count)
                            {
                                existingGroup = _pnode._groups.Array[groupIndex];
                                needsNewExistingGroup = !existingGroup.AreContentsMergeable(currentTempGroup);
                            }
                            else
                            {
                                needsNewExistingGroup = true;
                            }
                        }

                        if ((needsNewExistingGroup || needsNextTempGroup))
                        {
                            ////////////////
                            // Add new group content
                            existingGroup = currentTempGroup.CloneSettings();

                            ////////////
                            // if the content to add is at index 0 then we also need to update the leafnode itself.
                            if (tempGroupContentIndex == 0)
                            {
                                leafNode._firstGroup = existingGroup;
                                leafNode._firstContentIndexInGroup = 0;
                            }

                            existingGroup._firstLeafNode = leafNode;


                            // Insert into the struct + node lists.
                            if (groupIndex == _pnode._groups.Count)
                            {
                                // Append to the end
                                _pnode._groups.Add(existingGroup);
                            }
                            else
                            {
                                // Insert before
                                _pnode._groups.Insert(groupIndex, existingGroup);
                            }
                        }

                        if (groupContentIndex == existingGroup._contentItems.Count)
                        {
                            existingGroup._contentItems.Add(currentTempGroup._contentItems.Array[tempGroupContentIndex]);
                        }
                        else
                        {
                            existingGroup._contentItems.Insert(groupContentIndex, currentTempGroup._contentItems.Array[tempGroupContentIndex]);

                            // Inserting at the front of an existing group makes this leaf its
                            // first leaf.
                            if (groupContentIndex == 0)
                            {
                                existingGroup._firstLeafNode = leafNode;
                                // Modify the rendering specifics
                                existingGroup._firstLineContentIndex = tempGroupContentIndex;
                            }
                        }

                        groupContentIndex++;
                        tempGroupContentIndex++;
                        numberOfItemsToInsert--;
                    }
                }
            }

            /// <summary>
            /// Inserts all temp groups at one position and splits an existing group when the
            /// position falls inside it. The leaf's item total is recomputed from the new groups
            /// plus any remainder.
            /// </summary>
            protected void InsertGroupItemRange(LeafLayoutNode leafNode, Int32 insertAtGroupIndex, Int32 insertAtGroupContentIndex, List<RichTextContentGroupBase> newTempGroups)
            {
                Int32 groupsCount = this._pnode._groups.Count;

                // Determine if we need to split the group at the given insertion index
                RichTextContentGroupBase existingGroup = groupsCount > 0 ? this._pnode._groups.Array[insertAtGroupIndex] : null;
                Int32 existingGroupContentItemCount = existingGroup != null ? existingGroup._contentItems.Count : 0;

                // Check if we need to split an existing group
                RichTextContentGroupBase remainderGroup = null;
                if (insertAtGroupContentIndex > 0)
                {
                    if (existingGroup != null && insertAtGroupContentIndex < existingGroupContentItemCount)
                    {
                        // If this content is being split, put the remainder content after the new groups 
                        remainderGroup = existingGroup.CloneSettings();

                        TextContentGroup tcg = remainderGroup as TextContentGroup;
                        if (tcg != null)
                            tcg._sampleCharacter = ((TextContentGroup)existingGroup)._sampleCharacter;

                        Int32 numberOfItemsToSplitOff = existingGroupContentItemCount - insertAtGroupContentIndex;
                        remainderGroup._contentItems.AddRange(Enumerable.Range(insertAtGroupContentIndex, numberOfItemsToSplitOff)
                            .Select(i => existingGroup._contentItems.Array[i]));

                        // If this remainder is at the first position of next node, make that node start rendering
                        // from the remainder group
                        LeafLayoutNode nextLeaf = this._pnode.GetNextVisibleLeafNode(leafNode);
                        // The split-off tail belonged to the leaf that follows, so that leaf now
                        // starts at index 0 of the remainder.
                        if (nextLeaf != null)
                        {
                            nextLeaf._firstGroup = remainderGroup;
                            nextLeaf._firstContentIndexInGroup = 0;
                            remainderGroup._firstLeafNode = nextLeaf;
                        }

                        existingGroup._contentItems.RemoveRange(insertAtGroupContentIndex, numberOfItemsToSplitOff);
                        insertAtGroupIndex++;
                    }
                    else if (insertAtGroupContentIndex == existingGroupContentItemCount)
                    {
                        // If we don't need to split, and this index is there, then we're adding to the end of groups
                        ++insertAtGroupIndex;
                    }
                }

                // Insert new temp groups (cloned settings) into the paragraph at the specified location
                this._pnode._groups.InsertRange(insertAtGroupIndex, newTempGroups);

                // Insert the remainder if it exists
                if (remainderGroup != null)
                    _pnode._groups.Insert(insertAtGroupIndex + newTempGroups.Count, remainderGroup);

                Int32 newGroupCount = newTempGroups.Count;
                leafNode._totalContentItems = 0;

                // Update the information in the node for the new content groups
                for (Int32 i = 0; i < newGroupCount; i++)
                {
                    RichTextContentGroupBase item = newTempGroups[i];
                    item._firstLeafNode = leafNode;
                    leafNode._totalContentItems += item._contentItems.Count;

                    // If we're processing the first group in the list position, make the node start
                    // rendering from this new group.
                    if (i == 0)
                    {
                        leafNode._firstGroup = item;
                        leafNode._firstContentIndexInGroup = 0;
                    }
                }

                // Account for the remainder group's content in sum of node's content items
                if (remainderGroup != null)
                    leafNode._totalContentItems += remainderGroup._contentItems.Count;
            }


            protected virtual Boolean ProcessVisibleRun(LayoutNodeBase.TimeKeeper timeKeeper, RunLayoutNode runLayoutNode, CharacterSettings charSettings)
            {
                return true;
            }

            /// <summary>
            /// Called on completion of processing content, when completing an update situation. Should be called from subclasses that rely on this base class to do any part of the processing.
            /// </summary>
            protected void ProcessingComplete(Boolean areNodesBeingRemoved = false, Boolean areNodesBeingAdded = false)
            {
                this._pnode.VerifyIsLastEmptyParagraphTrailingTableInCell(true);

                this._layoutManager.OnParagraphLayoutComplete(this._pnode);
            }

            /// <summary>
            /// Relayouts the lines of the paragraph.
            /// </summary>
            protected void RelayoutAllLines()
            {
                this._pnode._lines.Clear();

                this.LayoutLines(LayoutNodeBase.TimeKeeper.Perpetual);
            }

            /// <summary>
            /// Performs modified content relayout of lines.
            /// </summary>
            protected void RelayoutLines(RichTextContentGroupBase startGroup, Int32 startGroupContentIndex, Int32 numberOfItemsAdded, Int32 numberOfItemsRemoved, Int32 firstChangeIndexOffset, Int32 changedItemsCount)
            {
                Int32 groupIndex = this._pnode.GetIndexOfGroup(startGroup);
                if (groupIndex < 0)
                {
                    // With no groups left, all lines are cleared and only the empty last line is
                    // checked.
                    if (_pnode._groups.Count == 0)
                    {
                        this._pnode._lines.Clear();
                        this._pnode.VerifyLastLine(this, true);

                        return;
                    }

                    groupIndex = 0;
                    startGroup = _pnode._groups.Array[0];
                }

                // Determine the relative offset in the paragraph's groups/items to the start content node being updated/
                Int32 lineCount = _pnode._lines.Count;
                RichTextLine startLine;
                Int32 lineIndex = 0;
                Int32 lineContentIndex = 0;
                if (lineCount == 0)
                {
                    // Just relayout all lines. Start values zero.
                    startGroupContentIndex = 0;
                    startLine = new RichTextLine();
                    _pnode._lines.Add(startLine);
                }
                else
                {
                    startLine = startGroup._firstLine;
                    if (startLine == null)
                    {
                        // Can't find first line. Just relayout all lines.
                        this.RelayoutAllLines();
                        return;
                    }
                    else
                    {
                        lineIndex = this._pnode._lines.IndexOf(startLine);

                        // The start line content is either the first index or can be found by
                        // adding the startLine's group's offset to the startGroupContentIndex.
                        lineContentIndex = startGroup._firstLineContentIndex + startGroupContentIndex + firstChangeIndexOffset;

                        // Adjust till we've honed in on the first line.
                        while (lineContentIndex >= startLine._contentItems.Count)
                        {
                            // Clamped to the last line. Any leftover offset is applied on that
                            // line and the walk does not go past the end.
                            if (lineIndex >= _pnode._lines.Count - 1) // the minus 1 isn't a mistake.  This is clamped to the last line, ever.
                            {
                                break;
                            }

                            lineContentIndex -= startLine._contentItems.Count;
                            lineIndex++;
                            startLine = _pnode._lines[lineIndex];
                        }

                        lineContentIndex = Math.Max(lineContentIndex, 0);
                        // A change that lands at the very start of a line is laid out again from
                        // the previous line, because content may now fit back onto it.
                        if (lineContentIndex == 0 && lineIndex > 0)
                        {
                            lineIndex--;
                        }
                    }
                }

                RelayoutLinesHelper(new RelayoutLinesContext(this, lineIndex, lineContentIndex, startGroup, startGroupContentIndex, numberOfItemsAdded, numberOfItemsRemoved,
                    firstChangeIndexOffset, changedItemsCount));
            }

            /// <summary>
            /// Removes content from the node starting at the given groups collection and content indices with the given total number of content items to remove.
            /// </summary>
            /// <param name="leafNode">The leaf node from which to remove content.</param>
            /// <param name="targetGroup">The group by reference, or null to use the specified group index.</param>
            /// <param name="indexInTargetGroup">The starting index in the group.</param>
            /// <param name="numberOfItemsToRemove">The total number of items to remove from the node.</param>
            protected void RemoveContentFromLeaf(LeafLayoutNode leafNode, RichTextContentGroupBase targetGroup, Int32 indexInTargetGroup, Int32 numberOfItemsToRemove)
            {
                RichTextContentGroupBase existingGroup = targetGroup;
                Int32 groupIndex = _pnode.GetIndexOfGroup(existingGroup);
                if (groupIndex < 0)
                {
                    Utilities.LogDebuggerError("Internal structure invalid, can't find old content group during a InsertContent operation",
                        40, "Global");
                    return;
                }
                Int32 groupContentIndex = indexInTargetGroup;

                // Update the count.
                Int32 contentItemCount = Math.Min(numberOfItemsToRemove, leafNode._totalContentItems);
                leafNode._totalContentItems -= contentItemCount;

                while (contentItemCount > 0)
                {
                    Int32 maxItemsInGroup = existingGroup._contentItems.Count;
                    Int32 groupContentItemsToRemove = Math.Max(0, Math.Min(contentItemCount, maxItemsInGroup - groupContentIndex));

                    if (groupContentItemsToRemove > 0)
                    {
                        existingGroup._contentItems.RemoveRange(groupContentIndex, groupContentItemsToRemove);
                        contentItemCount -= groupContentItemsToRemove;

                        if (existingGroup._contentItems.Count == 0)
                        {
                            // Remove the now empty group
                            _pnode._groups.RemoveAt(groupIndex);
                            // The index is stepped back so that the increment below points at the
                            // group that moved into the removed slot.
                            groupIndex--;
                        }
                    }

                    // Prepare for the next group.
                    if (contentItemCount < 1)
                    {
                        // We're done.
                        return;
                    }

                    groupIndex++;

                    // Moves the offset onto the next group. In practice this is usually 0 once a
                    // group has been emptied from that offset.
                    groupContentIndex -= maxItemsInGroup - groupContentItemsToRemove;

                    if (groupIndex >= _pnode._groups.Count)
                    {
                        // Can't find anymore group to remove from.
                        return;
                    }

                    existingGroup = _pnode._groups.Array[groupIndex];
                }
            }

            /// <summary>
            /// Removes a range of content items starting at index notation specified and to total length specified.
            /// </summary>
            /// <returns>The group content index in the first effected group.</returns>
            protected Int32 RemoveGroupItemRange(Int32 startGroupIndex, Int32 startContentIndex, Int32 itemsToRemove)
            {
                Int32 groupsCount = this._pnode._groups.Count;
                Int32 remainingItemsToRemove = itemsToRemove;
                Int32 firstGroupContentIndex = startContentIndex;
                Int32 firstContentIndex = startContentIndex;       // return this value.

                for (Int32 groupIndex = startGroupIndex; groupIndex < groupsCount; groupIndex++)
                {
                    // Stop when no more items to remove
                    if (remainingItemsToRemove == 0)
                        break;

                    RichTextContentGroupBase group = this._pnode._groups.Array[groupIndex];
                    Int32 groupContentItemCount = group._contentItems.Count;
                    // Whole groups that are covered from index 0 are removed outright. Partial
                    // ranges are trimmed, and every later group is then trimmed from index 0.
                    if (firstGroupContentIndex == 0
                        && remainingItemsToRemove >= groupContentItemCount)
                    {
                        // Simply remove this temp group.
                        this._pnode._groups.RemoveAt(groupIndex);
                        remainingItemsToRemove -= groupContentItemCount;
                        firstGroupContentIndex = 0;
                        groupsCount--;
                        groupIndex--;
                    }
                    else
                    {
                        Int32 numberOfGroupContentItemsToRemove = Math.Min(remainingItemsToRemove, groupContentItemCount - firstGroupContentIndex);

                        group._contentItems.RemoveRange(firstGroupContentIndex, numberOfGroupContentItemsToRemove);

                        remainingItemsToRemove -= numberOfGroupContentItemsToRemove;

                        if (remainingItemsToRemove == 0)
                            break;

                        firstGroupContentIndex = 0;
                    }
                }

                return firstContentIndex;
            }

            /// <summary>
            /// Replaces the content for the node with a range of content items from temporary groups.
            /// </summary>
            /// <param name="leafNode">The node to replace content in.</param>
            /// <param name="targetGroup">The group by reference, or null to use the specified group index.</param>
            /// <param name="indexInTargetGroup">The starting index in the group.</param>
            /// <param name="newTempGroups">The new content.</param>
            /// <param name="newTempGroupIndex">The starting index in the new content.</param>
            /// <param name="firstChangeIndexOffset">The starting index in new content's group.</param>
            /// <param name="numberOfItemsToReplace">The total number of existing content items to replace with the new content.</param>
            /// <param name="itemDelta">The difference between the total items removed and the total number of item added.</param>
            protected void ReplaceContent(LeafLayoutNode leafNode, RichTextContentGroupBase targetGroup, Int32 indexInTargetGroup, List<RichTextContentGroupBase> newTempGroups, Int32 newTempGroupIndex, Int32 firstChangeIndexOffset, Int32 numberOfItemsToReplace, Int32 itemDelta)
            {
                // Special case for no replace.
                if (numberOfItemsToReplace < 1)
                {
                    // With nothing to replace, a positive delta is a pure insert and a negative
                    // delta is a pure removal of that many items.
                    if (itemDelta > 0)
                    {
                        InsertContent(leafNode, targetGroup, indexInTargetGroup, newTempGroups, newTempGroupIndex, firstChangeIndexOffset, itemDelta);
                        return;
                    }
                    else if (itemDelta < 0)
                    {
                        RemoveContentFromLeaf(leafNode, targetGroup, indexInTargetGroup, -itemDelta);
                        return;
                    }

                    // If the item reach this point then no content changes are occurring, and it can be considered unexpected update.
                    return;
                }

                // Special case for clearing all content.
                if (newTempGroups == null || (newTempGroups.Count == 1 && newTempGroups[0]._contentItems.Count == 0))
                {
                    RemoveContentFromLeaf(leafNode, targetGroup, indexInTargetGroup, numberOfItemsToReplace);
                    return;
                }

                var existingGroup = targetGroup;
                Int32 groupIndex = this._pnode.GetIndexOfGroup(existingGroup);
                if (groupIndex < 0)
                {
                    Utilities.LogDebuggerError("Internal structure invalid, can't find old content group during a replace operation", 40, "Global");
                    return;
                }
                Int32 tempGroupIndex = newTempGroupIndex;
                RichTextContentGroupBase absorbingNewTempGroup = newTempGroups != null ? newTempGroups[tempGroupIndex] : null;
                Int32 numberOfItemsInAbsorbingNewTempContinerGroup = absorbingNewTempGroup._contentItems.Count;

                // Get our content item indices in our content groups to the first place that will be effected by the operation
                Int32 tempContentIndex = firstChangeIndexOffset;

                // When the new content spans several temp groups, or its settings differ from the
                // target group, the leaf's whole range is removed and the temp groups are inserted
                // in its place, so the item-by-item walk below only runs for one mergeable group.
                if (newTempGroups.Count > 1 || !existingGroup.AreContentsMergeable(absorbingNewTempGroup))
                {
                    var groupsStartIndex = this._pnode.GetIndexOfGroup(leafNode._firstGroup);
                    // The return value is the leaf's starting index inside its first group, and it
                    // is unchanged by the removal. InsertGroupItemRange uses it to decide whether
                    // to split that group.
                    var groupsContentStartIndex = this.RemoveGroupItemRange(groupsStartIndex, leafNode._firstContentIndexInGroup, leafNode._totalContentItems);

                    this.InsertGroupItemRange(leafNode, groupsStartIndex, groupsContentStartIndex, newTempGroups);
                    return;
                }

                Int32 numberOfItemsLeftToReplace = numberOfItemsToReplace;
                Int32 replacedItemsCount = 0;

                // Start replacing content in the content groups.
                Int32 contentInGroupIndex = indexInTargetGroup;
                Int32 existingGroupItemCount = existingGroup._contentItems.Count;
                // Replacement walks existing groups in step with the temp groups. Items are
                // overwritten in place while the two groups are mergeable; otherwise they move
                // into a group cloned from the temp settings, which is inserted before the
                // existing one. Any remaining positive or negative itemDelta is applied
                // afterwards, at the position where the walk stopped.
                RichTextContentGroupBase clonedExistingGroup = null;
                while (replacedItemsCount < numberOfItemsToReplace && numberOfItemsLeftToReplace > 0)
                {
                    while (contentInGroupIndex < existingGroupItemCount && replacedItemsCount < numberOfItemsToReplace)
                    {
                        if (!existingGroup.AreContentsMergeable(absorbingNewTempGroup))
                        {
                            if (clonedExistingGroup == null)
                            {
                                // One cloned group collects every consecutive item that cannot be
                                // merged. It goes in front of the existing group, and groupIndex
                                // is advanced so it keeps pointing at the group being consumed.
                                clonedExistingGroup = absorbingNewTempGroup.CloneSettings();
                                clonedExistingGroup._firstLeafNode = leafNode;
                                _pnode._groups.Insert(groupIndex, clonedExistingGroup);
                                ++groupIndex;
                            }

                            clonedExistingGroup._contentItems.Add(absorbingNewTempGroup._contentItems.Array[tempContentIndex]);
                            // Removing shifts the later items down, so contentInGroupIndex stays
                            // put and the next item lands at the same index.
                            // existingGroupItemCount is not reduced here.
                            existingGroup._contentItems.RemoveAt(contentInGroupIndex);
                            ++replacedItemsCount;
                            ++tempContentIndex;

                            // if we removed the last bit in the group, remove it from the collection
                            if (existingGroup._contentItems.Count == 0)
                            {
                                this._pnode._groups.RemoveAt(groupIndex);
                                contentInGroupIndex = 0;

                                if (groupIndex < _pnode._groups.Count)
                                {
                                    existingGroup = _pnode._groups.Array[groupIndex];
                                    existingGroupItemCount = existingGroup._contentItems.Count;
                                }
                                else
                                {
                                    numberOfItemsLeftToReplace = 0;
                                    // When the last group has been used up and items are still to
                                    // be inserted, the insert point becomes the end of the cloned
                                    // group, so the extra items follow the replaced ones.
                                    if (itemDelta > 0)
                                    {
                                        existingGroup = clonedExistingGroup;
                                        contentInGroupIndex = clonedExistingGroup._contentItems.Count;
                                    }

                                    break;
                                }
                            }

                            if (replacedItemsCount == numberOfItemsToReplace || numberOfItemsLeftToReplace == 0)
                                break;
                        }
                        else
                        {
                            // Once a mergeable item appears, the run of non-mergeable items ends.
                            // A later incompatible item then starts a new cloned group instead of
                            // appending to this one.
                            if (clonedExistingGroup != null)
                                clonedExistingGroup = null;

                            // Content groups are compatible, perform in place replacement.
                            existingGroup._contentItems.Array[contentInGroupIndex] = absorbingNewTempGroup._contentItems.Array[tempContentIndex];
                            contentInGroupIndex++;
                            replacedItemsCount++;
                            tempContentIndex++;
                        }

                        // Both counters are checked because numberOfItemsLeftToReplace is
                        // decremented only on this path. The path where items are moved can exit
                        // early through its own break.
                        if (--numberOfItemsLeftToReplace == 0 ||
                            replacedItemsCount == numberOfItemsToReplace)
                            break;

                        // if we're done with the current absorber content group, use the next in the sequence.
                        if (tempContentIndex >= numberOfItemsInAbsorbingNewTempContinerGroup)
                        {
                            tempGroupIndex++;
                            if (tempGroupIndex >= newTempGroups.Count)
                            {
                                // Can't find more groups to replace with.
                                break;
                            }
                            absorbingNewTempGroup = newTempGroups[tempGroupIndex];
                            numberOfItemsInAbsorbingNewTempContinerGroup = absorbingNewTempGroup._contentItems.Count;
                            tempContentIndex = 0;
                        }
                    }

                    // The inner loop has reached the end of this group, so replacement continues
                    // at index 0 of the next group. It stops if there is no next group.
                    if (numberOfItemsLeftToReplace > 0 && contentInGroupIndex >= existingGroupItemCount)
                    {
                        groupIndex++;

                        if (groupIndex >= this._pnode._groups.Count)
                            break;

                        existingGroup = this._pnode._groups.Array[groupIndex];
                        existingGroupItemCount = existingGroup._contentItems.Count;
                        contentInGroupIndex = 0;
                    }
                }

                // A negative delta means more items were replaced than supplied. The surplus old
                // items are removed starting at the position where replacement stopped.
                if (itemDelta < 0)
                {
                    RemoveContentFromLeaf(leafNode, existingGroup, contentInGroupIndex, -itemDelta);
                    return;
                }

                if (itemDelta > 0)
                {
                    InsertContent(leafNode, existingGroup, contentInGroupIndex, newTempGroups, tempGroupIndex, tempContentIndex, itemDelta);
                }
            }
            #endregion Group and Leaf processing methods

            #region Line Processing methods

            /// <summary>
            /// Provides any required alignment for a tab within a line.
            /// </summary>
            private void AlignTab(RichTextLine line)
            {
                // find the last group content in the line.
                Int32 tabIndex = line.Count - 1;
                // Only a tab that is the last item on the line is aligned. This runs right after
                // the tab is appended.
                if (line[tabIndex].IsTab == false)
                    return;

                RichTextContentGroupBase group = line._contentItems.Array[tabIndex]._group;

                // stretch the most recent tab content we added.
                Int32 groupContentIndex = line._contentItems.Array[tabIndex]._contentItemIndexInGroup;

                RichTextLineContent richTextLine_LastContent = line[tabIndex];

                // Next app decided tab position
                Extent currentLineOffsetX = richTextLine_LastContent.RelativeOffsetX;

                Extent nextTabOffsetX = new Extent();
                TabStopLeader leader = TabStopLeader.None;

                // A list number's tab reaches the hanging indent when it is not already past it,
                // instead of using the next tab stop.
                if (group is ListNumberContentGroup && currentLineOffsetX <= this._subsequentLineOffsetX)
                {
                    nextTabOffsetX = this._subsequentLineOffsetX;
                }
                else
                {
                    nextTabOffsetX = this.GetNextTabPosition(currentLineOffsetX, group._font, out leader, out this._linePassLastTab);
                }

                TabContent tc = richTextLine_LastContent.RawContent as TabContent;
                if (tc != null)
                    tc.InitializeLeader(leader);

                // assign the new tab width to our previous tab, changing in place and save it out over the existing one.
                Extent tabWidth = nextTabOffsetX - currentLineOffsetX;
                // The width is written to the group item itself, so later passes over this line
                // see the tab's stretched width.
                group._contentItems.Array[groupContentIndex]._width = tabWidth;

                // The line width ends at the tab stop plus any trailing space.
                line._width = nextTabOffsetX + richTextLine_LastContent.TrailingSpaceWidth;

                // The tab's position is recorded so that later items can align against this tab,
                // and decimal-separator tracking starts over.
                this._linePassLastTabLineIndex = tabIndex;
                this._linePassLastTabGroup = group;
                this._linePassLastTabGroupContentIndex = groupContentIndex;
                this._linePassWasDecimalSeparatorFound = false;
            }


            /// <summary>
            /// Appends an item to the current line. Also determines and fills in the line information like offset and first content and group information.
            /// </summary>
            private void AppendContentToLine(RichTextLineContentData linecontentdata, Extent itemWidth)
            {
                // A group's first item records the line and position where the group starts.
                // RelayoutLines uses these to find where relayout should begin.
                if (linecontentdata._contentItemIndexInGroup == 0)
                {
                    linecontentdata._group._firstLine = this._linePassLine;
                    linecontentdata._group._firstLineContentIndex = _linePassLineContentIndex;
                }

                linecontentdata._offsetX = _linePassCurrentLineOffsetX;


                _linePassLine._contentItems.Add(linecontentdata);
                _linePassLineContentIndex++;

                // If the current content indicates a tab
                if ("\t" == linecontentdata._group._contentItems.Array[linecontentdata._contentItemIndexInGroup].UnderlyngText)
                {
                    // To set it's width from the dynamically set tab stops
                    this.AlignTab(this._linePassLine);

                    _linePassCurrentLineOffsetX = _linePassLine._width;
                }
                else
                {
                    _linePassCurrentLineOffsetX += itemWidth;
                }
            }
            #endregion Line Processing methods
        }
        #endregion Layout Helper Types
    }
}
