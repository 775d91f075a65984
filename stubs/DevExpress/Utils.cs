// Stand-in for the DevExpress library (DevExpress.Utils): appearances, images, formats, shared enums.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum ToolTipIconType { None, Application, Error, Information, Question, Warning }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Font and colours of a visual element; an empty value means "not set here". It draws nothing.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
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

    /// <summary>The images of an image collection as the designer stores them.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public Image[] Images { get; set; } = new Image[0];
    }

    /// <summary>A list of images, kept in a Windows Forms ImageList so controls can show them.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly ImageList list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }
        public ImageList ImageList { get { return list; } }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer { Images = new Image[list.Images.Count] }; ((System.Collections.ICollection)list.Images).CopyTo(s.Images, 0); return s; }
            set { list.Images.Clear(); if (value != null) list.Images.AddRange(value.Images); }
        }

        /// <summary>The ImageList behind an image collection or an ImageList given as either.</summary>
        public static ImageList ListOf(object images)
        {
            return images as ImageList ?? (images as ImageCollection)?.ImageList;
        }
    }
}

namespace DevExpress.Utils.Serializing
{
    /// <summary>Marks a property that layout saving writes out.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializablePropertyAttribute : Attribute { }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings of a control; held only, the control keeps the Windows look.</summary>
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public UserLookAndFeel ParentLookAndFeel { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
