/*
 * Gives the handler signature for events that pass a CalculateAsEventArgs Phi.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public delegate void CalculateAsEventHandler(object sender, CalculateAsEventArgs e);
}
