using System;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Provides shared settings that apply to a <see cref="Table"/> that are stored as part of the <see cref="TableInstanceSettingsBase.Settings"/> property of an object of type <see cref="TableInstanceSettings"/>.
    /// </summary>
    /// <remarks>
    /// 	<para class="body">Multiple <see cref="TableInstanceSettings"/> instances may share the same TableSettings instance.</para>
    /// </remarks>
    /// <seealso cref="TableInstanceSettingsBase"/>
    /// <seealso cref="TableInstanceSettingsBase.Settings"/>
    /// <seealso cref="TableInstanceSettings"/>
    /// <seealso cref="Table"/>
    public sealed class TableSettings : TableInstanceSettingsBase
    {
        // Fields

        private FloatingTableSettings _floatingSettings;
        /// <summary>
        /// Null means the flow direction is not set here and is left as it was.
        /// </summary>
        private System.Nullable<FlowDirection> _flowDirection;
        private System.Nullable<TableExtent> _preferredWidth;

        /// <summary>
        /// Returns the shared descriptor that maps this type's storage indexes to its fields.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }

        /// <summary>
        /// Gets/sets the <see cref="FloatingTableSettings"/> that determine the floating behavior of the <see cref="Table"/>.
        /// </summary>
        /// <value>
        /// 	<para class="body">The value specifies the <see cref="FloatingTableSettings"/>, which can be <b>null</b> if the behavior is not to be changed.</para>
        /// </value>
        /// <seealso cref="FloatingTableSettings"/>
        public FloatingTableSettings FloatingSettings { get { return this._floatingSettings; } set { this.SetField( ref this._floatingSettings, value, StorageProps.FloatingSettings ); } }

        /// <summary>
        /// Gets/sets the <see cref="FlowDirection"/> that determines the direction of the positioning of the cells in the <see cref="Table"/>.
        /// </summary>
        /// <seealso cref="FlowDirection"/>
        public System.Nullable<FlowDirection> FlowDirection { get { return this._flowDirection; } set { this.SetField( ref this._flowDirection, value, StorageProps.FlowDirection ); } }

        /// <summary>
        /// Gets/sets the preferred width of the <see cref="Table"/>
        /// </summary>
        public System.Nullable<TableExtent> PreferredWidth { get { return this._preferredWidth; } set { this.SetField( ref this._preferredWidth, value, StorageProps.PreferredWidth ); } }


        // Methods

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TableSettings"/> class.
        /// </summary>
        public TableSettings()
        {
        }
        #endregion // Constructor

        // Nested Types

        #region StorageProps

        internal static class StorageProps
        {
            /// <summary>
            /// Indexes start at 8 and must not collide with the indexes registered by
            /// TableInstanceSettingsBase in the same map.
            /// </summary>
            internal const int FloatingSettings = 8;
            internal const int FlowDirection = 9;
            internal const int PreferredWidth = 10;

            internal class Info : TableInstanceSettingsBase.StorageProps.Info
            {
                /// <summary>
                /// One shared descriptor instance serves every TableSettings object.
                /// </summary>
                internal static readonly StorageProps.Info Instance = new StorageProps.Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new TableSettings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    // The "as" cast yields null if the target is not a TableSettings.
                    return new PropertyResolver<TableSettings>( target as TableSettings );
                }

                protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
                {
                    // Base properties are registered first, then this type's properties are added
                    // to the same map.
                    base.Initialize( map );

                    // In this overload the resolution default comes before copyMethod.
                    // PreferredWidth alone resolves to a non-null default(TableExtent), while its
                    // stored default stays null.
                    StoragePropsInfo.PropInfo[] list = new StoragePropsInfo.PropInfo[]
                    {   
                        this.CreateProp<FloatingTableSettings, TableSettings>( StorageProps.FloatingSettings, "FloatingSettings", delegate( TableSettings i ) { return i._floatingSettings; }, delegate( TableSettings i, FloatingTableSettings v ) { return i.SetField( ref i._floatingSettings, v ); }, null, StoragePropsInfo.CopyMethod.CopyValue, null ),
                        this.CreateProp<System.Nullable<FlowDirection>, TableSettings>( StorageProps.FlowDirection, "FlowDirection", delegate( TableSettings i ) { return i._flowDirection; }, delegate( TableSettings i, System.Nullable<FlowDirection> v ) { return i.SetField( ref i._flowDirection, v ); }, null, StoragePropsInfo.CopyMethod.CopyValue, null ),
                        this.CreateProp<System.Nullable<TableExtent>, TableSettings>( StorageProps.PreferredWidth, "PreferredWidth", delegate( TableSettings i ) { return i._preferredWidth; }, delegate( TableSettings i, System.Nullable<TableExtent> v ) { return i.SetField( ref i._preferredWidth, v ); }, (TableExtent?)default(TableExtent), StoragePropsInfo.CopyMethod.CopyValue, default(TableExtent?) ),
                    };

                    // Adds this type's entries to the map keyed by index; a duplicate index would
                    // clash with another entry.
                    StoragePropsInfo.FillMap( list, map );
                }
            }
        }
        #endregion // StorageProps
    }
}
