using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Markup;
using System.Windows.Resources;
using System.Windows.Media.TextFormatting;
using System.Collections;
using System.Windows.Input;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A collection of script code mappings, keyed by an ISO 15924 script code
    /// and pointing to the font name.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// The <see cref="RichTextScriptCodeMappings"/> represent the settings for determining
    /// which font to use for a given script/writing system (e.g. Latin, Hebrew, etc.).
    /// </para>
    /// <para class="body">
    /// For example, a document could have it's <see cref="RichTextScriptCodeMappings"/>
    /// with <see cref="RichTextScriptCodeMappings.Add"/> using the script code "Latin"
    /// and the font name "Times New Roman" while having a script code of "Hebrew" paired
    /// with "Arial".
    /// </para>
    /// </remarks>
    /// <seealso cref="RichTextDocument.ScriptCodeMappings"/>
    /// <seealso cref="RichTextContentElement.ScriptCodeMappings"/>
    public class RichTextScriptCodeMappings
        : RichTextObjectBase, IEnumerable<KeyValuePair<string, string>>
    {
        #region Private Members

        // Using the string as the scriptCode for the key.
        private readonly Dictionary<string, string> _scriptCodeToFontNameMap;

        #endregion //Private Members

        #region Constructor

        /// <summary>
        /// Constructs a collection of script code mappings.
        /// </summary>
        public RichTextScriptCodeMappings()
        {
            // Keys use the default ordinal, case-sensitive string comparer, so "Latin" and "latin"
            // are separate mappings.
            _scriptCodeToFontNameMap = new Dictionary<string, string>();
        }

        #endregion //Constructor

        #region IEnumerable Members

        /// <summary>
        /// Returns an enumerator over the script code to font name mappings.
        /// </summary>
        /// <returns>An enumerator of script code and font name pairs.</returns>
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return _scriptCodeToFontNameMap.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _scriptCodeToFontNameMap.GetEnumerator();
        }

        #endregion //IEnumerable Members

        #region Base Class Overrides

        /// <summary>
        /// Each clone gets its own dictionary filled from this one, so later Add or Remove on
        /// either side does not affect the other; the strings themselves are shared.
        /// </summary>
        public override RichTextObjectBase Clone()
        {
            var clone = (RichTextScriptCodeMappings)base.Clone();
            // The clone's dictionary comes from its constructor and starts empty, so Add cannot
            // hit a duplicate key here.
            foreach (var kvp in _scriptCodeToFontNameMap)
                clone._scriptCodeToFontNameMap.Add(kvp.Key, kvp.Value);

            return clone;
        }

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get
            {
                return StorageProps.Info.Instance;
            }
        }

        #endregion //Base Class Overrides

        #region Public Methods

        /// <summary>
        /// Adds the given script code and font name to the current mappings, overwriting
        /// any current mapping for the specified script code.
        /// </summary>
        /// <param name="scriptCode">The script code, e.g. "Latin" or "Hebrew".</param>
        /// <param name="fontName">The font name to be used for that script code.</param>
        /// <exception cref="System.ArgumentException">scriptCode is "Zyyy".</exception>
        public void Add(string scriptCode, string fontName)
        {
            // Both arguments are checked before anything is stored, so a failed call leaves the
            // map unchanged.
            Utilities.VerifyNotNull(scriptCode, "scriptCode");
            Utilities.VerifyNotNull(fontName, "fontName");

            // "Zyyy" is rejected as a key; this check is ordinal, so a different casing is not
            // caught and is stored.
            if (scriptCode == "Zyyy")
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_CommonScriptCodeInvalid"));

            // The indexer overwrites an existing mapping rather than throwing, so adding the same
            // script code twice keeps the last font name.
            _scriptCodeToFontNameMap[scriptCode] = fontName;
        }

        /// <summary>
        /// Returns the font name currently mapped to the given script code.
        /// </summary>
        /// <param name="scriptCode">The script code to be searched for.</param>
        /// <returns>The mapped font name, or null if the script code is not mapped.</returns>
        public string GetFontName(string scriptCode)
        {
            Utilities.VerifyNotNull(scriptCode, "scriptCode");
            string fontName;
            // The return value is ignored: when the key is missing TryGetValue leaves fontName
            // null, which is what the caller gets.
            _scriptCodeToFontNameMap.TryGetValue(scriptCode, out fontName);
            return fontName;
        }

        /// <summary>
        /// Removes the mapping for the given script code.
        /// </summary>
        /// <param name="scriptCode">The script code whose mapping is to be removed.</param>
        /// <returns>True if a mapping was removed; otherwise false.</returns>
        public bool Remove(string scriptCode)
        {
            Utilities.VerifyNotNull(scriptCode, "scriptCode");
            // Returns false, without throwing, when the script code has no mapping.
            return _scriptCodeToFontNameMap.Remove(scriptCode);
        }

        #endregion //Public Methods

        #region StorageProps

        internal static class StorageProps
        {
            /// <summary>
            /// Property ids are indexes into the storage map and must stay unique within this type.
            /// </summary>
            internal const int ScriptCodeToFontNameMap = 0;

            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                internal static readonly RichTextScriptCodeMappings.StorageProps.Info Instance = new RichTextScriptCodeMappings.StorageProps.Info();

                internal override RichTextObjectBase CreateNew()
                {
                    return new RichTextScriptCodeMappings();
                }

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new RichTextObjectBase.PropertyResolver<RichTextScriptCodeMappings>(target as RichTextScriptCodeMappings);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // The setter always throws: the map is only exposed for reading, and its
                    // contents change through Add and Remove instead.
                    StoragePropsInfo.PropInfo[] specifics = new StoragePropsInfo.PropInfo[]
                    {
                        CreateProp<Dictionary<string, string>>(
                            RichTextScriptCodeMappings.StorageProps.ScriptCodeToFontNameMap,
                            "ScriptCodeToFontNameMap",
                            i => i._scriptCodeToFontNameMap,
                            (i, v) => { throw new InvalidOperationException(); },
                            StoragePropsInfo.CopyMethod.None)
                    };

                    StoragePropsInfo.FillMap(specifics, map);
                }

                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
                    int prop,
                    string name,
                    Func<RichTextScriptCodeMappings, TValue> getter,
                    Func<RichTextScriptCodeMappings, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    // Every property is registered with default(TValue) as its default value,
                    // which is null for the dictionary.
                    return this.CreateProp<TValue, RichTextScriptCodeMappings>(prop, name, getter, setter, default(TValue), copyMethod);
                }
            }
        }

        #endregion StorageProps
    }
}
