using System;
using System.Linq;
using System.ComponentModel.Design;


namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// A base class for settings that apply to a <see cref="RichTextTableRow"/>. <see cref="TableInstanceRowSettings"/> and <see cref="TableAreaRowSettings"/> are the supported types that derive from this class.
	/// </summary>
	public abstract class TableRowSettingsBase : TableSettingsBase
	{
		#region Member Variables

		/// <summary>
		/// Packed bool? storage with the same layout as the cell settings: the value bit counts
		/// only when its non-null bit is set.
		/// </summary>
		private InternalFlags _flags;
		private InternalFlags _nonNullFlags;

		#endregion // Member Variables

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="TableRowSettingsBase"/>
		/// </summary>
		internal TableRowSettingsBase() { }
		#endregion // Constructor

		#region StorageProps
		/// <summary>
		/// Continues numbering from TableSettingsBase, whose ids run 0 to 1. Level settings also
		/// begin at 2, but they sit in a separate branch of the class tree and build a separate
		/// map.
		/// </summary>
		internal static new class StorageProps
		{
			internal const Int32 AllowSplit = 2;
			internal const Int32 Flags = 3;
			internal const Int32 NonNullFlags = 4;

			internal const Int32 LastIdUsed = 4;

			internal new abstract class Info : TableSettingsBase.StorageProps.Info
			{
				protected override void Initialize(IMap<Int32, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props =
					new StoragePropsInfo.PropInfo[]
					{
						this.CreateProp(
							StorageProps.AllowSplit, "AllowSplit",
							(TableRowSettingsBase i) => i.GetFlag(InternalFlags.AllowSplit),
							(TableRowSettingsBase i, bool? v) => i.SetFlag(InternalFlags.AllowSplit, v),
							resolutionDefault: true
						),
						this.CreateProp(
							StorageProps.Flags, "Flags",
							(TableRowSettingsBase i) => (byte)i._flags,
							(TableRowSettingsBase i, byte v) => { throw new InvalidOperationException(); },
							StoragePropsInfo.CopyMethod.None
						),
						this.CreateProp(
							StorageProps.NonNullFlags, "NonNullFlags",
							(TableRowSettingsBase i) => (byte)i._nonNullFlags,
							(TableRowSettingsBase i, byte v) => { throw new InvalidOperationException(); },
							StoragePropsInfo.CopyMethod.None
						),
					};

					StoragePropsInfo.FillMap(props, map);
				}

				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
							int prop, string name,
							Func<TableRowSettingsBase, TValue> getter, Func<TableRowSettingsBase, TValue, bool> setter,
							StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default(TValue))
				{
					return this.CreateProp<TValue, TableRowSettingsBase>(prop, name, getter, setter, resolutionDefault, copyMethod);
				}
			}
		}
		#endregion // StorageProps

		#region Public Properties

		#region AllowSplit

		/// <summary>
		/// Gets/sets whether the row may split across a page break boundary.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// This property Gets/sets the behavior of this row in the presence of a page break. If the row is marked to not allow splitting,
		/// then a page break will be inserted before the table row such that the table row is entirely on one page. If the row is marked
		/// as allowing to split across pages, then the row will be placed in the document ignoring the presence of any page breaks.
		/// </p>
		/// <p class="note">
		/// <b>Note: </b>if row splitting for an individual row is not as expected, check the table cell settings. A table cell must also
		/// allow wrapping in order for the text in the cell to wrap to the next line and allow the row to split onto the next page.
		/// </p>
		/// </remarks>
		public bool? AllowSplit
		{
			get { return this.GetFlag(InternalFlags.AllowSplit); }
			set
			{
				this.SetFlag(InternalFlags.AllowSplit, value, StorageProps.AllowSplit);
			}
		}
		#endregion // AllowSplit

		#endregion // Public Properties

		#region Inner Types

		#region InternalFlags
		[Flags]
		private enum InternalFlags : byte
		{
			AllowSplit					= 0x01,
		} 
		#endregion // InternalFlags 

		#endregion // Inner Types

		#region Methods

		#region GetFlag

		private bool? GetFlag(InternalFlags flag)
		{
			return RichTextObjectBase.GetFlag((ulong)flag, (ulong)_flags, (ulong)_nonNullFlags);
		}

		#endregion // GetFlag

		#region SetFlag
		/// <summary>
		/// Updates both bytes together only when something changed, then raises notification if an
		/// index was given.
		/// </summary>
		private bool SetFlag(InternalFlags flag, bool? value, int? notificationPropIndex = null)
		{
			ulong flags = (ulong)_flags;
			ulong nonNullFlags = (ulong)_nonNullFlags;
			bool? oldValue;

			bool result = this.SetFlag((ulong)flag, ref flags, ref nonNullFlags, out oldValue, value);

			if (result)
			{
				_flags = (InternalFlags)flags;
				_nonNullFlags = (InternalFlags)nonNullFlags;

				if (notificationPropIndex != null)
					this.OnPropertyChanged(notificationPropIndex.Value, oldValue);
			}

			return result;
		}
		#endregion // SetFlag

		#endregion // Methods
	}
}
