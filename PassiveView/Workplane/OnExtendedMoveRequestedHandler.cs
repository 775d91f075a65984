/*
 * Handler signature for extended-move requests, receiving the sender and request data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnExtendedMoveRequestedHandler(object sender, MVP_ExtendedMoveRequestEventArgs e);
}
