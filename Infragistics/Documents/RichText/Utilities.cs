// The static helpers the rich-text classes of this folder call as Utilities: argument checks,
// settings merging through the property resolvers, extent arithmetic, character classes, span
// lists, the built-in list styles and image layout sizes. Written from their callers here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.RichText.Serialization;

namespace Infragistics.Documents.RichText
{
    /// <summary>The error codes the layout reports through <see cref="Utilities.LogDebuggerError(string, InternalErrorCode, InternalErrorArea)"/>.</summary>
    internal enum InternalErrorCode
    {
        InternalDocumentError = 40,
    }

    /// <summary>The area an internal error is reported for.</summary>
    internal enum InternalErrorArea
    {
        Global,
    }

    /// <summary>The sizes and transforms an image is laid out with.</summary>
    internal class ImageLayoutInfo
    {
        internal Size _imageCropAreaSize;
        internal Size _imageOuterAreaSize;
        internal Size _stretchSizeResolved;
        internal Transform _imageTransform;
        internal TransformGroup _imageCropAreaTransform;
    }

    internal static class Utilities
    {
        internal enum CharType
        {
            Letter,
            Digit,
            Space,
            Tab,
            NewLine,
            Comma,
            Period,
            SingleQuote,
            DoubleQuote,
            Punctuation,
            Other,
        }

        /// <summary>
        /// A shared zero extent; null extents and indentations below resolve to it.
        /// </summary>
        internal static readonly Extent ZeroExtent = Extent.Zero;

        #region Argument checks

        internal static void VerifyNotNull(object value, string paramName)
        {
            if (value == null)
                throw new ArgumentNullException(paramName);
        }

        internal static void ValidateNotEmpty(string value, string paramName)
        {
            // Null fails the same way as empty, with an ArgumentException rather than an
            // ArgumentNullException.
            if (string.IsNullOrEmpty(value))
                throw new ArgumentException(paramName + " cannot be empty.", paramName);
        }

        internal static void ValidateInRange(int value, string paramName, int min, int max)
        {
            // Both bounds are inclusive: with min 0 and max 8, the values 0 and 8 pass and 9
            // throws.
            if (value < min || value > max)
                throw new ArgumentOutOfRangeException(paramName, value, string.Format("{0} must be between {1} and {2}.", paramName, min, max));
        }

        internal static void VerifyEnumValue(Enum value, string paramName)
        {
            // Enum.IsDefined accepts only named values, so a combination of flags that has no name
            // of its own is rejected.
            if (!Enum.IsDefined(value.GetType(), value))
                throw new InvalidEnumArgumentException(paramName, Convert.ToInt32(value), value.GetType());
        }

        internal static void ValidateUri(string uri)
        {
            Uri result;
            // Relative and absolute forms are both accepted. The error always names the parameter
            // targetUri.
            if (!Uri.TryCreate(uri, UriKind.RelativeOrAbsolute, out result))
                throw new ArgumentException("The target is not a valid URI: " + uri, "targetUri");
        }

        #endregion //Argument checks

        #region Errors and strings

        /// <summary>The text for a string-table key: the key itself, followed by its arguments.</summary>
        internal static string GetString(string key, params object[] args)
        {
            // Example: GetString("Key", 1, 2) gives "Key: 1, 2", and GetString("Key") gives just
            // "Key".
            if (args == null || args.Length == 0)
                return key;

            return key + ": " + string.Join(", ", args);
        }

        internal static void LogDebuggerError(string message, int errorCode = (int)InternalErrorCode.InternalDocumentError, string area = "Global")
        {
            // Writes for example "Global (40): message". Debug.WriteLine only writes in builds
            // that define DEBUG.
            Debug.WriteLine(string.Format("{0} ({1}): {2}", area, errorCode, message));
        }

        internal static void LogDebuggerError(string message, InternalErrorCode errorCode, InternalErrorArea area)
        {
            // Passes the enum's numeric value and the area's name to the overload above.
            LogDebuggerError(message, (int)errorCode, area.ToString());
        }

        internal static void OnError(string format, params object[] args)
        {
            Debug.WriteLine(string.Format(format, args));
        }

        /// <summary>Null for no exception, the exception itself for one, an AggregateException for more.</summary>
        internal static Exception GetExceptionFromMultiple(IList<Exception> exceptions)
        {
            if (exceptions == null || exceptions.Count == 0)
                return null;

            return exceptions.Count == 1 ? exceptions[0] : new AggregateException(exceptions);
        }

