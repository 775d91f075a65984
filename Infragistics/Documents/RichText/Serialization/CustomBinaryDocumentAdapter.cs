using Infragistics.Documents.RichText.Serialization;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace Infragistics.Documents.RichText.Serialization
{
	#region CustomBinaryDocumentAdapter

	/// <summary>
	/// Provides support for binding the document to a binary value property.
	/// </summary>
	public class CustomBinaryDocumentAdapter : RichTextDocumentAdapterBase
	{
		#region Static Properties

		#region LoadOptions

		/// <summary>
		/// Identifies the <see cref="LoadOptions"/> dependency property.
		/// </summary>
		/// <seealso cref="LoadOptions"/>
		public static readonly DependencyProperty LoadOptionsProperty = DependencyPropertyUtilities.Register(
			"LoadOptions",
			typeof(LoadOptionsBase),
			typeof(CustomBinaryDocumentAdapter),
			DependencyPropertyUtilities.CreateMetadata(
				(PropertyChangedCallback)null
			)
		);

		#endregion // LoadOptions

		#region SaveOptions

		/// <summary>
		/// Identifies the <see cref="SaveOptions"/> dependency property.
		/// </summary>
		/// <seealso cref="SaveOptions"/>
		public static readonly DependencyProperty SaveOptionsProperty = DependencyPropertyUtilities.Register(
			"SaveOptions",
			typeof(SaveOptionsBase),
			typeof(CustomBinaryDocumentAdapter),
			DependencyPropertyUtilities.CreateMetadata(
				(SaveOptionsBase)null,
				new PropertyChangedCallback(OnSaveOptionsChanged)
			)
		);

		/// <summary>
		/// The unhook/hook pair moves the PropertyChanged subscription to the new options object,
		/// so later edits to the new options also re-save.
		/// </summary>
		private static void OnSaveOptionsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			CustomBinaryDocumentAdapter adapter = (CustomBinaryDocumentAdapter)d;
			adapter.OnSaveOptionsChanged();
			adapter.UnhookSaveOptionsPropertyChanged((SaveOptionsBase)e.OldValue);
			adapter.HookSaveOptionsPropertyChanged((SaveOptionsBase)e.NewValue);
		}

		#endregion // SaveOptions

		#region SerializationProvider

		/// <summary>
		/// Identifies the <see cref="SerializationProvider"/> dependency property.
		/// </summary>
		/// <seealso cref="SerializationProvider"/>
		public static readonly DependencyProperty SerializationProviderProperty = DependencyPropertyUtilities.Register(
			"SerializationProvider",
			typeof(SerializationProviderBase),
			typeof(CustomBinaryDocumentAdapter),
			DependencyPropertyUtilities.CreateMetadata(
				(SerializationProviderBase)null,
				new PropertyChangedCallback(OnSerializationProviderChanged)
			)
		);

		/// <summary>
		/// A new provider changes the serialized bytes, so it is treated like an options change and
		/// Value is re-saved.
		/// </summary>
		private static void OnSerializationProviderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			CustomBinaryDocumentAdapter adapter = (CustomBinaryDocumentAdapter)d;
			adapter.OnSaveOptionsChanged();


		}

		#endregion // SerializationProvider

		#region Value

		/// <summary>
		/// Identifies the <see cref="Value"/> dependency property.
		/// </summary>
		/// <seealso cref="Value"/>
		public static readonly DependencyProperty ValueProperty = DependencyPropertyUtilities.Register(
			"Value",
			typeof(byte[]),
			typeof(CustomBinaryDocumentAdapter),
			DependencyPropertyUtilities.CreateMetadata(
				(byte[])null,
				new PropertyChangedCallback(OnValueChanged),
				DependencyPropertyUtilities.MetadataOptionFlags.Journal
			)
		);

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			CustomBinaryDocumentAdapter adapter = (CustomBinaryDocumentAdapter)d;
			adapter.OnValueChanged();
		}

		#endregion // Value
		#endregion // Static Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="CustomBinaryDocumentAdapter"/> class.
		/// </summary>
		public CustomBinaryDocumentAdapter()
		{

		}

		#endregion // Constructor

		#region Properties

		#region LoadOptions

		/// <summary>
		/// Gets/sets options for controlling how the document is loaded from the <see cref="Value"/>.
		/// </summary>
		public LoadOptionsBase LoadOptions
		{
			get { return (LoadOptionsBase)this.GetValue(LoadOptionsProperty); }
			set { this.SetValue(LoadOptionsProperty, value); }
		}

		#endregion // LoadOptions

		#region SaveOptions

		/// <summary>
		/// Gets/sets options for controlling how the <see cref="Value"/> is saved from the document.
		/// </summary>
		public SaveOptionsBase SaveOptions
		{
			get { return (SaveOptionsBase)this.GetValue(SaveOptionsProperty); }
			set { this.SetValue(SaveOptionsProperty, value); }
		}

		#endregion // SaveOptions

		#region SerializationProvider

		/// <summary>
		/// Gets/sets the provider used for loading from and saving to <see cref="Value"/>.
		/// </summary>
		public SerializationProviderBase SerializationProvider
		{
			get { return (SerializationProviderBase)this.GetValue(SerializationProviderProperty); }
			set { this.SetValue(SerializationProviderProperty, value); }
		}

		#endregion // SerializationProvider

		#region Value

		/// <summary>
		/// Gets/sets the binary value to bind to the document.
		/// </summary>
		public byte[] Value
		{
			get { return (byte[])this.GetValue(ValueProperty); }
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
			var serializationProvider = this.SerializationProvider;
			// With no document or provider, Value is left untouched and the document keeps its
			// content.
			if (document == null || serializationProvider == null)
				return;

			byte[] buffer = this.Value;
			// A null Value clears the document to an empty root rather than leaving the old
			// content.
			if (buffer == null)
			{
				document.RootNode = SerializationUtilities.CreateEmptyRootNode();
			}
			else
			{
				using (var stream = new MemoryStream(buffer))
					document.Load(serializationProvider, stream, this.LoadOptions);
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
			var serializationProvider = this.SerializationProvider;
			// Without a provider, Value becomes null, unlike RefreshDocumentCore, which leaves the
			// document alone in that case.
			if (document == null || serializationProvider == null)
			{
				this.UpdateValue(null);
			}
			else
			{
				using (var stream = new MemoryStream())
				{
					document.Save(serializationProvider, stream, this.SaveOptions);
					stream.Flush();

					// ToArray copies the whole stream whatever its position, so a provider that
					// leaves the stream positioned elsewhere still yields the full data.
					this.UpdateValue(stream.ToArray());
				}
			}
		}

		#endregion // RefreshValueCore

		#endregion // Base Class Overrides

		#region Methods

		#region HookSaveOptionsPropertyChanged

		private void HookSaveOptionsPropertyChanged(SaveOptionsBase saveOptions)
		{
			if (saveOptions == null)
				return;

			saveOptions.PropertyChanged += this.OnSaveOptionsPropertyChanged;
		}

		#endregion // HookSaveOptionsPropertyChanged

		#region OnSaveOptionsPropertyChanged

		private void OnSaveOptionsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.OnSaveOptionsChanged();
		}

		#endregion // OnSaveOptionsPropertyChanged

		#region UnhookSaveOptionsPropertyChanged

		private void UnhookSaveOptionsPropertyChanged(SaveOptionsBase saveOptions)
		{
			if (saveOptions == null)
				return;

			saveOptions.PropertyChanged -= this.OnSaveOptionsPropertyChanged;
		}

		#endregion // UnhookSaveOptionsPropertyChanged

		#region UpdateValue

		/// <summary>
		/// SetCurrentValue changes Value without removing a binding on it, so a TwoWay binding
		/// keeps pushing to its source.
		/// </summary>
		private void UpdateValue(byte[] newValue)
		{
			DependencyPropertyUtilities.SetCurrentValue(this, ValueProperty, newValue);
		}

		#endregion // UpdateValue
		#endregion // Methods
	}

	#endregion // CustomBinaryDocumentAdapter
}
