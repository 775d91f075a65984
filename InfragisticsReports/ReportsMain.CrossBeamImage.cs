/*
 * Inserts a cross-beam figure into a Word document being streamed by WordDocumentWriter, followed
 * by a caption and a legend. The cross-beam type, plus the skewness flag for FREE, selects both
 * the PNG file and its display size, then selects which legend rows are written. The legend is a
 * bordered one-cell table holding a heading and a nested borderless three-column table. Each row
 * of that inner table pairs an optional number, a coloured swatch and a localized description. The
 * code relies on shared members of the partial class: the font field, which SetNormalFont,
 * SetNormalBoldFont and SetHeading3Font change before text is added, and paragraphCenter,
 * AddParagraph, AddFigureCaption, AddGreekA and AddSubscriptText.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using BowStringApp;
using BowStringApp.Struct;
using Infragistics.Documents.Word;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Media;


namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        /// <summary>
        /// Writes the picture, caption and legend at the writer's current position, so the caller
        /// must be at a point where a new paragraph may start. The returned writer is the one
        /// handed back by the last helper call, so callers should keep using the return value.
        /// </summary>
        private WordDocumentWriter AddCrossBeamImage(WordDocumentWriter m_Doc, ResourceManager rm, BP_CB_TYPE crossbeamType, bool hasSkewness)
        {
            // If crossbeamType matches none of the five branches below, source stays empty and new
            // Uri(source) further down throws UriFormatException before anything is written.
            string source = string.Empty;
            // The default Size is 0 x 0; every matched branch replaces it before it is applied to
            // the picture.
            Size size = new Size();
            if (crossbeamType == BP_CB_TYPE.FIXED)
            {
                // The path is built from the executing assembly's folder rather than the current
                // directory, so the images folder must sit beside the DLL. All variants use width
                // 304 and differ only in height, for example 304 x 132 here.
                source = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\cross_beam_fixed.png");
                size = new Size(304, 132);
            }
            else if (crossbeamType == BP_CB_TYPE.FIXED1)
            {
                source = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\cross_beam_fixed1.png");
                size = new Size(304, 159);
            }
            else if (crossbeamType == BP_CB_TYPE.FIXED2)
            {
                source = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\cross_beam_fixed2.png");
                size = new Size(304, 140);
            }
            else if (crossbeamType == BP_CB_TYPE.FREALLIGNED)
            {
                source = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\cross_beam_free_aligned.png");
                size = new Size(304, 146);
            }
            else if (crossbeamType == BP_CB_TYPE.FREE)
            {
                // FREE is the only type with two images, chosen by hasSkewness; both use the same
                // 304 x 144 size.
                if (!hasSkewness)
                {
                    source = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\cross_beam_free.png");
                    size = new Size(304, 144);
                }
                else
                {
                    source = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\cross_beam_free_with_skewness.png");
                    size = new Size(304, 144);
                }
            }
            // source is an absolute file path, so the Uri is a file URI, and BitmapImage loads the
            // PNG from disk.
            BitmapSource myImage = new BitmapImage(new Uri(source));
            InlinePicture myInlinePic2 = m_Doc.CreateInlinePicture(myImage);
            // Assigning Size overrides the bitmap's own pixel dimensions, so the chosen width and
            // height decide how large the figure appears.
            myInlinePic2.Size = size;
            // paragraphCenter is a shared paragraph format that centers the picture; the paragraph
            // must be closed before the caption is added.
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddInlinePicture(myInlinePic2);
            m_Doc.EndParagraph();
            // The empty paragraph adds space between the picture and its caption.
            m_Doc.AddEmptyParagraph();
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigCrossBeam"));    // caption the figure

            // BEGIN LEGEND
            TableProperties m_tProp = m_Doc.CreateTableProperties();
            // The outer table is centered and gets a single black border, which frames the whole
            // legend.
            m_tProp.Alignment = ParagraphAlignment.Center;
            m_tProp.BorderProperties.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            m_tProp.BorderProperties.Style = TableBorderStyle.Single;

            // These cell properties serve only the outer table's single cell: 5-unit margins on
            // every side and a white background.
            TableCellProperties m_Cell = m_Doc.CreateTableCellProperties();
            m_Cell.Margins = new Padding(5, 5, 5, 5);
            m_Cell.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            m_Cell.TextDirection = TableCellTextDirection.LeftToRight;


            // legend title
            m_Doc.StartTable(1, m_tProp);
            // This row and cell stay open until the end of the method, so the heading and the
            // whole inner legend table are written inside this one cell.
            m_Doc.StartTableRow();
            m_Doc.StartTableCell(m_Cell);
            // SetHeading3Font changes the shared font field, and the AddTextRun call below uses it
            // for the "Legend" heading.
            SetHeading3Font();
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Legend"), font);
            m_Doc.EndParagraph();

            // legend
            m_tProp = m_Doc.CreateTableProperties();
            // m_tProp now refers to a new properties object for the inner table, which has no
            // border, spacing of 2 between cells and a fixed layout. The outer table was already
            // started with the earlier object.
            m_tProp.Alignment = ParagraphAlignment.Center;
            m_tProp.BorderProperties.Style = TableBorderStyle.None;
            m_tProp.CellSpacing = 2;
            m_tProp.Layout = TableLayout.Fixed;

            TableCellProperties cellSpan2 = m_Doc.CreateTableCellProperties();
            cellSpan2.ColumnSpan = 2;

            // Column widths are set per cell: 400 for the description column, 20 for the number
            // column (the object named TextBold) and 10 for the swatch column. Go by these values
            // rather than by the names.
            TableCellProperties cellShadeAndSize1TextNormal = m_Doc.CreateTableCellProperties();
            cellShadeAndSize1TextNormal.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            cellShadeAndSize1TextNormal.PreferredWidth = 400;

            TableCellProperties cellShadeAndSize1TextBold = m_Doc.CreateTableCellProperties();
            cellShadeAndSize1TextBold.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            cellShadeAndSize1TextBold.PreferredWidth = 20;

            // A single object serves every swatch cell, and its BackColor is reassigned just
            // before each StartTableCell. Each cell takes the colour set at that moment, so the
            // assignment must stay ahead of the StartTableCell call.
            TableCellProperties cellSize1TextBoldColor = m_Doc.CreateTableCellProperties();
            cellSize1TextBoldColor.PreferredWidth = 10;

            // The inner table has three columns in this order: number, swatch, description. Every
            // row below writes exactly three cells in that order.
            m_Doc.StartTable(3, m_tProp);


            // FIXED writes three numbered rows, 1 to 3. The first swatch uses RGB (237,125,49) and
            // the second and third share RGB (112,173,71).
            if (crossbeamType == BP_CB_TYPE.FIXED)
            {
                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                SetNormalBoldFont();
                // The number cell uses the bold font set just above. The swatch cell that follows
                // gets no content, so only its background shows.
                m_Doc = AddParagraph(m_Doc, @"1", 0);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(237, 125, 49);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                // The 10-point size is set after SetNormalFont, so it is the size used for the
                // description, whatever size SetNormalFont leaves in place.
                font.Size = 10;
                m_Doc = AddParagraph(m_Doc, rm.GetString("CbFixedLegend1"));
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                SetNormalBoldFont();
                m_Doc = AddParagraph(m_Doc, @"2", 0);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(112, 173, 71);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                font.Size = 10;
                m_Doc = AddParagraph(m_Doc, rm.GetString("CbFixedLegend2"));
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                SetNormalBoldFont();
                m_Doc = AddParagraph(m_Doc, @"3", 0);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(112, 173, 71);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                font.Size = 10;
                m_Doc = AddParagraph(m_Doc, rm.GetString("CbFixedLegend3"));
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
            }
            else if (crossbeamType == BP_CB_TYPE.FIXED1)
            {
                // FIXED1 writes two rows. Only the first row is numbered; the second keeps an
                // empty number cell, so the column still lines up.
                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                SetNormalBoldFont();
                m_Doc = AddParagraph(m_Doc, @"1", 0);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(237, 125, 49);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                font.Size = 10;
                m_Doc = AddParagraph(m_Doc, rm.GetString("CbFixed1Legend1"));
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(112, 173, 71);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                font.Size = 10;
                m_Doc = AddParagraph(m_Doc, rm.GetString("CbFixed1Legend2"));
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
            }
            else if (crossbeamType == BP_CB_TYPE.FIXED2)
            {
                // FIXED2 writes the same two descriptions as FIXED1 (the CbFixed1 keys) with the
                // same two swatch colours, but neither row is numbered.
                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(237, 125, 49);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                font.Size = 10;
                m_Doc = AddParagraph(m_Doc, rm.GetString("CbFixed1Legend1"));
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(112, 173, 71);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                font.Size = 10;
                m_Doc = AddParagraph(m_Doc, rm.GetString("CbFixed1Legend2"));
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
            }
            else if (crossbeamType == BP_CB_TYPE.FREALLIGNED)
            {
                // FREALLIGNED writes three rows: row 1 is numbered, row 2 is unnumbered and reuses
                // CbFixed1Legend2, and row 3 is numbered "2" with a third swatch colour, RGB
                // (112,48,160).
                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                SetNormalBoldFont();
                m_Doc = AddParagraph(m_Doc, @"1", 0);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(237, 125, 49);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                font.Size = 10;
                m_Doc = AddParagraph(m_Doc, rm.GetString("CbFreeAlignedLegend1"));
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(112, 173, 71);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                font.Size = 10;
                m_Doc = AddParagraph(m_Doc, rm.GetString("CbFixed1Legend2"));
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                m_Doc.StartTableRow();
                m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                SetNormalBoldFont();
                m_Doc = AddParagraph(m_Doc, @"2", 0);
                m_Doc.EndTableCell();

                cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(112, 48, 160);
                m_Doc.StartTableCell(cellSize1TextBoldColor);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                SetNormalFont();
                font.Size = 10;
                // ResourceManager.GetString returns null for a missing key, and calling Split on
                // null would then throw.
                string txt = rm.GetString("CbFreeAlignedLegend2");
                // "ah1" marks where a special symbol goes in the text. For example, "Angle ah1 of
                // the beam" splits into "Angle " and " of the beam", which are written around
                // AddGreekA's output followed by a subscript "h1".
                string[] arrTxt = txt.Split(new string[] { "ah1" }, StringSplitOptions.None);
                // With no marker, Split returns one element, and the text is written as a plain
                // paragraph.
                if (arrTxt.Length < 2)
                {
                    m_Doc = AddParagraph(m_Doc, txt, 0);
                }
                else
                {
                    // The paragraph is built by hand so that several runs can share one line. If
                    // the marker appears more than once, only the first two pieces are written and
                    // the rest are dropped.
                    m_Doc.StartParagraph();
                    font.Size = 10;
                    m_Doc.AddTextRun(arrTxt[0], font);
                    m_Doc = AddGreekA(m_Doc);
                    m_Doc = AddSubscriptText(m_Doc, "h1");
                    m_Doc.AddTextRun(arrTxt[1], font);
                    m_Doc.EndParagraph();
                }
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
            }
            else if (crossbeamType == BP_CB_TYPE.FREE)
            {
                // FREE without skewness writes two numbered rows from the CbFreeLegend keys. With
                // skewness, it writes the same rows as the first two FREALLIGNED rows: a numbered
                // CbFreeAlignedLegend1 and an unnumbered CbFixed1Legend2.
                if (!hasSkewness)
                {
                    m_Doc.StartTableRow();
                    m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                    SetNormalBoldFont();
                    m_Doc = AddParagraph(m_Doc, @"1", 0);
                    m_Doc.EndTableCell();

                    cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(237, 125, 49);
                    m_Doc.StartTableCell(cellSize1TextBoldColor);
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                    SetNormalFont();
                    font.Size = 10;
                    m_Doc = AddParagraph(m_Doc, rm.GetString("CbFreeLegend1"));
                    m_Doc.EndTableCell();
                    m_Doc.EndTableRow();

                    m_Doc.StartTableRow();
                    m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                    SetNormalBoldFont();
                    m_Doc = AddParagraph(m_Doc, @"2", 0);
                    m_Doc.EndTableCell();

                    cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(112, 173, 71);
                    m_Doc.StartTableCell(cellSize1TextBoldColor);
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                    SetNormalFont();
                    font.Size = 10;
                    m_Doc = AddParagraph(m_Doc, rm.GetString("CbFreeLegend2"));
                    m_Doc.EndTableCell();
                    m_Doc.EndTableRow();
                }
                else
                {
                    m_Doc.StartTableRow();
                    m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                    SetNormalBoldFont();
                    m_Doc = AddParagraph(m_Doc, @"1", 0);
                    m_Doc.EndTableCell();

                    cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(237, 125, 49);
                    m_Doc.StartTableCell(cellSize1TextBoldColor);
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                    SetNormalFont();
                    font.Size = 10;
                    m_Doc = AddParagraph(m_Doc, rm.GetString("CbFreeAlignedLegend1"));
                    m_Doc.EndTableCell();
                    m_Doc.EndTableRow();

                    m_Doc.StartTableRow();
                    m_Doc.StartTableCell(cellShadeAndSize1TextBold);
                    m_Doc.EndTableCell();

                    cellSize1TextBoldColor.BackColor = System.Windows.Media.Color.FromRgb(112, 173, 71);
                    m_Doc.StartTableCell(cellSize1TextBoldColor);
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellShadeAndSize1TextNormal);
                    SetNormalFont();
                    font.Size = 10;
                    m_Doc = AddParagraph(m_Doc, rm.GetString("CbFixed1Legend2"));
                    m_Doc.EndTableCell();
                    m_Doc.EndTableRow();
                }

            }

            // The closing calls run in reverse order of opening: first the inner table, then the
            // outer cell, row and table. Changing this order would leave the nesting unbalanced.
            m_Doc.EndTable();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            m_Doc.EndTable();
            // END LEGEND

            return m_Doc;
        }
    }
}
