/*
 * Handler signature for point-list requests, receiving the sender and request data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnPointListRequestedHandler(object sender, MVP_PointListRequestEventArgs e);
}
