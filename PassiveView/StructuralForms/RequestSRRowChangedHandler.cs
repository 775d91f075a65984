/*
 * Signature for row-change requests; plain EventArgs, so handlers receive no index or value.
 */
using System;

namespace PassiveView.StructuralForms
{
    public delegate void RequestSRRowChangedHandler(object sender, System.EventArgs e);
}
