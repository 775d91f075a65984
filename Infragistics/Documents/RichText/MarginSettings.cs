/*
 * Holds the four optional margin extents of a table cell and describes them to the rich-text
 * storage layer so they can be read, written and copied by index. Each public setter hands its
 * field and a StorageProps index to SetField. The nested StorageProps.Info registers the same four
 * fields under the same indexes as getter and setter delegates in a map. PropsInfo links every
 * instance to that one shared Info object, and ToString reports all four sides for display.
 */
using System.Diagnostics.CodeAnalysis;
using ISerializable        = System.Runtime.Serialization.ISerializable;
using SerializationInfo    = System.Runtime.Serialization.SerializationInfo;
using StreamingContext     = System.Runtime.Serialization.StreamingContext;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Describes the margins around a table cell. <see cref="TableCellSettings"/>
    /// </summary>
#pragma warning disable 1591
    public
#pragma warning restore 1591
        class TableCellMargins : RichTextSettingsBase
    {
        /// <summary>
        /// Null on any side means that margin has not been set on this object; the registered
        /// resolution default for each side is also null.
        /// </summary>
        private Extent? _bottom;
        private Extent? _end;
        private Extent? _start;
        private Extent? _top;

        #region TableCellMargins

        #region Overrides

        /// <summary>
        /// Returns the shared Info singleton, so all instances use one descriptor whose map is
        /// filled by Info.Initialize.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        /// <summary>
        /// Returns a representation of the current object.
        /// </summary>
        /// <returns>
        /// A string representing the current object.
        /// </returns>
        [SuppressMessage("Microsoft.Security", "CA2123:OverrideLinkDemandsShouldBeIdenticalToBase")]
        public override string ToString()
        {
            // Sides print in start, top, end, bottom order, which differs from the field order. A
            // null extent formats as an empty string, so an unset start gives "Start = , Top =
            // ...".
            return string.Format(
                "Start = {0}, Top = {1}, End = {2}, Bottom = {3}",
                this._start, this._top, this._end, this._bottom );
        }

        #endregion //Overrides

        #region Public Properties

        #region Bottom

        /// <summary>
        /// Gets/sets the extent from the bottom edge of the cell
        /// to the internal contents of the cell.
        /// </summary>
        public Extent? Bottom
        {
            get { return this._bottom; }
            set
            {
                // The index passed here must match the one registered for the same field in
                // Info.Initialize, so both paths refer to the same property; the other three
                // setters follow the same pattern.
                this.SetField(ref this._bottom, value,
                    StorageProps.Bottom);
            }
        }

        #endregion //Bottom

        #region End
        /// <summary>
        /// Gets/sets the extent from the end edge of the cell
        /// to the internal contents of the cell.
        /// </summary>
        public Extent? End
        {
            get { return this._end; }
            set
            {
                this.SetField(ref this._end, value,
                    StorageProps.End);
            }
        }
        #endregion //End

        #region Start
        /// <summary>
        /// Gets/sets the extent from the start edge of the cell
        /// to the internal contents of the cell.
        /// </summary>
        public Extent? Start
        {
            get { return this._start; }
            set
            {
                this.SetField(ref this._start, value,
                    StorageProps.Start);
            }
        }
        #endregion //Start

        #region Top
        /// <summary>
        /// Gets/sets the extent from the top edge of the cell
        /// to the internal contents of the cell.
        /// </summary>
        public Extent? Top
        {
            get { return this._top; }
            set
            {
                this.SetField(ref this._top, value,
                    StorageProps.Top);
            }
        }
        #endregion //Top

        #endregion //Public Properties

        #region StorageProps Class
        /// <summary>
        /// Index constants 0 through 3 identify the four sides; each must stay distinct within the
        /// map built below.
        /// </summary>
        internal static class StorageProps
        {
            internal const int Bottom = 0;
            internal const int End = 1;
            internal const int Start = 2;
            internal const int Top = 3;

            #region Info Class
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                /// <summary>
                /// Created once when the type initializes and returned by PropsInfo for every
                /// TableCellMargins.
                /// </summary>
                internal static readonly Info Instance = new Info();
                internal override RichTextObjectBase CreateNew()
                {
                    return new TableCellMargins();
                }

                internal override RichTextObjectBase.PropertyResolverBase
                    CreateResolver( object target )
                {
                    // The `as` cast yields null when target is not a TableCellMargins, so the
                    // resolver then receives null instead of an exception being thrown here.
                    return new PropertyResolver<TableCellMargins>( target as TableCellMargins );
                }

                protected override void Initialize(
                    IMap<int, StoragePropsInfo.PropInfo> map )
                {
                    // Entries from the base Info go into the map first, and the four side entries
                    // are added after them.
                    base.Initialize(map);

                    // Each entry pairs an index and name with a getter and a setter over the
                    // backing field. These setters call SetField without a property index, unlike
                    // the public setters, and each side uses CopyValue with null in both default
                    // slots.
                    var props = new[]
                    {
                        // General Settings
                        this.CreateProp<Extent?, TableCellMargins>(Bottom, "Bottom",
                            i => i._bottom,
                            ( i, v ) => i.SetField( ref i._bottom, v),
                            (Extent?)null,
                            StoragePropsInfo.CopyMethod.CopyValue,
                            (Extent?)null),
                        this.CreateProp<Extent?, TableCellMargins>(End, "End",
                            i => i._end,
                            ( i, v ) => i.SetField( ref i._end, v),
                            (Extent?)null,
                            StoragePropsInfo.CopyMethod.CopyValue,
                            (Extent?)null),
                        this.CreateProp<Extent?, TableCellMargins>(Start, "Start",
                            i => i._start,
                            ( i, v ) => i.SetField( ref i._start, v),
                            (Extent?)null,
                            StoragePropsInfo.CopyMethod.CopyValue,
                            (Extent?)null),
                        this.CreateProp<Extent?, TableCellMargins>(Top, "Top",
                            i => i._top,
                            ( i, v ) => i.SetField( ref i._top, v),
                            (Extent?)null,
                            StoragePropsInfo.CopyMethod.CopyValue,
                            (Extent?)null)
                    };

                    // Adds the four side entries to the map under their index constants.
                    StoragePropsInfo.FillMap( props, map );
                }
            }
            #endregion //Info Class
        }
        #endregion //StorageProps Class

        #endregion //TableCellMargins
    }
}
