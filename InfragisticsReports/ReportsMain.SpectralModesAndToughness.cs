/*
 * Builds two numbered report sections in a Word document from an XML report-data document, reading
 * values by XPath with the MsBuild prefix resolved through the supplied namespace manager.
 * AddSpectralModes writes per-direction participation totals and then a five-column table with one
 * row per tblEigen node. AddToughness writes summary values in two borderless tables, a
 * right-aligned notice, and an eight-column bordered table with one row per tblCheckResultTough
 * node. Both methods style text through the shared font field, which SetNormalFont,
 * SetNormalBoldFont, SetHeading1Font and SetErrorFont change, so each Set call must come before
 * the runs it styles. Every Start call on the writer is closed by its End call in nesting order:
 * table, row, cell, paragraph.
 */
using System;
using System.Text;
using Infragistics.Documents.Word;
using System.Xml;
using System.Windows.Media;
using PassiveView;
using System.Resources;

namespace InfragisticsReports {
    public partial class ReportsMain : IReportsMain {

        /// <summary>
        /// Writes the spectral modes section and returns the writer as reassigned by AddParagraph.
        /// SelectSingleNode returns null when a path has no match, so a missing total or a missing
        /// child of any tblEigen node throws NullReferenceException on InnerText, leaving the
        /// section partly written.
        /// </summary>
        private WordDocumentWriter AddSpectralModes(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm) {

            // The resource title is numbered by GetTitleNumberedText and prefixed with
            // heading1key. The heading font must be set before AddParagraph writes the paragraph
            // at level 1.
            string sTitle = GetTitleNumberedText(rm.GetString("TitleSpectralModes"));
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + sTitle, 1, paragraphTitle);

            // spectral mass participation fractions
            string sTotalXPercent = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblEigenTotal/MsBuild:TotalX", nsmgr).InnerText;
            string sTotalYPercent = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblEigenTotal/MsBuild:TotalY", nsmgr).InnerText;
            string sTotalZPercent = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblEigenTotal/MsBuild:TotalZ", nsmgr).InnerText;
            string sTotalRZPercent = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblEigenTotal/MsBuild:TotalRZ", nsmgr).InnerText;


            SetNormalFont();
            m_Doc.StartParagraph();
            string sPer = rm.GetString("SpectralModes_perTotal");
            // The resource pattern takes argument {0}, the axis letter, and the formatted total is
            // appended after a tab as {1}. For example, a pattern "{0}:" with a total that formats
            // as 95.2 gives "x:" then a tab then "95.2". A pattern that refers to an index above
            // 1, or that has unescaped braces, makes String.Format throw FormatException.
            m_Doc.AddTextRun(String.Format(sPer + "\t{1}", "x", ParseAndFormatNumeric(sTotalXPercent)), font);
            m_Doc.AddNewLine();
            m_Doc.AddTextRun(String.Format(sPer + "\t{1}", "y", ParseAndFormatNumeric(sTotalYPercent)), font);
            m_Doc.AddNewLine();
            m_Doc.AddTextRun(String.Format(sPer + "\t{1}", "z", ParseAndFormatNumeric(sTotalZPercent)), font);
            m_Doc.AddNewLine();
            // Each of the three lines is followed by a new line, so the paragraph ends with an
            // empty line before the table.
            m_Doc.EndParagraph();

            // The bold font set here is used only for the header row. SetNormalFont switches back
            // before the data rows.
            SetNormalBoldFont();

            // Only the colour and style of this border object are copied into the table's own
            // border properties. The object itself is not passed to the writer.
            TableBorderProperties tableBorderProperties = m_Doc.CreateTableBorderProperties();
            tableBorderProperties.Color = Color.FromRgb(0, 0, 0);
            tableBorderProperties.Style = TableBorderStyle.Single;

            TableProperties tableProperties = m_Doc.CreateTableProperties();
            tableProperties.Alignment = ParagraphAlignment.Centered;
            tableProperties.BorderProperties.Color = tableBorderProperties.Color;
            tableProperties.BorderProperties.Style = tableBorderProperties.Style;

