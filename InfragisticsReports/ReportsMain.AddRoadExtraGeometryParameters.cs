/*
 * Writes the extra-geometry chapter of a road report into a Word document, reading every value
 * from the tblRoadExtraGeometry element of the report XML through the MsBuild prefix that nsmgr
 * must map. The chapter runs from top to bottom. First come a numbered heading, the dewatering
 * part and an indented note. Then comes a tram subsection, which is either a figure with a
 * four-column table or a single not-present line. A material-density table and a footway figure
 * with its table close the chapter. The three tables share one cell style and one row style,
 * switched between header and body settings as each table is built.
 */
using BowStringApp;
using Struct = BowStringApp.Struct;
using Infragistics.Documents.Word;
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;

namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        /// <summary>
        /// Appends the whole chapter to the writer and returns it. Each SelectSingleNode result is
        /// dereferenced without a check, so a missing element stops the method with a
        /// NullReferenceException, leaving the chapter half written.
        /// </summary>
        private WordDocumentWriter AddRoadExtraGeometryParameters(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            // The title text comes from the resource set, so its language follows rm. It is
            // numbered before the heading key is put in front of it and it is written as the
            // chapter heading.
            string titleNumbering = GetTitleNumberedText(rm.GetString("TitleExtraGeometryParameters"));
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + titleNumbering, 1, paragraphTitle);
            // The dewatering part is written by another method of this class into the same writer,
            // so it lands between the chapter heading and the indented note below.
            AddExtraGeometryParameters_Dewatering(m_Doc, doc, nsmgr, rm);
            m_Doc.AddEmptyParagraph();

            // This local paragraph style, with a 30-unit left indent, is used only for the
            // dewatering note. It sets that note apart from the body paragraphs.
            ParagraphProperties paragraphBullet = m_Doc.CreateParagraphProperties();
            paragraphBullet.LeftIndent = 30;
            m_Doc = AddParagraph(m_Doc, rm.GetString("ExtraGeomDewateringNote_Road"), 0, paragraphBullet);
            m_Doc.AddEmptyParagraph();

            // The border settings are built once and copied into the table properties. All three
            // tables below share these properties, so each gets a single black border and is
            // centred.
            TableBorderProperties tableBorderProperties = m_Doc.CreateTableBorderProperties();
            tableBorderProperties.Color = Color.FromRgb(0, 0, 0);
            tableBorderProperties.Style = TableBorderStyle.Single;

            TableProperties tableProperties = m_Doc.CreateTableProperties();
            tableProperties.Alignment = ParagraphAlignment.Center;
            tableProperties.BorderProperties.Color = tableBorderProperties.Color;
            tableProperties.BorderProperties.Style = tableBorderProperties.Style;

            // This one row style is used for every row. Its header-row marking is cleared after
            // each table's header row and set again before the next table's header.
            TableRowProperties rowProperties = m_Doc.CreateTableRowProperties();
            rowProperties.IsHeaderRow = true;

            // style4 is the only cell style used for every cell of every table below. Grey fill
            // and vertical text direction are its header settings. Reset later returns it to
            // defaults for body rows, and only the grey fill is set again before each later
            // header, so the vertical direction lasts only until the first Reset.
            TableCellProperties style4 = m_Doc.CreateTableCellProperties();
            style4.BackColor = Color.FromRgb(191, 191, 191);
            style4.TextDirection = TableCellTextDirection.VerticalFromTopRightInwards;

            // The flag is true only when the element text is exactly "true". Text such as "True",
            // "1" or an empty element all take the no-tram branch.
            bool tram_exists = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_exists", nsmgr).InnerText == "true";
            if (tram_exists)
            {
                // Tram Extra Geometry

                Struct.BP_TRAM_PED_TYPE tram_ped_enum = (Struct.BP_TRAM_PED_TYPE)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_ped_enum", nsmgr).InnerText);
                string str_header = rm.GetString("ExtraGeomTramPosition");
                // If the enum value matches none of the three cases, the header keeps only its
                // prefix and imagePath stays empty, and the Uri constructor below then throws.
                string imagePath = "";
                switch (tram_ped_enum)
                {
                    case Struct.BP_TRAM_PED_TYPE.BOTH:
                        str_header += rm.GetString("ExtraGeomTramPosition_Both");
                        // Images are looked up in an images folder beside the running assembly, so
                        // they must be deployed there. Path.Combine yields an absolute file path,
                        // which the Uri constructor accepts.
                        imagePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_tram_both.png");
                        break;
                    case Struct.BP_TRAM_PED_TYPE.LEFT:
                        str_header += rm.GetString("ExtraGeomTramPosition_Left");
                        imagePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_tram_left.png");
                        break;
                    case Struct.BP_TRAM_PED_TYPE.RIGHT:
                        str_header += rm.GetString("ExtraGeomTramPosition_Right");
                        imagePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_tram_right.png");
                        break;
                }
                // str_header is the resource prefix joined directly with the position text chosen
                // above; no separator is added here.
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, str_header, 1);

                // Insert image
                m_Doc.StartParagraph(paragraphCenter);
                // The picture keeps whatever size the writer takes from the bitmap, unlike the
                // footway picture further down, which is given a fixed size.
                BitmapSource bitmapSource = new BitmapImage(new Uri(imagePath));
                InlinePicture tramPicture = m_Doc.CreateInlinePicture(bitmapSource);
                m_Doc.AddInlinePicture(tramPicture);
                m_Doc.EndParagraph();
                // The caption is added right after the picture paragraph closes, so it sits
                // directly beneath the figure.
                m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigExtraGeomTram"));

                SetNormalBoldFont();

                style4.BackColor = Color.FromRgb(191, 191, 191);
                // The four columns match the body rows: description, symbol, value and unit.
                m_Doc.StartTable(4, tableProperties);
                m_Doc.StartTableRow(rowProperties);

                // The Parameters header spans two columns so that it sits over both the
                // description cell and the symbol cell of each body row. The span is set back to 1
                // before the Value and Unit cells, or those would widen too and the header would
                // exceed the four columns.
                style4.ColumnSpan = 2;
                m_Doc.StartTableCell(style4);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                style4.ColumnSpan = 1;


                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.EndTableRow();

                // After the header row, the cell style is reset and given a white fill, so body
                // cells are neither grey nor vertical. The font is switched from bold back to
                // normal at the same point.
                style4.Reset();
                style4.BackColor = Color.FromRgb(255, 255, 255);
                rowProperties.IsHeaderRow = false;
                SetNormalFont();

                // The wl row is written for BOTH and RIGHT, and the wr row below for BOTH and
                // LEFT. With BOTH the table has both rows; with LEFT or RIGHT it has one.
                if (tram_ped_enum == Struct.BP_TRAM_PED_TYPE.BOTH || tram_ped_enum == Struct.BP_TRAM_PED_TYPE.RIGHT)
                {
                    // Each body row follows the same four-cell pattern: the localized description,
                    // a symbol built from a base letter plus a subscript run, the value, and the
                    // unit.
                    m_Doc.StartTableRow(rowProperties);
                    m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_wl"), style4);
                    m_Doc.StartTableCell(style4);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun("w", font);
                    m_Doc = AddSubscriptText(m_Doc, "l");
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    string val = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_ped_wl", nsmgr).InnerText;
                    // Tram values go through ParseAndFormatNumeric before display, unlike the nt
                    // value and the material and footway values, which are shown as raw element
                    // text.
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val), style4);
                    m_Doc = AddTableCell(m_Doc, "[mm]", style4);
                    m_Doc.EndTableRow();
                }
                if (tram_ped_enum == Struct.BP_TRAM_PED_TYPE.BOTH || tram_ped_enum == Struct.BP_TRAM_PED_TYPE.LEFT)
                {
                    m_Doc.StartTableRow(rowProperties);
                    m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_wr"), style4);
                    m_Doc.StartTableCell(style4);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun("w", font);
                    m_Doc = AddSubscriptText(m_Doc, "r");
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    string val = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_ped_wr", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val), style4);
                    m_Doc = AddTableCell(m_Doc, "[mm]", style4);
                    m_Doc.EndTableRow();
                }

                // The wv row has no condition, so it is written for every tram position.
                m_Doc.StartTableRow(rowProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_wv"), style4);
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("w", font);
                m_Doc = AddSubscriptText(m_Doc, "v");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                string val1 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_wv", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val1), style4);
                m_Doc = AddTableCell(m_Doc, "[mm]", style4);
                m_Doc.EndTableRow();

                // The eaxv row appears only when the tram position is BOTH.
                if (tram_ped_enum == Struct.BP_TRAM_PED_TYPE.BOTH)
                {
                    m_Doc.StartTableRow(rowProperties);
                    m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_eaxv"), style4);
                    m_Doc.StartTableCell(style4);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun("e", font);
                    m_Doc = AddSubscriptText(m_Doc, "axv");
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    string val = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_eaxv", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val), style4);
                    m_Doc = AddTableCell(m_Doc, "[mm]", style4);
                    m_Doc.EndTableRow();
                }

                m_Doc.StartTableRow(rowProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_f"), style4);
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                // The dynamic factor is shown as the Greek letter through its own helper rather
                // than as a letter with a subscript. Its unit cell holds emptyUnit because the
                // factor has no unit.
                m_Doc = AddGreekText(m_Doc, "φ");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                string val2 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_dyn_phi", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val2), style4);
                m_Doc = AddTableCell(m_Doc, emptyUnit, style4);
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_bh"), style4);
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("b", font);
                m_Doc = AddSubscriptText(m_Doc, "h");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                string val3 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_bh", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val3), style4);
                m_Doc = AddTableCell(m_Doc, "[mm]", style4);
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_bd"), style4);
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("b", font);
                m_Doc = AddSubscriptText(m_Doc, "d");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                string val4 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_density", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val4), style4);
                // Density needs a superscript 3, so this unit cell is built by hand from three
                // runs, "[kg/m", a superscript "3" and "]", instead of going through AddTableCell.
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("[kg/m", font);
                m_Doc = AddSuperscriptText(m_Doc, "3");
                m_Doc.AddTextRun("]", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_nt"), style4);
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("n", font);
                m_Doc = AddSubscriptText(m_Doc, "t");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                string val5 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_nt", nsmgr).InnerText;
                // The nt value is inserted as the element text without ParseAndFormatNumeric, so
                // it appears exactly as stored in the XML.
                m_Doc = AddTableCell(m_Doc, val5, style4);
                m_Doc = AddTableCell(m_Doc, emptyUnit, style4);
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_v1"), style4);
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("v", font);
                m_Doc = AddSubscriptText(m_Doc, "1");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                string val6 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_v1", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val6), style4);
                m_Doc = AddTableCell(m_Doc, "[mm]", style4);
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomTram_v2"), style4);
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("v", font);
                m_Doc = AddSubscriptText(m_Doc, "2");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                string val7 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:tram_v2", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val7), style4);
                m_Doc = AddTableCell(m_Doc, "[mm]", style4);
                m_Doc.EndTableRow();

                // Closing the table inside the tram branch keeps StartTable and EndTable paired,
                // since the else branch opens no table.
                m_Doc.EndTable();
            }
            else
            {
                // Without a tram, only a one-line notice is written in the heading-2 font. It uses
                // level argument 0 instead of the 1 used for the other subsection headings, and no
                // figure or table follows.
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, rm.GetString("ExtraGeomTramNotPresent"), 0);
            }

            // Material parameters
            m_Doc.AddEmptyParagraph();
            // The material section is written whether or not a tram exists.
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("ExtraGeomMaterialDensities"), 1);
            SetNormalBoldFont();

            // Grey fill and header marking must be set again because the tram branch may have left
            // the style reset to white and the row style unmarked. Without these two lines, the
            // material header would look like a body row.
            style4.BackColor = Color.FromRgb(191, 191, 191);
            rowProperties.IsHeaderRow = true;
            m_Doc.StartTable(4, tableProperties);
            m_Doc.StartTableRow(rowProperties);

            style4.ColumnSpan = 2;
            m_Doc.StartTableCell(style4);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            style4.ColumnSpan = 1;


            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            style4.Reset();
            style4.BackColor = Color.FromRgb(255, 255, 255);
            rowProperties.IsHeaderRow = false;
            SetNormalFont();

            m_Doc.StartTableRow(rowProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomMaterialDensities_sd"), style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("s", font);
            m_Doc = AddSubscriptText(m_Doc, "d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Material densities are shown as raw element text. Each unit cell repeats the
            // hand-built kg/m³ pattern used for the tram density.
            string mat_sd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:mat_sd", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, mat_sd, style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kg/m", font);
            m_Doc = AddSuperscriptText(m_Doc, "3");
            m_Doc.AddTextRun("]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomMaterialDensities_id"), style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("i", font);
            m_Doc = AddSubscriptText(m_Doc, "d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            string mat_id = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:mat_id", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, mat_id, style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kg/m", font);
            m_Doc = AddSuperscriptText(m_Doc, "3");
            m_Doc.AddTextRun("]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomMaterialDensities_fd"), style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("f", font);
            m_Doc = AddSubscriptText(m_Doc, "d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            string mat_fd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:mat_fd", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, mat_fd, style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kg/m", font);
            m_Doc = AddSuperscriptText(m_Doc, "3");
            m_Doc.AddTextRun("]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.EndTable();

            // Footways, etc.
            m_Doc.AddEmptyParagraph();
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("ExtraGeomFootways"), 1);

            // Insert image
            string imPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_footways.png");
            m_Doc.StartParagraph(paragraphCenter);
            BitmapSource bmpSrc = new BitmapImage(new Uri(imPath));
            InlinePicture inlinePicture = m_Doc.CreateInlinePicture(bmpSrc);
            // This picture is given a fixed display size of 380 by 130, overriding the size taken
            // from the bitmap.
            inlinePicture.Size = new System.Windows.Size(380.0, 130.0);
            m_Doc.AddInlinePicture(inlinePicture);
            m_Doc.EndParagraph();
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigExtraGeomFootways"));

            SetNormalBoldFont();

            // The footway table repeats the same header sequence. Both lines are needed because
            // the material table left the style white and the row style unmarked.
            style4.BackColor = Color.FromRgb(191, 191, 191);
            rowProperties.IsHeaderRow = true;
            m_Doc.StartTable(4, tableProperties);
            m_Doc.StartTableRow(rowProperties);

            style4.ColumnSpan = 2;
            m_Doc.StartTableCell(style4);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            style4.ColumnSpan = 1;


            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            style4.Reset();
            style4.BackColor = Color.FromRgb(255, 255, 255);
            rowProperties.IsHeaderRow = false;
            SetNormalFont();

            // Footway rows also pass the element text through unchanged, and every one of them is
            // labelled in millimetres.
            m_Doc.StartTableRow(rowProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomFootways_lo"), style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("l", font);
            m_Doc = AddSubscriptText(m_Doc, "o");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            string footway_lo = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:footway_lo", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, footway_lo, style4);
            m_Doc = AddTableCell(m_Doc, "[mm]", style4);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomFootways_lw"), style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("l", font);
            m_Doc = AddSubscriptText(m_Doc, "w");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            string footway_lw = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:footway_lw", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, footway_lw, style4);
            m_Doc = AddTableCell(m_Doc, "[mm]", style4);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomFootways_ro"), style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("r", font);
            m_Doc = AddSubscriptText(m_Doc, "o");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            string footway_ro = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:footway_ro", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, footway_ro, style4);
            m_Doc = AddTableCell(m_Doc, "[mm]", style4);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomFootways_rw"), style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("r", font);
            m_Doc = AddSubscriptText(m_Doc, "w");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            string footway_rw = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:footway_rw", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, footway_rw, style4);
            m_Doc = AddTableCell(m_Doc, "[mm]", style4);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomFootways_hfL"), style4);
            m_Doc.StartTableCell(style4);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("h", font);
            m_Doc = AddSubscriptText(m_Doc, "f,L");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            string footway_hfl = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:footway_hfl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, footway_hfl, style4);
            m_Doc = AddTableCell(m_Doc, "[mm]", style4);
            m_Doc.EndTableRow();

            // Each restraint row depends on its own flag, compared with "true" in the same exact
            // way as the tram flag. The footway table therefore has five to seven body rows.
            bool restraint_lrs_exist = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:restraint_lrs_exist", nsmgr).InnerText == "true";
            if (restraint_lrs_exist)
            {
                m_Doc.StartTableRow(rowProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomFootways_lrs"), style4);
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("l", font);
                m_Doc = AddSubscriptText(m_Doc, "r,s");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                string footway_lrs = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:restraint_lrs", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, footway_lrs, style4);
                m_Doc = AddTableCell(m_Doc, "[mm]", style4);
                m_Doc.EndTableRow();
            }

            bool restraint_rrs_exist = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:restraint_rrs_exist", nsmgr).InnerText == "true";
            if (restraint_rrs_exist)
            {
                m_Doc.StartTableRow(rowProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomFootways_rrs"), style4);
                m_Doc.StartTableCell(style4);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("r", font);
                m_Doc = AddSubscriptText(m_Doc, "r,s");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                string footway_rrs = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRoadExtraGeometry/MsBuild:restraint_rrs", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, footway_rrs, style4);
                m_Doc = AddTableCell(m_Doc, "[mm]", style4);
                m_Doc.EndTableRow();
            }
            
            // A single EndTable closes the footway table after both optional restraint rows, so it
            // must stay below both conditional blocks.
            m_Doc.EndTable();

            // The variable that every helper call reassigned along the way is returned to the
            // caller.
            return m_Doc;
        }
    }
}
