/*
 * Signature for temporary-support row changes, delivering an index and a double through
 * TempSuppRowChangeEventArgs.
 */
using System;

namespace PassiveView.StructuralForms
{
    public delegate void RequestTempSuppRowChangedHandler(object sender, TempSuppRowChangeEventArgs e);
}
