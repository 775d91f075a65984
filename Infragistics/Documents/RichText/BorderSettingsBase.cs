/*
 * Holds a top and a bottom border for rich-text settings and sends every change through SetField.
 * The nested StorageProps gives each border an integer id: Bottom is 0 and Top is 1. Its Info
 * class registers both properties in a map, each with a getter, a setter and the CopyClone copy
 * method.
 */
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Base class for settings that specify borders.
    /// </summary>
    public abstract class BorderSettingsBase : RichTextSettingsBase
    {
        private RichTextBorder _bottom;
        private RichTextBorder _top;

        internal BorderSettingsBase()
        {
        }

        public RichTextBorder Bottom
        {
            get
            {
                return _bottom;
            }
            set
            {                
                // The setter passes the storage id so the change is tied to the Bottom entry, and
                // the Top setter passes id 1.
                SetField(ref _bottom, value, StorageProps.Bottom);                
            }
        }

        public RichTextBorder Top
        {
            get
            {
                return _top;
            }
            set
            {
                SetField(ref _top, value, StorageProps.Top);
            }
        }

        internal static class StorageProps
        {
            internal const int Bottom = 0;
            internal const int Top = 1;
            /// <summary>
            /// This equals the highest id declared here, so a derived class can number its own
            /// properties from 2.
            /// </summary>
            internal const int LastIdUsed = 1;

            internal abstract class Info : RichTextObjectBase.StorageProps.Info
            {
                /// <summary>
                /// Registers the border properties in the map.
                /// </summary>
                /// <param name="map"></param>
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // The inherited properties go into the map before the two border entries are
                    // added.
                    base.Initialize(map);

                    StoragePropsInfo.PropInfo[] props ={ 
                        this.CreateProp(Bottom, "Bottom", (BorderSettingsBase i) => i._bottom, (BorderSettingsBase i, RichTextBorder v) => i.SetField(ref i._bottom, v), null, StoragePropsInfo.CopyMethod.CopyClone, null),
                        this.CreateProp(Top, "Top", (BorderSettingsBase i) => i._top, (BorderSettingsBase i, RichTextBorder v) => i.SetField(ref i._top, v), null, StoragePropsInfo.CopyMethod.CopyClone, null)
                        };

                    StoragePropsInfo.FillMap(props, map);
                }
            }
        }
    }
}
