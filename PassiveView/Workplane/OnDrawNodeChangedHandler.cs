/*
 * Handler signature receiving the sender and the drawn node's position data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnDrawNodeChangedHandler(object sender, MVP_DrawNodeChangedEventArgs e);
}
