/*
 * Holds one spacing value and raises PropertyChanged on every assignment, even an unchanged value,
 * so subscribers see each edit.
 */
using System.ComponentModel;

namespace GarteMex
{
	public class Distance : INotifyPropertyChanged
	{
		private double distance;
		public Distance(double distance)
		{
			// No handler can be attached yet during construction, so this assignment raises no
			// event.
			Distance1 = distance;
		}
		public double Distance1
		{
			get { return distance; }
			set
			{
				distance = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("Distance1"));
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
