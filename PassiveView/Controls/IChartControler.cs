/*
 * Contract for drawing on a chart. The target chart is handed over as a plain object through the
 * write-only ChartViewer property, and each Draw call adds one labelled, coloured series of points
 * plotted by PLOT_TYPE.
 */
using System;

namespace PassiveView.Controls
{
    public interface IChartControler
    {
        void DoAfterDrawing();
        void DoBeforeDrawing(string label, double[] arNodes, double[] arSupports, string nodeLabel, string suppLabel);
        void Draw(System.Drawing.PointF[] points, System.Drawing.Color color, string label, PLOT_TYPE plotType);
        void Reset();
        object ChartViewer { set; }
    }
}
