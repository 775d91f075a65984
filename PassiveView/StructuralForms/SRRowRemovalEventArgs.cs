/*
 * Event data holding one row index; the setter is private, so Index is fixed at construction, and
 * it is not range-checked.
 */
using System;

namespace PassiveView.StructuralForms
{
    public class SRRowRemovalEventArgs : EventArgs
    {
        public int Index { get; private set; }

        public SRRowRemovalEventArgs(int index)
        {
            Index = index;
        }
    }
}
