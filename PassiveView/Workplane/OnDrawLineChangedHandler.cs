/*
 * Handler signature receiving the sender and the new line's start and end.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnDrawLineChangedHandler(object sender, MVP_DrawLineChangedEventArgs e);
}
