/*
 * Holds one CharacterSettings value as a style and plugs it into the shared storage-prop and
 * resolution machinery of RichTextStyleBase. The nested Info registers that value as a storage
 * prop, so the base class can create blank instances, build resolvers and merge settings without
 * knowing the concrete type. When a resolved style that includes defaults is built, the base class
 * first merges the style's own props and its BasedOn chain, then calls
 * ResolveToDefaultNormalStyleOverride. This class then adds three lower-priority layers: the
 * document defaults, the normal paragraph style's character settings and the library-wide
 * DefaultCharacterSettings.
 */
using System.Linq;
using System.Windows.Controls;

using RTO = Infragistics.Documents.RichText;

namespace Infragistics.Documents.RichText
{
    public sealed class CharacterStyle : RichTextStyleBase, ICharacterSettingsOwner
    {
        #region StorageProps

        internal static class StorageProps
        {
            /// <summary>
            /// The id continues from the base class's last id, so base and derived props share one
            /// numbering without clashing; with the base ids ending at 12, this is 13.
            /// </summary>
            internal const int CharacterSettings = RichTextStyleBase.StorageProps.LastIdUsed + 1;

            internal class Info : RichTextStyleBase.StorageProps.Info
            {
                /// <summary>
                /// Single shared Info returned by PropsInfo, so comparing PropsInfo references
                /// tells whether two styles are the same concrete type.
                /// </summary>
                internal static readonly Info Instance = new Info();

                /// <summary>
                /// Called by GetResolvedHelper to get the blank style that the merged values are
                /// written into.
                /// </summary>
                internal override RichTextObjectBase CreateNew()
                {
                    return new CharacterStyle();
                }

                internal override PropertyResolverBase CreateResolver(object target)
                {
                    // The as cast gives a resolver over null if target is not a CharacterStyle.
                    return new PropertyResolver<CharacterStyle>(target as CharacterStyle);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // The base registers the common style props first; this call then adds the one
                    // prop that is specific to this type.
                    base.Initialize(map);

                    StoragePropsInfo.PropInfo[] propsInfo =
                    {
                        this.CreateProp<CharacterSettings, CharacterStyle>(CharacterStyle.StorageProps.CharacterSettings, "CharacterSettings",
                            (i) => i._characterSettings, (i, v) => i.SetField(ref i._characterSettings, v), null, StoragePropsInfo.CopyMethod.CopyClone, null),
                    };

                    StoragePropsInfo.FillMap(propsInfo, map);
                }
            }
        }

        #endregion //StorageProps	
        
        #region Member Variables

        private CharacterSettings _characterSettings;

        #endregion //Member Variables

        #region Constructor

        public CharacterStyle()
        {
            
        }

        #endregion //Constructor	

        #region Base Overrides

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        // We need to merge default normal style for default settings.
        //
        internal override void ResolveToDefaultNormalStyleOverride(RichTextObjectBase.PropertyResolverBase resolver, DocumentRootNode root)
        {
            // Runs first, so anything the base merges takes precedence over the layers added
            // below.
            base.ResolveToDefaultNormalStyleOverride(resolver, root);

            // Then we need to apply the defaults from the document's DefaultCharacterSettings and the normal style.
            //
            var dummy = new CharacterStyle();
            // A style with no document root, or a document without settings, skips the
            // document-default layer and goes straight to the normal style.
            DocumentSettings docSettings = root != null ? root.Settings : null;
            CharacterSettings cumDefaults = docSettings != null ? docSettings.DefaultCharacterSettings : null;
            
            if (null != cumDefaults)
            {
                 dummy.CharacterSettings = cumDefaults;
                 // The same dummy carries each layer in turn, and MergeProperties reads whatever
                 // it holds at that moment. Earlier merges win, so document defaults override the
                 // normal style's settings, and those override the library defaults.
                 resolver.MergeProperties(dummy);
            }

            // The NormalParagraphStyle provides defaults for all paragraphs/runs based on the DefaultSettings of the document.
            var normalStyle = (ParagraphStyle)RichTextDocument.DefaultNormalStyle.Resolved;
            
            if (normalStyle.CharacterSettings != null)
            {
                dummy.CharacterSettings = normalStyle.CharacterSettings;
                resolver.MergeProperties(dummy);
            }

            // Merged last and without a null check, so it only fills props that none of the
            // earlier sources defined.
            dummy.CharacterSettings = RichTextDocument.DefaultCharacterSettings;
            resolver.MergeProperties(dummy);            
        }

        #endregion //Base Overrides

        #region Properties

        #region CharacterSettings

        public CharacterSettings CharacterSettings
        {
            get { return _characterSettings; }
            set 
            {
                // Passing the prop id makes SetField raise the change notification that
                // OnSubObjectPropertyChanged uses to clear resolved caches.
                this.SetField(ref _characterSettings, value, StorageProps.CharacterSettings);
            }
        }

        #endregion //CharacterSettings	
        
        #endregion //Properties	
    }
}
