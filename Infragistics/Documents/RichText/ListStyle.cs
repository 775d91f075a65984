/*
 * Wraps a ListTemplate as a style and registers it in the same storage-prop system as the other
 * styles, so copying, resolution and change notification come from RichTextStyleBase.
 * IsFirstLevelBullet inspects only the first level definition of the template. Unlike
 * CharacterStyle, this class adds no default layer when resolving.
 */
using System.Windows.Controls;
using RTO = Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
    public sealed class ListStyle : RichTextStyleBase
    {
        #region StorageProps

        internal static class StorageProps
        {
            /// <summary>
            /// Numbered after the base class's last id, the same way CharacterStyle numbers its
            /// prop, so both types use 13 in separate maps.
            /// </summary>
            internal const int Template = RichTextStyleBase.StorageProps.LastIdUsed + 1;

            internal class Info : RichTextStyleBase.StorageProps.Info
            {
                internal static readonly Info Instance = new Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new ListStyle();
                }

                internal override PropertyResolverBase CreateResolver(object target)
                {
                    // A target that is not a ListStyle becomes null through the as cast.
                    return new PropertyResolver<ListStyle>(target as ListStyle);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    StoragePropsInfo.PropInfo[] propsInfo =
                    {
                        this.CreateProp<ListTemplate, ListStyle>(Template, "Template",
                            (i) => i._template, (i, v) => i.SetField(ref i._template, v), null, StoragePropsInfo.CopyMethod.CopyClone, null),
                    };

                    StoragePropsInfo.FillMap(propsInfo, map);
                }
            }
        }

        #endregion //StorageProps	
        
        #region Member Variables

        private ListTemplate _template;

        #endregion //Member Variables

        #region Constructor

        public ListStyle()
        {
            
        }

        #endregion //Constructor	

        #region Base Overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion //Base Overrides	

        #region Properties
        #region IsFirstLevelBullet

        public bool IsFirstLevelBullet
        {
            get
            {
                // A missing template gives null levels here, so the result is false instead of an
                // exception.
                ListLevelDefinitionCollection levels = _template != null ? _template.LevelDefinitions : null;

                // Only level 0 is checked: a template whose first level is numbered but whose
                // deeper levels are bullets still returns false, and an empty level collection
                // returns false.
                if (null != levels && levels.Count > 0 && NumberFormat.Bullet == levels[0].NumberFormat)
                    return true;

                return false;
            }
        }

        #endregion //IsFirstLevelBullet	
        #region Template

        public ListTemplate Template
        {
            get { return _template; }
            set 
            {
                // The prop id lets the change reach listeners and clear the cached resolved
                // copies.
                this.SetField(ref _template, value, StorageProps.Template);
            }
        }

        #endregion //Template	
        
        #endregion //Properties	
    }
}
