/*
 * Writes the hanger-arrangement and cross-beam-arrangement sections of a Word report from an XML
 * report-data document, reading each value by XPath through the given namespace manager. Each
 * method reads an enum-coded arrangement type, writes a numbered heading and a subtitle, then
 * builds a bordered five-column table with a gray header row. Data rows follow, each holding a
 * description, a symbol, a value, a unit and a range. Values are copied into the table as the raw
 * InnerText of their XML nodes, and the range cells are fixed text. Table calls on the writer are
 * paired Start/End in strict nesting order (table, row, cell, paragraph), and each method returns
 * the same writer after appending to it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using Infragistics.Documents.Word;
using System.Xml;
using System.Resources;
using System.Windows.Media.Imaging;
using BowStringApp.Struct;
using System.Windows;
using System.Windows.Media;
using System.Reflection;

namespace InfragisticsReports
{
    /// <summary>
    /// **
    /// * Report class.
    /// **
    /// </summary>
    public partial class ReportsMain : IReportsMain
    {
        #region Report part Hanger Arrangement

        /// <summary>
        /// Add report part Hanger Arrangement.
        /// </summary>
        /// <returns></returns>
        private Infragistics.Documents.Word.WordDocumentWriter AddHangerArrangement(Infragistics.Documents.Word.WordDocumentWriter m_Doc, System.Xml.XmlDocument doc, System.Xml.XmlNamespaceManager nsmgr, System.Resources.ResourceManager rm)
        {
            // Add title "Hanger Arrangement"
            string titleText = GetTitleNumberedText(rm.GetString("TitleHangerArrangement"));

            // The heading font is selected before the title paragraph is written, and heading1key
            // is prefixed to the numbered title text.
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + titleText, 1, paragraphTitle);

            // Get arrangement type
            BP_HANGER_TYPE tp = (BP_HANGER_TYPE)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblHanger/MsBuild:arrangement_enum", nsmgr).InnerText);
            // Add sub-title with arrangement type
            string arrangementType = string.Empty;
            // The cast from int to the enum does not check the range, so a number such as 9
            // reaches this chain, matches no branch and leaves an empty subtitle paragraph.
            if (tp == BP_HANGER_TYPE.VERTICAL) arrangementType = rm.GetString("HangerTypeATitle");
            else if (tp == BP_HANGER_TYPE.RADIAL) arrangementType = rm.GetString("HangerTypeBTitle");
            else if (tp == BP_HANGER_TYPE.FAN) arrangementType = rm.GetString("HangerTypeCTitle");
            else if (tp == BP_HANGER_TYPE.TRUSS) arrangementType = rm.GetString("HangerTypeDTitle");
            else if (tp == BP_HANGER_TYPE.NETWORK) arrangementType = rm.GetString("HangerTypeETitle");

            // Heading-2 styling applies only to the subtitle; the table header switches to bold
            // normal text next.
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, arrangementType, 1, null);

            // Bold is selected before the header cells so the column titles differ from the data
            // rows, which switch to normal font once the header row is closed.
            SetNormalBoldFont();
            // Define table border
            var tableBorderProperty = m_Doc.CreateTableBorderProperties();
            // Only the color and style values of this border object are used; they are copied into
            // the table properties below.
            tableBorderProperty.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            tableBorderProperty.Style = TableBorderStyle.Single;

            // Create table
            TableProperties tableProperty = m_Doc.CreateTableProperties();
            // Centers the whole table on the page; cell text alignment is not set here.
            tableProperty.Alignment = ParagraphAlignment.Center;
            tableProperty.BorderProperties.Color = tableBorderProperty.Color;
            tableProperty.BorderProperties.Style = tableBorderProperty.Style;

            // Create row property
            TableRowProperties rowProperty = m_Doc.CreateTableRowProperties();
            // This row properties object is also passed to every data row below, with the
            // header-row flag cleared after the header row.
            rowProperty.IsHeaderRow = true;

            // Create cell property
            TableCellProperties cellProperty = m_Doc.CreateTableCellProperties();
            // Header cells get a gray background (191,191,191) and vertical text direction; both
            // are cleared by the Reset call after the header row.
            cellProperty.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProperty.TextDirection = TableCellTextDirection.BottomToTopLeftToRight;

            // Begin table
            m_Doc.StartTable(5, tableProperty);

            // Add column header
            m_Doc.StartTableRow(rowProperty);

            // The "Parameters" header spans two columns because data rows carry both a description
            // cell and a symbol cell, giving 2+1+1+1 = 5 header columns to match StartTable(5,
            // ...).
            cellProperty.ColumnSpan = 2;
            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // The span must go back to 1 before the remaining header cells; otherwise each would
            // span two columns and the row would exceed five.
            cellProperty.ColumnSpan = 1;
            
            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Range"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // Closes the header row; every data row below reuses the same row and cell property
            // objects.
            m_Doc.EndTableRow();

            // Back color of cell
            cellProperty.Reset();
            // After Reset returns the cell properties to their defaults, only a white background
            // is set, so data cells have no span and normal text direction.
            cellProperty.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            // The same row properties object is passed to every data row, so the header flag must
            // be cleared here or each data row would be marked as a header.
            rowProperty.IsHeaderRow = false;

            // Data rows use the normal, non-bold font.
            SetNormalFont();

            // Add data rows
            // 'nh' -- TYPE_A, TYPE_B, TYPE_C
            if (tp == BP_HANGER_TYPE.VERTICAL || 
                tp == BP_HANGER_TYPE.RADIAL || 
                tp == BP_HANGER_TYPE.FAN)
            {
                // The nh row appears only for the VERTICAL, RADIAL and FAN types; the node text is
                // written as is, with no parsing or formatting.
                string nh = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblHanger/MsBuild:nh", nsmgr).InnerText;

                m_Doc.StartTableRow(rowProperty);
                // The description comes from resources, while the symbol cell is built by hand as
                // "n" followed by the subscript "h" inside a single paragraph.
                m_Doc = AddTableCell(m_Doc, rm.GetString("Hanger_nh"), cellProperty);

                m_Doc.StartTableCell(cellProperty);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("n", this.font);
                m_Doc = AddSubscriptText(m_Doc, "h");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc = AddTableCell(m_Doc, nh, cellProperty);
                m_Doc = AddTableCell(m_Doc, ReportsMain.emptyUnit, cellProperty);
                // The range text is a fixed literal and is not compared with the value, so an
                // out-of-range nh is still printed without comment.
                m_Doc = AddTableCell(m_Doc, "4 - 50 ", cellProperty);

                m_Doc.EndTableRow();
            }

            // 'ah1' -- TYPE_A, TYPE_B, TYPE_C, TYPE_D
            if (tp == BP_HANGER_TYPE.VERTICAL ||
               tp == BP_HANGER_TYPE.RADIAL ||
               tp == BP_HANGER_TYPE.FAN ||
               tp == BP_HANGER_TYPE.TRUSS)
            {
                // The ah1 row appears for every type except NETWORK. For example, VERTICAL gives
                // nh and ah1 (two rows), while FAN adds afs for three rows.
                string ah1 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblHanger/MsBuild:ah1", nsmgr).InnerText;

                m_Doc.StartTableRow(rowProperty);
                m_Doc = AddTableCell(m_Doc, rm.GetString("Hanger_ah1"), cellProperty);

                m_Doc.StartTableCell(cellProperty);
                m_Doc.StartParagraph();
                // The symbol is a Greek alpha followed by the subscript "h1", written as separate
                // runs in the same paragraph.
                m_Doc = AddGreekA(m_Doc);
                m_Doc = AddSubscriptText(m_Doc, "h1");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc = AddTableCell(m_Doc, ah1, cellProperty);
                m_Doc = AddTableCell(m_Doc, ReportsMain.emptyUnit, cellProperty);
                // Only the decimal lower bound goes through ParseAndFormatNumeric; the integer
                // upper bound 3 is appended as plain text.
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric("0.1") + " - 3", cellProperty);

                m_Doc.EndTableRow();
            }

            // 'afs' -- TYPE_C
            if (tp == BP_HANGER_TYPE.FAN)
            {
                // The afs row is written only for FAN, after the ah1 row, so rows keep this order
                // in the table.
                string afs = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblHanger/MsBuild:afs", nsmgr).InnerText;

                m_Doc.StartTableRow(rowProperty);
                m_Doc = AddTableCell(m_Doc, rm.GetString("Hanger_afs"), cellProperty);

                m_Doc.StartTableCell(cellProperty);
                m_Doc.StartParagraph();
                m_Doc = AddGreekA(m_Doc);
                m_Doc = AddSubscriptText(m_Doc, "fs");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc = AddTableCell(m_Doc, afs, cellProperty);
                m_Doc = AddTableCell(m_Doc, ReportsMain.emptyUnit, cellProperty);
                m_Doc = AddTableCell(m_Doc, "2 - 10", cellProperty);

                m_Doc.EndTableRow();
            }

            // 'nst' -- TYPE_D, TYPE_E
            if (tp == BP_HANGER_TYPE.TRUSS ||
               tp == BP_HANGER_TYPE.NETWORK)
            {
                // The nst row is shared by TRUSS and NETWORK. TRUSS ends up with ah1 and nst (two
                // rows); NETWORK starts its four rows here.
                string nst = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblHanger/MsBuild:nst", nsmgr).InnerText;

                m_Doc.StartTableRow(rowProperty);
                m_Doc = AddTableCell(m_Doc, rm.GetString("Hanger_nst"), cellProperty);

                m_Doc.StartTableCell(cellProperty);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("n", this.font);
                m_Doc = AddSubscriptText(m_Doc, "st");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc = AddTableCell(m_Doc, nst, cellProperty);
                m_Doc = AddTableCell(m_Doc, ReportsMain.emptyUnit, cellProperty);
                m_Doc = AddTableCell(m_Doc, "4 - 30", cellProperty);

                m_Doc.EndTableRow();
            }

            // 'b', 'and', 'anh' -- TYPE_E
            if (tp == BP_HANGER_TYPE.NETWORK)
            {
                // All three NETWORK values are read before any row is written, so a missing node
                // stops the method before any of these rows is begun.
                string beta = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblHanger/MsBuild:b", nsmgr).InnerText;
                string and = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblHanger/MsBuild:and", nsmgr).InnerText;
                string anh = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblHanger/MsBuild:anh", nsmgr).InnerText;

                m_Doc.StartTableRow(rowProperty);
                m_Doc = AddTableCell(m_Doc, rm.GetString("Hanger_b"), cellProperty);

                m_Doc.StartTableCell(cellProperty);
                m_Doc.StartParagraph();
                // The beta symbol uses AddGreekText with the literal character instead of
                // AddGreekA, and this is the only hanger row with a unit ([deg]).
                m_Doc = AddGreekText(m_Doc, "β");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc = AddTableCell(m_Doc, beta, cellProperty);
                m_Doc = AddTableCell(m_Doc, "[deg]", cellProperty);
                m_Doc = AddTableCell(m_Doc, "20 - 50", cellProperty);

                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProperty);
                m_Doc = AddTableCell(m_Doc, rm.GetString("Hanger_and"), cellProperty);

                m_Doc.StartTableCell(cellProperty);
                m_Doc.StartParagraph();
                m_Doc = AddGreekA(m_Doc);
                m_Doc = AddSubscriptText(m_Doc, "nd");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc = AddTableCell(m_Doc, and, cellProperty);
                m_Doc = AddTableCell(m_Doc, ReportsMain.emptyUnit, cellProperty);
                // Both bounds of this range are decimal, so both pass through
                // ParseAndFormatNumeric and are joined with " - ".
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric("0.01") + " - " + ParseAndFormatNumeric("0.4"), cellProperty);

                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProperty);
                m_Doc = AddTableCell(m_Doc, rm.GetString("Hanger_anh"), cellProperty);

                m_Doc.StartTableCell(cellProperty);
                m_Doc.StartParagraph();
                m_Doc = AddGreekA(m_Doc);
                m_Doc = AddSubscriptText(m_Doc, "nh");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc = AddTableCell(m_Doc, anh, cellProperty);
                m_Doc = AddTableCell(m_Doc, ReportsMain.emptyUnit, cellProperty);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric("0.5") + " - " + ParseAndFormatNumeric("0.9"), cellProperty);

                m_Doc.EndTableRow();
            }

            // End table
            m_Doc.EndTable();

            // The empty paragraph separates the table from the indented note or the figure that
            // follows.
            m_Doc.AddEmptyParagraph();

            // The omit-edge-hangers note is written only for TRUSS and NETWORK, after the table
            // and before the figure.
            if (tp == BP_HANGER_TYPE.TRUSS ||
               tp == BP_HANGER_TYPE.NETWORK)
            {
                string ar1 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblHanger/MsBuild:ar1", nsmgr).InnerText;

                ParagraphProperties paragraphLefIndented = m_Doc.CreateParagraphProperties();

                // Only a left indent is set on these new paragraph properties; they are created
                // and used for this one paragraph.
                paragraphLefIndented.LeftIndent = 33;
                // ar1 is compared with the exact lowercase string "true", so "True" or "1" prints
                // the "no" resource text.
                string txOmit = string.Format("{0}: {1}", rm.GetString("OmitEdgeHangers"),
                    ar1 == "true" ? rm.GetString("yes") : rm.GetString("no"));

                m_Doc = AddParagraph(m_Doc, txOmit, 1, paragraphLefIndented);
            }

            // Both values start empty. If tp matches none of the five types, imgPath stays "" and
            // the Uri constructor below throws UriFormatException.
            string imgPath = "";
            string figTitle = "";

            if (tp == BP_HANGER_TYPE.VERTICAL)
            {
                // The image is located in an images subfolder next to the executing assembly, so
                // the folder must be deployed beside the assembly.
                imgPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\Hanger_Type_A.png");
                figTitle = rm.GetString("FigHangerTypeA");
            }
            else if (tp == BP_HANGER_TYPE.RADIAL)
            {
                imgPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\Hanger_Type_B.png");
                figTitle = rm.GetString("FigHangerTypeB");
            }
            else if (tp == BP_HANGER_TYPE.FAN)
            {
                imgPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\Hanger_Type_C.png");
                figTitle = rm.GetString("FigHangerTypeC");
            }
            else if (tp == BP_HANGER_TYPE.TRUSS)
            {
                imgPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\Hanger_Type_D.png");
                figTitle = rm.GetString("FigHangerTypeD");
            }
            else if (tp == BP_HANGER_TYPE.NETWORK)
            {
                imgPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\Hanger_Type_E.png");
                figTitle = rm.GetString("FigHangerTypeE");
            }

            // The picture is placed in its own centered paragraph; BitmapImage loads the file from
            // the absolute file URI built above.
            m_Doc.StartParagraph(paragraphCenter);
            BitmapSource imgSource = new BitmapImage(new Uri(imgPath));
            InlinePicture imgPicture = m_Doc.CreateInlinePicture(imgSource);
            m_Doc.AddInlinePicture(imgPicture);
            m_Doc.EndParagraph();

            // The caption is written after the picture paragraph, so it appears below the figure.
            m_Doc = AddFigureCaption(m_Doc, figTitle);

            return m_Doc;
        }

        #endregion

        #region Report part Cross-beam Arrangement

        /// <summary>
        /// Add report part Cross-beam Arrangement.
        /// </summary>
        /// <returns></returns>
        private Infragistics.Documents.Word.WordDocumentWriter AddCrossBeamArrangement(Infragistics.Documents.Word.WordDocumentWriter m_Doc, System.Xml.XmlDocument doc, System.Xml.XmlNamespaceManager nsmgr, System.Resources.ResourceManager rm)
        {
            // Add title "Cross-beam Arrangement"
            string titleText = GetTitleNumberedText(rm.GetString("TitleCrossBeamArrangement"));

            // Same title pattern as the hanger section: the heading font is selected, then
            // heading1key is prefixed to the numbered title.
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + titleText, 1, paragraphTitle);

            // Get arrangement type
            BP_CB_TYPE tp = (BP_CB_TYPE)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:arrangement_enum", nsmgr).InnerText);
            // Add sub-title with arrangement type
            string arrangementType = string.Empty;

            // An arrangement value with no matching case leaves arrangementType empty, so the
            // subtitle ends with an empty text after the colon.
            switch (tp)
            {
                case BP_CB_TYPE.FIXED:
                    arrangementType = rm.GetString("CBArrangementTypeFixed");
                    break;
                case BP_CB_TYPE.FIXED1:
                    arrangementType = rm.GetString("CBArrangementTypeFixed1");
                    break;
                case BP_CB_TYPE.FIXED2:
                    arrangementType = rm.GetString("CBArrangementTypeFixed2");
                    break;
                case BP_CB_TYPE.FREALLIGNED:
                    arrangementType = rm.GetString("CBArrangementTypeFreeAligned");
                    break;
                case BP_CB_TYPE.FREE:
                    arrangementType = rm.GetString("CBArrangementTypeFree");
                    break;
            }

            SetHeading2Font();
            // The subtitle is written as "label: value", using 0 as the third argument where the
            // next paragraph uses 1.
            m_Doc = AddParagraph(m_Doc, string.Format("{0}: {1}", rm.GetString("CBArrangementType"), arrangementType), 0, null);

            string type = string.Empty;
            // Get cross beam type
            BP_CB_KIND cb_kind = (BP_CB_KIND)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:type_enum", nsmgr).InnerText);

            // The cross-beam kind is read from a separate node, type_enum; an unmatched value
            // leaves type empty in the same way as the arrangement type.
            switch (cb_kind)
            {
                case BP_CB_KIND.Composite:
                    type = rm.GetString("CBTypeComposite");
                    break;
                case BP_CB_KIND.Filler:
                    type = rm.GetString("CBTypeFiller");
                    break;
                case BP_CB_KIND.Steel:
                    type = rm.GetString("CBTypeSteel");
                    break;
            }

            // Written with the heading-2 font still selected, so both the arrangement and kind
            // lines share that style.
            m_Doc = AddParagraph(m_Doc, string.Format("{0}: {1}", rm.GetString("CBType"), type), 1, null);

            // Bold is selected for the header row, as in the hanger table.
            SetNormalBoldFont();
            // Define table border
            var tableBorderProperty = m_Doc.CreateTableBorderProperties();
            // Black single-line border values, copied into the table properties below.
            tableBorderProperty.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            tableBorderProperty.Style = TableBorderStyle.Single;

            // Create table
            TableProperties tableProperty = m_Doc.CreateTableProperties();
            // Centers the table on the page.
            tableProperty.Alignment = ParagraphAlignment.Center;
            tableProperty.BorderProperties.Color = tableBorderProperty.Color;
            tableProperty.BorderProperties.Style = tableBorderProperty.Style;

            // Create row property
            TableRowProperties rowProperty = m_Doc.CreateTableRowProperties();
            // The header flag is set for the first row only and is cleared again after the header.
            rowProperty.IsHeaderRow = true;

            // Create cell property
            TableCellProperties cellProperty = m_Doc.CreateTableCellProperties();
            // Gray background and vertical text for the header cells, undone by Reset after the
            // header row.
            cellProperty.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProperty.TextDirection = TableCellTextDirection.BottomToTopLeftToRight;

            // Begin table
            m_Doc.StartTable(5, tableProperty);

            // Add column header
            m_Doc.StartTableRow(rowProperty);

            // A span of 2 makes "Parameters" cover the description and symbol columns, so the
            // header fills five columns.
            cellProperty.ColumnSpan = 2;
            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // The span is set back to one column for the Value, Unit and Range headers.
            cellProperty.ColumnSpan = 1;

            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Range"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // Closes the header row before the data rows are written.
            m_Doc.EndTableRow();

            // Back color of cell
            cellProperty.Reset();
            // After Reset, data cells get only a white background, with no span and normal text
            // direction.
            cellProperty.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            // Clears the header flag on the shared row properties so the data rows are not marked
            // as headers.
            rowProperty.IsHeaderRow = false;

            // Data rows use the normal font.
            SetNormalFont();

            // Add data rows

            // 'xcmbax'
            string xcbmax = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:xcmbax", nsmgr).InnerText;

            // 'reinforcement'
            string reinforcement = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:reinforcement", nsmgr).InnerText;

            // 'stud_diameter'
            string studDiameter = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:stud_diameter", nsmgr).InnerText;

            // 'stud_height'
            string studHeight = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:stud_height", nsmgr).InnerText;

            // 'fu'
            string fu = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:stud_fu", nsmgr).InnerText;

            // All five values are read from their nodes (xcmbax, reinforcement, stud_diameter,
            // stud_height, stud_fu) before this first row. Unlike the hanger table, all five rows
            // are written for every arrangement type.
            m_Doc.StartTableRow(rowProperty);
            m_Doc = AddTableCell(m_Doc, rm.GetString("CB_xcbmax"), cellProperty);

            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("X", this.font);
            // The symbol is "X" with the subscript "cb.max" in one paragraph; the unit is [m].
            m_Doc = AddSubscriptText(m_Doc, "cb.max");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc = AddTableCell(m_Doc, xcbmax, cellProperty);
            m_Doc = AddTableCell(m_Doc, "[m]", cellProperty);
            // The 0.5 bound is formatted through ParseAndFormatNumeric, while 10 is appended as a
            // literal.
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric("0.5") + " - 10", cellProperty);



            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperty);
            m_Doc = AddTableCell(m_Doc, rm.GetString("CB_Reinforcement"), cellProperty);
            // Rows without a symbol or a range put "-" in those cells, so every data row still
            // fills all five columns.
            m_Doc = AddTableCell(m_Doc, "-", cellProperty);
            m_Doc = AddTableCell(m_Doc, reinforcement, cellProperty);
            m_Doc = AddTableCell(m_Doc, ReportsMain.emptyUnit, cellProperty);
            m_Doc = AddTableCell(m_Doc, "-", cellProperty);

            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperty);
            m_Doc = AddTableCell(m_Doc, rm.GetString("CB_StudDiameter"), cellProperty);
            m_Doc = AddTableCell(m_Doc, "-", cellProperty);
            m_Doc = AddTableCell(m_Doc, studDiameter, cellProperty);
            // Stud diameter and stud height share the [mm] unit and have no range.
            m_Doc = AddTableCell(m_Doc, "[mm]", cellProperty);
            m_Doc = AddTableCell(m_Doc, "-", cellProperty);

            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperty);
            m_Doc = AddTableCell(m_Doc, rm.GetString("CB_StudHeight"), cellProperty);
            m_Doc = AddTableCell(m_Doc, "-", cellProperty);
            m_Doc = AddTableCell(m_Doc, studHeight, cellProperty);
            m_Doc = AddTableCell(m_Doc, "[mm]", cellProperty);
            m_Doc = AddTableCell(m_Doc, "-", cellProperty);

            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperty);
            m_Doc = AddTableCell(m_Doc, rm.GetString("CB_fu"), cellProperty);

            // The f_u symbol is "f" with the subscript "u", built like the other hand-made symbol
            // cells.
            m_Doc.StartTableCell(cellProperty);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("f", this.font);
            m_Doc = AddSubscriptText(m_Doc, "u");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc = AddTableCell(m_Doc, fu, cellProperty);
            // The value is printed in [MPa] with no range given.
            m_Doc = AddTableCell(m_Doc, "[MPa]", cellProperty);
            m_Doc = AddTableCell(m_Doc, "-", cellProperty);

            m_Doc.EndTableRow();



            // End table
            m_Doc.EndTable();

            // The empty paragraph separates the table from the cross-beam image.
            m_Doc.AddEmptyParagraph();

            // ab is read from tblGeometry, not tblCrossBeam. The flag is true for any text other
            // than exactly "0", so "0.0" or an empty node yields true.
            string ab = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblGeometry/MsBuild:ab", nsmgr).InnerText;
            bool en_ab = ab != "0";

            // The image choice is delegated, passing the arrangement type and the ab flag; the
            // returned writer is the one handed back to the caller.
            m_Doc = AddCrossBeamImage(m_Doc, rm, tp, en_ab);

            return m_Doc;
        }

        #endregion
    }
}
