using System;
using System.ComponentModel;
using System.Drawing;

namespace CalveVia.Configuration
{
    /// <summary>
    /// Parses text written as "Color [A=a, R=r, G=g, B=b]" or, for a named colour, "Color [Name]"
    /// back into a Color; writing uses the base converter, which writes these two forms.
    /// </summary>
    class Color_Converter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, 
            System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, 
            System.Globalization.CultureInfo culture, object value)
        {
            int a, r, g, b;
            // A non-string value becomes null and the Replace call throws.
            string txt = value as string;
            string orig_txt = txt.Replace("Color [", ""); orig_txt = orig_txt.Replace("]", "");
            if (!orig_txt.Contains("=")) return Color.FromName(orig_txt);
            orig_txt = orig_txt.Replace("A=", ""); orig_txt = orig_txt.Replace("R=", "");
            orig_txt = orig_txt.Replace("G=", ""); orig_txt = orig_txt.Replace("B=", "");
            // Otherwise expects exactly the four ARGB numbers in order, e.g. "Color [A=255, R=10,
            // G=20, B=30]" gives 255,10,20,30.
            string[] str = orig_txt.Split(new char[] { ',' });

            a = Convert.ToInt32(str[0]);
            r = Convert.ToInt32(str[1]);
            g = Convert.ToInt32(str[2]);
            b = Convert.ToInt32(str[3]);

            // Each part must lie in 0 to 255, or FromArgb throws.
            return Color.FromArgb(a, r, g, b);
        }
    }        
}
