/*
 * Implements an undo/redo system built from command objects. Each command applies and reverses one
 * change to a ConstructionBase model or to a FieldWithUndo value. Callers queue commands with
 * CommandHandler.AddCommand, and Commit then stores them as a single history entry, wrapping
 * several in a BatchCommand. Undo and Redo move an index through that history by calling UnExecute
 * or Execute, and the index moves only when the call returns true. Both then raise events naming
 * the next command available in each direction. Most concrete commands run the CommandBase
 * dependency hooks around the model change and notify the construction's mediator afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace PelraNex
{
    /// <summary>
    /// Adds a model element and undoes by deleting it. When no element is supplied, the
    /// construction creates one on the first Execute, and that instance is kept so later redos
    /// re-add the same object instead of creating a new one.
    /// </summary>
    public class AddCommandBase : CommandBase
    {
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Added;
        /// <summary>
        /// Passed to every construction call, so the creator of the command decides whether the
        /// view is redrawn.
        /// </summary>
        private bool m_Redraw;
        public AddCommandBase(ConstructionBase rConstruction, ModelComponent added, bool redraw)
        {
            r_Construction = rConstruction;
            r_Added = added;
            m_Redraw = redraw;
        }

        public override bool Execute()
        {
            ExecuteDependenciesBefore();
            // A null r_Added means create: the element returned by AddElement is stored, so
            // UnExecute has something to delete and a later redo passes it back through the else
            // branch.
            if (r_Added == null)
            {
                r_Added = r_Construction.AddElement(null, m_Redraw);
            }
            else
            {
                r_Construction.AddElement(r_Added, m_Redraw);
            }
            ExecuteDependenciesAfter();
            return true;
        }

        public override bool UnExecute()
        {
            // Returns false when nothing was added, which makes CommandHandler.Undo keep its index
            // so this entry stays next in line to undo.
            if (r_Added != null)
            {
                UnExecuteDependenciesBefore();
                // The element is made the selection before DeleteElement, and afterwards the
                // selection moves to its parent so it no longer points at the removed element.
                r_Construction.Select(r_Added, m_Redraw);
                r_Construction.DeleteElement(r_Added, m_Redraw);
                r_Construction.Select(r_Added.Parent, m_Redraw);
                UnExecuteDependenciesAfter();
                return true;
            }
            else
            return false;
        }
    }
    public class AddSectionTypeCommand : CommandBase
    {
        private ConstructionBase r_Construction;
        private SectionTypeBase r_Added;
        public AddSectionTypeCommand(ConstructionBase rConstruction, SectionTypeBase added)
        {
            r_Construction = rConstruction;
            r_Added = added;
        }
        public override bool Execute()
        {
            bool success = false;
            
            ExecuteDependenciesBefore();
            // The mediator hears about the addition only when AddSectionType reports success, and
            // the result is returned so a failed redo leaves the handler's index in place.
            success = r_Construction.AddSectionType(r_Added);
            if(success)
                r_Construction.Mediator.NotifySectionAdd(r_Added);
            ExecuteDependenciesAfter();

            return  success;
        }

        public override bool UnExecute()
        {
            // Undo is refused while any element still uses the section type; returning false keeps
            // CommandHandler's index on this entry, so later Undo calls retry it.
            if (!r_Construction.CheckIfSectionTypeIsUsed(r_Added))
            {
                UnExecuteDependenciesBefore();
                r_Construction.RemoveSectionType(r_Added);
                r_Construction.Mediator.NotifySectionRemove(r_Added);
                UnExecuteDependenciesAfter();
                return true;
            }
            else
                return false;
        }
    }
    /// <summary>
    /// Groups the commands committed together into one history entry. The list it receives becomes
    /// its own, because Commit replaces its temporary list afterwards instead of clearing it.
    /// </summary>
    public class BatchCommand : CommandBase
    {
        private ArrayList m_Commands;
        public BatchCommand(string description, ArrayList inCommands)
            : base(description)
        {
            m_Commands = inCommands;
        }
        public override bool Execute()
        {
            // Children run in the order they were added, and the batch reports true whatever each
            // child returns.
            for (int i = 0; i < m_Commands.Count; i++)
            {
                ((CommandBase)m_Commands[i]).Execute();
            }
            return true;
        }

        public override bool UnExecute()
        {
            // Reversal runs from last to first so that a command built on an earlier one is undone
            // before it; for example, with [add, move] the move is reversed before the add is
            // removed.
            for (int i = (m_Commands.Count - 1); i >= 0; i--)
            {
                ((CommandBase)m_Commands[i]).UnExecute();
            }
            return true;
        }
    }
    /// <summary>
    /// Base for every undoable action: Execute applies it and UnExecute reverses it, each returning
    /// whether it took effect, and CommandHandler uses that result to decide whether to move
    /// through the history.
    /// </summary>
    public abstract class CommandBase
    {
        private string m_description;
        public abstract bool Execute();
        public abstract bool UnExecute();
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        public CommandBase(string description)
        {
            m_description = description;
        }

        public CommandBase()
        {
            m_description = "";
        }

        /// <summary>
        /// No-op hooks that subclasses can override to run linked work immediately before and after
        /// the main change, in both directions.
        /// </summary>
        protected virtual void ExecuteDependenciesBefore() { }
        protected virtual void ExecuteDependenciesAfter() { }
        protected virtual void UnExecuteDependenciesBefore() { }
        protected virtual void UnExecuteDependenciesAfter() { }
    }
    /// <summary>
    /// Carries the command that would be undone or redone next, or null when there is none in that
    /// direction.
    /// </summary>
    public class NextAvailableCommandChangedArgs : System.EventArgs
    {
        public CommandBase command;
        public NextAvailableCommandChangedArgs(CommandBase command)
        {
            this.command = command;

        }
    }
    /// <summary>
    /// Keeps a bounded undo history in m_Commands, with m_CurrentCommand counting the applied
    /// entries: entries below the index can be undone, and those at or above it can be redone.
    /// </summary>
    public class CommandHandler
    {
        public event EventHandler IsDirty;

        public NextAvailableCommandForUndoChangedHandler NextAvailableCommandForUndoChanged;
        public NextAvailableCommandForRedoChangedHandler NextAvailableCommandForRedoChanged;
      
        private ArrayList m_Commands;
        /// <summary>
        /// Commands added since the last Commit; they become one history entry, or ResetList
        /// discards them.
        /// </summary>
        private ArrayList m_TemporaryList;

        private int m_CurrentCommand;
        /// <summary>
        /// Upper bound on history length; once it is passed, the oldest entry is dropped from the
        /// front.
        /// </summary>
        private int m_MaxNumberOfCommands;
        /// <summary>
        /// Static, so the dirty flag is shared by every CommandHandler instance, and constructing
        /// any handler resets it for all of them.
        /// </summary>
        protected static bool m_Dirty;

        public virtual bool  Dirty
        {
            get { return m_Dirty; }
            set { 
                m_Dirty = value;
                // IsDirty is raised only when the flag is set to true; clearing the flag notifies
                // nobody.
                if(value && (IsDirty != null))
                    IsDirty(this, EventArgs.Empty);
            }
        }

        public CommandHandler(int numCom)
        {
            m_Commands = new ArrayList();
            m_TemporaryList = new ArrayList();
            m_CurrentCommand = 0;
            m_MaxNumberOfCommands = numCom;
            m_Dirty = false;
        }

        public void AddCommand(CommandBase com)
        {
            m_TemporaryList.Add(com);
        }

        public void ResetList()
        {
            m_TemporaryList.Clear();
        }

        public void Commit(string description)
        {
            // An empty pending list commits nothing and raises no events.
            if (m_TemporaryList.Count > 0)
            {
                // A new entry discards everything that could still be redone; for example, with
                // five entries and index 3, entries 3 and 4 are removed before the append.
                if (m_CurrentCommand < m_Commands.Count)
                {
                    m_Commands.RemoveRange(m_CurrentCommand, m_Commands.Count - m_CurrentCommand);
                }
                // Several pending commands become one BatchCommand under the given description,
                // while a single command is stored directly and its own description is
                // overwritten.
                if (m_TemporaryList.Count > 1)
                    m_Commands.Add(new BatchCommand(description, m_TemporaryList));
                else
                {
                    m_Commands.Add(m_TemporaryList[0]);
                    (m_TemporaryList[0] as CommandBase).Description = description;
                }
                m_CurrentCommand++;
                // A fresh list is needed because the old one now belongs to the BatchCommand, and
                // clearing it would empty that batch.
                m_TemporaryList = new ArrayList();
                // Trims to the limit: with a limit of 2 and entries [A, B] applied, committing C
                // gives [A, B, C] with index 3, so A is removed and the index returns to 2.
                if (m_CurrentCommand > m_MaxNumberOfCommands)
                {
                    m_Commands.RemoveAt(0);
                    m_CurrentCommand--;
                }
                // The new entry is now the one to undo and nothing remains to redo, so the redo
                // listener receives null.
                if (NextAvailableCommandForUndoChanged != null) 
                    NextAvailableCommandForUndoChanged(this, new NextAvailableCommandChangedArgs((CommandBase)m_Commands[m_CurrentCommand - 1]));
                if (NextAvailableCommandForRedoChanged != null)
                    NextAvailableCommandForRedoChanged(this, new NextAvailableCommandChangedArgs(null));
                // Set through the Dirty property so that IsDirty is raised.
                Dirty = true;
            }
        }

        public void Undo()
        {
            // Nothing happens when no entry is applied or when the index lies beyond the list.
            if (m_CurrentCommand > 0 && (m_CurrentCommand <= m_Commands.Count))
            {
                bool success = ((CommandBase)m_Commands[m_CurrentCommand - 1]).UnExecute();
                
                // A refused undo leaves the index and the listeners untouched.
                if (!success) return;

                m_CurrentCommand--;
                // After the decrement, the index points at the entry just undone, which becomes
                // the next to redo; the undo listener gets the entry below it, or null at the
                // start of the history.
                if (NextAvailableCommandForRedoChanged != null) 
                    NextAvailableCommandForRedoChanged(this, new NextAvailableCommandChangedArgs((CommandBase)m_Commands[m_CurrentCommand]));
                if (NextAvailableCommandForUndoChanged != null)
                {
                    CommandBase next = null;
                    if (m_CurrentCommand > 0)
                        next = (CommandBase)m_Commands[m_CurrentCommand-1];
                    NextAvailableCommandForUndoChanged(this, new NextAvailableCommandChangedArgs(next));
                }

            }
        }

        public void Redo()
        {
            // Runs when some entry lies at or above the index. The index moves only after a
            // successful Execute, so the undo listener is handed the entry just redone.
            if (m_CurrentCommand >= 0 && m_CurrentCommand < m_Commands.Count)
            {
                bool success = ((CommandBase)m_Commands[m_CurrentCommand]).Execute();

                if (!success)
                   return;

                if (NextAvailableCommandForUndoChanged != null) 
                    NextAvailableCommandForUndoChanged(this,
                        new NextAvailableCommandChangedArgs((CommandBase)m_Commands[m_CurrentCommand]));

                if (NextAvailableCommandForRedoChanged != null)
                {
                    CommandBase next = null;
                    // The redo listener gets the following entry, or null when this was the last
                    // one.
                    if(m_CurrentCommand + 1 < m_Commands.Count)
                        next = (CommandBase)m_Commands[m_CurrentCommand + 1];
                    NextAvailableCommandForRedoChanged(this, new NextAvailableCommandChangedArgs(next));
                }
                m_CurrentCommand++;

            }
        }

        
        /// <summary>
        /// Empties the history and the pending commands and tells both listeners that nothing is
        /// available; the dirty flag is left unchanged.
        /// </summary>
        public void ClearCommands()
        {
            m_Commands.Clear();
            m_TemporaryList.Clear();
            m_CurrentCommand = 0;
            if (NextAvailableCommandForRedoChanged != null) NextAvailableCommandForRedoChanged(this, new NextAvailableCommandChangedArgs(null));
            if (NextAvailableCommandForUndoChanged != null) NextAvailableCommandForUndoChanged(this, new NextAvailableCommandChangedArgs(null));
        }
    }
    /// <summary>
    /// Adds a material and undoes by removing it, the reverse of RemoveMaterialCommand.
    /// </summary>
    public class AddMaterialCommand : CommandBase
    {
        private ConstructionBase r_Construction;
        private MaterialBase r_Added;
        public AddMaterialCommand(ConstructionBase rConstruction, MaterialBase added)
        {
            r_Construction = rConstruction;
            r_Added = added;
        }
        public override bool Execute()
        {
            bool success = false;

            ExecuteDependenciesBefore();
            success = r_Construction.AddMaterial(r_Added);
            if (success)
                r_Construction.Mediator.NotifyMaterialAdd(r_Added);
            ExecuteDependenciesAfter();

            return success;
        }

        public override bool UnExecute()
        {
            // Undo is refused while the material is still used; returning false keeps
            // CommandHandler's index on this entry.
            if (!r_Construction.CheckIfMaterialIsUsed(r_Added))
            {
                UnExecuteDependenciesBefore();
                r_Construction.RemoveMaterial(r_Added);
                r_Construction.Mediator.NotifyMaterialRemove(r_Added);
                UnExecuteDependenciesAfter();
                return true;
            }
            else
                return false;
        }
    }
    /// <summary>
    /// Records a component's previous and new node vectors. Execute and UnExecute only notify the
    /// mediator of a modification between the dependency hooks, so both directions send the same
    /// notification.
    /// </summary>
    public class ComponentNodeChangeCommandBase : CommandBase
    {
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Component; //the component affected by the command
        protected FenreRia.Vector r_VectorPrev, r_VectorNew; //the component's node coordinates before and after the move

        public ComponentNodeChangeCommandBase(ConstructionBase rConstruction,FenreRia.Vector vector_p, FenreRia.Vector vector_n)
        {
            r_Construction = rConstruction;
            // The component defaults to the construction's selection when the command is created;
            // the four-argument overload replaces it afterwards.
            r_Component = r_Construction.Selected;
            r_VectorPrev = vector_p;
            r_VectorNew = vector_n;
        }

        public ComponentNodeChangeCommandBase(ConstructionBase rConstruction, 
            FenreRia.Vector vector_p, FenreRia.Vector vector_n, ModelComponent component)
            : this(rConstruction,vector_p,vector_n)
        {
            r_Component = component;
        }
        public override bool Execute()
        {
            ExecuteDependenciesBefore();
            
            r_Construction.Mediator.NotifyModification(r_Component);

            ExecuteDependenciesAfter();
            
            return true;
        }

        public override bool UnExecute()
        {

            UnExecuteDependenciesBefore();
            
            r_Construction.Mediator.NotifyModification(r_Component);

            UnExecuteDependenciesAfter();

            return true;
        }
    }    
    /// <summary>
    /// Renames a component and restores the old name on undo. The old name is read once in the
    /// constructor through Name, which returns the RESX-decoded form rather than the stored raw
    /// value.
    /// </summary>
    public class RenameCommandBase : CommandBase
    {
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Renamed;
        bool  m_Redraw;
        string m_newName;
        string m_oldName;
        public RenameCommandBase(ConstructionBase rConstruction, ModelComponent added, string newName, bool redraw)
        {
            r_Construction = rConstruction;
            r_Renamed = added;
            m_Redraw = redraw;
            m_newName = newName;
            m_oldName = added.Name;
        }

        public override bool Execute()
        {
            ExecuteDependenciesBefore();
            
            bool succes  = Do(m_oldName, m_newName);

            ExecuteDependenciesAfter();
            return succes;
        }

        public override bool UnExecute()
        {
            UnExecuteDependenciesBefore();
           bool succes = Do(m_newName, m_oldName);
            UnExecuteDependenciesAfter();
            return succes;
        }
        /// <summary>
        /// Shared by both directions with the names swapped. HandleNameSet rejects an empty or
        /// already existing name, and the resulting false propagates so CommandHandler does not
        /// move its index.
        /// </summary>
        private bool Do(string oldName, string newName)
        {
            bool success = r_Renamed.HandleNameSet(newName);
            if (!success)
                return false;
            else
            {
                // The mediator's rename notification is sent only when redraw was requested. The
                // name still changes either way, and the name field's Changed handler still calls
                // the mediator's HandleRenaming.
                if (m_Redraw)
                    r_Construction.Mediator.NotifyRename(oldName, newName, r_Renamed.GetType());
                return true;
            }
        }
    }
    /// <summary>
    /// Moves a component by a vector and undoes by moving it by the negated vector.
    /// </summary>
    public class MoveComponentCommand: CommandBase
    {
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Component; //the component affected by the command
        protected FenreRia.Vector r_Vector; //the move vector
      
        public MoveComponentCommand(ConstructionBase rConstruction, FenreRia.Vector vector)
        {
            r_Construction = rConstruction;
            r_Vector = vector;
            // Without an explicit component, the construction's selection at creation time is
            // used; if that is null, both directions return false.
            r_Component = r_Construction.Selected;
        }

        public MoveComponentCommand(ConstructionBase rConstruction, FenreRia.Vector vector, ModelComponent component): this(rConstruction,vector)
        {
            r_Component = component;
        }

        public override bool Execute()
        {
            if (r_Component == null) return false;

            ExecuteDependenciesBefore();
            IMovable mod = r_Component;
            mod.Move(r_Vector);
            r_Construction.Mediator.NotifyMove(r_Component);
            ExecuteDependenciesAfter();
            
            return true;
        }

        public override bool UnExecute()
        {
            if (r_Component == null) return false;
            
            UnExecuteDependenciesBefore();
            IMovable mod = r_Component;
            // Negation reverses the move; for example, a move by (1, 2, 0) is undone by (-1, -2,
            // 0).
            mod.Move(new FenreRia.Vector(-r_Vector.X, -r_Vector.Y, -r_Vector.Z));
            r_Construction.Mediator.NotifyMove(r_Component);
            UnExecuteDependenciesAfter();

            return true;
        }
    }
    /// <summary>
    /// Renames a material and re-keys it in the construction's material table; it does not call the
    /// dependency hooks.
    /// </summary>
    public class UpdateMaterialNameCommand : CommandBase 
    {
        private ConstructionBase r_Construction;
        private MaterialBase r_SType;
        private string m_NewName;
        private string m_OldName;
        public UpdateMaterialNameCommand(ConstructionBase rConstruction, MaterialBase sType, string newName)
        {
            r_Construction = rConstruction;
            r_SType = sType;
            m_NewName = newName;
            m_OldName = r_SType.ID;
        }
        public override bool Execute()
        {
            return Do(m_OldName, m_NewName);
        }

        public override bool UnExecute()
        {
            return Do(m_NewName, m_OldName);
        }

        private bool Do(string oldName, string newName)
        {
            // An empty name, or one the mediator already knows, is rejected and nothing changes.
            if (newName == "")
                return false;
            if (!r_Construction.Mediator.CheckIfNameExists(newName))
            {
                // The entry must be removed under the current ID before the ID changes and then
                // re-added under the new one; otherwise the table would still hold the material
                // under its old key.
                r_Construction.Materials.Remove(r_SType.ID);
                r_SType.ID = newName;
                r_Construction.Materials.Add(newName, r_SType);
                // Material assignments that use the old name are moved to the new name before
                // listeners hear of the rename.
                r_Construction.UpdateMaterialAssignment(oldName, newName);
                r_Construction.Mediator.NotifyRename(oldName, newName, r_SType.GetType());
                return true;
            }
            else
            {
                return false;
            }
        }
    }
    /// <summary>
    /// Removes an unused material; undo adds it back and reports whether AddMaterial accepted it.
    /// </summary>
    public class RemoveMaterialCommand : CommandBase
    {
        private ConstructionBase r_Construction;
        private MaterialBase r_Removed;
        public RemoveMaterialCommand(ConstructionBase rConstruction, MaterialBase removed)
        {
            r_Construction = rConstruction;
            r_Removed = removed;
        }
        public override bool Execute()
        {
            // Returns false without any side effects while the material is in use.
            if (!r_Construction.CheckIfMaterialIsUsed(r_Removed))
            {
                ExecuteDependenciesBefore();
                r_Construction.RemoveMaterial(r_Removed);
                r_Construction.Mediator.NotifyMaterialRemove(r_Removed);
                ExecuteDependenciesAfter();
                return true;
            }
            else
            {
                return false;
            }
        }

        public override bool UnExecute()
        {
            bool success = false;
            UnExecuteDependenciesBefore();
            success = r_Construction.AddMaterial(r_Removed);
            if (success)
                r_Construction.Mediator.NotifyMaterialAdd(r_Removed);
            UnExecuteDependenciesAfter();
            return success;
        }
    }
    /// <summary>
    /// Applies the same re-keying as UpdateMaterialNameCommand to the construction's section table
    /// and section assignments.
    /// </summary>
    public class UpdateSectionTypeNameCommand : CommandBase
    {
        private ConstructionBase r_Construction;
        private SectionTypeBase r_SType;
        private string m_NewName;
        private string m_OldName;
        public UpdateSectionTypeNameCommand(ConstructionBase rConstruction, SectionTypeBase sType, string newName)
        {
            r_Construction = rConstruction;
            r_SType = sType;
            m_NewName = newName;
            m_OldName = r_SType.ID;
        }
        public override bool Execute()
        {
            return Do(m_OldName, m_NewName);
        }

        public override bool UnExecute()
        {
            return Do(m_NewName, m_OldName);
        }

        private bool Do(string oldName, string newName)
        {
            // Rejected when the mediator already knows the new name, which leaves the table and
            // the assignments unchanged.
            if (!r_Construction.Mediator.CheckIfNameExists(newName))
            {
                r_Construction.Sections.Remove(r_SType.ID);
                r_SType.ID = newName;
                r_Construction.Sections.Add(newName, r_SType);
                r_Construction.UpdateSectionAssignment(oldName, newName);
                r_Construction.Mediator.NotifyRename(oldName, newName, r_SType.GetType());
                return true;
            }
            else
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Deletes a component and re-adds the same instance on undo.
    /// </summary>
    public class DeleteCommandBase : CommandBase
    {
        protected ConstructionBase r_Construction;
        protected ModelComponent r_Deleted;
        protected bool m_Redraw;
        public DeleteCommandBase(ConstructionBase rConstruction, bool redraw)
        {
            r_Construction = rConstruction;
            r_Deleted = null;
            m_Redraw = redraw;
        }
        public DeleteCommandBase(ConstructionBase rConstruction, bool redraw, ModelComponent rDel)
        {
            r_Construction = rConstruction;
            r_Deleted = rDel;
            m_Redraw = redraw;
        }
        public override bool Execute()
        {
            // When no target was given, the selection at the first Execute is captured and kept,
            // so a redo deletes the same element even if the selection has since changed.
            if (r_Deleted == null)
            {
                r_Deleted = r_Construction.Selected;
            }
            ExecuteDependenciesBefore();
            r_Construction.Select(r_Deleted, m_Redraw);
            r_Construction.DeleteElement(r_Deleted, m_Redraw);
            ExecuteDependenciesAfter();
            return true;
        }

        public override bool UnExecute()
        {
            UnExecuteDependenciesBefore();
            r_Construction.AddElement(r_Deleted, m_Redraw);
            UnExecuteDependenciesAfter();
            return true;
        }

    }
    public class FieldWithUndoChangedEventArgs : EventArgs
    {
        public readonly object OldValue;
        public readonly object NewValue;
        public FieldWithUndoChangedEventArgs(object oldVal, object newVal)
        {
            OldValue = oldVal;
            NewValue = newVal;
        }
    }
    /// <summary>
    /// Holds a value on behalf of an IUndoable host and raises Changed with the old and new values
    /// on every assignment, including an assignment of an equal value.
    /// </summary>
    public class FieldWithUndo
    {
        private object m_Value;
        private IUndoable m_Host;

        public event FieldWithUndoChangedEventHandler Changed;

        public IUndoable Host
        {
            get { return m_Host; }
        }
        public object Value
        {
            get { return m_Value; }
            set { 
                object oldVal = m_Value;
                m_Value = value;
                if (Changed != null)
                {
                    FieldWithUndoChangedEventArgs args = new FieldWithUndoChangedEventArgs(oldVal, m_Value);
                    Changed(this, args);
                }
            }
        }

        public FieldWithUndo(IUndoable host)
        {
            m_Host = host;
        }
    }
    /// <summary>
    /// Removes an unused section type; undo adds it back and notifies the mediator only if
    /// AddSectionType succeeds.
    /// </summary>
    public class RemoveSectionTypeCommand : CommandBase
    {
        private ConstructionBase r_Construction;
        private SectionTypeBase r_Removed;
        public RemoveSectionTypeCommand(ConstructionBase rConstruction, SectionTypeBase removed)
        {
            r_Construction = rConstruction;
            r_Removed = removed;
        }
        public override bool Execute()
        {
            if (!r_Construction.CheckIfSectionTypeIsUsed(r_Removed))
            {
                ExecuteDependenciesBefore();
                r_Construction.RemoveSectionType(r_Removed);
                r_Construction.Mediator.NotifySectionRemove(r_Removed);
                ExecuteDependenciesAfter();
                return true;
            }
            else
            {
                return false;
            }
        }

        public override bool UnExecute()
        {
            bool success = false;
            
            UnExecuteDependenciesBefore();
            success = r_Construction.AddSectionType(r_Removed);
            if(success)
                r_Construction.Mediator.NotifySectionAdd(r_Removed);
            UnExecuteDependenciesAfter();

            return success;
        }
    }
    /// <summary>
    /// Sets a FieldWithUndo to a new value and back again. Each assignment raises the field's
    /// Changed event, so the field's listeners see both redo and undo.
    /// </summary>
    public class UpdateFieldValueCommandBase : CommandBase
    {
        protected object oldValue, newValue;
        protected FieldWithUndo m_Field;

        public UpdateFieldValueCommandBase(object oldVal, object newVal, FieldWithUndo field)
        {
            oldValue = oldVal;
            newValue = newVal;
            m_Field = field;
        }

        public override bool Execute()
        {
            ExecuteDependenciesBefore();
            m_Field.Value = newValue;
            ExecuteDependenciesAfter();
            return true;
        }

        public override bool UnExecute()
        {
            UnExecuteDependenciesBefore();
            m_Field.Value = oldValue;
            UnExecuteDependenciesAfter();
            return true;
        }
    }
}
