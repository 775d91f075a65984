/*
 * Signature for row-removal requests; the row position arrives in SRRowRemovalEventArgs.Index.
 */
using System;

namespace PassiveView.StructuralForms
{
    public delegate void RequestSRRowRemovalHandler(object sender, SRRowRemovalEventArgs e);
}
