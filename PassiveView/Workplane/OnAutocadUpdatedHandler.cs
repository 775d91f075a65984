/*
 * Handler signature receiving the sender and the three-list update event data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnAutocadUpdatedHandler(object sender, MVP_AutocadUpdatedEventArgs e);
}
