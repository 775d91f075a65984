/*
 * Handler signature for plain update notifications carrying no data beyond EventArgs.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void OnUpdatedHandler(object sender, System.EventArgs e);
}
