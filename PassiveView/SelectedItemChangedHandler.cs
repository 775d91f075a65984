/*
 * Event signature for selection by name; the chosen name travels in SelectionByNameEventArgs.name.
 */
using System;

namespace PassiveView
{
    public delegate void SelectedItemChangedHandler(object sender, PassiveView.SelectionByNameEventArgs e);
}
