/*
 * Gives the handler signature for events that pass an AsFromDBEventArgs id.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public delegate void AsFromDBEventHandler(object sender, AsFromDBEventArgs e);
}
