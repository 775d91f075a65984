/*
 * Handler signature for move-element requests, receiving the sender and request data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnMoveElementRequestedHandler(object sender, MVP_MoveElementRequestEventArgs e);
}
