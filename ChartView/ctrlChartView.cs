using System;
using System.Drawing;
using C1.Win.C1Chart;
using PassiveView.Controls;
using CalveVia;

namespace ChartView
{
	public class ctrlChartView : PassiveView.Controls.IChartControler
	{
		#region data members
		private C1.Win.C1Chart.C1Chart	m_chart;
		#endregion

		#region user methods
		public event PickInChartEventHandler PickInChart;	
		/// <summary>
		/// The argument must be a C1Chart, otherwise construction fails with an exception.
		/// </summary>
		public ctrlChartView(object chart)
		{
			//throw system exception if the chart is not of type C1.Win.C1Chart.C1Chart
			if(!(chart is C1.Win.C1Chart.C1Chart))
				throw new Exception("Invalid chart control");

			m_chart = (C1.Win.C1Chart.C1Chart)chart;
			m_chart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_MouseDown);
		}
		/// <summary>
		/// Leaves the chart unset, so every drawing method does nothing until ChartViewer is
		/// assigned.
		/// </summary>
		public ctrlChartView()
		{
		
		}
		

		/// Draws a series of points in the chart control
		private void DrawReactions(CalveVia.Point2D.Point2D[] points, Color color, string label)
		{
			if(m_chart != null)
			{
				int i,j;
				CalveVia.Point2D.Point2D[] barPoints;

				//set chart extents in preparation for the new data.
				SetChartExtents(PLOT_TYPE.ABSOLUTE_VALUE);

				ChartDataSeriesCollection mySeriesCollection = m_chart.ChartGroups.Group0.ChartData.SeriesList;
				ChartDataSeries mySeries = mySeriesCollection.AddNewSeries();

				//assign chart type for the series.
				m_chart.ChartGroups.Group0.ChartType = Chart2DTypeEnum.XYPlot;

				mySeries.Label = label;

				mySeries.LegendEntry = true;
				mySeries.PointData.Length = points.Length;

				//assign color and line pattern for the data series.
				mySeries.LineStyle.Color = color;
				mySeries.LineStyle.Pattern = LinePatternEnum.Solid;
				// Thick lines make each reaction read as a bar rather than a curve.
				mySeries.LineStyle.Thickness = 10;

				//we dont need markers for this kind of chart.
				mySeries.SymbolStyle.Shape = SymbolShapeEnum.None;

				// Each reaction takes three points: base on the axis, tip at its value, then a
				// hole that breaks the line before the next reaction.
				barPoints= new CalveVia.Point2D.Point2D[points.Length*3];
				j=0;
				for(i=0;i<points.Length;i++)
				{
					//create vertical lines along the beam with the following points
					barPoints[j].X = points[i].X;
					barPoints[j].Y = 0;
					j++;
					barPoints[j].X = points[i].X;
					barPoints[j].Y = points[i].Y;
					j++;
					// Hole values are not drawn, so the series shows separate vertical bars
					// instead of one connected line.
					barPoints[j].X = Convert.ToSingle(m_chart.ChartGroups.Group0.ChartData.Hole);
					barPoints[j].Y = Convert.ToSingle(m_chart.ChartGroups.Group0.ChartData.Hole);
					j++;
				}

				//copy new data in the chart series
				mySeries.PointData.CopyDataIn(barPoints);
			}
		}

