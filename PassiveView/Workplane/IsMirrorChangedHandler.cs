/*
 * Handler signature receiving the sender and the new mirror flag data.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void IsMirrorChangedHandler(object sender, IsMirrorChangedArgs e);
}
