using System.Linq;
using System.Windows;
using System.ComponentModel;

namespace Infragistics.Documents.RichText.Serialization
{
	#region PlainTextDocumentAdapter Class

	/// <summary>
	/// Provides support for binding the document to a plain text value property.
	/// </summary>
	public class PlainTextDocumentAdapter : RichTextDocumentAdapterBase
	{
		#region Static Properties

		#region FormatOptions

		/// <summary>
		/// Identifies the <see cref="FormatOptions"/> dependency property.
		/// </summary>
		/// <seealso cref="FormatOptions"/>
		public static readonly DependencyProperty FormatOptionsProperty = DependencyPropertyUtilities.Register(
			"FormatOptions",
			typeof(PlainTextFormatOptions),
			typeof(PlainTextDocumentAdapter),
			DependencyPropertyUtilities.CreateMetadata(
				(PlainTextFormatOptions)null,
				new PropertyChangedCallback(OnFormatOptionsChanged)
			)
		);

		/// <summary>
		/// Format options affect both loading and saving, yet a change only re-saves Value; the
		/// document is not reloaded.
		/// </summary>
		private static void OnFormatOptionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			PlainTextDocumentAdapter adapter = (PlainTextDocumentAdapter)d;
			adapter.OnSaveOptionsChanged();
			adapter.UnhookFormatOptionsPropertyChanged((PlainTextFormatOptions)e.OldValue);
			adapter.HookFormatOptionsPropertyChanged((PlainTextFormatOptions)e.NewValue);
		}

		#endregion // FormatOptions

		#region Value

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		/// <seealso cref="Value"/>
		public static readonly DependencyProperty ValueProperty = DependencyPropertyUtilities.Register(
			"Value",
			typeof(string),
			typeof(PlainTextDocumentAdapter),
			DependencyPropertyUtilities.CreateMetadata(
				(string)null,
				new PropertyChangedCallback(OnValueChanged),
				DependencyPropertyUtilities.MetadataOptionFlags.Journal
			)
		);

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			PlainTextDocumentAdapter adapter = (PlainTextDocumentAdapter)d;
			adapter.OnValueChanged();
		}

		#endregion // Value
		#endregion // Static Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PlainTextDocumentAdapter"/> class.
		/// </summary>
		public PlainTextDocumentAdapter()
		{
		}

		#endregion // Constructor

		#region Properties

		#region FormatOptions

		/// <summary>
		/// Gets/sets formatting options when loading to or saving from the <see cref="Value"/>.
		/// </summary>
		public PlainTextFormatOptions FormatOptions
		{
			get { return (PlainTextFormatOptions)this.GetValue(FormatOptionsProperty); }
			set { this.SetValue(FormatOptionsProperty, value); }
		}

		#endregion // FormatOptions

		#region Value

		/// <summary>
		/// Gets/sets the string value of the document.
		/// </summary>
		public string Value
		{
			get { return (string)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		#endregion // Value
		#endregion // Properties

		#region Base Class Overrides

		#region RefreshDocumentCore

		/// <summary>
		/// Called when the document should be updated with the latest changes.
		/// </summary>
		protected override void RefreshDocumentCore()
		{
			var document = this.Document;
			if (document == null)
				return;

			var value = this.Value;
			// A null Value gives an empty document, while an empty string is still passed to
			// LoadFromString.
			if (value == null)
			{
				document.RootNode = SerializationUtilities.CreateEmptyRootNode();
			}
			else
			{
				document.RootNode = PlainTextSerializationProvider.LoadFromString(value, this.FormatOptions);
			}
		}

		#endregion // RefreshDocumentCore

		#region RefreshValueCore

		/// <summary>
		/// Called when the value should be updated with the latest changes.
		/// </summary>
		protected override void RefreshValueCore()
		{
			var document = this.Document;
			// With no document, Value is set to null. Once RefreshValue runs, this null write is
			// suppressed from OnValueChanged.
			if (document == null)
			{
				this.UpdateValue(null);
			}
			else
			{
				this.UpdateValue(PlainTextSerializationProvider.SaveToString(document.RootNode, this.FormatOptions));
			}
		}

		#endregion // RefreshValueCore

		#endregion // Base Class Overrides

		#region Methods

		#region HookFormatOptionsPropertyChanged

		private void HookFormatOptionsPropertyChanged(PlainTextFormatOptions formatOptions)
		{
			if (formatOptions == null)
				return;

			formatOptions.PropertyChanged += this.OnFormatOptionsPropertyChanged;
		}

		#endregion // HookFormatOptionsPropertyChanged

		#region OnFormatOptionsPropertyChanged

		private void OnFormatOptionsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.OnSaveOptionsChanged();
		}

		#endregion // OnFormatOptionsPropertyChanged

		#region UnhookFormatOptionsPropertyChanged

		private void UnhookFormatOptionsPropertyChanged(PlainTextFormatOptions formatOptions)
		{
			if (formatOptions == null)
				return;

			formatOptions.PropertyChanged -= this.OnFormatOptionsPropertyChanged;
		}

		#endregion // UnhookFormatOptionsPropertyChanged

		#region UpdateValue

		/// <summary>
		/// SetCurrentValue keeps any binding on Value in place while writing the serialized text.
		/// </summary>
		private void UpdateValue(string newValue)
		{
			DependencyPropertyUtilities.SetCurrentValue( this, ValueProperty,newValue);
		}

		#endregion // UpdateValue

		#endregion // Methods
	}

	#endregion // PlainTextDocumentAdapter Class
}