        internal static string TruncateString(string text, int maxLength, string suffix)
        {
            // Null passes through. The suffix is added after the cut, so the result can be longer
            // than maxLength: ("abcdef", 3, "...") gives "abc...".
            if (text == null || text.Length <= maxLength)
                return text;

            return text.Substring(0, maxLength) + suffix;
        }

        internal static Uri GetImageUri(string resourcePath)
        {
            return new Uri(resourcePath, UriKind.Relative);
        }

        #endregion //Errors and strings

        #region Collections

        internal static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            // Runs over the live sequence, unlike PerformOnAll, so the action must not change the
            // source while it runs.
            foreach (T item in items)
                action(item);
        }

        /// <summary>Runs the action on a snapshot of the items, so the action may change the source.</summary>
        internal static void PerformOnAll<T>(IEnumerable<T> items, Action<T> action)
        {
            if (items == null)
                return;

            foreach (T item in items.ToArray())
                action(item);
        }

        internal static bool AreCollectionEqual<T>(IEnumerable<T> x, IEnumerable<T> y, Func<T, T, bool> areEqual)
        {
            // The same reference or two nulls are equal, and one null alone is not. Both sequences
            // are read into lists, so each is enumerated once.
            if (ReferenceEquals(x, y))
                return true;
            if (x == null || y == null)
                return false;

            var a = x.ToList();
            var b = y.ToList();
            if (a.Count != b.Count)
                return false;

            for (int i = 0; i < a.Count; i++)
            {
                if (!areEqual(a[i], b[i]))
                    return false;
            }

            return true;
        }

        internal static int GetCollectionHashCode<T>(IEnumerable<T> items, Func<T, int> getHashCode)
        {
            // Null or empty gives 17. For hash codes 1 and 2: 17*31+1 = 528, then 528*31+2 =
            // 16370.
            int hash = 17;
            if (items != null)
            {
                foreach (T item in items)
                    hash = hash * 31 + getHashCode(item);
            }

            return hash;
        }

        internal static bool HasSameItems<T>(IEnumerable<T> x, IEnumerable<T> y, bool ignoreOrder)
        {
            // With ignoreOrder the lists are compared as sets after the count check, so how often
            // an item occurs is not compared: a,a,b and a,b,b count as the same items.
            var a = x.ToList();
            var b = y.ToList();
            if (a.Count != b.Count)
                return false;

            if (ignoreOrder)
                return new HashSet<T>(a).SetEquals(b);

            return a.SequenceEqual(b);
        }

        internal static int GetOffsetCount(NodeCollection nodes)
        {
            // Sums each top-level node's own aggregate offset count; null counts as zero.
            if (nodes == null)
                return 0;

            int count = 0;
            foreach (NodeBase node in nodes)
                count += node.AggregateOffsetCount;

            return count;
        }

        #endregion //Collections

        #region Spans

        internal static void EnsureNonEmpty(ref DocumentSpan span)
        {
            // A zero-length span becomes one character long at the same start.
            if (span.Length == 0)
                span = new DocumentSpan(span.Start, 1);
        }

        /// <summary>The spans in ascending order, with overlapping or touching spans joined.</summary>
        internal static List<DocumentSpan> MergeSpans(IEnumerable<DocumentSpan> spans)
        {
            var result = new List<DocumentSpan>();
            foreach (DocumentSpan span in spans.OrderBy(s => s.Start))
            {
                int last = result.Count - 1;
                // Spans that touch are joined too, because the test is <= End. Starts 0 and 5 with
                // lengths 5 and 3 become one span of start 0 and length 8. A span lying inside the
                // previous one leaves that span's end unchanged.
                if (last >= 0 && span.Start <= result[last].End)
                {
                    DocumentSpan prev = result[last];
                    result[last] = new DocumentSpan(prev.Start, Math.Max(prev.End, span.End) - prev.Start);
                }
                else
                    result.Add(span);
            }

            return result;
        }

        internal static List<DocumentSpan> CompactAndSortSpans(DocumentSpan[] spans)
        {
            return MergeSpans(spans);
        }

        #endregion //Spans

        #region Characters

