using System;

namespace PassiveView.StructuralForms
{
    public class TempSuppRowChangeEventArgs : EventArgs
    {
        public int Index { get; set; }
        public double Val { get; set; }
    }
}
