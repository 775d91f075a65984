// Stand-in for the Infragistics Word document writer (Infragistics.Documents.Word), written from
// the callers in the reports part; only the members they use. It writes a real .docx by handing
// the work on to the Open XML SDK (DocumentFormat.OpenXml): paragraphs, text runs, tables and
// inline pictures, in the order the caller starts and ends them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace Infragistics.Documents.Word
{
    /// <summary>The unit of the lengths the caller passes (indents, widths, spacings, picture sizes).</summary>
    public enum UnitOfMeasurement
    {
        Twip,
        Point,
        Inch,
    }

    /// <summary>Paragraph (and table) alignment. The callers spell some values two ways; both are kept.</summary>
    public enum ParagraphAlignment
    {
        Left,
        Center,
        Right,
        Justify,
        Distributed,
        Start = Left,
        End = Right,
        Centered = Center,
        Justified = Justify,
    }

    public enum TableBorderStyle
    {
        None,
        Single,
        Outset,
        SingleSolid = Single,
    }

    /// <summary>The sides of a table or cell that a border is drawn on.</summary>
    [Flags]
    public enum TableBorderSides
    {
        None = 0,
        Top = 1,
        Left = 2,
        Bottom = 4,
        Right = 8,
        InsideHorizontal = 16,
        InsideVertical = 32,
        All = Top | Left | Bottom | Right | InsideHorizontal | InsideVertical,
    }

    public enum TableLayout
    {
        Auto,
        Fixed,
        FixedWidth = Fixed,
    }

    public enum TableCellVerticalAlignment
    {
        Top,
        Center,
        Bottom,
    }

    /// <summary>Text flow in a table cell: horizontal, turned down (top to bottom) or turned up
    /// (bottom to top). The callers use many names for these three; each name is kept.</summary>
    public enum TableCellTextDirection
    {
        LeftToRightTopToBottom,
        TopToBottomRightToLeft,
        BottomToTopLeftToRight,
        LeftToRight = LeftToRightTopToBottom,
        LeftToRightThenTopToBottom = LeftToRightTopToBottom,
        LTRTopToBottom = LeftToRightTopToBottom,
        HorizontalTopToBottom = LeftToRightTopToBottom,
        TopToBottom = TopToBottomRightToLeft,
        RightToLeft = TopToBottomRightToLeft,
        TextInTopToBottomRotatedRight = TopToBottomRightToLeft,
        TextDownRotated = TopToBottomRightToLeft,
        RotatedDown = TopToBottomRightToLeft,
        VerticalFromTopRightInwards = TopToBottomRightToLeft,
        BottomToTop = BottomToTopLeftToRight,
        BottomToTopRotated = BottomToTopLeftToRight,
    }

    public enum FontVerticalAlignment
    {
        Default,
        BaseLine,
        Superscript,
        SubScript,
        Normal = BaseLine,
        SuperScript = Superscript,
    }

    public enum Underline
    {
        None,
        Single,
    }

    /// <summary>Cell margins, in the writer's unit.</summary>
    public struct Padding
    {
        public Padding(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left;
        public double Top;
        public double Right;
        public double Bottom;
    }

    public class FontEffects
    {
        public FontVerticalAlignment VerticalAlignment { get; set; }
    }

    public class Font
    {
        internal Font() { this.Reset(); }

        public string Name { get; set; }
        public string NameComplexScript { get; set; }
        public bool UseComplexScript { get; set; }
        public bool Bold { get; set; }
        /// <summary>Size in points; 0 leaves the document default.</summary>
        public float Size { get; set; }
        public Color? ForeColor { get; set; }
        public Underline Underline { get; set; }
        public FontEffects Effects { get; private set; }

        public void Reset()
        {
            Name = null;
            NameComplexScript = null;
            UseComplexScript = false;
            Bold = false;
            Size = 0;
            ForeColor = null;
            Underline = Underline.None;
            Effects = new FontEffects();
        }
    }

    public class ParagraphProperties
    {
        internal ParagraphProperties() { }

        public ParagraphAlignment? Alignment { get; set; }
        public float? LeftIndent { get; set; }
        public float? SpacingBefore { get; set; }
        public bool PageBreakBefore { get; set; }

        public void Reset()
        {
            Alignment = null;
            LeftIndent = null;
            SpacingBefore = null;
            PageBreakBefore = false;
        }
    }

    public class TableBorderProperties
    {
        internal TableBorderProperties() { this.Reset(); }

        public Color Color { get; set; }
        public TableBorderStyle Style { get; set; }
        public TableBorderSides Sides { get; set; }

        public void Reset()
        {
            Color = Colors.Black;
            Style = TableBorderStyle.Single;
            Sides = TableBorderSides.All;
        }
    }

    public class TableProperties
    {
        internal TableProperties() { this.Reset(); }

        public ParagraphAlignment? Alignment { get; set; }
        public TableBorderProperties BorderProperties { get; private set; }
        public float? CellSpacing { get; set; }
        public TableLayout Layout { get; set; }

        public void Reset()
        {
            Alignment = null;
            BorderProperties = new TableBorderProperties();
            CellSpacing = null;
            Layout = TableLayout.Auto;
        }
    }

    public class TableRowProperties
    {
        internal TableRowProperties() { }

        public bool IsHeaderRow { get; set; }

        public void Reset() { IsHeaderRow = false; }
    }

    public class TableCellProperties
    {
        internal TableCellProperties() { this.Reset(); }

        public Color? BackColor { get; set; }
        public TableBorderProperties BorderProperties { get; private set; }
        public int ColumnSpan { get; set; }
        public Padding? Margins { get; set; }
        public float? PreferredWidth { get; set; }
        public float? PreferredWidthAsPercentage { get; set; }
        public TableCellTextDirection? TextDirection { get; set; }
        public TableCellVerticalAlignment? VerticalAlignment { get; set; }

        public void Reset()
        {
            BackColor = null;
            BorderProperties = new TableBorderProperties();
            ColumnSpan = 1;
            Margins = null;
            PreferredWidth = null;
            PreferredWidthAsPercentage = null;
            TextDirection = null;
            VerticalAlignment = null;
        }
    }

    /// <summary>Content that has a display size, in the writer's unit.</summary>
    public abstract class SizeableContent
    {
        public System.Windows.Size Size { get; set; }
    }

    public class InlinePicture : SizeableContent
    {
        internal readonly byte[] _png;

        internal InlinePicture(BitmapSource image, WordDocumentWriter writer)
        {
            PngBitmapEncoder encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(image));
            using (MemoryStream ms = new MemoryStream())
            {
                encoder.Save(ms);
                _png = ms.ToArray();
            }
            // Natural size: the pixel size at 96 dpi, expressed in the writer's unit.
            this.Size = new System.Windows.Size(
                writer.FromTwips(image.PixelWidth * 15.0), writer.FromTwips(image.PixelHeight * 15.0));
        }
    }

    public class WordDocumentWriter : IDisposable
    {
        private readonly string _fileName;
        private WordprocessingDocument _package;
        private W.Body _body;
        private readonly Stack<OpenXmlCompositeElement> _containers = new Stack<OpenXmlCompositeElement>();
        private W.Paragraph _paragraph;
        private uint _pictureId;

        private WordDocumentWriter(string fileName)
        {
            _fileName = fileName;
            this.Unit = UnitOfMeasurement.Twip;
        }

        public static WordDocumentWriter Create(string fileName)
        {
            return new WordDocumentWriter(fileName);
        }

        public UnitOfMeasurement Unit { get; set; }

        #region Units

        internal double ToTwips(double value)
        {
            switch (this.Unit)
            {
                case UnitOfMeasurement.Point: return value * 20;
                case UnitOfMeasurement.Inch: return value * 1440;
                default: return value;
            }
        }

        internal double FromTwips(double twips)
        {
            switch (this.Unit)
            {
                case UnitOfMeasurement.Point: return twips / 20;
                case UnitOfMeasurement.Inch: return twips / 1440;
                default: return twips;
            }
        }

        private string Twips(double value)
        {
            return ((long)Math.Round(this.ToTwips(value))).ToString();
        }

        private static string Hex(Color c)
        {
            return c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        #endregion

        #region Factories

        public Font CreateFont() { return new Font(); }
        public ParagraphProperties CreateParagraphProperties() { return new ParagraphProperties(); }
        public TableProperties CreateTableProperties() { return new TableProperties(); }
        public TableRowProperties CreateTableRowProperties() { return new TableRowProperties(); }
        public TableCellProperties CreateTableCellProperties() { return new TableCellProperties(); }
        public TableBorderProperties CreateTableBorderProperties() { return new TableBorderProperties(); }
        public InlinePicture CreateInlinePicture(BitmapSource image) { return new InlinePicture(image, this); }

        #endregion

        #region Document

        public void StartDocument()
        {
            _package = WordprocessingDocument.Create(_fileName, WordprocessingDocumentType.Document);
            MainDocumentPart main = _package.AddMainDocumentPart();
            _body = new W.Body();
            main.Document = new W.Document(_body);
            _containers.Clear();
            _containers.Push(_body);
        }

        public void EndDocument()
        {
            if (_package == null)
                throw new InvalidOperationException("StartDocument was not called.");
            _package.MainDocumentPart.Document.Save();
        }

        public void Close()
        {
            if (_package != null)
            {
                _package.Dispose();
                _package = null;
            }
        }

        public void Dispose()
        {
            this.Close();
        }

        private OpenXmlCompositeElement Container
        {
            get
            {
                if (_containers.Count == 0)
                    throw new InvalidOperationException("StartDocument was not called.");
                return _containers.Peek();
            }
        }

        #endregion

        #region Paragraphs and runs

        public void StartParagraph(ParagraphProperties properties = null)
        {
            _paragraph = new W.Paragraph();
            if (properties != null)
            {
                W.ParagraphProperties pp = new W.ParagraphProperties();
                if (properties.PageBreakBefore)
                    pp.Append(new W.PageBreakBefore());
                if (properties.SpacingBefore != null)
                    pp.Append(new W.SpacingBetweenLines { Before = this.Twips(properties.SpacingBefore.Value) });
                if (properties.LeftIndent != null)
                    pp.Append(new W.Indentation { Left = this.Twips(properties.LeftIndent.Value) });
                if (properties.Alignment != null)
                    pp.Append(new W.Justification { Val = Justification(properties.Alignment.Value) });
                _paragraph.Append(pp);
            }
            this.Container.Append(_paragraph);
        }

        public void EndParagraph()
        {
            _paragraph = null;
        }

        public void AddEmptyParagraph()
        {
            this.StartParagraph();
            this.EndParagraph();
        }

        private W.Paragraph CurrentParagraph
        {
            get
            {
                if (_paragraph == null)
                    throw new InvalidOperationException("StartParagraph was not called.");
                return _paragraph;
            }
        }

        public void AddTextRun(string text, Font font = null)
        {
            W.Run run = new W.Run();
            if (font != null)
                run.Append(RunProperties(font));
            run.Append(new W.Text(text ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve });
            this.CurrentParagraph.Append(run);
        }

        public void AddNewLine()
        {
            this.CurrentParagraph.Append(new W.Run(new W.Break()));
        }

        private static W.RunProperties RunProperties(Font font)
        {
            W.RunProperties rp = new W.RunProperties();
            string name = font.UseComplexScript && font.NameComplexScript != null ? font.NameComplexScript : font.Name;
            if (name != null)
                rp.Append(new W.RunFonts { Ascii = name, HighAnsi = name, ComplexScript = name });
            if (font.Bold)
                rp.Append(new W.Bold());
            if (font.ForeColor != null)
                rp.Append(new W.Color { Val = Hex(font.ForeColor.Value) });
            if (font.Size > 0)
                rp.Append(new W.FontSize { Val = ((int)Math.Round(font.Size * 2)).ToString() });
            if (font.Underline == Underline.Single)
                rp.Append(new W.Underline { Val = W.UnderlineValues.Single });
            switch (font.Effects.VerticalAlignment)
            {
                case FontVerticalAlignment.Superscript:
                    rp.Append(new W.VerticalTextAlignment { Val = W.VerticalPositionValues.Superscript });
                    break;
                case FontVerticalAlignment.SubScript:
                    rp.Append(new W.VerticalTextAlignment { Val = W.VerticalPositionValues.Subscript });
                    break;
            }
            return rp;
        }

        private static W.JustificationValues Justification(ParagraphAlignment alignment)
        {
            switch (alignment)
            {
                case ParagraphAlignment.Center: return W.JustificationValues.Center;
                case ParagraphAlignment.Right: return W.JustificationValues.Right;
                case ParagraphAlignment.Justify: return W.JustificationValues.Both;
                case ParagraphAlignment.Distributed: return W.JustificationValues.Distribute;
                default: return W.JustificationValues.Left;
            }
        }

        #endregion

        #region Tables

        private OpenXmlElement Border<T>(TableBorderProperties b, TableBorderSides side) where T : W.BorderType, new()
        {
            T border = new T();
            border.Val = b.Style == TableBorderStyle.None || (b.Sides & side) == 0 ? W.BorderValues.None
                : b.Style == TableBorderStyle.Outset ? W.BorderValues.Outset : W.BorderValues.Single;
            // Border width is fixed at 4 eighths of a point in this stub, with no way to change
            // it.
            border.Size = 4;
            border.Color = Hex(b.Color);
            return border;
        }

        public void StartTable(int columnCount, TableProperties properties = null)
        {
            W.Table table = new W.Table();
            W.TableProperties tp = new W.TableProperties();
            TableBorderProperties b = properties != null ? properties.BorderProperties : new TableBorderProperties();
            // Every table is given a fixed width of 100% of the text area here (5000 fiftieths of
            // a percent), whatever the properties say.
            tp.Append(new W.TableWidth { Width = "5000", Type = W.TableWidthUnitValues.Pct });
            if (properties != null && properties.Alignment != null)
                tp.Append(new W.TableJustification
                {
                    Val = properties.Alignment == ParagraphAlignment.Center ? W.TableRowAlignmentValues.Center
                        : properties.Alignment == ParagraphAlignment.Right ? W.TableRowAlignmentValues.Right : W.TableRowAlignmentValues.Left
                });
            if (properties != null && properties.CellSpacing != null)
                tp.Append(new W.TableCellSpacing { Width = this.Twips(properties.CellSpacing.Value), Type = W.TableWidthUnitValues.Dxa });
            tp.Append(new W.TableBorders(
                Border<W.TopBorder>(b, TableBorderSides.Top), Border<W.LeftBorder>(b, TableBorderSides.Left), Border<W.BottomBorder>(b, TableBorderSides.Bottom), Border<W.RightBorder>(b, TableBorderSides.Right),
                Border<W.InsideHorizontalBorder>(b, TableBorderSides.InsideHorizontal), Border<W.InsideVerticalBorder>(b, TableBorderSides.InsideVertical)));
            if (properties != null && properties.Layout == TableLayout.Fixed)
                tp.Append(new W.TableLayout { Type = W.TableLayoutValues.Fixed });
            table.Append(tp);
            W.TableGrid grid = new W.TableGrid();
            for (int i = 0; i < columnCount; i++)
                grid.Append(new W.GridColumn { Width = (9000 / Math.Max(1, columnCount)).ToString() });
            table.Append(grid);
            this.Container.Append(table);
            _containers.Push(table);
        }

        public void EndTable()
        {
            this.Pop<W.Table>();
        }

        public void StartTableRow(TableRowProperties properties = null)
        {
            W.TableRow row = new W.TableRow();
            if (properties != null && properties.IsHeaderRow)
                row.Append(new W.TableRowProperties(new W.TableHeader()));
            this.Container.Append(row);
            _containers.Push(row);
        }

        public void EndTableRow()
        {
            this.Pop<W.TableRow>();
        }

        public void StartTableCell(TableCellProperties properties = null)
        {
            W.TableCell cell = new W.TableCell();
            if (properties != null)
            {
                W.TableCellProperties tcp = new W.TableCellProperties();
                if (properties.PreferredWidthAsPercentage != null)
                    tcp.Append(new W.TableCellWidth { Width = ((int)Math.Round(properties.PreferredWidthAsPercentage.Value * 50)).ToString(), Type = W.TableWidthUnitValues.Pct });
                else if (properties.PreferredWidth != null)
                    tcp.Append(new W.TableCellWidth { Width = this.Twips(properties.PreferredWidth.Value), Type = W.TableWidthUnitValues.Dxa });
                if (properties.ColumnSpan > 1)
                    tcp.Append(new W.GridSpan { Val = properties.ColumnSpan });
                TableBorderProperties b = properties.BorderProperties;
                tcp.Append(new W.TableCellBorders(Border<W.TopBorder>(b, TableBorderSides.Top), Border<W.LeftBorder>(b, TableBorderSides.Left), Border<W.BottomBorder>(b, TableBorderSides.Bottom), Border<W.RightBorder>(b, TableBorderSides.Right)));
                if (properties.BackColor != null)
                    tcp.Append(new W.Shading { Val = W.ShadingPatternValues.Clear, Color = "auto", Fill = Hex(properties.BackColor.Value) });
                if (properties.Margins != null)
                {
                    Padding m = properties.Margins.Value;
                    tcp.Append(new W.TableCellMargin(
                        new W.TopMargin { Width = this.Twips(m.Top), Type = W.TableWidthUnitValues.Dxa },
                        new W.LeftMargin { Width = this.Twips(m.Left), Type = W.TableWidthUnitValues.Dxa },
                        new W.BottomMargin { Width = this.Twips(m.Bottom), Type = W.TableWidthUnitValues.Dxa },
                        new W.RightMargin { Width = this.Twips(m.Right), Type = W.TableWidthUnitValues.Dxa }));
                }
                if (properties.TextDirection != null)
                    tcp.Append(new W.TextDirection
                    {
                        Val = properties.TextDirection == TableCellTextDirection.TopToBottomRightToLeft ? W.TextDirectionValues.TopToBottomRightToLeft
                            : properties.TextDirection == TableCellTextDirection.BottomToTopLeftToRight ? W.TextDirectionValues.BottomToTopLeftToRight
                            : W.TextDirectionValues.LefToRightTopToBottom
                    });
                if (properties.VerticalAlignment != null)
                    tcp.Append(new W.TableCellVerticalAlignment
                    {
                        Val = properties.VerticalAlignment == TableCellVerticalAlignment.Center ? W.TableVerticalAlignmentValues.Center
                            : properties.VerticalAlignment == TableCellVerticalAlignment.Bottom ? W.TableVerticalAlignmentValues.Bottom : W.TableVerticalAlignmentValues.Top
                    });
                cell.Append(tcp);
            }
            this.Container.Append(cell);
            _containers.Push(cell);
        }

        public void EndTableCell()
        {
            W.TableCell cell = this.Pop<W.TableCell>();
            // A cell must hold at least one paragraph.
            if (!cell.Elements<W.Paragraph>().Any() && !cell.Elements<W.Table>().Any())
                cell.Append(new W.Paragraph());
        }

        public void AddTableCell(string text, TableCellProperties properties = null)
        {
            this.StartTableCell(properties);
            this.StartParagraph();
            if (!string.IsNullOrEmpty(text))
                this.AddTextRun(text);
            this.EndParagraph();
            this.EndTableCell();
        }

        private T Pop<T>() where T : OpenXmlCompositeElement
        {
            T top = this.Container as T;
            if (top == null)
                throw new InvalidOperationException("No " + typeof(T).Name + " is open.");
            _containers.Pop();
            _paragraph = null;
            return top;
        }

        #endregion

        #region Pictures

        public void AddInlinePicture(InlinePicture picture)
        {
            MainDocumentPart main = _package.MainDocumentPart;
            ImagePart part = main.AddImagePart(ImagePartType.Png);
            using (MemoryStream ms = new MemoryStream(picture._png))
                part.FeedData(ms);
            string relId = main.GetIdOfPart(part);
            uint id = ++_pictureId;
            long cx = (long)Math.Round(this.ToTwips(picture.Size.Width) * RichText.Extent.EmusPerTwip);
            long cy = (long)Math.Round(this.ToTwips(picture.Size.Height) * RichText.Extent.EmusPerTwip);
            string name = "Picture " + id;

            W.Drawing drawing = new W.Drawing(
                new DW.Inline(
                    new DW.Extent { Cx = cx, Cy = cy },
                    new DW.DocProperties { Id = id, Name = name },
                    new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                    new A.Graphic(
                        new A.GraphicData(
                            new PIC.Picture(
                                new PIC.NonVisualPictureProperties(
                                    new PIC.NonVisualDrawingProperties { Id = 0U, Name = name + ".png" },
                                    new PIC.NonVisualPictureDrawingProperties()),
                                new PIC.BlipFill(
                                    new A.Blip { Embed = relId },
                                    new A.Stretch(new A.FillRectangle())),
                                new PIC.ShapeProperties(
                                    new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                                    new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                        { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                {
                    DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U
                });
            this.CurrentParagraph.Append(new W.Run(drawing));
        }

        #endregion
    }
}
