/*
 * Signature for DWG events, delivering a DWG_Args instance.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void DWG_Handler(object sender, DWG_Args e);
}
