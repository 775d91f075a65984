using System;
using System.Linq;
using System.ComponentModel.Design;


namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// A base class for settings that apply to a <see cref="RichTextTableCell"/>. <see cref="TableInstanceCellSettings"/> and <see cref="TableAreaCellSettings"/> are the supported types that derive from this class.
	/// </summary>
	public abstract class TableCellSettingsBase : RichTextSettingsBase
	{
		#region Member Variables

		/// <summary>
		/// Bit set of flag values; a bit here only counts when the same bit is set in
		/// _nonNullFlags, which is how a bool? fits in one bit pair.
		/// </summary>
		private InternalFlags _flags;
		/// <summary>
		/// Bit set marking which flags hold an explicit value; a clear bit means the flag reads as
		/// null.
		/// </summary>
		private InternalFlags _nonNullFlags;
		private TableCellBorderSettings _borders;
		private TableCellMargins _margins;
		private Shading? _shading;
		private TableCellVerticalAlignment? _verticalAlignment;

		#endregion // Member Variables

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="TableCellSettingsBase"/>
		/// </summary>
		protected TableCellSettingsBase() { }
		#endregion // Constructor

		#region Base class overrides

		#region StorageProps
		/// <summary>
		/// Property ids for this level. Derived settings types that add properties must start
		/// numbering above LastIdUsed so ids stay unique within one map.
		/// </summary>
		internal static class StorageProps
		{
			internal const Int32 Borders = 0;
			internal const Int32 Margins = 1;
			internal const Int32 Shading = 2;
			internal const Int32 VerticalAlignment = 3;
			internal const Int32 Wrap = 4;
			internal const Int32 Flags = 5;
			internal const Int32 NonNullFlags = 6;

			/// <summary>
			/// Must equal the highest id above; raise it whenever a property is added here.
			/// </summary>
			internal const Int32 LastIdUsed = 6;

			internal abstract class Info : RichTextObjectBase.StorageProps.Info
			{
				#region Methods

				#region Initialize
				protected override void Initialize(IMap<Int32, StoragePropsInfo.PropInfo> map)
				{
					// The base registrations go in first so this level's ids are added on top of
					// them.
					base.Initialize(map);

					StoragePropsInfo.PropInfo[] props =
					new StoragePropsInfo.PropInfo[]
					{
						this.CreateProp(
							StorageProps.Borders, "Borders",
							(TableCellSettingsBase i) => i._borders,
							(TableCellSettingsBase i, TableCellBorderSettings v) => i.SetField(ref i._borders, v), StoragePropsInfo.CopyMethod.CopyClone
						),
						this.CreateProp(
							StorageProps.Margins, "Margins",
							(TableCellSettingsBase i) => i._margins,
							(TableCellSettingsBase i, TableCellMargins v) => i.SetField(ref i._margins, v), StoragePropsInfo.CopyMethod.CopyClone
						),
						this.CreateProp(
							StorageProps.Shading, "Shading",
							(TableCellSettingsBase i) => i._shading,
							(TableCellSettingsBase i, Shading? v) => i.SetField(ref i._shading, v),
							resolutionDefault: null
						),
						this.CreateProp(
							StorageProps.VerticalAlignment, "VerticalAlignment",
							(TableCellSettingsBase i) => i._verticalAlignment,
							(TableCellSettingsBase i, TableCellVerticalAlignment? v) => i.SetField(ref i._verticalAlignment, v),
							resolutionDefault: TableCellVerticalAlignment.Top
						),
						this.CreateProp(
							StorageProps.Wrap, "Wrap",
							(TableCellSettingsBase i) => i.GetFlag(InternalFlags.Wrap),
							(TableCellSettingsBase i, bool? v) => i.SetFlag(InternalFlags.Wrap, v),
							resolutionDefault: true
						),
						this.CreateProp(
							StorageProps.Flags, "Flags",
							(TableCellSettingsBase i) => (byte)i._flags,
							(TableCellSettingsBase i, byte v) => { throw new InvalidOperationException(); },
							StoragePropsInfo.CopyMethod.None
						),
						this.CreateProp(
							StorageProps.NonNullFlags, "NonNullFlags",
							(TableCellSettingsBase i) => (byte)i._nonNullFlags,
							(TableCellSettingsBase i, byte v) => { throw new InvalidOperationException(); },
							StoragePropsInfo.CopyMethod.None
						),
					};

					StoragePropsInfo.FillMap(props, map);
				}
				#endregion // Initialize
				#region CreateProp
				/// <summary>
				/// Narrows the generic helper to this type so the lambdas can read private fields.
				/// The default copy is by value and the default resolution value is
				/// default(TValue).
				/// </summary>
				private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
						int prop, string name,
						Func<TableCellSettingsBase, TValue> getter, Func<TableCellSettingsBase, TValue, bool> setter,
						StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default(TValue))
				{
					return this.CreateProp<TValue, TableCellSettingsBase>(prop, name, getter, setter, resolutionDefault, copyMethod);
				}
				#endregion // CreateProp

				#endregion // Methods
			}
		}
		#endregion // StorageProps

		#endregion // Base class overrides


		#region Non-Public Properties

		#region BordersAllocated
		/// <summary>
		/// Creates the border settings on first use, so callers that need to write into them never
		/// see null. Unlike Borders, reading this allocates an object.
		/// </summary>
		internal TableCellBorderSettings BordersAllocated
		{
			get
			{
				if (_borders == null)
					_borders = new TableCellBorderSettings();

				return _borders;
			}
		} 
		#endregion // BordersAllocated

		#endregion // Non-Public Properties

		#region Public Properties

		#region Borders

		/// <summary>
		/// Gets/sets the settings that determine how the borders of the cell will be drawn.
		/// </summary>
		public TableCellBorderSettings Borders
		{
			get { return _borders; }
			set 
			{
				// The id passed here tells change notification which registered property changed.
				this.SetField(ref _borders, value, StorageProps.Borders);
			}
		} 
		#endregion // Borders

		#region Margins

		/// <summary>
		/// Gets/sets the desired margins of the individual cells in a table.
		/// </summary>
		public TableCellMargins Margins
		{
			get { return _margins; }
			set 
			{
				this.SetField(ref _margins, value, StorageProps.Margins);
			}
		} 
		#endregion // Margins

		#region Shading

		/// <summary>
		/// Gets/sets the shading (if any) to apply to the cell's background.
		/// </summary>
		public Shading? Shading
		{
			get { return _shading; }
			set 
			{
				this.SetField(ref _shading, value, StorageProps.Shading);
			}
		} 
		#endregion // Shading

		#region VerticalAlignment
		/// <summary>
		/// Gets/sets how to align multiple paragraphs vertically in a cell in the current table row.
		/// </summary>
		public TableCellVerticalAlignment? VerticalAlignment
		{
			get { return _verticalAlignment; }
			set 
			{
				this.SetField(ref _verticalAlignment, value, StorageProps.VerticalAlignment);
			}
		} 
		#endregion // VerticalAlignment

		#region Wrap

		/// <summary>
		/// Gets/sets whether to wrap text in the cell onto multiple lines when necessary.
		/// </summary>
		/// <remarks>
		/// <p class="body">
		/// When this setting is false, the text will be scaled to fit in the table cell if necessary, regardless of the height of the cell.
		/// </p>
		/// </remarks>
		public bool? Wrap
		{
			get { return this.GetFlag(InternalFlags.Wrap); }
			set
			{
				this.SetFlag(InternalFlags.Wrap, value, StorageProps.Wrap);
			}
		}
		#endregion // Wrap

		#endregion // Public Properties

		#region Inner Types

		#region InternalFlags
		[Flags]
		private enum InternalFlags : byte
		{
			Wrap					= 0x01,
		} 
		#endregion // InternalFlags 

		#endregion // Inner Types

		#region Methods

		#region GetFlag

		/// <summary>
		/// Returns null when the flag's non-null bit is clear; otherwise returns the value bit.
		/// </summary>
		private bool? GetFlag(InternalFlags flag)
		{
			return RichTextObjectBase.GetFlag((ulong)flag, (ulong)_flags, (ulong)_nonNullFlags);
		}

		#endregion // GetFlag

		#region SetFlag
		/// <summary>
		/// Works on ulong copies of the byte fields and writes them back only when the shared
		/// helper reports a change, so a no-op set leaves both fields and listeners alone. A null
		/// notification index changes the value silently, which is the path the storage setter
		/// uses.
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
