/*
 * Signature for save requests raised through IMainVco.DWG_Save_Requested.
 */
using System;

namespace PassiveView.Workplane
{
    public delegate void DWG_Save_Handler(object sender, DWG_Save_Args e);
}
