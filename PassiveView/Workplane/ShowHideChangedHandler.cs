/*
 * Handler signature for show-or-hide changes, receiving the sender and the show flag.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void ShowHideChangedHandler(object sender, ShowHideChangedArgs e);
}
