/*
 * Wraps the WPF system clipboard and keeps a process-private copy as a fallback. Every public
 * method takes the same static lock. Monitor is reentrant, so the nested IsCurrent calls made
 * under that lock do not block. SetDataObject always stores the data privately. Unless internal
 * mode is on, it also copies the data into a new WPF DataObject, puts it on the system clipboard
 * and tracks that copy through a weak reference. GetDataObject and IsCurrent use that reference to
 * tell whether the system clipboard still holds data set here, and they drop the private copy once
 * it does not. After a SecurityException, all reads and writes use only the private copy.
 */
using Infragistics.Documents.RichText.Serialization;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
namespace Infragistics.Documents.RichText
{
	internal static class ClipboardManager
	{
		public const string EmbedSourceFormat = "Embed Source";
		public const string RichTextFormat = "Rich Text Format";
		public const string StringFormat = "System.String";
		public const string TextFormat = "Text";
		public const string UnicodeTextFormat = "UnicodeText";
		public const string DibFormat = "DeviceIndependentBitmap";
		public const string HtmlFormat = "HTML Format";
		private static readonly object _syncLock = new object();
		/// <summary>
		/// Set on the first SecurityException. Nothing in this class clears it, so
		/// IsUsingInternalClipboard stays true from then on.
		/// </summary>
		private static bool _exceptionThrownWhenAccessingClipboard;
		private static IDataObject _privateClipboardData;
		/// <summary>
		/// Points at the DataObject copy that SetDataObject put on the system clipboard. IsCurrent
		/// compares objects against it by identity.
		/// </summary>
		private static WeakReference _privateClipboardDataOnWpfClipboard;
		public static IDataObject GetDataObject()
		{
			object syncLock;
			Monitor.Enter(syncLock = ClipboardManager._syncLock);
			IDataObject result;
			try
			{
				if (ClipboardManager.IsUsingInternalClipboard)
				{
					result = ClipboardManager._privateClipboardData;
				}
				else
				{
					try
					{
						// If the system clipboard no longer holds the copy set here, the private
						// data is stale, so both references are cleared before reading.
						if (ClipboardManager._privateClipboardData != null && !ClipboardManager.IsCurrent(ClipboardManager._privateClipboardData))
						{
							ClipboardManager._privateClipboardData = null;
							ClipboardManager._privateClipboardDataOnWpfClipboard = null;
						}
						result = Clipboard.GetDataObject();
					}
					catch (System.Security.SecurityException)
					{
						ClipboardManager._exceptionThrownWhenAccessingClipboard = true;
						result = ClipboardManager._privateClipboardData;
					}
					catch (ExternalException)
					{
						result = null;
					}
				}
			}
			finally
			{
				Monitor.Exit(syncLock);
			}
			return result;
		}
		public static bool IsCurrent(IDataObject dataObject)
		{
			object syncLock;
			Monitor.Enter(syncLock = ClipboardManager._syncLock);
			DataObject dataObject2;
			try
			{
				dataObject2 = (CoreUtilities.GetWeakReferenceTargetSafe(ClipboardManager._privateClipboardDataOnWpfClipboard) as DataObject);
				// Matches either the object the caller passed to SetDataObject or the WPF copy
				// built from it.
				if (dataObject2 != null && (dataObject == ClipboardManager._privateClipboardData || dataObject == dataObject2))
				{
					if (Clipboard.IsCurrent(dataObject2))
					{
						return true;
					}
					// The tracked copy has been replaced on the clipboard, so both references are
					// cleared and later calls won't treat it as current.
					ClipboardManager._privateClipboardData = null;
					ClipboardManager._privateClipboardDataOnWpfClipboard = null;
				}
			}
			finally
			{
				Monitor.Exit(syncLock);
			}
			return false;
		}
		public static bool RetainCurrentClipboardData()
		{
			object syncLock;
			Monitor.Enter(syncLock = ClipboardManager._syncLock);
			DataObject dataObject;
			try
			{
				dataObject = (CoreUtilities.GetWeakReferenceTargetSafe(ClipboardManager._privateClipboardDataOnWpfClipboard) as DataObject);
				if (dataObject == null || !ClipboardManager.IsCurrent(dataObject))
				{
					return false;
				}
				// Passing true asks WPF to leave the data on the system clipboard after the
				// application exits.
				Clipboard.SetDataObject(dataObject, true);
			}
			finally
			{
				Monitor.Exit(syncLock);
			}
			return true;
		}
		public static void SetDataObject(IDataObject dataObject)
		{
			object syncLock;
			Monitor.Enter(syncLock = ClipboardManager._syncLock);
			try
			{
				ClipboardManager._privateClipboardData = dataObject;
				ClipboardManager._privateClipboardDataOnWpfClipboard = null;
				if (!ClipboardManager.IsUsingInternalClipboard)
				{
					try
					{
						DataObject dataObject2 = dataObject as DataObject;
						// The weak reference was cleared just above, so this check always
						// succeeds. A new DataObject is therefore built every time by copying each
						// format of the given data.
						if (ClipboardManager._privateClipboardDataOnWpfClipboard == null)
						{
							dataObject2 = new DataObject();
							string[] formats = dataObject.GetFormats();
							for (int i = 0; i < formats.Length; i++)
							{
								string format = formats[i];
								dataObject2.SetData(format, dataObject.GetData(format));
							}
						}
						Clipboard.SetDataObject(dataObject2);
						ClipboardManager._privateClipboardDataOnWpfClipboard = new WeakReference(dataObject2);
					}
					catch (System.Security.SecurityException)
					{
						ClipboardManager._exceptionThrownWhenAccessingClipboard = true;
					}
					catch (ExternalException)
					{
					}
				}
			}
			finally
			{
				Monitor.Exit(syncLock);
			}
		}
		public static bool IsUsingInternalClipboard
		{
			get
			{
				return ClipboardManager._exceptionThrownWhenAccessingClipboard;
			}
		}
	}
}
