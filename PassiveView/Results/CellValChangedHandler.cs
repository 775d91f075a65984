/*
 * Signature for handlers that receive a CellChangedEventArgs with row, column and value.
 */
using System;

namespace PassiveView.Results
{
    public delegate void CellValChangedHandler(object sender, CellChangedEventArgs e);
}
