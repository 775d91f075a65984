using System.ComponentModel;

namespace Infragistics.Documents.RichText.Serialization
{
	#region LoadOptionsBase Class

	/// <summary>
	/// Provides a base class for options controlling how a <see cref="RichTextDocument"/> is loaded from a serialized format.
	/// </summary>
	public abstract class LoadOptionsBase : INotifyPropertyChanged
	{
		#region Events

		#region PropertyChanged

		/// <summary>
		/// Occurs when a property is changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion // PropertyChanged

		#endregion // Events

		#region Methods

		#region NotifyPropertyChanged

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">Identifies the property that changed.</param>
		protected void NotifyPropertyChanged(string propertyName)
		{
			// The handler is copied to a local so the null check and the invocation use the same
			// delegate.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion // NotifyPropertyChanged

		#endregion // Methods
	}

	#endregion // LoadOptionsBase Class
}
