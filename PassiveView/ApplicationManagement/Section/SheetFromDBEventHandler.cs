/*
 * Delegate signature for events that pass a SheetFromDBEventArgs holding an Id.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public delegate void SheetFromDBEventHandler(object sender, SheetFromDBEventArgs e);
}
