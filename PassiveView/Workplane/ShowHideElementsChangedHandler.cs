/*
 * Handler signature receiving the sender plus the element type and show flag.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void ShowHideElementsChangedHandler(object sender, ShowHideElementsChangedArgs e);
}
