/*
 * Event data pairing a row index with a double; the constructor sets both once, with no range or
 * NaN checks.
 */
using System;

namespace PassiveView.StructuralForms
{
    public class TempSuppRowChangeEventArgs : EventArgs
    {
        public int Index { get; private set; }
        public double Val { get; private set; }

        public TempSuppRowChangeEventArgs(int index, double val)
        {
            Index = index;
            Val = val;
        }
    }
}
