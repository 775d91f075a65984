using System;

namespace PassiveView.Workplane
{
    public class MVP_SelectionChangedEventArgs : EventArgs
    {
        public System.Collections.ArrayList selectedItems { get; set; }

        public MVP_SelectionChangedEventArgs(System.Collections.ArrayList arrayList)
        {
        }
    }
}
