namespace CalveVia.Point2D
{
	/// <summary>
	/// Summary description for Point2D.
	/// </summary>
	public struct Point2D
	{	
		public double X;
		public double Y;
		/// <summary>
		/// Plain value type; copies are independent.
		/// </summary>
		public Point2D(double x,double y)
		{
			X = x;
			Y = y;	
		}
	}
}