        internal static CharType GetChartype(char c)
        {
            // The explicit cases are checked first, so a tab or a line break is not reported as
            // Space, and curly quotes are not reported as Punctuation.
            switch (c)
            {
                case '\t': return CharType.Tab;
                case '\r':
                case '\n':
                case '\v':
                case '\u2028':
                case '\u2029': return CharType.NewLine;
                case ',': return CharType.Comma;
                case '.': return CharType.Period;
                case '\'':
                case '\u2018':
                case '\u2019': return CharType.SingleQuote;
                case '"':
                case '\u201C':
                case '\u201D': return CharType.DoubleQuote;
            }

            // Digits are tested before letters. Anything in no class, such as symbols, falls to
            // Other.
            if (char.IsWhiteSpace(c))
                return CharType.Space;
            if (char.IsDigit(c))
                return CharType.Digit;
            if (char.IsLetter(c))
                return CharType.Letter;
            if (char.IsPunctuation(c))
                return CharType.Punctuation;

            return CharType.Other;
        }

        internal static bool IsWordCharacter(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        /// <summary>The ISO 15924 script codes a character belongs to, most specific first.</summary>
        internal static string[] GetScriptCodes(char c)
        {
            // Checks the Hiragana, Katakana, CJK ideograph, Hangul, Hebrew, Arabic, Thai, Cyrillic
            // and Greek blocks. Every other character, digits and punctuation included, is taken
            // as Latn.
            if (c >= 0x3040 && c <= 0x309F) return new[] { "Hira", "Jpan" };
            if (c >= 0x30A0 && c <= 0x30FF) return new[] { "Kana", "Jpan" };
            if ((c >= 0x4E00 && c <= 0x9FFF) || (c >= 0x3400 && c <= 0x4DBF)) return new[] { "Hani", "Hans", "Hant", "Jpan" };
            if ((c >= 0xAC00 && c <= 0xD7AF) || (c >= 0x1100 && c <= 0x11FF)) return new[] { "Hang" };
            if (c >= 0x0590 && c <= 0x05FF) return new[] { "Hebr" };
            if (c >= 0x0600 && c <= 0x06FF) return new[] { "Arab" };
            if (c >= 0x0E00 && c <= 0x0E7F) return new[] { "Thai" };
            if (c >= 0x0400 && c <= 0x04FF) return new[] { "Cyrl" };
            if (c >= 0x0370 && c <= 0x03FF) return new[] { "Grek" };
            return new[] { "Latn" };
        }

        internal static bool WillUseSameResolvedFont(char sample, char c, CharacterSettings settings)
        {
            // Two characters share a font when SerializationUtilities puts them in the same
            // character type under the same settings.
            return SerializationUtilities.GetCharacterType(sample, settings) == SerializationUtilities.GetCharacterType(c, settings);
        }

        #endregion //Characters

        #region Numbers and extents

        internal static double MidpointRoundingAwayFromZero(double value)
        {
            // Halves go away from zero: 2.5 gives 3 and -2.5 gives -3.
            return Math.Round(value, MidpointRounding.AwayFromZero);
        }

        internal static T GetResolvedValue<T>(T? value, T defaultValue = default(T)) where T : struct
        {
            return value ?? defaultValue;
        }

        internal static Extent Max(Extent x, Extent y) { return Extent.Max(x, y); }

        internal static Extent Min(Extent x, Extent y) { return Extent.Min(x, y); }

        internal static Extent ResolveExtent(Indentation? indentation)
        {
            // A missing indentation resolves to zero.
            return indentation == null ? ZeroExtent : indentation.Value.CalculateExtent(null);
        }

        internal static Extent ResolveExtent(FirstLineIndentation? indentation)
        {
            return indentation == null ? ZeroExtent : indentation.Value.Indentation.CalculateExtent(null);
        }

        /// <summary>The sum; with lowPrecision it is rounded to whole twips, so that comparisons ignore unit-conversion noise.</summary>
        internal static Extent Add(Extent? x, Extent? y, bool lowPrecision)
        {
            // Null operands count as zero. Math.Round rounds halves to even, so with lowPrecision
            // 10.4 + 0.3 twips gives 11, and 12.5 twips gives 12.
            Extent sum = (x ?? ZeroExtent) + (y ?? ZeroExtent);
            return lowPrecision ? new Extent(Math.Round(sum.Twips), ExtentUnitType.Twips) : sum;
        }

        internal static Extent Subtract(Extent? x, Extent? y, bool lowPrecision)
        {
            // Adds the negated y, so the same null handling and rounding apply.
            return Add(x, -(y ?? ZeroExtent), lowPrecision);
        }

        internal static Indentation? Add(Indentation? indentation, Extent delta, bool lowPrecision)
        {
            // The result is never null: a missing indentation is treated as zero before delta is
            // applied.
            return new Indentation(Add(ResolveExtent(indentation), delta, lowPrecision));
        }

        internal static Indentation? Subtract(Indentation? indentation, Extent delta, bool lowPrecision)
        {
            return new Indentation(Subtract(ResolveExtent(indentation), delta, lowPrecision));
        }

        internal static Point AdjustPointForYCusp(Point point)
        {
            // a point exactly on the boundary between two lines is taken as lying in the lower one
            return new Point(point.X, point.Y + 0.01);
        }

        #endregion //Numbers and extents

        #region Settings objects

        internal static bool AreIdsEqual(string id1, string id2)
        {
            // Null and empty ids are equal. The comparison is ordinal and case-sensitive.
            return string.Equals(id1 ?? string.Empty, id2 ?? string.Empty, StringComparison.Ordinal);
        }

        internal static bool HasSameOwnerHelper(StoragePropsInfo.PropInfo x, StoragePropsInfo.PropInfo y)
        {
            // Two nulls are not treated as having the same owner.
            return x != null && y != null && x._ownerType == y._ownerType;
        }

        internal static bool HasAllDefaultProperties(RichTextObjectBase item)
        {
            // An object with no stored properties counts as all-default.
            var props = item.PropsInfo.Props;
            foreach (int key in props)
            {
                if (!props[key].IsDefaultValue(item))
                    return false;
            }

            return true;
        }

        /// <summary>Equal values; with nullMatchesDefault a missing object equals one that holds only defaults.</summary>
        internal static bool AreRTOsEqual(RichTextObjectBase x, RichTextObjectBase y, bool nullMatchesDefault)
        {
            if (ReferenceEquals(x, y))
                return true;
            // Both null was already handled by ReferenceEquals. With one null, the other must hold
            // only default values, and only when nullMatchesDefault is set.
            if (x == null || y == null)
                return nullMatchesDefault && HasAllDefaultProperties(x ?? y);

            return RichTextObjectBase.StorageProps.Info.AreObjectsEqual(x, y);
        }

        internal static bool AreEquivalent(Transform x, Transform y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x == null || y == null)
                return false;

            // Compares the resulting matrices, so two distinct transforms with the same matrix are
            // equivalent.
            return x.Value == y.Value;
        }

