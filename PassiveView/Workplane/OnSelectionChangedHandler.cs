/*
 * Handler signature receiving the sender and the shared list of selected items.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnSelectionChangedHandler(object sender, MVP_SelectionChangedEventArgs e);
}
