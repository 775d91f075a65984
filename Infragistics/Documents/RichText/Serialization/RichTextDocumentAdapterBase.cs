using System;
using System.Linq;
using System.Windows;
using System.Diagnostics;
using System.Windows.Threading;
using Infragistics;

namespace Infragistics.Documents.RichText.Serialization
{
	#region RichTextDocumentAdapterBase Class

	/// <summary>
	/// Provides support for binding the document to a custom value property.
	/// </summary>
	public abstract class RichTextDocumentAdapterBase : FrameworkElement
	{
		#region Static Properties

		#region DelayAfterFirstEdit

		/// <summary>
		/// Identifies the <see cref="DelayAfterFirstEdit"/> dependency property.
		/// </summary>
		/// <seealso cref="DelayAfterFirstEdit"/>
		public static readonly DependencyProperty DelayAfterFirstEditProperty = DependencyPropertyUtilities.Register(
			"DelayAfterFirstEdit",
			typeof(TimeSpan?),
			typeof(RichTextDocumentAdapterBase),
			DependencyPropertyUtilities.CreateMetadata(
				(TimeSpan?)null,
				new PropertyChangedCallback(OnDelayAfterFirstEditChanged)
			)
		);

		/// <summary>
		/// A null delay removes the first-edit timer entirely, so delayed refreshes then rely only
		/// on the last-edit timer.
		/// </summary>
		private static void OnDelayAfterFirstEditChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RichTextDocumentAdapterBase adapter = (RichTextDocumentAdapterBase)d;
			adapter.UpdateFirstEditTimer((TimeSpan?)e.NewValue);
		}

		#endregion // DelayAfterFirstEdit

		#region DelayAfterLastEdit

		/// <summary>
		/// Identifies the <see cref="DelayAfterLastEdit"/> dependency property.
		/// </summary>
		/// <seealso cref="DelayAfterLastEdit"/>
		public static readonly DependencyProperty DelayAfterLastEditProperty = DependencyPropertyUtilities.Register(
			"DelayAfterLastEdit",
			typeof(TimeSpan?),
			typeof(RichTextDocumentAdapterBase),
			DependencyPropertyUtilities.CreateMetadata(
				(TimeSpan?)null,
				new PropertyChangedCallback(OnDelayAfterLastEditChanged)
			)
		);

		private static void OnDelayAfterLastEditChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RichTextDocumentAdapterBase adapter = (RichTextDocumentAdapterBase)d;
			adapter.UpdateLastEditTimer((TimeSpan?)e.NewValue);
		}

		#endregion // DelayAfterLastEdit

		#region Document

		/// <summary>
		/// Identifies the <see cref="Document"/> dependency property.
		/// </summary>
		/// <seealso cref="Document"/>
		public static readonly DependencyProperty DocumentProperty = DependencyPropertyUtilities.Register(
			"Document",
			typeof(RichTextDocument),
			typeof(RichTextDocumentAdapterBase),
			DependencyPropertyUtilities.CreateMetadata(
				(RichTextDocument)null,
				new PropertyChangedCallback(OnDocumentChanged)
			)
		);

		/// <summary>
		/// Detaching before attaching keeps only one document registered and hooked, because the
		/// single hook flag cannot track two documents at once.
		/// </summary>
		private static void OnDocumentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RichTextDocumentAdapterBase adapter = (RichTextDocumentAdapterBase)d;

			RichTextDocument oldDocument = (RichTextDocument)e.OldValue;
			if (oldDocument != null)
				adapter.DetachFromDocument(oldDocument);

			RichTextDocument documentResult = (RichTextDocument)e.NewValue;
			if (documentResult != null)
				adapter.AttachToDocument(documentResult);

			// Update document.
			adapter.OnDocumentOrValueChanged();
		}

		#endregion // Document

		#region RefreshTrigger

		/// <summary>
		/// Identifies the <see cref="RefreshTrigger"/> dependency property.
		/// </summary>
		/// <seealso cref="RefreshTrigger"/>
		public static readonly DependencyProperty RefreshTriggerProperty = DependencyPropertyUtilities.Register(
			"RefreshTrigger",
			typeof(RichTextRefreshTrigger),
			typeof(RichTextDocumentAdapterBase),
			DependencyPropertyUtilities.CreateMetadata(
				RichTextRefreshTrigger.LostFocus,
				new PropertyChangedCallback(OnRefreshTriggerChanged)
			)
		);

		private static void OnRefreshTriggerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RichTextDocumentAdapterBase adapter = (RichTextDocumentAdapterBase)d;
			adapter.UpdateTigger((RichTextRefreshTrigger)e.NewValue);
		}

		#endregion // RefreshTrigger

		#endregion // Static Properties

		#region Member Variables

		/// <summary>
		/// The deferred operations let several changes made in one dispatcher pass collapse into
		/// one refresh.
		/// </summary>
		private readonly DeferredOperation _deferredRefreshDocumentOrValueOperation;
		private readonly DeferredOperation _deferredRefreshValueOperation;

		/// <summary>
		/// Set when the document has edits not yet written to Value; RefreshValue does nothing
		/// while it is false.
		/// </summary>
		private bool _documentHasUnsavedChanges;
		private bool _documentPropertyIsDirty;
		/// <summary>
		/// Becomes true the first time a flag reset sees a non-null Document, and never goes back
		/// to false.
		/// </summary>
		private bool _hasDocumentBeenSetOnce;
		private bool _isContentChangedHooked;
		/// <summary>
		/// While true, ContentChanged events come from loading Value into the document and must not
		/// be written back to Value.
		/// </summary>
		private bool _isRefreshingDocument;
		private bool _isRefreshingValue;
		private DispatcherTimer _timerFromFirstEdit;
		private DispatcherTimer _timerFromLastEdit;
		private bool _valuePropertyIsDirty;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RichTextDocumentAdapterBase"/> class.
		/// </summary>
		protected RichTextDocumentAdapterBase()
		{
			_deferredRefreshDocumentOrValueOperation = new DeferredOperation(RefreshDocumentOrValue);
			_deferredRefreshValueOperation = new DeferredOperation(RefreshValue);
		}

		#endregion // Constructor

		#region Public Methods

		/// <summary>
		/// Updates the <see cref="RichTextDocumentAdapterBase.Document"/> with the latest changes.
		/// </summary>
		public void RefreshDocument()
		{
			// The document is up to date, do nothing.
			if (!_valuePropertyIsDirty)
				return;

			// The previous flag value is restored rather than cleared, so a nested refresh does
			// not end the outer refresh's suppression early.
			bool wasRefreshingDocument = _isRefreshingDocument;
			var document = this.Document;
			try
			{
				// Make sure the document doesn't start downloading images as part of the update.
				if (document != null)
					document.SuspendImageDownloads();

				this._isRefreshingDocument = true;
				this.RefreshDocumentCore();
			}
			finally
			{
				this._isRefreshingDocument = wasRefreshingDocument;

				// Make sure the document can resume with image downloads.
				if (document != null)
					document.ResumeImageDownloads();
			}

			// Clearing the flags after a successful load also cancels any pending deferred refresh
			// and stops the timers, since both sides now match.
			OnDocumentOrValueRefreshed();
		}

		/// <summary>
		/// Updates the <see cref="RichTextDocumentAdapterBase.Value"/> with the latest changes.
		/// </summary>
		public void RefreshValue()
		{
			// The value is up to date, do nothing.
			if (!this._documentHasUnsavedChanges)
				return;

			// While this flag is true, OnValueChanged ignores the Value change the subclass makes,
			// which stops the write from being loaded straight back into the document.
			bool wasRefreshingValue = this._isRefreshingValue;
			try
			{
				this._isRefreshingValue = true;
				this.RefreshValueCore();
			}
			finally
			{
				this._isRefreshingValue = wasRefreshingValue;
			}

			// This is skipped if RefreshValueCore throws, so the dirty flags stay set and a later
			// trigger retries.
			OnDocumentOrValueRefreshed();
		}

		#endregion // Public Methods

		#region Properties

		#region DelayAfterFirstEdit

		/// <summary>
		/// Gets/sets the <see cref="TimeSpan"/> to wait after the first edit before the value is updated.
		/// </summary>
		/// <remarks>
		/// If null, the value is not updated by this delay.
		/// </remarks>
		public TimeSpan? DelayAfterFirstEdit
		{
			get { return (TimeSpan?)this.GetValue(DelayAfterFirstEditProperty); }
			set { this.SetValue(DelayAfterFirstEditProperty, value); }
		}

		#endregion // DelayAfterFirstEdit

		#region DelayAfterLastEdit

		/// <summary>
		/// Gets/sets the <see cref="TimeSpan"/> to wait after the last edit before the value is updated.
		/// </summary>
		/// <remarks>
		/// If null, the value is not updated by this delay.
		/// </remarks>
		public TimeSpan? DelayAfterLastEdit
		{
			get { return (TimeSpan?)this.GetValue(DelayAfterLastEditProperty); }
			set { this.SetValue(DelayAfterLastEditProperty, value); }
		}

		#endregion // DelayAfterLastEdit

		#region Document

		/// <summary>
		/// Gets/sets the document to bind to the value property.
		/// </summary>
		public RichTextDocument Document
		{
			get { return (RichTextDocument)this.GetValue(DocumentProperty); }
			set { this.SetValue(DocumentProperty, value); }
		}

		#endregion // Document

		#region IsFirstEditTimerRunning

		/// <summary>
		/// The delayed trigger uses this to start the first-edit timer only once per burst of
		/// edits, so the value refreshes at most that long after the first edit.
		/// </summary>
		internal bool IsFirstEditTimerRunning
		{
			get
			{
				return _timerFromFirstEdit != null && _timerFromFirstEdit.IsEnabled;
			}
		}

		#endregion // IsFirstEditTimerRunning

		#region RefreshTrigger

		/// <summary>
		/// Gets/sets the value indicating when to refresh the value.
		/// </summary>
		public RichTextRefreshTrigger RefreshTrigger
		{
			get { return (RichTextRefreshTrigger)this.GetValue(RefreshTriggerProperty); }
			set { this.SetValue(RefreshTriggerProperty, value); }
		}

		#endregion // RefreshTrigger

		#endregion // Properties

		#region Base Class Overrides

		#region RefreshDocumentCore

		/// <summary>
		/// Called when the document should be updated with the latest changes.
		/// </summary>
		protected abstract void RefreshDocumentCore();

		#endregion // RefreshDocumentCore

		#region RefreshValueCore

		/// <summary>
		/// Called when the value should be updated with the latest changes.
		/// </summary>
		protected abstract void RefreshValueCore();

		#endregion // RefreshValueCore

		#endregion // Base Class Overrides

		#region Methods

		#region AttachToDocument

		/// <summary>
		/// Registration and the ContentChanged hook are undone by DetachFromDocument when the
		/// Document property changes.
		/// </summary>
		private void AttachToDocument(RichTextDocument document)
		{
			document.RegisterDocumentAdapter(this);
			HookContentChanged(document);

			// Indicate that the document is dirty because if the value property was going to bind
			// to the document it would happen at this point, before we set the document property.
			this._documentHasUnsavedChanges = true;
			this._documentPropertyIsDirty = true;
		} 

		#endregion // AttachToDocument

		#region CancelPendingOperations

		private void CancelPendingOperations()
		{
			if (_deferredRefreshValueOperation.IsOperationPending)
				_deferredRefreshValueOperation.CancelPendingOperation();

			if (_deferredRefreshDocumentOrValueOperation.IsOperationPending)
				_deferredRefreshDocumentOrValueOperation.CancelPendingOperation();
		}

		#endregion // CancelPendingOperations

		#region DetachFromDocument

		private void DetachFromDocument(RichTextDocument document)
		{
			document.UnregisterDocumentAdapter(this);
			UnhookContentChanged(document);

			// Indicate that the document is dirty in case the value property will bind
			// to it.
			this._documentHasUnsavedChanges = true;
			this._documentPropertyIsDirty = true;
		}

		#endregion // DetachFromDocument

		#region HookContentChanged

		/// <summary>
		/// The flag guards against subscribing twice; it is per adapter, not per document.
		/// </summary>
		private void HookContentChanged(RichTextDocument document)
		{
			if (_isContentChangedHooked)
				return;

			document.ContentChanged += this.OnDocumentContentChanged;
			_isContentChangedHooked = true;
		}

		#endregion // HookContentChanged

		#region LogActivity

		/// <summary>
		/// Calls compile away unless LOG_DOCUMENT_VALUE_ACTIVITY is defined.
		/// </summary>
		[Conditional("LOG_DOCUMENT_VALUE_ACTIVITY")]
		internal static void LogActivity(string message)
		{
			Utilities.LogDebuggerError(message + Environment.NewLine, 40, "Global");
		}

		#endregion // LogActivity

		#region OnDelayTimerTick

		/// <summary>
		/// Both timers share this handler; whichever fires first stops both, so one burst of edits
		/// gives one refresh.
		/// </summary>
		private void OnDelayTimerTick(object sender, EventArgs e)
		{
			this.StopTimers();
			this.RefreshValue();
		}

		#endregion // OnDelayTimerTick

		#region OnDocumentContentChanged

		/// <summary>
		/// A ContentChanged while the trigger is LostFocus or Explicit only marks the document
		/// dirty; the value waits for focus loss or an explicit RefreshValue.
		/// </summary>
		private void OnDocumentContentChanged(object sender, DocumentContentChangedEventArgs e)
		{
			// If the document is in the process of being refreshed
			// from the value then ignore this change.
			if (_isRefreshingDocument)
				return;

			// This may be redundant but it doesn't hurt to set it again.
			this._documentHasUnsavedChanges = true;

			// Update the value if one of the conditions is met.
			switch (this.RefreshTrigger)
			{
				// The last-edit timer restarts on every edit, while the first-edit timer keeps
				// running, capping how long a long run of edits can delay the refresh.
				case RichTextRefreshTrigger.Delayed:
					this.ResetLastEditTimer();
					if (this.IsFirstEditTimerRunning == false)
						this.ResetFirstEditTimer();
					break;

				case RichTextRefreshTrigger.ContentChanged:
					this.RefreshValue();
					break;
			}
		}

		#endregion // OnDocumentContentChanged

		#region OnDocumentOrValueChanged

		private void OnDocumentOrValueChanged()
		{
			// Update the document or value asynchronously.
			_deferredRefreshDocumentOrValueOperation.StartAsyncOperation();
		}

		#endregion // OnDocumentOrValueChanged

		#region OnDocumentOrValueRefreshed

		/// <summary>
		/// Order matters: the flags are cleared first, so a cancelled deferred refresh would have
		/// found nothing to do anyway.
		/// </summary>
		private void OnDocumentOrValueRefreshed()
		{
			this.ResetDirtyFlags();
			this.CancelPendingOperations();
			this.StopTimers();
		}

		#endregion // OnDocumentOrValueRefreshed

		#region OnEditorLostFocus

		/// <summary>
		/// Called on focus loss; it only acts when the trigger is LostFocus.
		/// </summary>
		internal void OnEditorLostFocus()
		{
			// Update the value if one of the conditions is met.
			switch (this.RefreshTrigger)
			{
				case RichTextRefreshTrigger.LostFocus:
					this.RefreshValue();
					break;
			}
		}

		#endregion // OnEditorLostFocus

		#region OnSaveOptionsChanged

		/// <summary>
		/// Raised when options affecting the serialization of data have changed.
		/// </summary>
		protected void OnSaveOptionsChanged()
		{
			// The value is re-saved even with no edits, because new options change the serialized
			// output of the same content.
			this._documentHasUnsavedChanges = true;
			this._deferredRefreshValueOperation.StartAsyncOperation();
		}

		#endregion // OnSaveOptionsChanged

		#region OnValueChanged

		/// <summary>
		/// Raised when the <see cref="Value"/> is changed.
		/// </summary>
		protected void OnValueChanged()
		{
			// Ignores the echo of this adapter's own write to Value during RefreshValue.
			if (this._isRefreshingValue)
				return;

			this._valuePropertyIsDirty = true;
			// A pending re-save would overwrite the incoming value with the old document content,
			// so it is dropped.
			this._deferredRefreshValueOperation.CancelPendingOperation();
			this.OnDocumentOrValueChanged();
		}

		#endregion // OnValueChanged

		#region RefreshDocumentOrValue

		/// <summary>
		/// Value wins over the document when both are dirty; a document change is pushed to Value
		/// only when Value was not changed.
		/// </summary>
		private void RefreshDocumentOrValue()
		{
			// The value is more up
			// to date than the document.
			if (this._valuePropertyIsDirty)
			{
				// when a new document is set, and the property hasn't been bound yet, don't update the document
				// which wipes out the one set in the property / call. This ensures that the autogenerated document is
				// used once the binding handles things.
				if (this._hasDocumentBeenSetOnce == false && this.Document == null)
				{
					if (this.GetBindingExpression(RichTextDocumentAdapterBase.DocumentProperty) != null)
						return;
				}
				
				this.RefreshDocument();
			}
			// The document is more up to date than
			// the value.
			else if (this._documentPropertyIsDirty)
			{
				this.RefreshValue();
			}

			this.ResetDirtyFlags();
		}

		#endregion // RefreshDocumentOrValue

		#region ResetDirtyFlags

		/// <summary>
		/// _hasDocumentBeenSetOnce latches true here, so later null documents no longer trigger the
		/// binding check in RefreshDocumentOrValue.
		/// </summary>
		private void ResetDirtyFlags()
		{
			this._documentHasUnsavedChanges = false;
			this._documentPropertyIsDirty = false;
			this._valuePropertyIsDirty = false;
			if (_hasDocumentBeenSetOnce == false)
				_hasDocumentBeenSetOnce = (Document != null);
		}

		#endregion // ResetDirtyFlags

		#region ResetFirstEditTimer

		/// <summary>
		/// Does nothing when DelayAfterFirstEdit is null, since the timer then does not exist.
		/// </summary>
		private void ResetFirstEditTimer()
		{
			if (_timerFromFirstEdit == null)
				return;

			if (DelayAfterFirstEdit.HasValue == false)
				return;

			// Reset the timer so it's fresh.
			_timerFromFirstEdit.Stop();
			_timerFromFirstEdit.Start();
		}

		#endregion // ResetFirstEditTimer

		#region ResetLastEditTimer

		private void ResetLastEditTimer()
		{
			if (_timerFromLastEdit == null)
				return;

			if (DelayAfterLastEdit.HasValue == false)
				return;

			// Reset the timer so it's fresh.
			_timerFromLastEdit.Stop();
			_timerFromLastEdit.Start();
		}

		#endregion // ResetLastEditTimer

		#region StopTimers

		private void StopTimers()
		{
			if (_timerFromFirstEdit != null)
				_timerFromFirstEdit.Stop();

			if (_timerFromLastEdit != null)
				_timerFromLastEdit.Stop();
		}

		#endregion // StopTimers

		#region UnhookContentChanged

		private void UnhookContentChanged(RichTextDocument document)
		{
			if (_isContentChangedHooked == false)
				return;

			document.ContentChanged -= this.OnDocumentContentChanged;
			_isContentChangedHooked = false;
		}

		#endregion // UnhookContentChanged

		#region UpdateFirstEditTimer

		/// <summary>
		/// The timer is created lazily and its interval updated in place, so a running timer keeps
		/// its state across interval changes.
		/// </summary>
		private void UpdateFirstEditTimer(TimeSpan? delayAfterFirstEdit)
		{
			if (delayAfterFirstEdit == null)
			{
				if (_timerFromFirstEdit != null)
				{
					_timerFromFirstEdit.Tick -= this.OnDelayTimerTick;
					_timerFromFirstEdit.Stop();
					_timerFromFirstEdit = null;
				}
			}
			else
			{
				if (_timerFromFirstEdit == null)
				{
					_timerFromFirstEdit = new DispatcherTimer();
					_timerFromFirstEdit.Tick += this.OnDelayTimerTick;
				}

				_timerFromFirstEdit.Interval = delayAfterFirstEdit.Value;
			}
		}

		#endregion // UpdateFirstEditTimer

		#region UpdateLastEditTimer

		private void UpdateLastEditTimer(TimeSpan? delayAfterLastEdit)
		{
			if (delayAfterLastEdit == null)
			{
				if (_timerFromLastEdit != null)
				{
					_timerFromLastEdit.Tick -= this.OnDelayTimerTick;
					_timerFromLastEdit.Stop();
					_timerFromLastEdit = null;
				}
			}
			else
			{
				if (_timerFromLastEdit == null)
				{
					_timerFromLastEdit = new DispatcherTimer();
					_timerFromLastEdit.Tick += this.OnDelayTimerTick;
				}

				_timerFromLastEdit.Interval = delayAfterLastEdit.Value;
			}
		}

		#endregion // UpdateLastEditTimer

		#region UpdateTigger

		/// <summary>
		/// Switching to ContentChanged writes pending edits at once; switching to Delayed starts
		/// the timers only if there are edits to save.
		/// </summary>
		private void UpdateTigger(RichTextRefreshTrigger trigger)
		{
			switch (trigger)
			{
				case RichTextRefreshTrigger.Explicit:
				default:
					{
						this.StopTimers();
					}
					break;
				case RichTextRefreshTrigger.Delayed:
					{
						if (_documentHasUnsavedChanges)
						{
							this.ResetFirstEditTimer();
							this.ResetLastEditTimer();
						}
					}
					break;
				case RichTextRefreshTrigger.ContentChanged:
					{
						this.StopTimers();
						RefreshValue();
					}
					break;
				case RichTextRefreshTrigger.LostFocus:
					{
						this.StopTimers();
					}
					break;
			}
		}

		#endregion // UpdateTigger

		#endregion // Methods
	}

	#endregion // RichTextDocumentAdapterBase Class
}
