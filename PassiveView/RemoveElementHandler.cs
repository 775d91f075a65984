/*
 * Signature for handlers that receive a SelectionByNameEventArgs from the object raising the
 * event.
 */
using System;

namespace PassiveView
{
    public delegate void RemoveElementHandler(object sender, SelectionByNameEventArgs e);
}
