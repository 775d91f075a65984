/*
 * Handler signature for extend-element requests, receiving the sender and request data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnExtendElementRequestedHandler(object sender, MVP_ExtendElementRequestEventArgs e);
}
