/*
 * Signature for row-addition requests; plain EventArgs carries no row data to handlers.
 */
using System;

namespace PassiveView.StructuralForms
{
    public delegate void RequestSRRowAdditionHandler(object sender, System.EventArgs e);
}