        internal static void SetPropertyValue<TNode>(IEnumerable<TNode> items, int propertyKey, object value)
            where TNode : RichTextObjectBase
        {
            // Works on a snapshot, so setting values cannot disturb the enumeration of the source.
            foreach (TNode item in items.ToArray())
                item.PropsInfo.SetValue(item, propertyKey, value);
        }

        /// <summary>Sets the property to newValue on the items where it is currently oldValue.</summary>
        internal static void SetPropertyValueIf<TNode, TValue>(IEnumerable<TNode> items, int propertyKey, TValue newValue, TValue oldValue)
            where TNode : RichTextObjectBase
        {
            foreach (TNode item in items.ToArray())
            {
                // The current value is compared with EqualityComparer<TValue>.Default.
                if (EqualityComparer<TValue>.Default.Equals(item.PropsInfo.GetValue<TValue>(item, propertyKey), oldValue))
                    item.PropsInfo.SetValue(item, propertyKey, newValue);
            }
        }

        internal static RichTextObjectBase.PropertyResolver<T> CreateResolver<T>()
            where T : RichTextObjectBase, new()
        {
            return new RichTextObjectBase.PropertyResolver<T>(new T());
        }

        internal static void MergeHelper(RichTextObjectBase.PropertyResolverBase resolver, RichTextObjectBase source)
        {
            if (source != null)
                resolver.MergeProperties(source);
        }

        /// <summary>Merges source into the resolver, leaving the given property as it was.</summary>
        internal static void MergeHelperEx(RichTextObjectBase.PropertyResolverBase resolver, RichTextObjectBase source, int excludedPropertyKey)
        {
            if (source == null)
                return;

            // Records whether the excluded property is still pending in the resolver's bit mask.
            // It is resumed after the merge only when it was pending, so the resolver's state for
            // that property is left as it was found.
            bool wasPending = 0 != (resolver._propsToResolve & (((ulong)1) << excludedPropertyKey));
            resolver.SuspendResolve(excludedPropertyKey);
            resolver.MergeProperties(source);
            if (wasPending)
                resolver.ResumeResolve(excludedPropertyKey);
        }

