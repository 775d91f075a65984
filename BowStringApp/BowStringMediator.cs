/*
 * Receives model events for the bridge and turns them into update flags and reference repairs.
 * Add, modify and remove notifications are passed on only while Silent is false. Changes to
 * temporary supports, loads, section regions, composite beams and slabs set CONeedsUpdate on the
 * owning component. Renames rewrite any run-data references that still hold the old name.
 * ResultsAreCurrent lives on the active sub-root, used as a BridgeCollection, and is cleared
 * whenever Dirty is set to true or the command handler raises IsDirty. The mediator can also
 * report whether a visitor implementing a named interface is attached in the tree, and it flags
 * every owner of a section whose type changed.
 */
using System;
using PelraNex;
using DalsaRo;
using CalveVia;
using BowStringApp.Visitor;

namespace BowStringApp
{
    public class BowStringMediator : MediatorBase
    {
        /// <summary>
        /// Reaches the collection through r_Construction cast to Construction.
        /// </summary>
        public BowStringApp.Struct.BridgeCollection ActiveBridgeCollection
        {
            get { return (r_Construction as Construction).ActiveBridgeCollection; }
        }

        public override bool Silent
        {
            get
            {
                return m_Silent;
            }
            set
            {
                m_Silent = value;
            }
        }

        /// <summary>
        /// Only setting Dirty to true clears the results flag; setting it to false leaves
        /// ResultsAreCurrent unchanged. The flag is skipped when there is no active sub-root.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                return base.Dirty;
            }
            set
            {
                base.Dirty = value;
                if (r_Construction.ActiveSubRoot != null)
                    if (value)
                        (r_Construction.ActiveSubRoot as BowStringApp.Struct.BridgeCollection).ResultsAreCurrent = false;
            }
        }

        /// <summary>
        /// Has no backing field. Both accessors go straight to the active sub-root's
        /// BridgeCollection.ResultsAreCurrent.
        /// </summary>
        public override bool ResultsAreCurrent
        {
            get
            {
                return (r_Construction.ActiveSubRoot as BowStringApp.Struct.BridgeCollection).ResultsAreCurrent;
            }
            set
            {
                (r_Construction.ActiveSubRoot as BowStringApp.Struct.BridgeCollection).ResultsAreCurrent = value;
            }
        }
        #region constructor
        /// <summary>
        /// Subscribing to IsDirty lets commands run through the handler invalidate results even
        /// when Dirty is never set.
        /// </summary>
        public BowStringMediator(CommandHandler handler, FactoryBase factory)
            : base(handler, factory)
        {
            m_ResourceManager = new Resourcer(RESOURCE_TYPE.FULL);
            m_Silent = false;
            handler.IsDirty += new EventHandler(handler_IsDirty);
        }
        #endregion
        #region  ModelSignals
        #region notify
        /// <summary>
        /// While Silent is true, additions and modifications reach no observer.
        /// </summary>
        public override void NotifyAdd(ModelComponent comp)
        {
            if (!m_Silent)
                base.NotifyAdd(comp);
        }

        public override void NotifyModification(object obj)
        {
            if (!m_Silent)
                base.NotifyModification(obj);
        }

        /// <summary>
        /// Deselect runs even in silent mode, so a removed component never stays selected.
        /// Observers are then told directly, one by one in ObserverList order, instead of through
        /// the base method.
        /// </summary>
        public override void NotifyRemove(ModelComponent comp)
        {
            r_Construction.Deselect();

            if (!m_Silent)
            {
                for (int i = 0; i < r_Construction.ObserverList.Length; ++i)
                {
                    r_Construction.ObserverList[i].NotifyRemoved(comp);
                }
            }
        }
        #endregion
        #region state
        /// <summary>
        /// Adding a temporary support flags its grandparent, so the owning element is rebuilt with
        /// the new support.
        /// </summary>
        public override void HandleAdd(ModelComponent added)
        {
            string s = added.GetType().Name;

            if(added is BowStringApp.Struct.TemporarySupport)
                added.Parent.Parent.CONeedsUpdate = true;
        }

        /// <summary>
        /// Dispatches on the exact runtime type name, so only classes named exactly "CompositeSlab"
        /// or "CompositeBeam" match and all others fall to default.
        /// </summary>
        public override void HandleRemove(ModelComponent removed)
        {
            switch (removed.GetType().Name)
            {
                case ("CompositeSlab"):
                    HandleRemovingCS(removed.Name);
                    break;
                case ("CompositeBeam"):
                    HandleRemovingCB(removed.Name);
                    break;
                default:
                    break;
            }

            // As in HandleAdd, removing a temporary support flags its grandparent.
            if (removed is BowStringApp.Struct.TemporarySupport)
                removed.Parent.Parent.CONeedsUpdate = true;
        }

        private void HandleRemovingCS(string slabName)
        { }

        private void HandleRemovingCB(string slabName)
        { }

        /// <summary>
        /// The checks run in this order and the first match wins. Any of the four load types goes
        /// to HandleLoadChanged, and unmatched types are ignored.
        /// </summary>
        public override void HandleChange(ModelComponent changed)
        {
            if((changed is BowStringApp.Struct.Loadings.BrConcentratedLoadBase) ||
                (changed is BowStringApp.Struct.Loadings.BrDistributedLoad) ||
                (changed is BowStringApp.Struct.Loadings.BrTemperatureLoad) ||
                (changed is BowStringApp.Struct.Loadings.BrRetraitLoad))
                HandleLoadChanged(changed);
            else if (changed is BowStringApp.Struct.SectionRegion)
                HandleSectionRegionChange(changed);
            else if (changed is BowStringApp.Struct.TemporarySupport)
                HandleTemporarySupportChanged(changed as BowStringApp.Struct.TemporarySupport);
            else if (changed is BowStringApp.Struct.CompositeCrossBeam)
                HandleCompositeBeamCoordinatesChanged(changed as BowStringApp.Struct.CompositeCrossBeam);
            else if (changed is BowStringApp.Struct.CompositeSlab)
                HandleCompositeSlabCoordinatesChanged(changed as BowStringApp.Struct.CompositeSlab);
        }

        /// <summary>
        /// True if a visitor implementing INormalDisplayVisitor is attached where _IsVisitorSet
        /// looks.
        /// </summary>
        public bool IsNormalVisitorSet()
        {
            return _IsVisitorSet("INormalDisplayVisitor");
        }

        public bool IsLoadedVisitorSet()
        {
            return _IsVisitorSet("ILoadSensitiveVisitor");
        }

        /// <summary>
        /// Each key in VisitorContextObjects is treated as a Type and tested by interface name. For
        /// example, a key typeof(V), where V implements ILoadSensitiveVisitor, makes the search for
        /// "ILoadSensitiveVisitor" return true.
        /// </summary>
        private bool _ContainsVisitor(ModelComponent component, string interfaceName)
        {
            // The keys scanned come from VisitorContextObjects, which must be non-null for a
            // match.
            if (component.VisitorContextObjects != null)
            {
                foreach (object vkey in component.VisitorContextObjects.Keys)
                {
                    if ((vkey as Type).GetInterface(interfaceName) != null)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks only the direct children of Root, not their descendants. It then searches the
        /// whole active sub-root subtree, and returns false when there is no active sub-root.
        /// </summary>
        private bool _IsVisitorSet(string interfaceName)//INormalDisplayVisitor
        {
            ModelComponent component0 = null;
            ModelComponent scomponent = r_Construction.ActiveSubRoot; //We'll always check at least active subRoot because all the visitors are directed there

            for (int i = 0, len = r_Construction.Root.NumberOfChildren; i < len; i++)
            {
                component0 = r_Construction.Root[i];
                if (this._ContainsVisitor(component0, interfaceName))
                    return true;
            }

            if (scomponent != null)
                return _IsVisitorSetRecursive(scomponent, interfaceName);
            else
                return false;
        }

        /// <summary>
        /// Depth-first: the component itself first, then each child in index order, stopping at the
        /// first match.
        /// </summary>
        private bool _IsVisitorSetRecursive(ModelComponent component, string interfaceName)
        {
            if (this._ContainsVisitor(component, interfaceName))
                return true;

            int nc = component.NumberOfChildren;

            ModelComponent mCurrentNode = null;

            for (int i = 0; i < nc; i++)
            {
                mCurrentNode = component[i];
                if (_IsVisitorSetRecursive(mCurrentNode, interfaceName))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Moving a beam can change its line length, so each of its temporary supports is checked
        /// again against the new bounds.
        /// </summary>
        private void HandleCompositeBeamCoordinatesChanged(BowStringApp.Struct.CompositeCrossBeam compositeBeam)
        {
            for (int i = 0, len = compositeBeam.TemporarySupports.NumberOfChildren; i < len; i++)
                HandleTemporarySupportChanged(compositeBeam.TemporarySupports[i] as BowStringApp.Struct.TemporarySupport);
        }

        /// <summary>
        /// Same as for beams: each temporary support of the slab is checked again against the
        /// slab's RunLine.
        /// </summary>
        private void HandleCompositeSlabCoordinatesChanged(BowStringApp.Struct.CompositeSlab s)
        {
            for (int i = 0, len = s.TemporarySupports.NumberOfChildren; i < len; i++)
                HandleTemporarySupportChanged(s.TemporarySupports[i] as BowStringApp.Struct.TemporarySupport);
        }

        /// <summary>
        /// Supports are valid only under a CompositeCrossBeam (using its Line) or a CompositeSlab
        /// (using its RunLine). Any other grandparent returns without setting any flag.
        /// </summary>
        private void HandleTemporarySupportChanged(BowStringApp.Struct.TemporarySupport temporarySupport)
        {
            ModelComponent parent = temporarySupport.Parent.Parent;
            ILine parentLine = null;
            if (parent is BowStringApp.Struct.CompositeCrossBeam)
                parentLine = (parent as BowStringApp.Struct.CompositeCrossBeam).Line;
            else if (parent is BowStringApp.Struct.CompositeSlab)
                parentLine = (parent as BowStringApp.Struct.CompositeSlab).RunLine;
            else
                return;

            //
            // Temporary support moved to a position that doesn't make sense! If temporary support
            // is inside [0, line.Length()]
            //
            if (temporarySupport.Position.X < 0.0 || temporarySupport.Position.X > parentLine.Length())
            {
                // Example: with a line length of 30, X = 35 is reset to 0.0 and the support is
                // flagged, while X = 12 is kept. The parent is flagged in both cases.
                temporarySupport.Position.X = 0.0;
                temporarySupport.CONeedsUpdate = true;
            }

            parent.CONeedsUpdate = true;
        }

        private void HandleSectionRegionChange(ModelComponent changed)
        {
            // Only a LinearElement grandparent is flagged; region changes under other owners set
            // nothing.
            ModelComponent parent = changed.Parent.Parent;
            if (parent is BowStringApp.Struct.LinearElement)
                parent.CONeedsUpdate = true;
        }

        private void HandleLoadChanged(ModelComponent changed)
        {
            // Only a LoadingCase grandparent is flagged.
            ModelComponent parent = changed.Parent.Parent;
            if (parent is BowStringApp.Struct.Loadings.LoadingCase)
                parent.CONeedsUpdate = true;
        }
        #endregion
        #region rename
        /// <summary>
        /// First repairs run-data references chosen by exact type name. Then, for every rename of
        /// any type, it updates meshed-data parents across the active sub-root. Finally it
        /// refreshes linear-element and slab dependants.
        /// </summary>
        public override void HandleRenaming(ModelComponent renamed, string oldName, string newName)
        {
            switch (renamed.GetType().Name)
            {
                case ("CompositeSlab"):
                    HandleRenamingCS(renamed as BowStringApp.Struct.CompositeSlab, oldName, newName);
                    break;
                case ("CompositeCrossBeam"):
                    HandleRenamingCBeam(renamed as BowStringApp.Struct.CompositeCrossBeam, oldName, newName);
                    break;
                case ("CompositeEndCrossBeam"):
                    HandleRenamingECBeam(renamed as BowStringApp.Struct.CompositeEndCrossBeam, oldName, newName);
                    break;
                
                case ("CrossBeam"):
                    this.RenameRunDataReference_StandAloneInstantBeamRes(typeof(BowStringApp.Struct.CrossBeam), oldName, newName);
                    break;
                case ("EndCrossBeam"):
                    this.RenameRunDataReference_StandAloneInstantBeamRes(typeof(BowStringApp.Struct.EndCrossBeam), oldName, newName);
                    break;
                case ("Tie"):
                    this.RenameRunDataReference_StandAloneInstantBeamRes(typeof(BowStringApp.Struct.Tie), oldName, newName);
                    break;
                case ("Arch"):
                    this.RenameRunDataReference_StandAloneInstantBeamRes(typeof(BowStringApp.Struct.Arch), oldName, newName);
                    break;
                case ("Brace"):
                    this.RenameRunDataReference_StandAloneInstantBeamRes(typeof(BowStringApp.Struct.Brace), oldName, newName);
                    break;
                case ("Hanger"):
                    this.RenameRunDataReference_StandAloneInstantBeamRes(typeof(BowStringApp.Struct.Hanger), oldName, newName);
                    break;
                default:
                    break;
            }

            // Runs after the type-specific repairs and for every renamed type, including the
            // default case.
            base.ConstructionReference.ActiveSubRoot.Accept(new UpdateMeshedDataParentsVisitor(oldName, newName));
            
            if (renamed is BowStringApp.Struct.LinearElement)
                HandleLinearRename(renamed as BowStringApp.Struct.LinearElement);

            if (renamed is BowStringApp.Struct.Slab)
                HandleSlabRename(renamed as BowStringApp.Struct.Slab);
        }

        private void HandleLinearRename(BowStringApp.Struct.LinearElement linearElement)
        {
            // Rebuilds the section-region names, which follow the element's new name.
            linearElement.SetupSRNames();
        }

        private void HandleSlabRename(BowStringApp.Struct.Slab slab)
        {
        }
       
        private void HandleRenamingCS(BowStringApp.Struct.CompositeSlab cs, string oldName, string newName)
        {
            RenameRunDataReferenceCS(oldName, newName);
        }

        /// <summary>
        /// Scans the active bridge's Decks and updates only CompositeSlab entries whose run data
        /// refers to oldName by exact match. For example, renaming "S1" to "S2" updates every slab
        /// whose CompositeSlabRunData relative name is "S1".
        /// </summary>
        private void RenameRunDataReferenceCS(string oldName, string newName)
        {
            Construction c = r_Construction as Construction;
            int _cc = c.ActiveBridge.Decks.NumberOfChildren;
            if (_cc > 0)
            {
                for (int i = 0; i < _cc; i++)
                {
                    BowStringApp.Struct.Slab s = c.ActiveBridge.Decks[i] as BowStringApp.Struct.Slab;
                    if (s is BowStringApp.Struct.CompositeSlab)
                    {
                        BowStringApp.Struct.CompositeSlab cs = s as BowStringApp.Struct.CompositeSlab;
                        if (cs.CompositeSlabRunData.GetRelativeName() == oldName)
                            cs.CompositeSlabRunData.UptdRelative(newName); 
                    }
                }
            }
        }

        /// <summary>
        /// A composite cross beam is referenced from two places, the composite run data and the
        /// instant run data, so both are repaired.
        /// </summary>
        private void HandleRenamingCBeam(BowStringApp.Struct.CompositeCrossBeam cb, string oldName, string newName)
        {
            this.RenameRunDataReference_CompositeBeamRes(oldName, newName);
            this.RenameRunDataReference_StandAloneInstantBeamRes(typeof(BowStringApp.Struct.CompositeCrossBeam), oldName, newName);
        }
        private void HandleRenamingECBeam(BowStringApp.Struct.CompositeEndCrossBeam cb, string oldName, string newName)
        {
            this.RenameRunDataReference_CompositeBeamRes(oldName, newName);
            this.RenameRunDataReference_StandAloneInstantBeamRes(typeof(BowStringApp.Struct.CompositeEndCrossBeam), oldName, newName);
        }
        /// <summary>
        /// Checks the types in this order and returns the InstantRunData of the first match. Any
        /// other beam type yields null.
        /// </summary>
        private BowStringApp.Struct.Instant_MD_InfoBase _getInstantRunData(BowStringApp.Struct.Beam beam)
        {
            if (beam is BowStringApp.Struct.CompositeCrossBeam)
                return (beam as BowStringApp.Struct.CompositeCrossBeam).InstantRunData;
            else if(beam is BowStringApp.Struct.CrossBeam)
                return (beam as BowStringApp.Struct.CrossBeam).InstantRunData;
            else if (beam is BowStringApp.Struct.Arch)
                return (beam as BowStringApp.Struct.Arch).InstantRunData;
            else if(beam is BowStringApp.Struct.Tie)
                return (beam as BowStringApp.Struct.Tie).InstantRunData;
            else if(beam is BowStringApp.Struct.Brace)
                return (beam as BowStringApp.Struct.Brace).InstantRunData;
            else if(beam is BowStringApp.Struct.Hanger)
                return (beam as BowStringApp.Struct.Hanger).InstantRunData;
            else
                return null;
            }

        /// <summary>
        /// The exact Type picks which collection is scanned. CrossBeam and EndCrossBeam both scan
        /// CrossBeams, and CompositeCrossBeam and CompositeEndCrossBeam both scan
        /// CompositeCrossBeams; an is-check skips entries of the other kind. Hanger, Arch, Brace
        /// and Tie entries are cast without that check. Any other Type changes nothing.
        /// </summary>
        private void RenameRunDataReference_StandAloneInstantBeamRes(Type typ, string oldName, string newName)
        {
            Construction c = r_Construction as Construction;
            int _cc = 0;
            // Equals on Type matches only that exact type, not derived types.
            if (typ.Equals(typeof(BowStringApp.Struct.CrossBeam)))
            {
                _cc = c.ActiveBridge.CrossBeams.NumberOfChildren;
                if (_cc > 0)
                {
                    for (int i = 0; i < _cc; i++)
                    {
                        if (!(c.ActiveBridge.CrossBeams[i] is BowStringApp.Struct.CrossBeam))
                            continue;

                        BowStringApp.Struct.CrossBeam cs = c.ActiveBridge.CrossBeams[i] as BowStringApp.Struct.CrossBeam;
                        BowStringApp.Struct.Instant_MD_InfoBase id = _getInstantRunData(cs);
                        if (id.GetRelativeName() == oldName)
                                id.UptdRelative(newName);
                    }
                }
            }
            else if (typ.Equals(typeof(BowStringApp.Struct.CompositeCrossBeam)))
            {
                _cc = c.ActiveBridge.CompositeCrossBeams.NumberOfChildren;
                if (_cc > 0)
                {
                    for (int i = 0; i < _cc; i++)
                    {
                        if (!(c.ActiveBridge.CompositeCrossBeams[i] is BowStringApp.Struct.CompositeCrossBeam))
                            continue;

                        BowStringApp.Struct.CompositeCrossBeam cs = c.ActiveBridge.CompositeCrossBeams[i] as BowStringApp.Struct.CompositeCrossBeam;
                        BowStringApp.Struct.Instant_MD_InfoBase id = _getInstantRunData(cs);
                        if (id.GetRelativeName() == oldName)
                                id.UptdRelative(newName);
                    }
                }
            }
            else if (typ.Equals(typeof(BowStringApp.Struct.EndCrossBeam)))
            {
                _cc = c.ActiveBridge.CrossBeams.NumberOfChildren;
                if (_cc > 0)
                {
                    for (int i = 0; i < _cc; i++)
                    {
                        if (!(c.ActiveBridge.CrossBeams[i] is BowStringApp.Struct.EndCrossBeam))
                            continue;

                        BowStringApp.Struct.EndCrossBeam cs = c.ActiveBridge.CrossBeams[i] as BowStringApp.Struct.EndCrossBeam;
                        BowStringApp.Struct.Instant_MD_InfoBase id = _getInstantRunData(cs);
                        if (id.GetRelativeName() == oldName)
                            id.UptdRelative(newName);
                    }
                }
            }
            else if (typ.Equals(typeof(BowStringApp.Struct.CompositeEndCrossBeam)))
            {
                _cc = c.ActiveBridge.CompositeCrossBeams.NumberOfChildren;
                if (_cc > 0)
                {
                    for (int i = 0; i < _cc; i++)
                    {
                        if (!(c.ActiveBridge.CompositeCrossBeams[i] is BowStringApp.Struct.CompositeEndCrossBeam))
                            continue;

                        BowStringApp.Struct.CompositeEndCrossBeam cs = c.ActiveBridge.CompositeCrossBeams[i] as BowStringApp.Struct.CompositeEndCrossBeam;
                        BowStringApp.Struct.Instant_MD_InfoBase id = _getInstantRunData(cs);
                        if (id.GetRelativeName() == oldName)
                            id.UptdRelative(newName);
                    }
                }
            }
            else if (typ.Equals(typeof(BowStringApp.Struct.Hanger)))
            {
                _cc = c.ActiveBridge.Hangers.NumberOfChildren;
                if (_cc > 0)
                {
                    for (int i = 0; i < _cc; i++)
                    {
                        BowStringApp.Struct.Hanger cs = c.ActiveBridge.Hangers[i] as BowStringApp.Struct.Hanger;
                        BowStringApp.Struct.Instant_MD_InfoBase id = _getInstantRunData(cs);
                        if (id.GetRelativeName() == oldName)
                            id.UptdRelative(newName);
                    }
                }
            }
            else if (typ.Equals(typeof(BowStringApp.Struct.Arch)))
            {
                _cc = c.ActiveBridge.Arches.NumberOfChildren;
                if (_cc > 0)
                {
                    for (int i = 0; i < _cc; i++)
                    {
                        BowStringApp.Struct.Arch cs = c.ActiveBridge.Arches[i] as BowStringApp.Struct.Arch;
                        BowStringApp.Struct.Instant_MD_InfoBase id = _getInstantRunData(cs);
                        if (id.GetRelativeName() == oldName)
                            id.UptdRelative(newName);
                    }
                }
            }
            else if (typ.Equals(typeof(BowStringApp.Struct.Brace)))
            {
                _cc = c.ActiveBridge.Braces.NumberOfChildren;
                if (_cc > 0)
                {
                    for (int i = 0; i < _cc; i++)
                    {
                        BowStringApp.Struct.Brace cs = c.ActiveBridge.Braces[i] as BowStringApp.Struct.Brace;
                        BowStringApp.Struct.Instant_MD_InfoBase id = _getInstantRunData(cs);
                        if (id.GetRelativeName() == oldName)
                            id.UptdRelative(newName);
                    }
                }
            }
            else if (typ.Equals(typeof(BowStringApp.Struct.Tie)))
            {
                _cc = c.ActiveBridge.Ties.NumberOfChildren;
                if (_cc > 0)
                {
                    for (int i = 0; i < _cc; i++)
                    {
                        BowStringApp.Struct.Tie cs = c.ActiveBridge.Ties[i] as BowStringApp.Struct.Tie;
                        BowStringApp.Struct.Instant_MD_InfoBase id = _getInstantRunData(cs);
                        if (id.GetRelativeName() == oldName)
                            id.UptdRelative(newName);
                    }
                }
            }
        }

        //Common method for renaming CompositeBeam name in Construction tree
        private void RenameRunDataReference_CompositeBeamRes(string oldName, string newName)
        {
            // No type filter is applied: each entry is cast to CompositeCrossBeam and its
            // CompositeBeamRunData is compared with oldName.
            Construction c = r_Construction as Construction;
            int _cc = c.ActiveBridge.CompositeCrossBeams.NumberOfChildren;
            if (_cc > 0)
            {
                for (int i = 0; i < _cc; i++)
                {
                    BowStringApp.Struct.CompositeCrossBeam cs = c.ActiveBridge.CompositeCrossBeams[i] as BowStringApp.Struct.CompositeCrossBeam;
                    if (cs.CompositeBeamRunData.GetRelativeName() == oldName)
                        cs.CompositeBeamRunData.UptdRelative(newName);
                }
            }
        }

        #endregion

        #region open
        public override void NotifyOpen()
        {
            base.NotifyOpen();
        }
        #endregion

        #region section
        /// <summary>
        /// Flags every owner of the section before announcing the modification, so observers see
        /// the flags already set. The announcement goes through NotifyModification and is dropped
        /// while Silent is true.
        /// </summary>
        public void NotifySectionTypeChange(string section)
        {
            CompositeSetNeedsUpdate(section, this.ConstructionReference.Root);
            NotifyModification(r_Construction.Sections[section]);
        }

        /// <summary>
        /// Flags any ISectionOwner whose Section_ID equals the section by exact match. It then
        /// recurses only into Composite components, visiting children in index order.
        /// </summary>
        private void CompositeSetNeedsUpdate(string section, ModelComponent component)
        {
            if (component is ISectionOwner)
                if (section == (component as ISectionOwner).Section_ID)
                    component.CONeedsUpdate = true;

            if (component is Composite)
            {
                Composite composite = component as Composite;
                for (int i = 0, len = composite.NumberOfChildren; i < len; i++)
                {
                    CompositeSetNeedsUpdate(section, composite[i]);
                }
            }
        }

        #endregion
        #endregion
        #region Handlers
        /// <summary>
        /// Fires on the command handler's IsDirty event and clears the active BridgeCollection's
        /// results flag, doing nothing when there is no active sub-root.
        /// </summary>
        private void handler_IsDirty(object sender, EventArgs e)
        {
            if (r_Construction.ActiveSubRoot != null)
                (r_Construction.ActiveSubRoot as BowStringApp.Struct.BridgeCollection).ResultsAreCurrent = false;
        }
        #endregion

    }
}
