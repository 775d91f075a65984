/*
 * Signature for name-based locate requests, using SelectionByNameEventArgs from the PassiveView
 * namespace.
 */
using System;

namespace PassiveView.Utilities
{
    public delegate void LocateByNameHandler(object sender, PassiveView.SelectionByNameEventArgs e);
}
