/*
 * Extends the shared table border settings with two diagonal borders and lets callers reach any
 * border by a BorderSide value. The diagonals are stored in their own fields, set through SetField
 * with indexes 6 and 7, and registered in the storage map after the entries the base Info adds.
 * GetBorder and SetBorder translate each BorderSide into the matching property, whether it is
 * declared here or inherited (the four edges and the two inside borders). Code driven by a side
 * value therefore needs no switch of its own.
 */
using System.Diagnostics.CodeAnalysis;
using Infragistics.Documents.RichText.Serialization;
using SerializationBorderSide = Infragistics.Documents.RichText.Serialization.BorderSide;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Describes the borders of a table cell, including its diagonal borders.
    /// </summary>
    /// <seealso cref="TableBorderSettingsBase"/>
#pragma warning disable 1591
    public
#pragma warning restore 1591
    sealed class TableCellBorderSettings : TableBorderSettingsBase
    {
        /// <summary>
        /// Null means no diagonal border is set; both diagonals use null as their registered
        /// default.
        /// </summary>
        private RichTextBorder _bottomRightToTopLeft;
        private RichTextBorder _bottomLeftToTopRight;

        #region TableCellBorderSettings

        #region Overrides

        /// <summary>
        /// Returns this type's Info singleton, which hides the base Info.Instance so the map
        /// includes the diagonal entries.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion //Overrides

        #region BottomRightToTopLeft
        /// <summary>
        /// Gets or sets the diagonal border running from the bottom right
        /// to the top left corner of the cell.
        /// </summary>
        public RichTextBorder BottomRightToTopLeft
        {
            get { return this._bottomRightToTopLeft; }
            set
            {
                this.SetField(ref this._bottomRightToTopLeft, value,
                    StorageProps.BottomRightToTopLeft);
            }
        }
        #endregion //BottomRightToTopLeft

        #region BottomLeftToTopRight
        /// <summary>
        /// Gets or sets the diagonal border running from the bottom left
        /// to the top right corner of the cell.
        /// </summary>
        public RichTextBorder BottomLeftToTopRight
        {
            get { return this._bottomLeftToTopRight; }
            set
            {
                this.SetField(ref this._bottomLeftToTopRight, value,
                    StorageProps.BottomLeftToTopRight);
            }
        }
        #endregion //BottomLeftToTopRight

        #region Internal

        /// <summary>
        /// Looks up a border by side: eight cases map to the four edge properties, the two
        /// diagonals and the two inside borders, and an unset property returns null.
        /// </summary>
        internal RichTextBorder GetBorder( BorderSide borderSide )
        {
            switch ( borderSide )
            {
                case BorderSide.Start:
                    return this.Start;

                case BorderSide.Top:
                    return this.Top;

                case BorderSide.End:
                    return this.End;

                case BorderSide.Bottom:
                    return this.Bottom;

                case BorderSide.BottomRightToTopLeft:
                    return this.BottomRightToTopLeft;

                case BorderSide.BottomLeftToTopRight:
                    return this.BottomLeftToTopRight;

                case BorderSide.InsideHorizontal:
                    return this.InsideHorizontal;

                case BorderSide.InsideVertical:
                    return this.InsideVertical;
            }

            // Reached for any BorderSide value without a case, so an unhandled side reads the same
            // as an unset border.
            return null;
        }

        /// <summary>
        /// Mirror of GetBorder that assigns through the public setters, so each change goes through
        /// the property's own setter; a side without a case is ignored without error.
        /// </summary>
        internal void SetBorder( BorderSide borderSide, RichTextBorder value )
        {
            switch ( borderSide )
            {
                case BorderSide.Start:
                    this.Start = value;
                    break;

                case BorderSide.Top:
                    this.Top = value;
                    break;

                case BorderSide.End:
                    this.End = value;
                    break;

                case BorderSide.Bottom:
                    this.Bottom = value;
                    break;

                case BorderSide.BottomRightToTopLeft:
                    this.BottomRightToTopLeft = value;
                    break;

                case BorderSide.BottomLeftToTopRight:
                    this.BottomLeftToTopRight = value;
                    break;

                case BorderSide.InsideHorizontal:
                    this.InsideHorizontal = value;
                    break;

                case BorderSide.InsideVertical:
                    this.InsideVertical = value;
                    break;
            }
        }

        #endregion //Internal

        #region StorageProps Class
        internal static class StorageProps
        {
            /// <summary>
            /// These two indexes must not reuse any index registered by the base Info in the same
            /// map.
            /// </summary>
            internal const int BottomRightToTopLeft = 6;
            internal const int BottomLeftToTopRight = 7;

            // NO FLAGS

            #region Info Class
            internal class Info : TableBorderSettingsBase.StorageProps.Info
            {
                /// <summary>
                /// `new` hides the inherited Instance; PropsInfo relies on this field to get the
                /// descriptor that includes the diagonal entries.
                /// </summary>
                internal static readonly new Info Instance = new Info();
                internal override RichTextObjectBase CreateNew()
                {
                    return new TableCellBorderSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase
                    CreateResolver( object target )
                {
                    // A target of another type becomes null through the `as` cast.
                    return new PropertyResolver<TableCellBorderSettings>(
                        target as TableCellBorderSettings );
                }

                protected override void Initialize(
                    IMap<int, StoragePropsInfo.PropInfo> map )
                {
                    base.Initialize(map);

                    // Unlike the value-type margins, the diagonal borders are registered with
                    // CopyClone. Their map setters call SetField without a property index, and
                    // both defaults are null.
                    var props = new[]
                    {
                        // General Settings
                        this.CreateProp<RichTextBorder, TableCellBorderSettings>(BottomRightToTopLeft, "BottomRightToTopLeft",
                            i => i._bottomRightToTopLeft,
                            ( i, v ) => i.SetField(ref i._bottomRightToTopLeft, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyClone,
                            null),
                        this.CreateProp<RichTextBorder, TableCellBorderSettings>(BottomLeftToTopRight, "BottomLeftToTopRight",
                            i => i._bottomLeftToTopRight,
                            ( i, v ) => i.SetField(ref i._bottomLeftToTopRight, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyClone,
                            null)
                    };

                    // Adds the two diagonal entries after the base entries placed by
                    // base.Initialize.
                    StoragePropsInfo.FillMap( props, map );
                }
            }
            #endregion //Info Class

        }
        #endregion //StorageProps Class

        #endregion //TableCellBorderSettings
    }
}
