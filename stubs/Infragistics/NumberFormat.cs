// Stand-in, written from the rich-text part's callers: a list level's number format, read through its
// Type (null meaning none) and compared with the shared instances below.
namespace Infragistics.Documents.RichText
{
    public class NumberFormat
    {
        public static readonly NumberFormat Decimal = new NumberFormat(NumberFormatType.Decimal);
        public static readonly NumberFormat Bullet = new NumberFormat(NumberFormatType.Bullet);
        public static readonly NumberFormat LowerLetter = new NumberFormat(NumberFormatType.LowerLetter);
        public static readonly NumberFormat LowerRoman = new NumberFormat(NumberFormatType.LowerRoman);
        public static readonly NumberFormat UpperLetter = new NumberFormat(NumberFormatType.UpperLetter);
        public static readonly NumberFormat UpperRoman = new NumberFormat(NumberFormatType.UpperRoman);

        public NumberFormat(NumberFormatType type)
        {
            this.Type = type;
        }

        public NumberFormatType Type { get; private set; }
    }
}
