/*
 * Passed to IChartControler.Draw to choose between ABSOLUTE_VALUE and SCALED plotting.
 */
using System;

namespace PassiveView.Controls
{
    public enum PLOT_TYPE
    {
        ABSOLUTE_VALUE,
        SCALED
    }
}
