using System;

namespace PassiveView.Results
{
    public class CellChangedEventArgs : EventArgs
    {
        public int column { get; set; }
        public int row { get; set; }
        public object value { get; set; }

        public CellChangedEventArgs(object val, int val2, object val3)
        {
        }
    }
}
