using System.ComponentModel;

namespace GarteMex
{
	public class Distance : INotifyPropertyChanged
	{
		private double distance;
		public Distance(double distance)
		{
			Distance1 = distance;
		}
		public double Distance1
		{
			get { return distance; }
			set
			{
				// Listeners are notified before the new value is stored, so a handler reading
				// Distance1 still sees the old value.
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("Distance1"));
				distance = value;
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
