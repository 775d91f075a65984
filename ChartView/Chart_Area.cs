/*
 * Provides a chart control that adds no behavior to its C1Chart base.
 */
namespace ChartView
{
	public class Chart_Area : C1.Win.C1Chart.C1Chart
	{
		#region user methods
		public Chart_Area() : base ()
		{
		}
		#endregion
	}
}
