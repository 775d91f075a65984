/*
 * Event data type for PickInChartEventHandler, built from two double values.
 */
using System;

namespace PassiveView.Controls
{
    public class PickInChartEventArgs : EventArgs
    {

        public PickInChartEventArgs(double val, double val2)
        {
        }
    }
}
