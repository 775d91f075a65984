// Stand-in for the rich-text library's Extent and DocumentSpan value types, written from the
// callers in this program; only the members they use.
// An Extent is a length kept in EMUs (914400 a inch, 12700 a point, 635 a twip, 9525 a logical
// pixel at 96 dpi).
using System;

namespace Infragistics.Documents.RichText
{
    public struct Extent : IComparable<Extent>, IComparable, IEquatable<Extent>
    {
        public const long EmusPerInch = 914400;
        public const long EmusPerPoint = 12700;
        public const long EmusPerTwip = 635;
        public const long EmusPerLogicalPixel = 9525;

        private static double _logicalToDevicePixelFactor = 1.0;

        private readonly long _emus;

        public Extent(long emus)
        {
            _emus = emus;
        }

        /// <summary>A length given in logical pixels.</summary>
        public Extent(double logicalPixels)
            : this(logicalPixels, ExtentUnitType.LogicalPixel)
        {
        }

        public Extent(double value, ExtentUnitType unit)
        {
            _emus = (long)Math.Round(value * EmusPer(unit));
        }

        public static readonly Extent Zero = new Extent(0L);

        /// <summary>Padding added around the laid-out content, one logical pixel each way.</summary>
        public static readonly Extent LayoutPaddingX = new Extent(EmusPerLogicalPixel);
        public static readonly Extent LayoutPaddingY = new Extent(EmusPerLogicalPixel);

        public static double LogicalToDevicePixelFactor
        {
            get { return _logicalToDevicePixelFactor; }
            set { _logicalToDevicePixelFactor = value; }
        }

        public static double HalfLogicalToDevicePixelFactor
        {
            get { return _logicalToDevicePixelFactor / 2; }
        }

        private static double EmusPer(ExtentUnitType unit)
        {
            switch (unit)
            {
                case ExtentUnitType.Twip: return EmusPerTwip;
                case ExtentUnitType.Point: return EmusPerPoint;
                case ExtentUnitType.Emu: return 1;
                case ExtentUnitType.Inches: return EmusPerInch;
                case ExtentUnitType.DevicePixel: return EmusPerLogicalPixel * _logicalToDevicePixelFactor;
                case ExtentUnitType.TwoHundredthsOfAPointTwips: return EmusPerPoint / 20.0;
                default: return EmusPerLogicalPixel;
            }
        }

        public long Emus { get { return _emus; } }
        public double Twips { get { return _emus / (double)EmusPerTwip; } }
        public double Points { get { return _emus / (double)EmusPerPoint; } }
        public double Inches { get { return _emus / (double)EmusPerInch; } }
        public double LogicalPixels { get { return _emus / (double)EmusPerLogicalPixel; } }
        public double DevicePixels { get { return this.LogicalPixels * _logicalToDevicePixelFactor; } }

        /// <summary>The length in logical pixels, rounded to a whole number of device pixels.</summary>
        public double IntegralDevicePixels { get { return RoundToIntegralDevicePixel(this.LogicalPixels); } }

        public static double RoundToIntegralDevicePixel(double logicalPixels)
        {
            return Math.Round(logicalPixels * _logicalToDevicePixelFactor, MidpointRounding.AwayFromZero) / _logicalToDevicePixelFactor;
        }

        public static Extent RoundToIntegralDevicePixelExtent(Extent value)
        {
            return new Extent(value.IntegralDevicePixels, ExtentUnitType.LogicalPixel);
        }

        public static Extent RoundToIntegralDevicePixelExtent(double logicalPixels)
        {
            return RoundToIntegralDevicePixelExtent(logicalPixels, null);
        }

        public static Extent RoundToIntegralDevicePixelExtent(Extent value, double? minimumDevicePixels)
        {
            return RoundToIntegralDevicePixelExtent(value.LogicalPixels, minimumDevicePixels);
        }

        /// <summary>Rounded to whole device pixels, and no fewer than minimumDevicePixels where one is given.</summary>
        public static Extent RoundToIntegralDevicePixelExtent(double logicalPixels, double? minimumDevicePixels)
        {
            double devicePixels = Math.Round(logicalPixels * _logicalToDevicePixelFactor, MidpointRounding.AwayFromZero);
            if (minimumDevicePixels != null && devicePixels < minimumDevicePixels.Value)
                devicePixels = minimumDevicePixels.Value;

            return new Extent(devicePixels / _logicalToDevicePixelFactor, ExtentUnitType.LogicalPixel);
        }

        public double GetValue(ExtentUnitType unit)
        {
            return _emus / EmusPer(unit);
        }

