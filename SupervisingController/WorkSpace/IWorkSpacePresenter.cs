/*
 * Pairs a read-only operator with a settable workspace and defines the args for IOperator's undo
 * and redo text events.
 */
using System;
using PassiveView.WorkSpace;
using SupervisingController.WorkSpace;

namespace SupervisingController.WorkSpace
{
    public interface IWorkSpacePresenter
    {
        IOperator Operator { get; }
        IWorkSpace WorkSpace { get; set; }
    }

    public class UndoRedoTextArgs : EventArgs
    {
        public string str;
        public bool ok;

        /// <summary>
        /// The parameter order is ok, then str, the reverse of the field order.
        /// </summary>
        public UndoRedoTextArgs(bool ok, string str)
        {
            this.str = str;
            this.ok = ok;
        }
    }
}
