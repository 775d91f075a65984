/*
 * Handler signature for remove-element requests, receiving the sender and request data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnRemoveElementRequestedHandler(object sender, MVP_RemoveElementRequestEventArgs e);
}