		/// <summary>
		/// Draws a series of points in the chart control as a single chart series connecting each point with a continuous line.
		/// </summary>
		/// <param name="points"></param>
		/// <param name="color"></param>
		/// <param name="label"></param>
		/// <param name="plotType"></param>
		public void Draw(PointF[] points, Color color, string label, PLOT_TYPE plotType)
		{
			if(m_chart != null)
			{
				//set chart extents in preparation for the new data.
				SetChartExtents(plotType);

				ChartDataSeriesCollection mySeriesCollection = m_chart.ChartGroups.Group0.ChartData.SeriesList;
				ChartDataSeries mySeries = mySeriesCollection.AddNewSeries();

				//assign chart type for the series.
				m_chart.ChartGroups.Group0.ChartType = Chart2DTypeEnum.XYPlot;

				mySeries.Label = label;

				mySeries.LegendEntry = true;
				mySeries.PointData.Length = points.Length;

				//we dont need markers for this kind of chart.
				mySeries.SymbolStyle.Shape = SymbolShapeEnum.None;

				//assign color and line pattern for the data series.
				mySeries.LineStyle.Color = color;
				mySeries.LineStyle.Thickness = 1;

				//copy new data in the chart series.
				mySeries.PointData.CopyDataIn(points);
			}
		}
		private void SetChartExtents(PLOT_TYPE type)
		{
			m_chart.ChartArea.AxisX.AutoOrigin = false;
			m_chart.ChartArea.AxisX.Origin = 0;
			m_chart.ChartArea.AxisX.Min = 0;
			// X always starts at zero and ends at the largest X in the data, so it should be
			// called after nodes are added to cover the full beam.
			m_chart.ChartArea.AxisX.Max = m_chart.ChartGroups.Group0.ChartData.MaxX;

			switch(type)
			{
				case PLOT_TYPE.ABSOLUTE_VALUE:
					m_chart.ChartArea.AxisY.AutoMax = true;
					m_chart.ChartArea.AxisY.AutoMin = true;

					m_chart.ChartArea.AxisY.GridMajor.Visible = true;
					m_chart.ChartArea.AxisY.AutoMajor = true;
					m_chart.ChartArea.AxisY.AutoMinor = true;

					// Fixing the Y origin at zero puts the X axis on the beam line where nodes and
					// supports sit.
					m_chart.ChartArea.AxisY.AutoOrigin = false;
					m_chart.ChartArea.AxisY.Origin = 0;
					break;
			}



			((System.Windows.Forms.Control)m_chart).Refresh();
		}
		/// <summary>
		/// Adds node markers at Y zero and replaces all X axis value labels with the node
		/// positions; returns null and adds nothing for a null or empty array.
		/// </summary>
		private ChartDataSeries DrawNodes(double[] arX, string label)
		{
			if(m_chart != null && arX != null && arX.Length >0)
			{
				ChartDataSeriesCollection mySeriesCollection = m_chart.ChartGroups.Group0.ChartData.SeriesList;
				ChartDataSeries mySeries = mySeriesCollection.AddNewSeries();
		
				mySeries.Label = label;
				mySeries.LegendEntry = true;

				mySeries.PointData.Length = arX.Length;
		
				//assign chart marker according to our needs.
				mySeries.SymbolStyle.Size = 3;
				mySeries.SymbolStyle.Shape = SymbolShapeEnum.Box;
				mySeries.SymbolStyle.Color = System.Drawing.Color.MediumBlue;
				mySeries.LineStyle.Pattern = LinePatternEnum.None;

				// Old labels are cleared so positions from a previous analysis do not remain.
				m_chart.ChartArea.AxisX.ValueLabels.Clear();
				for(int i=0;i < arX.Length;i++)
				{
					//add a value label for the new node.
					mySeries.X[i] = arX[i];
					m_chart.ChartArea.AxisX.ValueLabels.Add(arX[i],Convert.ToString(arX[i]));
					mySeries.Y[i] = 0;
				}

				return mySeries;
			}
			return null;
		}
		/// <summary>
		/// Adds support triangles at Y zero; returns null and adds nothing for a null or empty
		/// array.
		/// </summary>
		private ChartDataSeries DrawSupports(double[] arX, string label)
		{
			if(m_chart != null && arX != null && arX.Length >0)
			{
				ChartDataSeriesCollection mySeriesCollection = m_chart.ChartGroups.Group0.ChartData.SeriesList;
				ChartDataSeries mySeries = mySeriesCollection.AddNewSeries();
		
				mySeries.Label = label;
				mySeries.LegendEntry = true;

				mySeries.PointData.Length = arX.Length;
		
				//assign chart marker according to our needs.
				mySeries.SymbolStyle.Size = 10;
				mySeries.SymbolStyle.Shape = SymbolShapeEnum.Tri;
				mySeries.SymbolStyle.Color = System.Drawing.Color.Gold;
				mySeries.LineStyle.Pattern = LinePatternEnum.None;
					
				for(int i=0;i < mySeries.PointData.Length;i++)
				{
					mySeries.X[i] = arX[i];
					mySeries.Y[i] = 0;
				}
				return mySeries;
			}
			return null;
		}
		public void	DoAfterDrawing()
		{
			//repaint the chart.
			if(m_chart != null)
			{
				try
				{
					// Repaint is turned off around the refresh and turned back on afterwards; any
					// exception in this step is ignored.
					m_chart.Repaint = false;
					((System.Windows.Forms.Control)m_chart).Refresh();
					m_chart.Repaint = true;
				}
				catch
				{

				}

				
			}

		}
		/// <summary>
		/// Must run before Draw calls: it clears both chart groups, so series drawn earlier would
		/// be lost.
		/// </summary>
		public void DoBeforeDrawing(string label,
			double[] arNodes, double[] arSupports, string nodeLabel, string suppLabel)
		{
			//reset the chart after each analysis
			if(m_chart != null)
			{
				//reset chart extents in preparation for the new data.
				SetChartExtents(PLOT_TYPE.ABSOLUTE_VALUE);

				//set chart title.
				m_chart.Header.Text = label;

				//clear data from chart.
				ChartDataSeriesCollection mySeriesCollection = m_chart.ChartGroups.Group0.ChartData.SeriesList;
				// Group0 holds the result curves, nodes and supports added by this class.
				mySeriesCollection.Clear();
		
				//clear any existing supports.
				mySeriesCollection = m_chart.ChartGroups.Group1.ChartData.SeriesList;
				mySeriesCollection.Clear();

				//Draw the Nodes and Supports
				DrawNodes(arNodes, nodeLabel);
				DrawSupports(arSupports, suppLabel);
			}
		}
		/// <summary>
		/// Clears the title and both series groups without drawing nodes or supports.
		/// </summary>
		public void Reset()
		{
			if(m_chart != null)
			{
				//set chart title.
				m_chart.Header.Text = "";

				//clear data from chart.
				ChartDataSeriesCollection mySeriesCollection = m_chart.ChartGroups.Group0.ChartData.SeriesList;
				mySeriesCollection.Clear();
		
				//clear any existing supports.
				mySeriesCollection = m_chart.ChartGroups.Group1.ChartData.SeriesList;
				mySeriesCollection.Clear();
			}
		}
		#endregion

		#region event handlers
		private void c1Chart1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// transform point specified in screen coordinates to chart coordinates.
			double xData=0.0, yData=0.0;

			// Converts the mouse pixel position into data values of Group0.
			m_chart.ChartGroups.Group0.CoordToDataCoord(e.X, e.Y,ref xData, ref yData);

			//convert the x and y coordinates from external to internal units
			double x = VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, xData);
			// Both coordinates are converted as lengths, so the Y value is handled in length units
			// as well.
			double y = VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, yData);

			//route event up to the browser.
			if(PickInChart != null)
				PickInChart(this, new PassiveView.Controls.PickInChartEventArgs(x,y));
		}
		#endregion

		#region properties
		public object ChartViewer
		{
			get{ return m_chart;}
			// Setting the viewer also hooks MouseDown; assigning it again adds another handler, so
			// one click raises PickInChart once for each assignment.
			set
			{
				m_chart = (C1.Win.C1Chart.C1Chart)value;
				m_chart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c1Chart1_MouseDown);
			}
		}
		#endregion
	}
}
