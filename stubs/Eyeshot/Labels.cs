// Stand-in for the devDept Eyeshot 3-D library (no registry serves it), written from this
// program's callers only: text labels anchored at a model point. They are kept and exported
// to DXF as TEXT, and the viewport draws the visible ones at their anchor.
using System.Drawing;

namespace devDept.Eyeshot.Labels
{
    public class Base
    {
        public bool Visible = true;
    }

    /// <summary>Where a label's text sits about its anchor; taken from a ContentAlignment.</summary>
    public struct TextAlignment
    {
        public ContentAlignment Value;
        public static implicit operator TextAlignment(ContentAlignment a) { return new TextAlignment { Value = a }; }
        public static implicit operator ContentAlignment(TextAlignment a) { return a.Value; }
    }

    public class TextOnly : Base
    {
        public Point3D AnchorPoint;
        public string Text;
        public Font TextFont;
        public Color TextColor;
        public TextAlignment Alignment;

        public TextOnly(double x, double y, double z, string text, Font textFont, Color textColor, TextAlignment textAlign)
        {
            AnchorPoint = new Point3D(x, y, z);
            Text = text;
            TextFont = textFont;
            TextColor = textColor;
            Alignment = textAlign;
        }
    }
}
