/*
 * Event data holding the selected items as the same ArrayList reference the raiser passed, not a
 * copy, so later changes to that list show through.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_SelectionChangedEventArgs : EventArgs
    {
        public System.Collections.ArrayList selectedItems;

        public MVP_SelectionChangedEventArgs(System.Collections.ArrayList selectedItems)
        {
            this.selectedItems = selectedItems;
        }
    }
}
