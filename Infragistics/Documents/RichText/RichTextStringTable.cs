/*
 * Interns short strings so equal text shares one instance, and caches their measured widths per
 * font. GetString looks a string up in hand-built hash buckets and adds it if missing. It then
 * measures the string through the metrics provider, stores the result in a per-font cache keyed by
 * string reference, and remembers the last text, font and width. The width cache works by
 * reference only because interned instances are the keys. Strings over 75 characters or null are
 * never interned, and their widths are measured on every call without caching. GetStringWidth
 * reuses the remembered width when the same instance and font are asked again.
 */
using System;
using System.Collections.Generic;
namespace Infragistics.Documents.RichText
{
    internal class RichTextStringTable
    {
        /// <summary>
        /// Growth test: the table doubles once any bucket holds more than Length * 0.01 items. With
        /// 1103 buckets that is the 12th item in one bucket (12 / 0.01 = 1200 &gt; 1103).
        /// </summary>
        const double LoadFactor = 0.01;
        const int MaxSharedStringLength = 75;

        struct StringItem
        {
            public readonly int HashCode;
            public readonly string Value;
            public StringItem(int hashCode, string value)
            {
                HashCode = hashCode;
                Value = value;
            }
        }
        private class TextReferenceComparer : IEqualityComparer<string>
        {
            /// <summary>
            /// Reference comparison keeps width lookups cheap and relies on the table handing out
            /// the same instance for equal text.
            /// </summary>
            public static readonly TextReferenceComparer Instance = new TextReferenceComparer();
            public bool Equals(string x, string y)
            {
                return object.ReferenceEquals(x, y);
            }

            public int GetHashCode(string obj)
            {
                return obj.GetHashCode();
            }
        }
        List<StringItem>[] _buckets;
        int _count;
        /// <summary>
        /// One width cache per font; _font and _textWidthCache hold the cache in use so that
        /// repeated calls with the same font skip the map lookup.
        /// </summary>
        Dictionary<FontSpecification, Dictionary<string, Extent>> _fontMap;
        FontSpecification _font;
        Dictionary<string, Extent> _textWidthCache;
        /// <summary>
        /// Last measured text, font and width, read back by GetStringWidth.
        /// </summary>
        string _lastText;
        FontSpecification _lastFont;
        Extent _lastWidth;
        IRichTextMetricsProvider _metricsProvider;

        public RichTextStringTable(IRichTextMetricsProvider metricsProvider)
        {
            // Buckets are created lazily, so this array starts with all entries null.
            _buckets = new List<StringItem>[1103];
            _fontMap = new Dictionary<FontSpecification, Dictionary<string, Extent>>();
            _metricsProvider = metricsProvider;
        }

        public int Count { get { return _count; } }
        private void Add(string value)
        {
            int hashCode = GetHashCode(value);
            int bucket = hashCode % _buckets.Length;
            var stringBucket = _buckets[bucket];
            if (stringBucket == null)
            {
                stringBucket = CreateBucket();
                _buckets[bucket] = stringBucket;
            }
            stringBucket.Add(new StringItem(hashCode, value));
            ++_count;
        }

        private static List<StringItem> CreateBucket()
        {
            return new List<StringItem>(8);
        }

        private static int GetHashCode(string value)
        {
            // XORs each character shifted by its position mod 16, then clears the sign bit so that
            // % gives a valid bucket. Example: "ab" gives 97 ^ (98 << 1) = 97 ^ 196 = 165, bucket
            // 165.
            int hashCode = 0;
            for (int i = 0, end = value.Length; i < end; i++)
            {
                hashCode ^= value[i] << (i % 16);
            }
            return hashCode & 0x7fffffff;
        }
        public string GetString(string text, FontSpecification font)
        {
            // Null or long text bypasses interning. The width is still measured when a font is
            // given, but it is not cached.
            if (text == null || text.Length > MaxSharedStringLength)
            {
                if (font != null)
                {
                    _lastText = text;
                    _lastFont = font;
                    _lastWidth = new Extent(_metricsProvider.GetTextWidth(text, font));
                }
                return text;
            }
            int end = text.Length;
            int hashCode = GetHashCode(text);
            int bucket = hashCode % _buckets.Length;
            var stringBucket = _buckets[bucket];
            if (stringBucket != null)
            {
                for (int i = 0, count = stringBucket.Count; i < count; i++)
                {
                    var stringItem = stringBucket[i];
                    // The stored hash is checked first, then the length, then each character,
                    // before the existing instance is returned.
                    if (stringItem.HashCode == hashCode)
                    {
                        string value = stringItem.Value;
                        if (value.Length == end)
                        {
                            bool match = true;
                            for (int j = 0; j < end; j++)
                            {
                                if (value[j] != text[j])
                                {
                                    match = false;
                                    break;
                                }
                            }
                            if (match)
                            {
                                if (font != null)
                                {
                                    GetStringWidthHelper(stringItem.Value, font);
                                }
                                return stringItem.Value;
                            }
                        }
                    }
                }
            }
            else
            {
                stringBucket = CreateBucket();
                _buckets[bucket] = stringBucket;
            }

            StringItem item = new StringItem(hashCode, text);
            stringBucket.Add(item);
            ++_count;
            // The bucket just grown is the only one checked against the load limit.
            if (_buckets.Length < stringBucket.Count / LoadFactor)
                IncreaseCapacity();

            // New strings are measured right away so that the width cache holds them.
            if (font != null)
            {
                GetStringWidthHelper(item.Value, font);
            }

            return item.Value;

        }
        public Extent GetStringWidth(string text, FontSpecification font)
        {
            // Only the last measured text and font are remembered; any other text or font is looked
            // up again, which also sets _lastWidth.
            if (!object.ReferenceEquals(text, _lastText) || font != _lastFont)
                GetString(text, font);
            return _lastWidth;
        }
        private Extent GetStringWidthHelper(string text, FontSpecification font)
        {
            // Switching fonts swaps in that font's cache, creating it on first use.
            if (font != _font)
            {
                _font = font;

                if (!_fontMap.TryGetValue(font, out _textWidthCache))
                {
                    _textWidthCache = new Dictionary<string, Extent>(TextReferenceComparer.Instance);
                    _fontMap.Add(font, _textWidthCache);
                }
            }

            _lastText = text;
            _lastFont = font;
            // Measures through the provider only on a cache miss, and stores the result under the
            // text instance.
            if (!_textWidthCache.TryGetValue(text, out _lastWidth))
            {
                _lastWidth = new Extent(_metricsProvider.GetTextWidth(_lastText, font));
                _textWidthCache.Add(text, _lastWidth);
            }

            return _lastWidth;
        }

        private void IncreaseCapacity()
        {
            int length = _buckets.Length;
            // Doubles the bucket count and rehashes every item by its stored hash; the hash itself
            // is not recomputed.
            List<StringItem>[] newBuckets = new List<StringItem>[length * 2];
            for (int i = 0; i < length; i++)
            {
                var bucket = _buckets[i];
                if (bucket != null)
                {
                    for (int j = 0, jend = bucket.Count; j < jend; j++)
                    {
                        StringItem item = bucket[j];
                        int index = item.HashCode % newBuckets.Length;
                        var newBucket = newBuckets[index];
                        if (newBucket == null)
                        {
                            newBucket = CreateBucket();
                            newBuckets[index] = newBucket;
                        }
                        newBucket.Add(item);
                    }
                }
            }
            _buckets = newBuckets;
        }
    }
}