        /// <summary>A new object with the primary's values over the fallback's; either one alone when the other is null.</summary>
        internal static T MergeHelper<T>(T primary, T fallback) where T : RichTextObjectBase, new()
        {
            // With one side null, the other object itself is returned, not a copy. Otherwise the
            // result is a new resolver's Target, into which primary is merged before fallback.
            if (primary == null)
                return fallback;
            if (fallback == null)
                return primary;

            var resolver = CreateResolver<T>();
            resolver.MergeProperties(primary);
            resolver.MergeProperties(fallback);
            return (T)resolver.Target;
        }

        internal static T MergeTwoLazy<T>(T first, T second) where T : RichTextObjectBase, new()
        {
            return MergeHelper(first, second);
        }

        internal static T MergeThreeLazy<T>(T first, T second, T third) where T : RichTextObjectBase, new()
        {
            // first takes precedence over second, and the pair over third.
            return MergeHelper(MergeHelper(first, second), third);
        }

        internal static void MergeHelperLazy<T>(ref RichTextObjectBase.PropertyResolverBase resolver, T source)
            where T : RichTextObjectBase, new()
        {
            MergeHelperLazy<T>(ref resolver, (RichTextObjectBase)source);
        }

        /// <summary>Merges source into the resolver, creating a resolver for T first when there is none.</summary>
        internal static void MergeHelperLazy<T>(ref RichTextObjectBase.PropertyResolverBase resolver, RichTextObjectBase source)
            where T : RichTextObjectBase, new()
        {
            if (source == null)
                return;

            // A resolver is created only when a non-null source arrives, so a resolver still null
            // afterwards means nothing was merged.
            if (resolver == null)
                resolver = CreateResolver<T>();

            resolver.MergeProperties(source);
        }

        internal static ParagraphSettings CreateParagraphSettings(ParagraphSpacingSettings spacing, bool keepWithNext, bool keepLinesOnOnePage)
        {
            return new ParagraphSettings
            {
                Spacing = spacing,
                KeepWithNext = keepWithNext,
                KeepLinesOnOnePage = keepLinesOnOnePage,
            };
        }

        internal static bool IsTableAreaUsed(TableArea area, TableAreaSettingsUsageFlags flags)
        {
            // Both kinds of row banding follow the HorizontalBanding or EvenOrOddRowBanding flag.
            // Column banding follows VerticalBanding, and areas not listed are always used.
            switch (area)
            {
                case TableArea.FirstRow:
                    return (flags & TableAreaSettingsUsageFlags.FirstRow) != 0;
                case TableArea.LastRow:
                    return (flags & TableAreaSettingsUsageFlags.LastRow) != 0;
                case TableArea.EvenRowBanding:
                case TableArea.OddRowBanding:
                    return (flags & (TableAreaSettingsUsageFlags.HorizontalBanding | TableAreaSettingsUsageFlags.EvenOrOddRowBanding)) != 0;
                case TableArea.EvenColumnBanding:
                case TableArea.OddColumnBanding:
                    return (flags & TableAreaSettingsUsageFlags.VerticalBanding) != 0;
                default:
                    return true;
            }
        }

        #endregion //Settings objects

        #region Lists

        internal static ListLevelDefinition GetLevelDefinitionSafe(RichTextList list, int level)
        {
            // Null for a null list, a list with no resolved template, or a level the template does
            // not define.
            ListTemplate template = list == null ? null : list.TemplateResolved;
            if (template == null)
                return null;

            ListLevelDefinition definition;
            return template.LevelDefinitions.TryGetDefinition(level, out definition) ? definition : null;
        }

        internal static int GetNextListLevelForIndentation(RichTextList list, int level, bool indent)
        {
            // Moves one level in or out, kept within 0..8: indenting from 8 stays at 8, and
            // outdenting from 0 stays at 0.
            return indent ? Math.Min(level + 1, 8) : Math.Max(level - 1, 0);
        }

        internal static string GetPlainTextListIndicator(RichTextListItemInfo info, DocumentRootNode rootNode)
        {
            // An indicator that is not a string gives the empty string.
            return info == null ? string.Empty : (info.Indicator as string ?? string.Empty);
        }

