// Stand-in for the DevExpress library (DevExpress.Utils): appearances and the serialization attribute.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>Font and colours of a visual element; an empty value means "not set here".</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    public static class AppearanceHelper
    {
        /// <summary>Fills each value of <paramref name="destination"/> from the first source that sets it.</summary>
        public static void Combine(AppearanceObject destination, params AppearanceObject[] sources)
        {
            foreach (AppearanceObject source in sources)
            {
                if (source == null) continue;
                if (destination.Font == null) destination.Font = source.Font;
                if (destination.ForeColor.IsEmpty) destination.ForeColor = source.ForeColor;
                if (destination.BackColor.IsEmpty) destination.BackColor = source.BackColor;
            }
        }
    }
}

namespace DevExpress.Utils.Serializing
{
    /// <summary>Marks a property that layout saving writes out.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute { }
}
