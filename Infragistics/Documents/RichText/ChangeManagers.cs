// Recording of document changes for undo: a change manager turns a change into an undo unit on
// the document's undo manager and reports the change to the document. Written from
// NodesChangeManager, StylesChangeManager and ListInfosChangeManager.
using System;
using Infragistics.Undo;

namespace Infragistics.Documents.RichText
{
    internal abstract class ChangeManagerBase
    {
        internal readonly RichTextDocument _doc;

        protected ChangeManagerBase(RichTextDocument doc)
        {
            _doc = doc;
        }

        /// <summary>A recorded change; Perform applies it (to undo the original change).</summary>
        internal abstract class ChangeBase
        {
            internal abstract bool Perform(ChangeManagerBase changeManager);
        }

        /// <summary>The undo unit that performs a recorded change.</summary>
        private class ChangeUndoUnit : UndoUnit
        {
            private readonly ChangeManagerBase _manager;
            private readonly ChangeBase _change;

            internal ChangeUndoUnit(ChangeManagerBase manager, ChangeBase change)
            {
                _manager = manager;
                _change = change;
            }

            public override object Target { get { return _manager._doc; } }

            public override string GetDescription(UndoHistoryItemType itemType, bool detailed)
            {
                return _change.GetType().Name;
            }

            protected override bool Execute(UndoExecuteContext executeInfo)
            {
                return _change.Perform(_manager);
            }
        }

        /// <summary>Records the change for undo and reports the document change.</summary>
        internal void ProcessChangeHelper(ChangeBase change, RichTextDocumentChange documentChange)
        {
            if (_doc == null)
                return;

            if (_doc.IsUndoLoggingActive(false))
                _doc.UndoManager.AddChange(new ChangeUndoUnit(this, change));

            if (documentChange != null)
                _doc.ProcessDocumentChange(documentChange);
        }

        internal bool Perform(ChangeBase change)
        {
            return change.Perform(this);
        }
    }

    /// <summary>Change manager of a keyed collection of the root node (styles, lists).</summary>
    internal abstract class KeyedCollectionChangeManager<TCollection, TItem> : ChangeManagerBase
        where TCollection : class
        where TItem : class
    {
        protected KeyedCollectionChangeManager(RichTextDocument doc)
            : base(doc)
        {
        }

        internal abstract TCollection GetCollection();
    }
}