        internal static string GetPlainTextListIndicatorAndSuffix(RichTextListItemInfo info, DocumentRootNode rootNode)
        {
            // The suffix is a tab unless the level's number suffix is Space, so a missing level
            // definition also gets a tab.
            NumberSuffix? suffix = info == null || info.LevelDefinition == null ? null : info.LevelDefinition.NumberSuffix;
            return GetPlainTextListIndicator(info, rootNode) + (suffix == NumberSuffix.Space ? " " : "\t");
        }

        internal static ListLevelDefinition CreateListLevelDefinitionForBullet(char bullet, string fontName)
        {
            // The bullet's font is set for both the Ascii and HighAnsi ranges.
            return new ListLevelDefinition
            {
                NumberFormat = NumberFormat.Bullet,
                LevelText = bullet.ToString(),
                NumberAlignment = RichText.NumberAlignment.Left,
                NumberSettings = new CharacterSettings { FontSettings = new FontSettings { Ascii = fontName, HighAnsi = fontName } },
            };
        }

        /// <summary>A numbered level; the level text holds {0} where the level's own number goes.</summary>
        internal static ListLevelDefinition CreateListLevelDefinitionForNumber(NumberFormat format, string levelTextFormat, NumberAlignment alignment)
        {
            return new ListLevelDefinition { NumberFormat = format, LevelText = levelTextFormat, NumberAlignment = alignment };
        }

        internal static ListLevelDefinition[] CreateBulletRepetitions()
        {
            // Three bullet levels, each with its own font, which CreateListStyle cycles through
            // past the explicit levels.
            return new[]
            {
                CreateListLevelDefinitionForBullet('\u00B7', "Symbol"),
                CreateListLevelDefinitionForBullet('o', "Courier New"),
                CreateListLevelDefinitionForBullet('\u00A7', "Wingdings"),
            };
        }

        internal static ListLevelDefinition[] CreateNumberRepetitions()
        {
            // With {0} formatted as 1, the level text "%{0}." becomes "%1.". The third, roman
            // level is right-aligned.
            return new[]
            {
                CreateListLevelDefinitionForNumber(NumberFormat.Decimal, "%{0}.", RichText.NumberAlignment.Left),
                CreateListLevelDefinitionForNumber(NumberFormat.LowerLetter, "%{0}.", RichText.NumberAlignment.Left),
                CreateListLevelDefinitionForNumber(NumberFormat.LowerRoman, "%{0}.", RichText.NumberAlignment.Right),
            };
        }

        /// <summary>
        /// A list style of nine levels. Level i is taken from levels where it has one; past them,
        /// from the repetitions: at the same index when the levels overlay the repeated pattern,
        /// else continuing after the levels. A concatenated level's text carries the numbers of
        /// all the levels above it (1.1.1.). Each level is indented by another half inch.
        /// </summary>
        internal static ListStyle CreateListStyle(string id, string name, int sortPriority,
            ListLevelDefinition[] levels, ListLevelDefinition[] repetitions, bool concatenate, bool levelsOverlayRepetitions)
        {
            var template = new ListTemplate();
            // Null levels means every level comes from the repetitions.
            int explicitCount = levels == null ? 0 : levels.Length;

            for (int i = 0; i < 9; i++)
            {
                ListLevelDefinition source;
                if (i < explicitCount)
                    source = levels[i];
                else if (repetitions != null && repetitions.Length > 0)
                    source = repetitions[(levelsOverlayRepetitions ? i : i - explicitCount) % repetitions.Length];
                else
                    break;

                // Cloned, because the same repetition is used for several levels and each copy
                // gets its own level, text and indentation.
                var level = (ListLevelDefinition)source.Clone();
                level.Level = i;

                if (level.NumberFormat != NumberFormat.Bullet && level.LevelText != null)
                {
                    string text = string.Empty;
                    // For level 2 with "%{0}.", concatenating gives "%1.%2.%3." and not
                    // concatenating gives "%3.".
                    for (int j = concatenate ? 0 : i; j <= i; j++)
                        text += string.Format(level.LevelText, j + 1);
                    level.LevelText = text;
                }

                level.ParagraphSettings = new ParagraphSettings
                {
                    Indentation = new ParagraphIndentationSettings
                    {
                        Start = new Indentation(new Extent(720 * (i + 1), ExtentUnitType.Twips)),
                        FirstLine = new FirstLineIndentation(new Indentation(new Extent(360, ExtentUnitType.Twips)), true),
                    }
                };

                template.LevelDefinitions.Add(level);
            }

            return new ListStyle { Id = id, Name = name, SortPriority = sortPriority, Template = template };
        }

