/*
 * Holds the settings of a table cell, such as column span, preferred width, merge mode and two
 * tri-state booleans, and registers each one with the storage layer by index. Most values live in
 * their own nullable fields and go through SetField. FitText and HideMark instead share two byte
 * masks handled by GetFlag and SetFlag, which raise OnPropertyChanged themselves.
 * StorageProps.Info builds the property map through a local CreateProp helper, including two
 * entries that expose the raw masks as read-only values. GetBorder and
 * ShouldIgnoreTableAreaCellSettings answer border-resolution questions from the cell's Borders and
 * BorderResolutionFlags.
 */
using System;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Describes the properties of a <see cref="TableCell"/>.
    /// </summary>
    /// <seealso cref="TableCell"/>
    public sealed class TableCellSettings : TableCellSettingsBase
    {
        #region TableCellSettings

        #region TableCellSettings

        /// <summary>
        /// Together these two masks store FitText and HideMark as bool? values, one bit per flag in
        /// each mask; both start at zero.
        /// </summary>
        private InternalFlags _flags;
        private InternalFlags _nonNullFlags;

        #endregion //TableCellSettings

        #region Overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion //Overrides

        #region AssociatedHeaderCellIds
        /// <summary>
        /// Stored as a single string without validation; it is registered with CopyValue and a null
        /// resolution default.
        /// </summary>
        private string _associatedHeaderCellIds;

        /// <summary>
        /// Gets/sets an identifier that will be associated with a cell.
        /// </summary>
        public string AssociatedHeaderCellIds
        {
            get { return this._associatedHeaderCellIds; }
            set
            {
                this.SetField(ref this._associatedHeaderCellIds, value,
                    StorageProps.AssociatedHeaderCellIds);
            }
        }
        #endregion //AssociatedHeaderCellIds

        #region BorderResolutionFlags
        /// <summary>
        /// Not nullable, so an instance that never sets it holds the enum's zero value; the map
        /// records None as its resolution default.
        /// </summary>
        private TableCellBorderResolutionFlags _borderResolutionFlags;
        /// <summary>
        /// Gets/sets the border resolution flags.
        /// </summary>
        public TableCellBorderResolutionFlags BorderResolutionFlags
        {
            get { return this._borderResolutionFlags; }
            set
            {
                this.SetField(ref this._borderResolutionFlags, value,
                    StorageProps.BorderResolutionFlags);
            }
        }
        #endregion //BorderResolutionFlags

        #region ColumnSpan
        /// <summary>
        /// Null means unset; the map records 1 as its resolution default.
        /// </summary>
        private int? _columnSpan;

        /// <summary>
        /// Gets/sets the number of table grid columns to merge together for the
        /// associated cell.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The value of <b>ColumnSpan</b> cannot be less than one.
        /// </para>
        /// </remarks>
        public int? ColumnSpan
        {
            get { return this._columnSpan; }
            set
            {
                // Rejects zero and negative values: 0 throws, while null and 1 pass. The throw
                // comes before SetField, so a rejected value leaves the field unchanged.
                if ( value < 1 && value != null )
                    throw new ArgumentOutOfRangeException( 
                        "ColumnSpan", Utilities.GetString("LE_ArgumentException_MustBePositive") );

                this.SetField(ref this._columnSpan, value,
                    StorageProps.ColumnSpan);
            }
        }
        #endregion //ColumnSpan

        #region FitText

        /// <summary>
        /// If true, indicates the cell shall be treated as a single column of text
        /// regardless of availability of additional space in the following
        /// cell.
        /// </summary>
        public bool? FitText
        {
            get
            {
                // Reads bit 0 of the two masks through RichTextObjectBase.GetFlag; there is no
                // dedicated field.
                return this.GetFlag( InternalFlags.FitText );
            }
            set
            {
                // Passing the StorageProps index is what makes SetFlag raise OnPropertyChanged;
                // without it the mask would be updated with no notification.
                this.SetFlag( InternalFlags.FitText, value,
                    StorageProps.FitText );
            }
        }
        #endregion //FitText

        #region FlowDirection
        private LineFlowDirection? _flowDirection;

        /// <summary>
        /// Gets/sets the flow direction for a table cell.
        /// </summary>
        public LineFlowDirection? FlowDirection
        {
            get { return this._flowDirection; }
            set
            {
                this.SetField(
                    ref this._flowDirection,
                    value,
                    StorageProps.FlowDirection );
            }
        }
        #endregion //FlowDirection

        #region HideMark

        /// <summary>
        /// Gets/sets flag that denotes whether to hide the cell marker.
        /// </summary>
        public bool? HideMark
        {
            get
            {
                return GetFlag(InternalFlags.HideMark);
            }
            set
            {
                // Uses bit 1 of the masks and, like FitText, passes its index so SetFlag raises
                // the notification.
                SetFlag(InternalFlags.HideMark, value,
                    StorageProps.HideMark);
            }
        }

        #endregion //HideMark

        #region PreferredWidth
        private TableExtent? _preferredWidth;

        /// <summary>
        /// Gets/sets the preferred width of the cell.
        /// </summary>
        public TableExtent? PreferredWidth
        {
            get { return this._preferredWidth; }
            set
            {
                this.SetField(ref this._preferredWidth, value,
                    StorageProps.PreferredWidth);
            }
        }
        #endregion //PreferredWidth

        #region VerticalMerge
        private TableCellVerticalMerge? _verticalMerge;

        /// <summary>
        /// Gets/sets the vertical merge mode.
        /// </summary>
        public TableCellVerticalMerge? VerticalMerge
        {
            get { return this._verticalMerge; }
            set
            {
                this.SetField(ref this._verticalMerge, value,
                    StorageProps.VerticalMerge);
            }
        }
        #endregion //VerticalMerge

        #region Internal

        /// <summary>
        /// Returns null when no Borders object is set, and otherwise defers the side lookup to
        /// Borders.GetBorder.
        /// </summary>
        internal RichTextBorder GetBorder( BorderSide borderSide )
        {
            if ( null == this.Borders )
                return null;

            return this.Borders.GetBorder( borderSide );
        }

        /// <summary>
        /// Delegates to SerializationUtilities with this cell's flags; if the flags were never set,
        /// the enum's zero value is passed.
        /// </summary>
        internal bool ShouldIgnoreTableAreaCellSettings( BorderSide borderSide )
        {
            return SerializationUtilities.ShouldIgnoreTableAreaCellSettings( 
                borderSide, this.BorderResolutionFlags );
        }

        #endregion //Internal

        #region StorageProps Class

        /// <summary>
        /// Byte-backed, so the masks can hold at most eight flags; FitText uses value 1 and
        /// HideMark value 2.
        /// </summary>
        private enum InternalFlags : Byte
        {
            FitText         = 1 << 0,
            HideMark        = 1 << 1,
        }

        /// <summary>
        /// Casts the flag and both masks to byte for the shared base helper, which returns the
        /// tri-state result.
        /// </summary>
        private bool? GetFlag( InternalFlags flag )
        {
            return RichTextObjectBase.GetFlag(
                (byte)flag, (byte)this._flags, (byte)this._nonNullFlags );
        }

        /// <summary>
        /// Returns true only when the base SetFlag returns true. The index is optional so that the
        /// map's setters can update the mask without raising a notification.
        /// </summary>
        private bool SetFlag( InternalFlags flag, bool? value, 
            int? notificationPropIndex = null )
        {
            // Widens the byte masks to ulong because the base SetFlag takes its masks by ref as
            // ulong.
            ulong flags = (byte)this._flags;
            ulong nonNullFlags = (byte)this._nonNullFlags;
            System.Nullable<bool> prevFlagValue;
            if ( this.SetFlag((byte)flag, ref flags,
                ref nonNullFlags, out prevFlagValue, value) )
            {
                // Narrows the updated masks back to byte; only the low eight bits are kept, which
                // is enough for the two declared flags.
                this._flags = (InternalFlags)(byte)flags;
                this._nonNullFlags = (InternalFlags)(byte)nonNullFlags;
                // Raised only when an index was supplied, and it passes the flag's previous
                // tri-state value along with that index.
                if( notificationPropIndex != null )
                    this.OnPropertyChanged( (int)notificationPropIndex, prevFlagValue );
                return true;
            }
            return false;
        }

        internal static class StorageProps
        {
            /// <summary>
            /// Indexes 7 through 16 belong to this type; each must be unique within the map and
            /// must not reuse an index that the base Info registers.
            /// </summary>
            internal const int AssociatedHeaderCellIds    = 7;
            internal const int BorderResolutionFlags      = 8;
            internal const int ColumnSpan                 = 9;
            internal const int FitText                    = 10;
            internal const int FlowDirection              = 11;
            internal const int HideMark                   = 12;
            internal const int PreferredWidth             = 13;
            internal const int VerticalMerge              = 14;

            /// <summary>
            /// Indexes for the raw mask entries, which are registered at the end of Initialize.
            /// </summary>
            internal const int Flags                      = 15;
            internal const int NonNullFlags               = 16;

            #region Info Class
            internal class Info : TableCellSettingsBase.StorageProps.Info
            {
                /// <summary>
                /// Hides the inherited Instance; PropsInfo returns it for every TableCellSettings.
                /// </summary>
                internal static readonly new Info Instance = new Info();
                internal override RichTextObjectBase CreateNew()
                {
                    return new TableCellSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase
                    CreateResolver( object target )
                {
                    // The `as` cast turns a target of another type into null.
                    return new PropertyResolver<TableCellSettings>( target as TableCellSettings );
                }

                protected override void Initialize(
                    IMap<int, StoragePropsInfo.PropInfo> map )
                {
                    // Entries from the base Info go into the map before this type's own entries.
                    base.Initialize( map );
                    // Entries use the local CreateProp helper, so an omitted copy method falls
                    // back to CopyValue and an omitted resolution default falls back to
                    // default(TValue). FitText and HideMark therefore get CopyValue and null, and
                    // their map setters call SetFlag with no notification index.
                    var props = new StoragePropsInfo.PropInfo[]
                    {
                        CreateProp( AssociatedHeaderCellIds, "AssociatedHeaderCellIds",
                            i => i._associatedHeaderCellIds,
                            ( i, v ) => i.SetField( ref i._associatedHeaderCellIds, v ),
                            StoragePropsInfo.CopyMethod.CopyValue ),

                        this.CreateProp( BorderResolutionFlags, "BorderResolutionFlags",
                            i => i._borderResolutionFlags,
                            ( i, v ) => i.SetField( ref i._borderResolutionFlags, v ),
                            StoragePropsInfo.CopyMethod.CopyValue,
                            TableCellBorderResolutionFlags.None),

                        this.CreateProp( ColumnSpan, "ColumnSpan",
                            i => i._columnSpan, 
                            ( i, v ) => i.SetField( ref i._columnSpan, v ),
                            StoragePropsInfo.CopyMethod.CopyValue,
                            1),

                        this.CreateProp( FitText, "FitText",
                            i => i.GetFlag( InternalFlags.FitText ),
                            ( i, v ) => i.SetFlag( InternalFlags.FitText, v ) ),

                        this.CreateProp( FlowDirection, "FlowDirection",
                            i => i._flowDirection, 
                            ( i, v ) => i.SetField( ref i._flowDirection, v ),
                            StoragePropsInfo.CopyMethod.CopyValue,
                            null),

                        this.CreateProp( HideMark, "HideMark",
                            i => i.GetFlag( InternalFlags.HideMark ),
                            ( i, v ) => i.SetFlag( InternalFlags.HideMark, v ) ),
                        this.CreateProp( PreferredWidth, "PreferredWidth",
                            i => i._preferredWidth, 
                            ( i, v ) => i.SetField(ref i._preferredWidth, v ),
                            StoragePropsInfo.CopyMethod.CopyValue,
                            null),
                        this.CreateProp( VerticalMerge, "VerticalMerge",
                            i => i._verticalMerge, 
                            ( i, v ) => i.SetField( ref i._verticalMerge, v ),
                            StoragePropsInfo.CopyMethod.CopyValue,
                            default(TableCellVerticalMerge)),

                        CreateProp( Flags, "Flags",
                            i => (byte)i._flags, 
                            ( i, v ) => { throw new InvalidOperationException(); },
                            StoragePropsInfo.CopyMethod.None, (byte)0),
                        CreateProp( NonNullFlags, "NonNullFlags",
                            i => (byte)i._nonNullFlags,
                            ( i, v ) => { throw new InvalidOperationException(); },
                            StoragePropsInfo.CopyMethod.None, (byte)0)
                    };
                    // Besides the eight settings, the map receives Flags and NonNullFlags entries.
                    // Their getters return the raw masks as bytes, their setters always throw
                    // InvalidOperationException, and they use CopyMethod.None with 0 as the
                    // default. The masks therefore change only through SetFlag.
                    StoragePropsInfo.FillMap( props, map );
                }

                /// <summary>
                /// Narrows the generic CreateProp to TableCellSettings and reorders the arguments
                /// so the resolution default comes before the copy method. It always passes
                /// default(TValue) as the final argument.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
                    int prop, string name,
                    Func<TableCellSettings, TValue> getter,
                    Func<TableCellSettings, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue,
                    TValue resolutionDefault = default(TValue) )
                {
                    // For ColumnSpan, TValue is int?, so resolutionDefault 1 and CopyValue arrive
                    // here and are forwarded as 1, CopyValue and null.
                    return this.CreateProp<TValue, TableCellSettings>( prop, name, getter, setter,
                        resolutionDefault, copyMethod, default(TValue) );
                }
            }
            #endregion //Info Class
        }
        #endregion //StorageProps Class

        #endregion //TableCellSettings
    }
}