        public static Extent Max(Extent x, Extent y) { return x._emus >= y._emus ? x : y; }
        /// <summary>The larger of the two; an unset second extent leaves the first.</summary>
        public static Extent Max(Extent x, Extent? y) { return y == null ? x : Max(x, y.Value); }
        public static Extent Min(Extent x, Extent y) { return x._emus <= y._emus ? x : y; }

        public static Extent operator +(Extent x, Extent y) { return new Extent(x._emus + y._emus); }
        public static Extent operator -(Extent x, Extent y) { return new Extent(x._emus - y._emus); }
        public static Extent operator -(Extent x) { return new Extent(-x._emus); }
        public static Extent operator *(Extent x, double f) { return new Extent((long)Math.Round(x._emus * f)); }
        public static Extent operator *(double f, Extent x) { return x * f; }
        public static Extent operator /(Extent x, double f) { return new Extent((long)Math.Round(x._emus / f)); }
        public static double operator /(Extent x, Extent y) { return x._emus / (double)y._emus; }
        public static bool operator ==(Extent x, Extent y) { return x._emus == y._emus; }
        public static bool operator !=(Extent x, Extent y) { return x._emus != y._emus; }
        public static bool operator <(Extent x, Extent y) { return x._emus < y._emus; }
        public static bool operator >(Extent x, Extent y) { return x._emus > y._emus; }
        public static bool operator <=(Extent x, Extent y) { return x._emus <= y._emus; }
        public static bool operator >=(Extent x, Extent y) { return x._emus >= y._emus; }

        public int CompareTo(Extent other) { return _emus.CompareTo(other._emus); }
        int IComparable.CompareTo(object obj) { return this.CompareTo((Extent)obj); }
        public bool Equals(Extent other) { return _emus == other._emus; }
        public override bool Equals(object obj) { return obj is Extent && this.Equals((Extent)obj); }
        public override int GetHashCode() { return _emus.GetHashCode(); }
        public override string ToString() { return this.Points + "pt"; }
    }

    /// <summary>A span of document offsets: a start and a length.</summary>
    public struct DocumentSpan : IEquatable<DocumentSpan>
    {
        private readonly int _start;
        private readonly int _length;

        public DocumentSpan(int start, int length)
        {
            _start = start;
            _length = length;
        }

        /// <summary>A span whose start may lie before the document's (a span relative to a node); spans are not checked either way.</summary>
        public DocumentSpan(int start, int length, bool allowNegativeStart)
            : this(start, length)
        {
        }

        public static readonly DocumentSpan Empty = new DocumentSpan(0, 0);
        public static readonly DocumentSpan Invalid = new DocumentSpan(-1, 0);
        public static readonly DocumentSpan All = new DocumentSpan(0, int.MaxValue);

        public int Start { get { return _start; } }
        public int Offset { get { return _start; } }
        public int Length { get { return _length; } }
        public int End { get { return _start + _length; } }

        public bool Contains(int offset) { return offset >= _start && offset < this.End; }
        public bool Contains(DocumentSpan span) { return span._start >= _start && span.End <= this.End; }

        /// <summary>True when the spans share an offset, or touch where one of them is empty.</summary>
        public bool IntersectsWith(DocumentSpan span)
        {
            return span._start <= this.End && _start <= span.End;
        }

        /// <summary>True when the spans share at least one offset.</summary>
        public bool OverlapsWith(DocumentSpan span)
        {
            return Math.Max(_start, span._start) < Math.Min(this.End, span.End);
        }

        public DocumentSpan? Intersection(DocumentSpan span)
        {
            int s = Math.Max(_start, span._start), e = Math.Min(this.End, span.End);
            return s <= e ? new DocumentSpan(s, e - s) : (DocumentSpan?)null;
        }

        public DocumentSpan? Overlap(DocumentSpan span)
        {
            int s = Math.Max(_start, span._start), e = Math.Min(this.End, span.End);
            return s < e ? new DocumentSpan(s, e - s) : (DocumentSpan?)null;
        }

        public DocumentSpan OffsetBy(int delta) { return new DocumentSpan(_start + delta, _length); }

        public static bool operator ==(DocumentSpan x, DocumentSpan y) { return x.Equals(y); }
        public static bool operator !=(DocumentSpan x, DocumentSpan y) { return !x.Equals(y); }
        public bool Equals(DocumentSpan other) { return _start == other._start && _length == other._length; }
        public override bool Equals(object obj) { return obj is DocumentSpan && this.Equals((DocumentSpan)obj); }
        public override int GetHashCode() { return _start ^ (_length << 16); }
        public override string ToString() { return "[" + _start + ", " + _length + "]"; }
    }
}