        #endregion //Lists

        #region Layout

        internal static RunLayoutNode GetRelativeVisibleParaChildNode(LayoutNodeBase container, bool next, RunLayoutNode runNode, bool includeHiddenRuns)
        {
            LayoutNodeCollection children = container.ChildNodes;
            if (children == null)
                return null;

            // With no run node, the start sits just outside the children: -1 when going forward,
            // so the first step looks at 0, and Count when going back, so the first step looks at
            // Count-1.
            int index = runNode == null ? (next ? -1 : children.Count) : children.IndexOf(runNode);
            // A run that is not among the container's children gives null.
            if (index < 0 && runNode != null)
                return null;

            for (index += next ? 1 : -1; index >= 0 && index < children.Count; index += next ? 1 : -1)
            {
                // Children that are not runs are skipped, and so are invisible runs unless
                // includeHiddenRuns is set.
                var run = children[index] as RunLayoutNode;
                if (run != null && (includeHiddenRuns || run.IsVisible))
                    return run;
            }

            return null;
        }

        /// <summary>
        /// The crop area is the image less its cropped edges (cropping holds fractions of the
        /// image's width and height); a transform's stretch size replaces it unless only the
        /// crop size is asked for, and a rotation widens the outer area to the rotated bounds.
        /// </summary>
        internal static ImageLayoutInfo CreateImageLayoutInfo(Size imageSize, RectOffsets? cropping, RichTextImageTransform transform, bool cropSizeOnly)
        {
            var info = new ImageLayoutInfo();
            // No cropping is treated as all edges zero.
            RectOffsets crop = cropping ?? new RectOffsets();

            // Negative sizes are clamped to 0. For example, a width of 200 with 0.1 cropped on
            // each side gives 200 * 0.8 = 160.
            Size cropSize = new Size(
                Math.Max(0, imageSize.Width * (1 - crop.Left - crop.Right)),
                Math.Max(0, imageSize.Height * (1 - crop.Top - crop.Bottom)));

            info._imageCropAreaSize = cropSize;
            info._stretchSizeResolved = cropSize;
            info._imageOuterAreaSize = cropSize;

            if (cropSizeOnly || transform == null)
                return info;

            if (transform.StretchSize != null)
            {
                RichTextSize stretch = transform.StretchSize.Value;
                Size stretchSize = new Size(stretch.Width.LogicalPixels, stretch.Height.LogicalPixels);
                // The crop area is scaled only when it has a non-zero size that differs from the
                // stretch size. 160 wide stretched to 320 gives a horizontal scale of 2.
                if (cropSize.Width > 0 && cropSize.Height > 0 && stretchSize != cropSize)
                {
                    info._imageCropAreaTransform = new TransformGroup();
                    info._imageCropAreaTransform.Children.Add(new ScaleTransform(stretchSize.Width / cropSize.Width, stretchSize.Height / cropSize.Height));
                }

                info._stretchSizeResolved = stretchSize;
                info._imageCropAreaSize = stretchSize;
            }

            Size size = info._stretchSizeResolved;
            var group = new TransformGroup();
            if (transform.FlipHorizontally || transform.FlipVertically)
                group.Children.Add(new ScaleTransform(transform.FlipHorizontally ? -1 : 1, transform.FlipVertically ? -1 : 1, size.Width / 2, size.Height / 2));

            if (transform.RotationAngle != 0)
            {
                group.Children.Add(new RotateTransform(transform.RotationAngle, size.Width / 2, size.Height / 2));
                double radians = transform.RotationAngle * Math.PI / 180;
                double cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
                // The bounds of the rotated rectangle: 100 x 50 at 90 degrees gives 50 x 100, and
                // at 45 degrees about 106 x 106.
                info._imageOuterAreaSize = new Size(size.Width * cos + size.Height * sin, size.Width * sin + size.Height * cos);
            }
            else
                info._imageOuterAreaSize = size;

            // _imageTransform stays null when there is neither a flip nor a rotation.
            if (group.Children.Count > 0)
                info._imageTransform = group;

            return info;
        }

        #endregion //Layout
    }
}
