/*
 * Handler signature for single-point requests, receiving the sender and request data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnPointRequestedHandler(object sender, MVP_PointRequestEventArgs e);
}
