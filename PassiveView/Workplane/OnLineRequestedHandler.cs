/*
 * Handler signature for line requests, receiving the sender and request data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnLineRequestedHandler(object sender, MVP_LineRequestEventArgs e);
}
