/*
 * Delegate type for events whose data is a PickInChartEventArgs.
 */
using System;

namespace PassiveView.Controls
{
    public delegate void PickInChartEventHandler(object sender, PickInChartEventArgs e);
}
