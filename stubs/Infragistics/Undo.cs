// Stand-in for the Infragistics undo library (Infragistics.Undo): a small working undo manager
// with transactions, written from the callers in this program; only the members they use.
using System;
using System.Collections.Generic;

namespace Infragistics.Undo
{
    public enum UndoHistoryItemType
    {
        Undo,
        Redo,
    }

    public enum UndoMergeAction
    {
        NotMerged,
        Merged,
        MergedRemoveUnit,
    }

    public class UndoExecuteContext
    {
        internal UndoExecuteContext(UndoManager manager, bool isUndo)
        {
            this.UndoManager = manager;
            this.IsUndo = isUndo;
        }

        public UndoManager UndoManager { get; private set; }

        public bool IsUndo { get; private set; }
    }

    public class UndoMergeContext
    {
        internal UndoMergeContext(UndoUnit unit)
        {
            this.UnitBeingAdded = unit;
        }

        public UndoUnit UnitBeingAdded { get; private set; }
    }

    /// <summary>One change that can be undone: Execute applies the recorded old state.</summary>
    public abstract class UndoUnit
    {
        public abstract object Target { get; }

        public abstract string GetDescription(UndoHistoryItemType itemType, bool detailed);

        protected internal abstract bool Execute(UndoExecuteContext executeInfo);

        /// <summary>
        /// Nothing in this stub ever calls Merge; AddChange only appends. The Infragistics
        /// UndoManager offers each new unit to the last recorded unit through Merge.
        /// </summary>
        protected internal virtual UndoMergeAction Merge(UndoMergeContext mergeInfo)
        {
            return UndoMergeAction.NotMerged;
        }
    }

    /// <summary>A group of units undone together.</summary>
    public class UndoTransaction : UndoUnit
    {
        private readonly UndoManager _manager;
        private readonly string _description;
        internal readonly List<UndoUnit> _units = new List<UndoUnit>();

        internal UndoTransaction(UndoManager manager, string description)
        {
            _manager = manager;
            _description = description;
        }

        public override object Target { get { return null; } }

        /// <summary>
        /// The short description is returned for every item type and for detailed requests as well.
        /// StartTransaction drops its detailedDescription argument, unlike Infragistics, which
        /// returns the detailed text when detailed is true.
        /// </summary>
        public override string GetDescription(UndoHistoryItemType itemType, bool detailed)
        {
            return _description;
        }

        protected internal override bool Execute(UndoExecuteContext executeInfo)
        {
            bool any = false;
            for (int i = _units.Count - 1; i >= 0; i--)
                any |= _units[i].Execute(executeInfo);
            return any;
        }

        public void Commit()
        {
            _manager.EndTransaction(this, true);
        }

        public void Rollback()
        {
            _manager.EndTransaction(this, false);
        }
    }

    public class UndoManager
    {
        private readonly List<UndoUnit> _undoStack = new List<UndoUnit>();
        private readonly List<UndoUnit> _redoStack = new List<UndoUnit>();
        private readonly Stack<UndoTransaction> _openTransactions = new Stack<UndoTransaction>();
        private int _suspendCount;

        public bool IsSuspended { get { return _suspendCount > 0; } }

        public bool IsPerformingUndo { get; private set; }

        public bool IsPerformingRedo { get; private set; }

        public bool IsPerformingRollback { get; private set; }

        public UndoTransaction CurrentTransaction
        {
            get { return _openTransactions.Count > 0 ? _openTransactions.Peek() : null; }
        }

        public bool CanUndo { get { return _undoStack.Count > 0; } }

        public UndoTransaction StartTransaction(string description, string detailedDescription)
        {
            var transaction = new UndoTransaction(this, description);
            _openTransactions.Push(transaction);
            return transaction;
        }

        internal void EndTransaction(UndoTransaction transaction, bool commit)
        {
            if (!_openTransactions.Contains(transaction))
                return;

            while (_openTransactions.Count > 0 && _openTransactions.Peek() != transaction)
                this.EndTransaction(_openTransactions.Peek(), commit);

            _openTransactions.Pop();

            if (commit)
            {
                if (transaction._units.Count > 0)
                    this.AddChange(transaction);
            }
            else
            {
                this.IsPerformingRollback = true;
                try
                {
                    transaction.Execute(new UndoExecuteContext(this, true));
                }
                finally
                {
                    this.IsPerformingRollback = false;
                }
            }
        }

        /// <summary>
        /// Units are always appended here and never merged, and the history has no limit on its
        /// length, unlike the Infragistics UndoManager.
        /// </summary>
        public void AddChange(UndoUnit unit)
        {
            if (unit == null || this.IsSuspended || this.IsPerformingRollback)
                return;

            var current = this.CurrentTransaction;
            if (current != null)
            {
                current._units.Add(unit);
                return;
            }

            if (this.IsPerformingUndo)
                _redoStack.Add(unit);
            else
            {
                _undoStack.Add(unit);
                if (!this.IsPerformingRedo)
                    _redoStack.Clear();
            }
        }

        public void Undo()
        {
            if (_undoStack.Count == 0)
                return;

            var unit = _undoStack[_undoStack.Count - 1];
            _undoStack.RemoveAt(_undoStack.Count - 1);
            this.IsPerformingUndo = true;
            try
            {
                unit.Execute(new UndoExecuteContext(this, true));
            }
            finally
            {
                this.IsPerformingUndo = false;
            }
        }

        public void Redo()
        {
            if (_redoStack.Count == 0)
                return;

            var unit = _redoStack[_redoStack.Count - 1];
            _redoStack.RemoveAt(_redoStack.Count - 1);
            this.IsPerformingRedo = true;
            try
            {
                unit.Execute(new UndoExecuteContext(this, false));
            }
            finally
            {
                this.IsPerformingRedo = false;
            }
        }

        public void Suspend() { _suspendCount++; }

        public void Resume() { if (_suspendCount > 0) _suspendCount--; }

        /// <summary>Drops the recorded units that match.</summary>
        public void RemoveAll(Func<UndoUnit, bool> match, bool includeRootTransaction)
        {
            // The includeRootTransaction argument is ignored in this stub, and every matching unit
            // is removed from both stacks. Infragistics uses that argument to decide whether a
            // matching root transaction may itself be removed.
            _undoStack.RemoveAll(u => match(u));
            _redoStack.RemoveAll(u => match(u));
        }
    }
}
