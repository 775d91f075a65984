using System;
using System.Text;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Provides settings that apply to a <see cref="TableRow"/> that are stored as part of the <see cref="TableRowBase.RowSettings"/> property.
    /// </summary>
    /// <remarks>
    /// 	<para class="body">An instance of TableRowSettings isn't directly associated with a particular row and can be shared between rows.  Therefore if you get a table row's <see cref="TableRowBase.RowSettings"/> property value, modify it, and then set the modified TableRowSettings instance back to the row's <see cref="TableRowBase.RowSettings"/> property, other rows that were sharing that settings instance will also reflect the changes that were made to the settings.  If you don't want this behavior, you need to create a new instance of TableRowSettings and set it on the individual row instead of modifying a shared instance.</para>
    /// </remarks>
    /// <seealso cref="TableRowSettingsBase"/>
    /// <seealso cref="TableRow"/>
    /// <seealso cref="TableRowBase"/>
    /// <seealso cref="TableRowBase.RowSettings"/>
    public sealed class TableRowSettings : TableRowSettingsBase
    {
        // Fields

        private System.Nullable<TableRowHeight> _height;
        /// <summary>
        /// Null on each of these nullable fields means the property is not set on this settings
        /// object, so it leaves the row's existing value unchanged.
        /// </summary>
        private System.Nullable<TableExtent> _leadingEmptyAreaPreferredWidth;
        private System.Nullable<int> _leadingEmptyCellCount;
        private System.Nullable<TableExtent> _trailingEmptyAreaPreferredWidth;
        private System.Nullable<int> _trailingEmptyCellCount;
        /// <summary>
        /// Holds the on/off state of each boolean property as one bit; a bit is read only when the
        /// matching bit in _nonNullFlags is set.
        /// </summary>
        private InternalFlags _flags;
        /// <summary>
        /// Marks which bits of _flags carry a value; a clear bit here means the boolean property is
        /// null, so both masks are needed to tell null, false and true apart.
        /// </summary>
        private InternalFlags _nonNullFlags;

        /// <summary>
        /// Returns the shared descriptor that maps the storage indexes below to this type's getters
        /// and setters.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }

        /// <summary>
        /// Gets/sets the height of the <see cref="TableRow"/>.
        /// </summary>
        /// <value>
        /// 	<para class="body">The value specifies the height, which can be <b>null</b> if the height is not to be changed.</para>
        /// </value>
        /// <remarks>
        /// 	<para class="body">The <see cref="TableRowHeight.Extent"/> value must be between 0 and 31680 twips.  Setting a value outside of that range, or an <see cref="ExtentRule.Exact"/> height with an extent of 0, will cause an exception.</para>
        /// </remarks>
        /// <seealso cref="TableRowHeight"/>
        public System.Nullable<TableRowHeight> Height {
            get { return this._height; }
            // A null height skips validation and is stored as is. Otherwise the extent must lie in
            // 0..31680 twips, so 31680 passes and 31681 or -1 throws.
            set { if( value != null ) { if ((value.Value.Extent.Twips < 0) || (value.Value.Extent.Twips > 31680))
						throw new ArgumentOutOfRangeException( "Height", Utilities.GetString( "LE_ArgumentException_InvalidHeight_1" ) );
					// An exact height of zero is rejected here as well, matching the
					// TableRowHeight constructor, which requires at least 1 twip for Exact.
					if (value.Value.Rule == ExtentRule.Exact && value.Value.Extent.Twips == 0) 
						throw new ArgumentOutOfRangeException( "Height", Utilities.GetString( "LE_ArgumentException_InvalidHeight_1" ) );
				}
				// Passing the storage index makes the change raise a property notification; the
				// descriptor's setters below leave it out and so store without notifying.
				this.SetField( ref this._height, value, StorageProps.Height );
			}
		}

        /// <summary>
        /// Gets/sets a <b>bool</b> value indicating whether the <see cref="TableRow"/> is hidden.
        /// </summary>
        /// <value>
        /// 	<para class="body">The value indicates whether the row is hidden, which can be <b>null</b> if the row's hidden state is not to be changed.</para>
        /// </value>
        /// <remarks>
        /// 	<para class="body">A null value indicates that the row's hidden state is not to be changed.</para>
        /// </remarks>
        public System.Nullable<bool> Hidden { get { return this.GetFlag( InternalFlags.Hidden ); } set { this.SetFlag( InternalFlags.Hidden, value, StorageProps.Hidden ); } }

        /// <summary>
        /// Gets/sets the preferred width of the <see cref="TableRow"/>'s leading empty area.
        /// </summary>
        /// <seealso cref="LeadingEmptyCellCount"/>
        /// <seealso cref="TrailingEmptyAreaPreferredWidth"/>
        public System.Nullable<TableExtent> LeadingEmptyAreaPreferredWidth { get { return this._leadingEmptyAreaPreferredWidth; } set { this.SetField( ref this._leadingEmptyAreaPreferredWidth, value, StorageProps.LeadingEmptyAreaPreferredWidth ); } }

        /// <summary>
        /// Gets/sets the count of leading empty cells to be drawn at the front of the <see cref="TableRow"/>'s cells.
        /// </summary>
        /// <value>
        /// 	<para class="body">The count of leading empty cells, which can be <b>null</b> if the count is not to be changed.</para>
        /// </value>
        /// <remarks>
        /// 	<para class="body">The value must be 0 or greater.  Setting a negative value will cause an exception.</para>
        /// </remarks>
        /// <seealso cref="LeadingEmptyAreaPreferredWidth"/>
        /// <seealso cref="TrailingEmptyCellCount"/>
        public System.Nullable<int> LeadingEmptyCellCount { get { return this._leadingEmptyCellCount; } set { if (value != null) CoreUtilities.ValidateIsNotNegative(value.Value, "LeadingEmptyCellCount"); this.SetField(ref this._leadingEmptyCellCount, value, StorageProps.LeadingEmptyCellCount); } }

        /// <summary>
        /// Gets/sets the preferred width of the <see cref="TableRow"/>'s trailing empty area.
        /// </summary>
        /// <seealso cref="TrailingEmptyCellCount"/>
        /// <seealso cref="LeadingEmptyAreaPreferredWidth"/>
        public System.Nullable<TableExtent> TrailingEmptyAreaPreferredWidth { get { return this._trailingEmptyAreaPreferredWidth; } set { this.SetField( ref this._trailingEmptyAreaPreferredWidth, value, StorageProps.TrailingEmptyAreaPreferredWidth ); } }

        /// <summary>
        /// Gets/sets the count of trailing empty cells to be drawn at the end of the <see cref="TableRow"/>'s cells.
        /// </summary>
        /// <value>
        /// 	<para class="body">The count of trailing empty cells, which can be <b>null</b> if the count is not to be changed.</para>
        /// </value>
        /// <remarks>
        /// 	<para class="body">The value must be 0 or greater.  Setting a negative value will cause an exception.</para>
        /// </remarks>
        /// <seealso cref="TrailingEmptyAreaPreferredWidth"/>
        /// <seealso cref="LeadingEmptyCellCount"/>
        public System.Nullable<int> TrailingEmptyCellCount { get { return this._trailingEmptyCellCount; } set { if (value != null) CoreUtilities.ValidateIsNotNegative(value.Value, "TrailingEmptyCellCount"); this.SetField(ref this._trailingEmptyCellCount, value, StorageProps.TrailingEmptyCellCount); } }


        // Methods

        #region Private Methods

        private System.Nullable<bool> GetFlag( InternalFlags flag )
        {
            // Combines the two masks into a three-state result so that an unset flag reads back as
            // null, not false.
            return RichTextObjectBase.GetFlag( (ulong)flag, (ulong)this._flags, (ulong)this._nonNullFlags );
        }

        /// <summary>
        /// Updates one bit in the flag masks. The property notification fires only when the value
        /// actually changes and an index is given, and the return value reports whether anything
        /// changed.
        /// </summary>
        private bool SetFlag( InternalFlags flag, System.Nullable<bool> value, System.Nullable<int> notificationPropIndex = null )
        {
            // Copies both masks into ulong locals because the shared helper works on 64-bit masks;
            // the byte enum holds only the low 8 bits.
            ulong flags = (byte)this._flags;
            ulong nonNullFlags = (byte)this._nonNullFlags;
            System.Nullable<bool> actualValue;

            // The helper changes the local copies and the fields are written back only on success,
            // so a call that changes nothing leaves the fields untouched.
            if (this.SetFlag((ulong)flag, ref flags, ref nonNullFlags, out actualValue, value))
            {
                this._flags = (InternalFlags)flags;
                this._nonNullFlags = (InternalFlags)nonNullFlags;

                if (notificationPropIndex.HasValue)
                    this.OnPropertyChanged(notificationPropIndex.Value, actualValue);

                return true;
            }

            return false;
        }
        #endregion // Private Methods

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TableRowSettings"/> class.
        /// </summary>
        public TableRowSettings()
        {
        }
        #endregion // Constructor

        // Nested Types

        #region InternalFlags enum

        private enum InternalFlags : byte
        {
            /// <summary>
            /// Each boolean property needs its own bit. A byte allows at most eight, and the casts
            /// to byte in SetFlag would drop anything higher.
            /// </summary>
            Hidden = 1 << 0,
        }
        #endregion // InternalFlags enum

        #region StorageProps

        internal static class StorageProps
        {
            /// <summary>
            /// Indexes start at 5 and must stay distinct from the base class's indexes, since
            /// FillMap puts both sets into one map keyed by index.
            /// </summary>
            internal const int Height = 5;
            internal const int Hidden = 6;
            internal const int LeadingEmptyAreaPreferredWidth = 7;
            internal const int LeadingEmptyCellCount = 8;
            internal const int TrailingEmptyAreaPreferredWidth = 9;
            internal const int TrailingEmptyCellCount = 10;
            /// <summary>
            /// Flags and NonNullFlags get their own indexes so the raw masks can be read as storage
            /// values.
            /// </summary>
            internal const int Flags = 11;
            internal const int NonNullFlags = 12;

            internal class Info : TableRowSettingsBase.StorageProps.Info
            {
                /// <summary>
                /// One shared descriptor instance serves every TableRowSettings object.
                /// </summary>
                internal static readonly StorageProps.Info Instance = new StorageProps.Info();

                internal override RichTextObjectBase CreateNew()
                {
                    // Used by the storage layer to make blank instances, for example before
                    // copying values into them.
                    return new TableRowSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    // The "as" cast yields null if the target is not a TableRowSettings.
                    return new PropertyResolver<TableRowSettings>( target as TableRowSettings );
                }

                protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
                {
                    // Base properties are registered first, then this type's properties are added
                    // to the same map.
                    base.Initialize( map );

                    // For the two cell counts the resolution default is 0, so an unset count
                    // resolves to no empty cells. The other properties resolve to null. The raw
                    // mask properties cannot be set and use CopyMethod.None, so copying goes
                    // through Hidden rather than the bytes.
                    StoragePropsInfo.PropInfo[] list = new StoragePropsInfo.PropInfo[]
                    {   
                        this.CreateProp<System.Nullable<TableRowHeight>>( StorageProps.Height, "Height", delegate( TableRowSettings i ) { return i.Height; }, delegate( TableRowSettings i, System.Nullable<TableRowHeight> v ) { return i.SetField( ref i._height, v ); }, StoragePropsInfo.CopyMethod.CopyValue, defaultValue: null, resolutionDefault: null ),
                        this.CreateProp<System.Nullable<bool>>( StorageProps.Hidden, "Hidden", delegate( TableRowSettings i ) { return i.GetFlag( InternalFlags.Hidden ); }, delegate( TableRowSettings i, System.Nullable<bool> v ) { return i.SetFlag( InternalFlags.Hidden, v ); }, StoragePropsInfo.CopyMethod.CopyValue, defaultValue: null, resolutionDefault: null ),
                        this.CreateProp<System.Nullable<TableExtent>>( StorageProps.LeadingEmptyAreaPreferredWidth, "LeadingEmptyAreaPreferredWidth", delegate( TableRowSettings i ) { return i._leadingEmptyAreaPreferredWidth; }, delegate( TableRowSettings i, System.Nullable<TableExtent> v ) { return i.SetField( ref i._leadingEmptyAreaPreferredWidth, v ); }, StoragePropsInfo.CopyMethod.CopyValue, defaultValue: null, resolutionDefault: null ),
                        this.CreateProp<System.Nullable<int>>( StorageProps.LeadingEmptyCellCount, "LeadingEmptyCellCount", delegate( TableRowSettings i ) { return i._leadingEmptyCellCount; }, delegate( TableRowSettings i, System.Nullable<int> v ) { return i.SetField( ref i._leadingEmptyCellCount, v ); }, StoragePropsInfo.CopyMethod.CopyValue, defaultValue: null, resolutionDefault: 0 ),
                        this.CreateProp<System.Nullable<TableExtent>>( StorageProps.TrailingEmptyAreaPreferredWidth, "TrailingEmptyAreaPreferredWidth", delegate( TableRowSettings i ) { return i._trailingEmptyAreaPreferredWidth; }, delegate( TableRowSettings i, System.Nullable<TableExtent> v ) { return i.SetField( ref i._trailingEmptyAreaPreferredWidth, v ); }, StoragePropsInfo.CopyMethod.CopyValue, defaultValue: null, resolutionDefault: null ),
                        this.CreateProp<System.Nullable<int>>( StorageProps.TrailingEmptyCellCount, "TrailingEmptyCellCount", delegate( TableRowSettings i ) { return i._trailingEmptyCellCount; }, delegate( TableRowSettings i, System.Nullable<int> v ) { return i.SetField( ref i._trailingEmptyCellCount, v ); }, StoragePropsInfo.CopyMethod.CopyValue, defaultValue: null, resolutionDefault: 0 ),
                        this.CreateProp<byte>( StorageProps.Flags, "Flags", delegate( TableRowSettings i ) { return (byte)i._flags; }, delegate( TableRowSettings i, byte v ) { throw new InvalidOperationException(); }, StoragePropsInfo.CopyMethod.None, 0, 0 ),
                        this.CreateProp<byte>( StorageProps.NonNullFlags, "NonNullFlags", delegate( TableRowSettings i ) { return (byte)i._nonNullFlags; }, delegate( TableRowSettings i, byte v ) { throw new InvalidOperationException(); }, StoragePropsInfo.CopyMethod.None, 0, 0 ),
                    };

                    // The map is keyed by the StorageProps indexes, so each index must appear only
                    // once across this list and the base list.
                    StoragePropsInfo.FillMap( list, map );
                }

                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>( int prop, string name, Func<TableRowSettings, TValue> getter, Func<TableRowSettings, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue defaultValue = default(TValue), TValue resolutionDefault = default(TValue) )
                {
                    // Reorders the arguments for the base overload, which takes resolutionDefault
                    // before copyMethod.
                    return base.CreateProp<TValue, TableRowSettings>( prop, name, getter, setter, resolutionDefault, copyMethod, defaultValue );
                }
            }
        }
        #endregion // StorageProps
    }
}