            TableRowProperties tableRowProperties = m_Doc.CreateTableRowProperties();
            // The same row properties object is passed to the data rows later, after this flag is
            // cleared.
            tableRowProperties.IsHeaderRow = true;

            TableCellProperties tableCellProperties = m_Doc.CreateTableCellProperties();
            // The grey background applies only to the header cells. The cell properties are reset
            // after the header row.
            tableCellProperties.BackColor = Color.FromRgb(191, 191, 191);
            tableCellProperties.TextDirection = TableCellTextDirection.LeftToRightThenTopToBottom;

            // The column count must match the five cells written in the header row and in each
            // data row. A column added in one place must be added in all three.
            m_Doc.StartTable(5, tableProperties);

            // begin header row
            m_Doc.StartTableRow(tableRowProperties);

            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("SpectralModes_mode"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("SpectralModes_period"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // This header pattern receives only the axis letter as {0}. Unlike the totals above,
            // no value is appended.
            string sParPercent = rm.GetString("SpectralModes_per");
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(String.Format(sParPercent, "x"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(String.Format(sParPercent, "y"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(String.Format(sParPercent, "z"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            // Reset also clears the text direction set for the header, so data cells carry only
            // the white background set next.
            tableCellProperties.Reset(); // remove background color

            tableCellProperties.BackColor = Color.FromRgb(255, 255, 255);
            SetNormalFont();
            // When no tblEigen nodes exist, SelectNodes yields an empty list and the table has
            // only its header row.
            XmlNodeList nlist = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblEigen", nsmgr);
            tableRowProperties.IsHeaderRow = false;
            foreach (XmlNode node in nlist) {
                m_Doc.StartTableRow(tableRowProperties);

                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                // The Mode text is written as stored. The variable mode is then reused for each of
                // the four numeric cells, which go through ParseAndFormatNumeric.
                string mode = node.SelectSingleNode("MsBuild:Mode", nsmgr).InnerText;
                m_Doc.AddTextRun(mode, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                mode = ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:T", nsmgr).InnerText);
                m_Doc.AddTextRun(mode, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                mode =  ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:Mx", nsmgr).InnerText);
                m_Doc.AddTextRun(mode, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                mode = ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:My", nsmgr).InnerText);
                m_Doc.AddTextRun(mode, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                mode = ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:Mz", nsmgr).InnerText);
                m_Doc.AddTextRun(mode, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.EndTableRow();
            }
            // The table is closed after the loop, so it holds the header plus one row per node, in
            // document order.
            m_Doc.EndTable();
           
            return m_Doc;
        }

        /// <summary>
        /// Writes the toughness section in order: heading, a one-column summary table, a two-column
        /// label/value table, a right-aligned notice, then the bordered per-element results table.
        /// All ten summary values are read before anything after the heading is written, so a
        /// missing tblToughnessInfo child throws before any table starts.
        /// </summary>
        private WordDocumentWriter AddToughness(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm) {
            string sTitle = GetTitleNumberedText(rm.GetString("TitleToughness"));
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + sTitle, 1, paragraphTitle);

            string sRadius  = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:radius", nsmgr).InnerText);
            string sSech    = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:sech"  , nsmgr).InnerText);
            string sEcf1    = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:ecf1",  nsmgr).InnerText);
            string sEcf2    = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:ecf2",  nsmgr).InnerText);
            string sDt      = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:dt",    nsmgr).InnerText);
            string sTmd     = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:tmd",   nsmgr).InnerText);
            string sDtr     = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:dtr",   nsmgr).InnerText);
            string sDts     = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:dts",   nsmgr).InnerText);
            string sDtRpar  = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:dtR",   nsmgr).InnerText);
            string sDte     = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblToughnessInfo/MsBuild:dte",   nsmgr).InnerText);

            SetNormalFont();

            TableProperties tableProperties = m_Doc.CreateTableProperties();
            // Justified alignment with no borders makes the two summary tables layout-only. Both
            // settings are cleared by Reset before the results table.
            tableProperties.Alignment = ParagraphAlignment.Justified;
            tableProperties.BorderProperties.Style = TableBorderStyle.None;

            TableRowProperties tableRowProperties = m_Doc.CreateTableRowProperties();

            TableCellProperties tableCellProperties = m_Doc.CreateTableCellProperties();
            tableCellProperties.TextDirection = TableCellTextDirection.LeftToRightThenTopToBottom;
            // The preferred width is applied to the cells of the one-column table only. It is set
            // back to null before the two-column table.
            tableCellProperties.PreferredWidth = 400;

            // Three rows follow: Tmd alone, then two rows that each hold two quantities separated
            // by a tab.
            m_Doc.StartTable(1, tableProperties);  // only one column

            m_Doc.StartTableRow(tableRowProperties);
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            // Unlike the value cells of the later tables, these runs are given no font object.
            m_Doc.AddTextRun("Tmd (°C): " + sTmd);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(tableRowProperties);
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            // Each label is built from a Greek run written by AddGreekText followed by a plain run
            // holding the rest of the label and the value. This row pairs dtr with dtR.
            m_Doc = AddGreekText(m_Doc, "ΔΤ"); m_Doc.AddTextRun("r (°C): " + sDtr); m_Doc.AddTextRun("\t "); m_Doc = AddGreekText(m_Doc, "ΔΤ"); m_Doc.AddTextRun("R (°C): " + sDtRpar);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            m_Doc.StartTableRow(tableRowProperties);
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            // This row pairs dts with dte, built the same way as the row above, with the Greek
            // runs carrying the full symbol.
            m_Doc = AddGreekText(m_Doc, "ΔΤσ"); m_Doc.AddTextRun(" (°C): " + sDts); m_Doc.AddTextRun("\t "); m_Doc = AddGreekText(m_Doc, "ΔΤε"); m_Doc.AddTextRun(" (°C): " + sDte);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            m_Doc.EndTable();

            // Clearing the width lets the two-column table's cells use the writer's default width
            // instead of the 400 set for the first table.
            tableCellProperties.PreferredWidth = null;
            
            // Each row has a label cell and a value cell. Only the value cell gets the shared font
            // object.
            m_Doc.StartTable(2, tableProperties);

            m_Doc.StartTableRow(tableRowProperties);
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Toughness_radius"));
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(sRadius, font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(tableRowProperties);
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Toughness_sech"));
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(sSech, font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(tableRowProperties);
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();

            // The ecf1 and ecf2 labels are built identically: a Greek epsilon, the literal "cf ",
            // then the resource text.
            m_Doc = AddGreekText(m_Doc, "ε");
            m_Doc.AddTextRun("cf ");
            m_Doc.AddTextRun(rm.GetString("Toughness_ecf1"));
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(sEcf1, font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(tableRowProperties);
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "ε");
            m_Doc.AddTextRun("cf ");
            m_Doc.AddTextRun(rm.GetString("Toughness_ecf2"));
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(sEcf2, font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(tableRowProperties);
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            // The dt row reuses the same three-part label pattern, with a different Greek prefix.
            m_Doc = AddGreekText(m_Doc, "ΔTε");
            m_Doc.AddTextRun("cf ");
            m_Doc.AddTextRun(rm.GetString("Toughness_dt"));
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(sDt, font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.EndTable();

            // The empty paragraph separates the summary tables from the notice that follows.
            m_Doc.AddEmptyParagraph();

            SetNormalFont();
            m_Doc.StartParagraph(paragraphRight);
            m_Doc.AddTextRun(rm.GetString("Toughness_PassNotification"), font);
            m_Doc.EndParagraph();

            SetNormalBoldFont();

            // A fresh border object is created here. Table properties are reset first so the
            // Justified alignment and no-border style of the summary tables do not carry over.
            TableBorderProperties tableBorderProperties = m_Doc.CreateTableBorderProperties();
            tableBorderProperties.Color = Color.FromRgb(0, 0, 0);
            tableBorderProperties.Style = TableBorderStyle.Single;

            tableProperties.Reset();
            tableProperties.Alignment = ParagraphAlignment.Centered;
            tableProperties.BorderProperties.Color = tableBorderProperties.Color;
            tableProperties.BorderProperties.Style = tableBorderProperties.Style;

            // Header-row marking is applied again after the reset. The same row properties are
            // also passed to every data row below, with the marking cleared first.
            tableRowProperties.Reset();
            tableRowProperties.IsHeaderRow = true;

            // Resetting the cell properties also drops the null preferred width and white
            // background from earlier steps before the grey header style is applied.
            tableCellProperties.Reset();
            tableCellProperties.BackColor = Color.FromRgb(191, 191, 191);
            tableCellProperties.TextDirection = TableCellTextDirection.LeftToRightThenTopToBottom;

            // The column count must match the eight header cells and the eight cells written per
            // data row.
            m_Doc.StartTable(8, tableProperties);

            // begin header row
            m_Doc.StartTableRow(tableRowProperties);
            
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Element"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Toughness_MaxT"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Toughness_ElemT"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
                        
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Toughness_Material"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
                        
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Toughness_Combination"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Toughness_Ted"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Toughness_Yield"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
           
            m_Doc.StartTableCell(tableCellProperties);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Toughness_Status"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            // As in the spectral table, Reset drops the header text direction along with the grey
            // background.
            tableCellProperties.Reset(); // remove background color

            tableCellProperties.BackColor = Color.FromRgb(255, 255, 255);
            SetNormalFont();
            
            // An empty node list leaves the table with only its header row.
            XmlNodeList nlist = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblCheckResultTough", nsmgr);
            tableRowProperties.IsHeaderRow = false;
            foreach (XmlNode node in nlist) {
                // All values of a row are read before its first cell is written, so a missing
                // child throws before a partial row is started. Yield is formatted with an extra
                // argument of 3, unlike the other numeric columns.
                string sElement         = node.SelectSingleNode("MsBuild:Element", nsmgr).InnerText;
                string sMaxT            = ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:MaxT", nsmgr).InnerText);
                string sElemT           = ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:ElemT", nsmgr).InnerText);
                string sMaterial        = node.SelectSingleNode("MsBuild:Grade", nsmgr).InnerText;
                string sCombination     = node.SelectSingleNode("MsBuild:Combination", nsmgr).InnerText;
                string sTed             = ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:Ted", nsmgr).InnerText);
                string sYieldDir        = ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:Yield", nsmgr).InnerText, 3);
                string sStatus          = node.SelectSingleNode("MsBuild:Status", nsmgr).InnerText;
                // bool.Parse accepts only "true" or "false", ignoring case and surrounding white
                // space, and throws FormatException otherwise. Pass is parsed even when Status is
                // "-".
                bool bPass              = bool.Parse(node.SelectSingleNode("MsBuild:Pass", nsmgr).InnerText);

                // The shared font is restored at the start of every row because SetErrorFont,
                // called for the previous row's status cell, may have changed it. Without this
                // reset, that styling would spill into the first seven cells of the next row.
                font.Bold = false;
                font.ForeColor = Color.FromRgb(0, 0, 0);
                
                m_Doc.StartTableRow(tableRowProperties);

                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(sElement, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(sMaxT, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(sElemT, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                
                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(sMaterial, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                
                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(sCombination, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                
                
                
                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(sTed, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                
                
                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(sYieldDir, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();                

                // A status of "-" keeps the plain black font. Any other status is styled by
                // SetErrorFont according to the Pass flag.
                if (sStatus != "-") {
                    SetErrorFont(bPass);
                }

                m_Doc.StartTableCell(tableCellProperties);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(sStatus, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
            }
            // The shared font may still hold the last row's status styling when the method
            // returns, so any following section must set its own font first.
            m_Doc.EndTable();

            return m_Doc;
        }
    }
}
