/*
 * Builds the rail extra-geometry chapter of a Word report from values in an XML data document,
 * written through an Infragistics WordDocumentWriter. The single method writes a numbered
 * level-one heading and then four subsections in a fixed order: dewatering, railway tracks,
 * walkways and material densities. Each subsection has a heading, a centered picture with a
 * caption (except densities) and a four-column parameter table. Labels and captions come from the
 * ResourceManager, and values come from XPath queries under /MsBuild:ReportsData resolved through
 * the given namespace manager. One set of table, row and cell property objects is created once and
 * changed in place for all four tables, so the order of those changes matters.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Resources;

using Infragistics.Documents.Word;

using BowStringApp.Struct;


namespace InfragisticsReports {
    public partial class ReportsMain : IReportsMain {



        /// <summary>
        /// Appends the chapter to m_Doc and returns the writer that the helper calls hand back, so
        /// callers must keep the returned value. Every XPath read here needs its element to exist:
        /// SelectSingleNode returns null for a missing node, and the InnerText access after it then
        /// throws. The one exception is tracks_d2, which is read only when tracks_d2_exist is
        /// "true". Each StartTable, StartTableRow, StartTableCell and StartParagraph below is
        /// paired with its End call before the method returns.
        /// </summary>
        private WordDocumentWriter AddRailExtraGeometryParameters(
            WordDocumentWriter m_Doc,
            XmlDocument doc,
            XmlNamespaceManager nsmgr,
            ResourceManager rm) {

            string title;
            string text;

            // The localized title goes through GetTitleNumberedText and is then prefixed with
            // heading1key when written as the level-one heading.
            title = GetTitleNumberedText(rm.GetString("TitleExtraGeometryParameters"));
            SetHeading1Font();
            m_Doc = this.AddParagraph(m_Doc, heading1key + title, 1, paragraphTitle);

            SetHeading2Font();
            // Each subsection heading is written after SetHeading2Font, and the picture or table
            // that follows switches the font back.
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("ExtraGeomDewatering"), 1, null);

            // The dewatering type is stored as an integer in tblExtraGeometry and cast to
            // BP_LDS_TYPE. int.Parse throws FormatException on non-integer text, and the cast
            // accepts any integer, including ones that match no named member.
            BP_LDS_TYPE dewatering_type = (BP_LDS_TYPE)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_type", nsmgr).InnerText);

            string dewatering_type_name = "";
            string dewatering_image_name = "";

            // The cross-beam kind is read from a different table, tblCrossBeam, and only decides
            // which dewatering picture is used, not which table rows are written.
            BP_CB_KIND type_enum = (BP_CB_KIND) int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:type_enum", nsmgr).InnerText);
            bool isFiller = (type_enum == BP_CB_KIND.Filler);

            // Each of the six branches picks the caption key for its type and one of two pictures
            // from the images folder beside the executing assembly: a .jpg variant when the cross
            // beam is Filler, otherwise a .png. For example, type C with a Filler cross beam gives
            // ExtraGeomDewateringTypeC and extra_geom_dewatering_type_C_rail_filler.jpg. A type
            // outside A to F matches no branch and leaves both strings at their initial values.
            if (dewatering_type == BP_LDS_TYPE.A) {
                dewatering_type_name = rm.GetString("ExtraGeomDewateringTypeA");
                if (isFiller) dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_A_rail_filler.jpg");
                else dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_A_rail.png");
            } else if (dewatering_type == BP_LDS_TYPE.B) {
                dewatering_type_name = rm.GetString("ExtraGeomDewateringTypeB");
                if (isFiller) dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_B_rail_filler.jpg");
                else dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_B_rail.png");
            } else if (dewatering_type == BP_LDS_TYPE.C) {
                dewatering_type_name = rm.GetString("ExtraGeomDewateringTypeC");
                if (isFiller) dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_C_rail_filler.jpg");
                else dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_C_rail.png");
            } else if (dewatering_type == BP_LDS_TYPE.D) {
                dewatering_type_name = rm.GetString("ExtraGeomDewateringTypeD");
                if (isFiller) dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_D_rail_filler.jpg");
                else dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_D_rail.png");
            } else if (dewatering_type == BP_LDS_TYPE.E) {
                dewatering_type_name = rm.GetString("ExtraGeomDewateringTypeE");
                if (isFiller) dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_E_rail_filler.jpg");
                else dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_E_rail.png");
            } else if (dewatering_type == BP_LDS_TYPE.F) {
                dewatering_type_name = rm.GetString("ExtraGeomDewateringTypeF");
                if (isFiller) dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_F_rail_filler.jpg");
                else dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_dewatering_type_F_rail.png");
            }

            // Writes a line of the form "<Layout text>: <type name>" built with string.Format.
            m_Doc = this.AddParagraph(m_Doc, string.Format("{0}: {1}", rm.GetString("Layout"), dewatering_type_name), 1, null);
            // The picture sits in its own centered paragraph, so StartParagraph has to come before
            // AddInlinePicture and EndParagraph after it.
            m_Doc.StartParagraph(paragraphCenter);
            // The combined full path is used as an absolute file Uri, and WPF's BitmapImage reads
            // the picture from it.
            BitmapSource bitmapimage = new BitmapImage(new Uri(dewatering_image_name));
            InlinePicture floatingPicture = m_Doc.CreateInlinePicture(bitmapimage);
            // Only the dewatering picture is given a fixed Size of 403 by 105; the railway-track
            // and walkway pictures keep whatever size CreateInlinePicture gives them.
            floatingPicture.Size = new Size(403, 105);
            m_Doc.AddInlinePicture(floatingPicture);
            m_Doc.EndParagraph();
            m_Doc = this.AddFigureCaption(m_Doc, rm.GetString("FigExtraGeomDewatering"));

            // Bold is selected before the header row, and SetNormalFont switches back once the
            // header row is finished.
            SetNormalBoldFont();
            // These border values are copied onto tabProps.BorderProperties, which gives every
            // table below black single-line borders.
            TableBorderProperties tabBorder = m_Doc.CreateTableBorderProperties();
            tabBorder.Color = Color.FromRgb(0, 0, 0);
            tabBorder.Style = TableBorderStyle.Single;
            // tabProps, rowProps and cellProps are created once here and reused by all four tables
            // in this method. Later tables depend on tabProps staying unchanged and on cellProps
            // and rowProps being switched back to header settings before each header row.
            TableProperties tabProps = m_Doc.CreateTableProperties();
            tabProps.Alignment = ParagraphAlignment.Center;
            tabProps.BorderProperties.Color = tabBorder.Color;
            tabProps.BorderProperties.Style = tabBorder.Style;
            // IsHeaderRow marks the first row of the table as a header row. It is turned off after
            // the header so that the body rows are ordinary rows.
            TableRowProperties rowProps = m_Doc.CreateTableRowProperties();
            rowProps.IsHeaderRow = true;
            TableCellProperties cellProps = m_Doc.CreateTableCellProperties();
            // The header cells get a grey background of RGB 191,191,191, and their text direction
            // is set to bottom-to-top.
            cellProps.BackColor = Color.FromRgb(191, 191, 191);
            cellProps.TextDirection = TableCellTextDirection.BottomToTop;

            // Each table has four columns. The header fills them as 2 + 1 + 1, with Parameters
            // spanning the description and symbol columns. Each body row writes four cells:
            // description, symbol, value and unit.
            m_Doc.StartTable(4, tabProps);
            m_Doc.StartTableRow(rowProps);
            // ColumnSpan is set on the shared cellProps, so it must go back to 1 before the Value
            // and Unit cells are started, or those cells would also span two columns.
            cellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            cellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            // Reset returns cellProps to its defaults, which also clears the span and the
            // bottom-to-top text direction. Only BackColor is set again, to white, for the body
            // cells.
            cellProps.Reset();
            cellProps.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;
            SetNormalFont();

            // This variable is reused for every value read from the XML in the rest of the method.
            String valueString;
            // Which rows appear depends on the dewatering type. Type A gives hcmin, hs, hi, str,
            // ytr and concrete (six rows). Type C gives hc, hsmin, hi, str, ytr and concrete. Type
            // D gives hc, hs, hi, str and concrete. Types E and F give only hc, hs, hi and
            // concrete.
            if ((dewatering_type == BP_LDS_TYPE.A) || (dewatering_type == BP_LDS_TYPE.B)) {
                m_Doc.StartTableRow(rowProps);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hcmin"), cellProps);
                // The symbol cell is built by hand rather than through AddTableCell because it
                // puts a normal run "h" and a subscript run from AddSubscriptText in one
                // paragraph.
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("h", font);
                m_Doc = this.AddSubscriptText(m_Doc, "c,min");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                // Dewatering values are written as the raw InnerText, unlike the railway-track
                // values below, which go through ParseAndFormatNumeric.
                valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hcmin", nsmgr).InnerText;
                m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
                m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            } else {
                m_Doc.StartTableRow(rowProps);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hc"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("h", font);
                m_Doc = this.AddSubscriptText(m_Doc, "c");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hc", nsmgr).InnerText;
                m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
                m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            }
            // Only type C reads dewatering_hsmin under the _hsmin_rail label; every other type, A
            // and B included, reads dewatering_hs.
            if (dewatering_type == BP_LDS_TYPE.C) {
                m_Doc.StartTableRow(rowProps);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hsmin_rail"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("h", font);
                m_Doc = this.AddSubscriptText(m_Doc, "s,min");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hsmin", nsmgr).InnerText;
                m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
                m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            } else {
                m_Doc.StartTableRow(rowProps);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hs_rail"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("h", font);
                m_Doc = this.AddSubscriptText(m_Doc, "s");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hs", nsmgr).InnerText;
                m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
                m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            }
            // The hi row is written for every dewatering type.
            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hi"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("h", font);
            m_Doc = this.AddSubscriptText(m_Doc, "i");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hi", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();
            // The str row, whose unit is [%] rather than [mm], is written only for types A through
            // D.
            if ((dewatering_type == BP_LDS_TYPE.A)
                || (dewatering_type == BP_LDS_TYPE.B)
                || (dewatering_type == BP_LDS_TYPE.C)
                || (dewatering_type == BP_LDS_TYPE.D)) {
                m_Doc.StartTableRow(rowProps);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_str"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("S", font);
                m_Doc = this.AddSubscriptText(m_Doc, "tr");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_str", nsmgr).InnerText;
                m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
                m_Doc = this.AddTableCell(m_Doc, "[%]", cellProps);
                m_Doc.EndTableRow();
            }
            // The ytr row is written only for types A, B and C.
            if ((dewatering_type == BP_LDS_TYPE.A)
                || (dewatering_type == BP_LDS_TYPE.B)
                || (dewatering_type == BP_LDS_TYPE.C)) {
                m_Doc.StartTableRow(rowProps);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_ytr"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("y", font);
                m_Doc = this.AddSubscriptText(m_Doc, "tr");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_ytr", nsmgr).InnerText;
                m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
                m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            }
            // The concrete row has no symbol, so a "-" fills the symbol column to keep four cells,
            // and the unit cell takes the class field emptyUnit.
            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_Concrete"), cellProps);
            m_Doc = this.AddTableCell(m_Doc, "-", cellProps);
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_concrete_type", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            m_Doc = this.AddTableCell(m_Doc, emptyUnit, cellProps);
            m_Doc.EndTableRow();
            m_Doc.EndTable();
            // An empty paragraph separates the table from the note. The note gets its own
            // ParagraphProperties with LeftIndent 30 instead of the shared paragraphCenter, and
            // another empty paragraph follows it.
            m_Doc.AddEmptyParagraph();
            ParagraphProperties paragraphProps = m_Doc.CreateParagraphProperties();
            paragraphProps.LeftIndent = 30;
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("ExtraGeomDewateringNote_Rail"), 0, paragraphProps);
            m_Doc.AddEmptyParagraph();

            SetHeading2Font();
            text = rm.GetString("ExtraGeomRailwayTracks");
            m_Doc = this.AddParagraph(m_Doc, text, 1, null);
            m_Doc.StartParagraph(paragraphCenter);
            // dewatering_image_name is reused here, and again for the walkway picture, for fixed
            // file names. These pictures do not depend on the dewatering type or the cross-beam
            // kind.
            dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_railway_tracks.png");
            bitmapimage = new BitmapImage(new Uri(dewatering_image_name));
            floatingPicture = m_Doc.CreateInlinePicture(bitmapimage);
            m_Doc.AddInlinePicture(floatingPicture);
            m_Doc.EndParagraph();
            m_Doc = this.AddFigureCaption(m_Doc, rm.GetString("FigExtraGeomRailwayTracks"));

            // Because Reset left cellProps white and rowProps set for body rows, the grey
            // background and header-row flag are set again by hand before this header. The
            // bottom-to-top text direction that the first header had is not restored.
            SetNormalBoldFont();
            cellProps.BackColor = Color.FromRgb(191, 191, 191);
            rowProps.IsHeaderRow = true;
            m_Doc.StartTable(4, tabProps);
            m_Doc.StartTableRow(rowProps);
            cellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            cellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            // The same reset as after the first header, so the body rows of this table are white
            // ordinary rows with single-column cells.
            cellProps.Reset();
            cellProps.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;
            SetNormalFont();
            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomRailwayTracks_dl"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("b", font);
            m_Doc = this.AddSubscriptText(m_Doc, "l");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Railway-track values come from tblRailExtraGeometry rather than tblExtraGeometry and
            // pass through ParseAndFormatNumeric before being written.
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:tracks_dl", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, ParseAndFormatNumeric(valueString), cellProps);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomRailwayTracks_dr"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("b", font);
            m_Doc = this.AddSubscriptText(m_Doc, "r");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:tracks_dr", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, ParseAndFormatNumeric(valueString), cellProps);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomRailwayTracks_d1"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("t", font);
            m_Doc = this.AddSubscriptText(m_Doc, "c,1");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:tracks_d1", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, ParseAndFormatNumeric(valueString), cellProps);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();

            // The comparison with "true" is exact and case-sensitive, so "True", "1" or an empty
            // element all give false and the second tc row is left out. That leaves the table with
            // five body rows instead of six. The tracks_d2_exist element itself must always exist.
            bool exist_d2 = (doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:tracks_d2_exist", nsmgr).InnerText == "true") ? true : false;
            if (exist_d2 == true) {
                m_Doc.StartTableRow(rowProps);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomRailwayTracks_d2"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("t", font);
                m_Doc = this.AddSubscriptText(m_Doc, "c,2");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                // tracks_d2 is read only on this branch, so the XML may leave it out whenever
                // tracks_d2_exist is not "true".
                valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:tracks_d2", nsmgr).InnerText;
                m_Doc = this.AddTableCell(m_Doc, ParseAndFormatNumeric(valueString), cellProps);
                m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            }

            m_Doc.StartTableRow(rowProps);
            // A unitless row: its symbol cell is "-" and its unit cell is emptyUnit, but its value
            // is still passed through ParseAndFormatNumeric.
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomRailwayTracks_uncertainty"), cellProps);
            m_Doc = this.AddTableCell(m_Doc, "-", cellProps);
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:tracks_uncertainty", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, ParseAndFormatNumeric(valueString), cellProps);
            m_Doc = this.AddTableCell(m_Doc, emptyUnit, cellProps);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomRailwayTracks__rails_sleepers"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("F", font);
            m_Doc = this.AddSubscriptText(m_Doc, "r");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:tracks_rails_sleepers", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, ParseAndFormatNumeric(valueString), cellProps);
            // This row's unit is [kN/m], the only railway-track row that is not in [mm].
            m_Doc = this.AddTableCell(m_Doc, "[kN/m]", cellProps);
            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            SetHeading2Font();
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("ExtraGeomWalkways"), 1, null);
            // The walkway picture path is built before its centered paragraph opens. The picture
            // is added without a fixed size and is followed by the FigExtraGeomWalkways caption.
            dewatering_image_name = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\extra_geom_maintenance_walkways.png");
            m_Doc.StartParagraph(paragraphCenter);
            bitmapimage = new BitmapImage(new Uri(dewatering_image_name));
            floatingPicture = m_Doc.CreateInlinePicture(bitmapimage);
            m_Doc.AddInlinePicture(floatingPicture);
            m_Doc.EndParagraph();
            m_Doc = this.AddFigureCaption(m_Doc, rm.GetString("FigExtraGeomWalkways"));

            // The third table repeats the header sequence: bold font, grey cells and the
            // header-row flag, then Reset and normal font for the body.
            SetNormalBoldFont();
            cellProps.BackColor = Color.FromRgb(191, 191, 191);
            rowProps.IsHeaderRow = true;
            m_Doc.StartTable(4, tabProps);
            m_Doc.StartTableRow(rowProps);
            cellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            cellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            cellProps.Reset();
            cellProps.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;
            SetNormalFont();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomWalkways_lo"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("l", font);
            m_Doc = this.AddSubscriptText(m_Doc, "o");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Walkway values from tblRailExtraGeometry are written as raw InnerText, without
            // ParseAndFormatNumeric.
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:footway_lo", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomWalkways_lw"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("l", font);
            m_Doc = this.AddSubscriptText(m_Doc, "w");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:footway_lw", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomWalkways_ro"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("r", font);
            m_Doc = this.AddSubscriptText(m_Doc, "o");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:footway_ro", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomWalkways_rw"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("r", font);
            m_Doc = this.AddSubscriptText(m_Doc, "w");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:footway_rw", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomWalkways_hfL"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("h", font);
            m_Doc = this.AddSubscriptText(m_Doc, "f,L");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // XPath element names are case-sensitive, so this element has to be spelled
            // footway_hfl in lower case, even though the label key ends in hfL and the subscript
            // shows "f,L".
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:footway_hfl", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();

            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            SetHeading2Font();
            // The densities section goes straight from its heading to its table, with no picture
            // or caption.
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("ExtraGeomMaterialDensities"), 1, null);
            SetNormalBoldFont();
            cellProps.BackColor = Color.FromRgb(191, 191, 191);
            rowProps.IsHeaderRow = true;
            m_Doc.StartTable(4, tabProps);
            m_Doc.StartTableRow(rowProps);
            cellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            cellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            cellProps.Reset();
            cellProps.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;
            SetNormalFont();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomMaterialDensities_id"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("i", font);
            m_Doc = this.AddSubscriptText(m_Doc, "d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Density values are written as raw InnerText, like the dewatering and walkway values.
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:mat_id", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            // The unit cell is built by hand: "[kg/m", a superscript "3" from AddSuperscriptText,
            // and "]" all go in one paragraph so they read as a single unit.
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kg/m", font);
            m_Doc = this.AddSuperscriptText(m_Doc, "3");
            m_Doc.AddTextRun("]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomMaterialDensities_wd"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("w", font);
            m_Doc = this.AddSubscriptText(m_Doc, "d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:mat_wd", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kg/m", font);
            m_Doc = this.AddSuperscriptText(m_Doc, "3");
            m_Doc.AddTextRun("]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("ExtraGeomMaterialDensities_bd"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("b", font);
            m_Doc = this.AddSubscriptText(m_Doc, "d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            valueString = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblRailExtraGeometry/MsBuild:mat_bd", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, valueString, cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kg/m", font);
            m_Doc = this.AddSuperscriptText(m_Doc, "3");
            m_Doc.AddTextRun("]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            // The method returns right after the last table, with no trailing empty paragraph as
            // the earlier tables have, so whatever the caller writes next follows this table
            // directly.
            m_Doc.EndTable();
            return m_Doc;
        }//-- AddRailExtraGeometryParameters
    }
}
