/*
 * Builds two sections of a Word report with an Infragistics WordDocumentWriter: the Euler mode
 * table and the dynamic results tables, plus shared helpers for paragraphs, table cells, blank
 * lines, sub- and superscript, Greek text, numbered titles, figure captions and section image
 * paths. Every writer helper takes the writer and returns it, and callers reassign it. Text is
 * always written with the class-level font object. The Set*Font helpers and the sub-, superscript
 * and Greek helpers change that font in place, so whatever style was set last applies to the next
 * run. The titleIndex and figureIndex counters go up on each use, so the order in which sections
 * are added decides their numbers. Dynamic results flow from AddDynamicResults, which reads six
 * file names from the report XML, to the Disp, Acce and Rot writers, which load rows through
 * ReadDynamicResults and write one five-column table each.
 */
using PassiveView;
using PassiveView.Results;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Resources;
using System.Xml;
using Infragistics.Documents.Word;

namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        /// <summary>
        /// Writes a numbered heading and then a two-column table taken from the tblEulerMode node
        /// of the report XML. The first row shows the Euler mode label and the mode text. The rows
        /// after it pair a fixed label with its formatted value. nsmgr must map the MsBuild prefix.
        /// If any queried node is missing, SelectSingleNode returns null and reading InnerText
        /// throws a NullReferenceException, which stops the table partway.
        /// </summary>
        private WordDocumentWriter AddEulerMode(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            // GetTitleNumberedText post-increments titleIndex, so if it holds 3 this heading reads
            // "3. <title>" and the next section gets 4.
            var titleEulerMode = GetTitleNumberedText(rm.GetString("TitleEulerMode"));
            SetHeading1Font();
            // With newLinesAfter = 1, AddParagraph ends with AddEmptyLines(1), which writes one
            // empty paragraph below the heading.
            m_Doc = AddParagraph(m_Doc, heading1key + titleEulerMode, 1, paragraphTitle);

            SetNormalBoldFont();

            // This border object only supplies the color and style that are copied into the
            // table's own border properties below.
            TableBorderProperties propsB = m_Doc.CreateTableBorderProperties();
            propsB.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            propsB.Style = TableBorderStyle.Single;

            TableProperties tableProps = m_Doc.CreateTableProperties();
            tableProps.Alignment = ParagraphAlignment.Center;
            tableProps.BorderProperties.Color = propsB.Color;
            tableProps.BorderProperties.Style = propsB.Style;

            TableRowProperties rowProps = m_Doc.CreateTableRowProperties();
            // The same rowProps is passed to each StartTableRow; its header-row flag is cleared
            // after the header row, so only that row is marked as a header row.
            rowProps.IsHeaderRow = true;

            // One cell-properties object serves every cell in the table. It is gray while the
            // first row is written, then reset to white for the data rows.
            TableCellProperties cellProps1 = m_Doc.CreateTableCellProperties();
            cellProps1.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);

            // AddTableCell writes with the shared font, so the font set here applies to both cells
            // of the first row.
            SetNormalBoldFont();

            // The table is declared with two columns, and every row below adds exactly two cells:
            // a label and a value.
            m_Doc.StartTable(2, tableProps);
            {
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, rm.GetString("Euler_mode"), cellProps1);

                    // The mode is written as raw node text, while the numeric rows below pass
                    // their values through ParseAndFormatNumeric first.
                    var EM = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblEulerMode/MsBuild:mode", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, EM, cellProps1);
                }
                m_Doc.EndTableRow();

                // This must run after the first row is ended. Cells already written keep the gray
                // background, and only cells added later use the reset, white properties.
                cellProps1.Reset();
                cellProps1.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
                rowProps.IsHeaderRow = false;

                // Data rows use the normal font. The CRELR row changes it again for its value cell
                // only.
                SetNormalFont();

                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, "AULT", cellProps1);
                    var AULT = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblEulerMode/MsBuild:AULT", nsmgr).InnerText;
                    // The formatted string from ParseAndFormatNumeric is written to the cell
                    // unchanged.
                    var AULT_F = ParseAndFormatNumeric(AULT);
                    m_Doc = AddTableCell(m_Doc, AULT_F, cellProps1);
                }
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, "ACR", cellProps1);
                    var ACR = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblEulerMode/MsBuild:ACR", nsmgr).InnerText;
                    var ACR_F = ParseAndFormatNumeric(ACR);
                    m_Doc = AddTableCell(m_Doc, ACR_F, cellProps1);
                }
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, "LAMDAG", cellProps1);
                    var LAMDAG = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblEulerMode/MsBuild:LAMDAG", nsmgr).InnerText;
                    var LAMDAG_F = ParseAndFormatNumeric(LAMDAG);
                    m_Doc = AddTableCell(m_Doc, LAMDAG_F, cellProps1);
                }
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, "AG", cellProps1);
                    var AG = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblEulerMode/MsBuild:AG", nsmgr).InnerText;
                    var AG_F = ParseAndFormatNumeric(AG);
                    m_Doc = AddTableCell(m_Doc, AG_F, cellProps1);
                }
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, "PHIG", cellProps1);
                    var PHIG = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblEulerMode/MsBuild:PHIG", nsmgr).InnerText;
                    var PHIG_F = ParseAndFormatNumeric(PHIG);
                    m_Doc = AddTableCell(m_Doc, PHIG_F, cellProps1);
                }
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, "CHIG", cellProps1);
                    var CHIG = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblEulerMode/MsBuild:CHIG", nsmgr).InnerText;
                    var CHIG_F = ParseAndFormatNumeric(CHIG);
                    m_Doc = AddTableCell(m_Doc, CHIG_F, cellProps1);
                }
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProps);
                {
                    // The CRELR label is written with the normal font. The bold font and color set
                    // below affect only the value cell.
                    m_Doc = AddTableCell(m_Doc, "CRELR", cellProps1);
                    var CRELR = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblEulerMode/MsBuild:CRELR", nsmgr).InnerText;
                    var CRELR_F = ParseAndFormatNumeric(CRELR);

                    SetNormalBoldFont();
                    // The value is colored by threshold. For example, "1.05" is above 1 and is
                    // written in RGB(255, 51, 0), while "0.98" or "1" is written in RGB(0, 150,
                    // 20). double.Parse uses the current culture and throws a FormatException if
                    // the formatted text does not parse. The color is not reset here, so it stays
                    // on the shared font after this method returns.
                    font.ForeColor = double.Parse(CRELR_F) > 1 ? System.Windows.Media.Color.FromRgb(255, 51, 0) : System.Windows.Media.Color.FromRgb(0, 150, 20);
                    m_Doc = AddTableCell(m_Doc, CRELR_F, cellProps1);
                }
                m_Doc.EndTableRow();
            }
            m_Doc.EndTable();

            return m_Doc;
        }

        /// <summary>
        /// Writes a numbered heading and then six subsections in a fixed order: displacement,
        /// acceleration and rotation for the high case, then the same three for the low case. Each
        /// subsection gets its data file name from tblDynamicResults. A missing node throws when
        /// InnerText is read.
        /// </summary>
        private WordDocumentWriter AddDynamicResults(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            var titleDynResults = GetTitleNumberedText(rm.GetString("TitleDynamicResults"));
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + titleDynResults, 1, paragraphTitle);

            // The node text is used as a file path. An empty or nonexistent path still produces
            // the subtitle and the header row, but no data rows, because ReadDynamicResults then
            // returns an empty list.
            string highXml_Disp = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblDynamicResults/MsBuild:DYNDISP_HIGH_FName", nsmgr).InnerText;
            m_Doc = AddDynamicResults_Disp(rm.GetString("DynRes_DISP_HIGH"), highXml_Disp, m_Doc, rm);
            string highXml_Acce = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblDynamicResults/MsBuild:DYNACCE_HIGH_FName", nsmgr).InnerText;
            m_Doc = AddDynamicResults_Acce(rm.GetString("DynRes_ACCE_HIGH"), highXml_Acce, m_Doc, rm);
            string highXml_Rot = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblDynamicResults/MsBuild:DYNROT_HIGH_FName", nsmgr).InnerText;
            m_Doc = AddDynamicResults_Rot(rm.GetString("DynRes_ROT_HIGH"), highXml_Rot, m_Doc, rm);

            // The low-case subsections reuse the same three writers as the high case, with
            // different resource subtitles and file names.
            string lowXml_Disp = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblDynamicResults/MsBuild:DYNDISP_LOW_FName", nsmgr).InnerText;
            m_Doc = AddDynamicResults_Disp(rm.GetString("DynRes_DISP_LOW"), lowXml_Disp, m_Doc, rm);
            string lowXml_Acce = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblDynamicResults/MsBuild:DYNACCE_LOW_FName", nsmgr).InnerText;
            m_Doc = AddDynamicResults_Acce(rm.GetString("DynRes_ACCE_LOW"), lowXml_Acce, m_Doc, rm);
            string lowXml_Rot = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblDynamicResults/MsBuild:DYNROT_LOW_FName", nsmgr).InnerText;
            m_Doc = AddDynamicResults_Rot(rm.GetString("DynRes_ROT_LOW"), lowXml_Rot, m_Doc, rm);

            return m_Doc;
        }

        /// <summary>
        /// Writes a displacement subsection: an indented subtitle, then a five-column table. The
        /// columns are number, train, velocity (km/h), maximum (mm) and minimum (mm), followed by
        /// one row per result loaded from the given XML file. This method and the Acce and Rot
        /// writers differ only in the unit text of the last two header cells.
        /// </summary>
        private WordDocumentWriter AddDynamicResults_Disp(string subtitle, string xml, WordDocumentWriter m_Doc, ResourceManager rm)
        {
            var results = ReadDynamicResults(xml);

            SetHeading2Font();

            ParagraphProperties parProps = m_Doc.CreateParagraphProperties();
            // Only the subtitle paragraph is indented. The table itself is centered through
            // tableProps.
            parProps.LeftIndent = 33f;
            m_Doc = AddParagraph(m_Doc, subtitle, 1, parProps);

            SetNormalBoldFont();

            TableBorderProperties propsB = m_Doc.CreateTableBorderProperties();
            propsB.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            propsB.Style = TableBorderStyle.Single;


            TableProperties tableProps = m_Doc.CreateTableProperties();
            tableProps.Alignment = ParagraphAlignment.Center;
            tableProps.BorderProperties.Color = propsB.Color;
            tableProps.BorderProperties.Style = propsB.Style;

            TableRowProperties rowProps = m_Doc.CreateTableRowProperties();
            rowProps.IsHeaderRow = true;

            TableCellProperties cellProps = m_Doc.CreateTableCellProperties();
            cellProps.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            // Header cells are gray, and their text runs bottom to top, left to right.
            cellProps.TextDirection = TableCellTextDirection.BottomToTopLeftToRight;

            // The column count of 5 must match the five cells added in each row below.
            m_Doc.StartTable(5, tableProps);
            {
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, "No.", cellProps);
                    m_Doc = AddTableCell(m_Doc, rm.GetString("DynRes_Train"), cellProps);

                    // The velocity header is built as two text runs in one paragraph, the label
                    // and then the unit, instead of one AddTableCell string. Both runs use the
                    // same font.
                    m_Doc.StartTableCell(cellProps);
                    {
                        m_Doc.StartParagraph();
                        {
                            m_Doc.AddTextRun(rm.GetString("DynRes_Velocity"), font);
                            m_Doc.AddTextRun(" (km/h)", font);
                        }
                        m_Doc.EndParagraph();

                    }
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellProps);
                    {
                        m_Doc.StartParagraph();
                        {
                            m_Doc.AddTextRun(rm.GetString("DynRes_Max"), font);
                            m_Doc.AddTextRun(" (mm)", font);
                        }
                        m_Doc.EndParagraph();
                    }
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellProps);
                    {
                        m_Doc.StartParagraph();
                        {
                            m_Doc.AddTextRun(rm.GetString("DynRes_Min"), font);
                            m_Doc.AddTextRun(" (mm)", font);
                        }
                        m_Doc.EndParagraph();
                    }
                    m_Doc.EndTableCell();

                }
                m_Doc.EndTableRow();

                // Reset is called before the background is set to white. It drops the header's
                // rotated text direction as well as the gray color, so data cells use the default
                // direction.
                cellProps.Reset();
                cellProps.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
                rowProps.IsHeaderRow = false;

                SetNormalFont();
                // An empty result list leaves the table with only its header row.
                foreach (var res in results)
                {
                    m_Doc.StartTableRow(rowProps);
                    {
                        m_Doc = AddTableCell(m_Doc, res.id, cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Train, cellProps);
                        // The numeric fields are converted with ToString() and no format, using
                        // the current culture, so they appear without rounding. id and Train are
                        // written as they are stored.
                        m_Doc = AddTableCell(m_Doc, res.Velocity.ToString(), cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Max.ToString(), cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Min.ToString(), cellProps);
                    }
                    m_Doc.EndTableRow();
                }

            }
            m_Doc.EndTable();

            // The empty paragraph after the table separates it from the next subsection's
            // subtitle.
            m_Doc.AddEmptyParagraph();

            return m_Doc;
        }

        /// <summary>
        /// Writes an acceleration subsection with the same layout as AddDynamicResults_Disp. Its
        /// maximum and minimum headers carry the unit m/s with a superscript 2.
        /// </summary>
        private WordDocumentWriter AddDynamicResults_Acce(string subtitle, string xml, WordDocumentWriter m_Doc, ResourceManager rm)
        {
            var results = ReadDynamicResults(xml);

            SetHeading2Font();

            ParagraphProperties parProps = m_Doc.CreateParagraphProperties();
            parProps.LeftIndent = 33f;
            m_Doc = AddParagraph(m_Doc, subtitle, 1, parProps);

            SetNormalBoldFont();

            TableBorderProperties propsB = m_Doc.CreateTableBorderProperties();
            propsB.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            propsB.Style = TableBorderStyle.Single;


            TableProperties tableProps = m_Doc.CreateTableProperties();
            tableProps.Alignment = ParagraphAlignment.Center;
            tableProps.BorderProperties.Color = propsB.Color;
            tableProps.BorderProperties.Style = propsB.Style;

            TableRowProperties rowProps = m_Doc.CreateTableRowProperties();
            rowProps.IsHeaderRow = true;

            TableCellProperties cellProps = m_Doc.CreateTableCellProperties();
            cellProps.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProps.TextDirection = TableCellTextDirection.BottomToTopLeftToRight;

            m_Doc.StartTable(5, tableProps);
            {
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, "No.", cellProps);
                    m_Doc = AddTableCell(m_Doc, rm.GetString("DynRes_Train"), cellProps);

                    m_Doc.StartTableCell(cellProps);
                    {
                        m_Doc.StartParagraph();
                        {
                            m_Doc.AddTextRun(rm.GetString("DynRes_Velocity"), font);
                            m_Doc.AddTextRun(" (km/h)", font);
                        }
                        m_Doc.EndParagraph();

                    }
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellProps);
                    {
                        m_Doc.StartParagraph();
                        {
                            m_Doc.AddTextRun(rm.GetString("DynRes_Max"), font);
                            // The unit is split across three runs so that only the "2" is
                            // superscript. AddSuperscriptText sets the alignment back to default,
                            // so the closing parenthesis is written normally.
                            m_Doc.AddTextRun(" (m/s", font);
                            m_Doc = AddSuperscriptText(m_Doc, "2");
                            m_Doc.AddTextRun(")", font);
                        }
                        m_Doc.EndParagraph();
                    }
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellProps);
                    {
                        m_Doc.StartParagraph();
                        {
                            m_Doc.AddTextRun(rm.GetString("DynRes_Min"), font);
                            m_Doc.AddTextRun(" (m/s", font);
                            m_Doc = AddSuperscriptText(m_Doc, "2");
                            m_Doc.AddTextRun(")", font);
                        }
                        m_Doc.EndParagraph();
                    }
                    m_Doc.EndTableCell();

                }
                m_Doc.EndTableRow();

                cellProps.Reset();
                cellProps.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
                rowProps.IsHeaderRow = false;

                SetNormalFont();
                foreach (var res in results)
                {
                    m_Doc.StartTableRow(rowProps);
                    {
                        m_Doc = AddTableCell(m_Doc, res.id, cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Train, cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Velocity.ToString(), cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Max.ToString(), cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Min.ToString(), cellProps);
                    }
                    m_Doc.EndTableRow();
                }

            }
            m_Doc.EndTable();

            m_Doc.AddEmptyParagraph();

            return m_Doc;
        }

        /// <summary>
        /// Writes a rotation subsection with the same layout as AddDynamicResults_Disp. Its maximum
        /// and minimum headers carry the unit Rad.
        /// </summary>
        private WordDocumentWriter AddDynamicResults_Rot(string subtitle, string xml, WordDocumentWriter m_Doc, ResourceManager rm)
        {
            var results = ReadDynamicResults(xml);

            SetHeading2Font();

            ParagraphProperties parProps = m_Doc.CreateParagraphProperties();
            parProps.LeftIndent = 33f;
            m_Doc = AddParagraph(m_Doc, subtitle, 1, parProps);

            SetNormalBoldFont();

            TableBorderProperties propsB = m_Doc.CreateTableBorderProperties();
            propsB.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            propsB.Style = TableBorderStyle.Single;


            TableProperties tableProps = m_Doc.CreateTableProperties();
            tableProps.Alignment = ParagraphAlignment.Center;
            tableProps.BorderProperties.Color = propsB.Color;
            tableProps.BorderProperties.Style = propsB.Style;

            TableRowProperties rowProps = m_Doc.CreateTableRowProperties();
            rowProps.IsHeaderRow = true;

            TableCellProperties cellProps = m_Doc.CreateTableCellProperties();
            cellProps.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProps.TextDirection = TableCellTextDirection.BottomToTopLeftToRight;

            m_Doc.StartTable(5, tableProps);
            {
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, "No.", cellProps);
                    m_Doc = AddTableCell(m_Doc, rm.GetString("DynRes_Train"), cellProps);

                    m_Doc.StartTableCell(cellProps);
                    {
                        m_Doc.StartParagraph();
                        {
                            m_Doc.AddTextRun(rm.GetString("DynRes_Velocity"), font);
                            m_Doc.AddTextRun(" (km/h)", font);
                        }
                        m_Doc.EndParagraph();

                    }
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellProps);
                    {
                        m_Doc.StartParagraph();
                        {
                            m_Doc.AddTextRun(rm.GetString("DynRes_Max"), font);
                            m_Doc.AddTextRun(" (Rad)", font);
                        }
                        m_Doc.EndParagraph();
                    }
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellProps);
                    {
                        m_Doc.StartParagraph();
                        {
                            m_Doc.AddTextRun(rm.GetString("DynRes_Min"), font);
                            m_Doc.AddTextRun(" (Rad)", font);
                        }
                        m_Doc.EndParagraph();
                    }
                    m_Doc.EndTableCell();

                }
                m_Doc.EndTableRow();

                cellProps.Reset();
                cellProps.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
                rowProps.IsHeaderRow = false;

                SetNormalFont();
                foreach (var res in results)
                {
                    m_Doc.StartTableRow(rowProps);
                    {
                        m_Doc = AddTableCell(m_Doc, res.id, cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Train, cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Velocity.ToString(), cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Max.ToString(), cellProps);
                        m_Doc = AddTableCell(m_Doc, res.Min.ToString(), cellProps);
                    }
                    m_Doc.EndTableRow();
                }

            }
            m_Doc.EndTable();

            m_Doc.AddEmptyParagraph();

            return m_Doc;
        }

        /// <summary>
        /// Loads the tblDynRes rows of a DataSetDynLC from the given XML file and returns them as a
        /// list. The rows still belong to the table they were read into. Any failure while reading
        /// the file comes from ReadXmlWithInvariantCulture and is not caught here.
        /// </summary>
        private List<PassiveView.Results.DataSetDynLC.tblDynResRow> ReadDynamicResults(string xml)
        {
            var results = new List<PassiveView.Results.DataSetDynLC.tblDynResRow>();

            // An empty path or a file that does not exist gives an empty list, not an exception. A
            // null path also gives an empty list, because File.Exists returns false for null.
            if (xml != "" && File.Exists(xml))
            {
                PassiveView.Results.DataSetDynLC.tblDynResDataTable dtable = null;
                {
                    var dset = new PassiveView.Results.DataSetDynLC();
                    this.ReadXmlWithInvariantCulture(dset, xml);
                    dtable = dset.tblDynRes;
                }

                // Every row of the table is copied in file order, and that order becomes the row
                // order in the report table.
                foreach (PassiveView.Results.DataSetDynLC.tblDynResRow row in dtable.Rows)
                {
                    results.Add(row);
                }
            }

            return results;
        }
        /// <summary>
        /// Writes one paragraph that holds numberOfLines - 1 line breaks, because the paragraph
        /// itself counts as the first line. For example, 3 adds two breaks. Both 1 and any value
        /// below 2 give a single empty paragraph.
        /// </summary>
        public WordDocumentWriter AddEmptyLines(WordDocumentWriter m_Doc, int numberOfLines)
        {
            m_Doc.StartParagraph();
            {
                for (int ct = 2; ct <= numberOfLines; ct++)
                {
                    m_Doc.AddNewLine();
                }
            }
            m_Doc.EndParagraph();

            return m_Doc;
        }

        /// <summary>
        /// Writes text as one run in its own paragraph with the current shared font. It uses props
        /// when given and the default paragraph properties otherwise. Then, if newLinesAfter is
        /// positive, it adds blank space through AddEmptyLines: 1 gives one empty paragraph, and 0
        /// or less adds nothing.
        /// </summary>
        public WordDocumentWriter AddParagraph(WordDocumentWriter m_Doc, string text, int newLinesAfter = 1, ParagraphProperties props = null)
        {
            if (props != null)
            {
                m_Doc.StartParagraph(props);
            }
            else
            {
                m_Doc.StartParagraph();
            }
            m_Doc.AddTextRun(text, font);
            m_Doc.EndParagraph();

            if (newLinesAfter > 0)
            {
                m_Doc = AddEmptyLines(m_Doc, newLinesAfter);
            }

            return m_Doc;
        }
        /// <summary>
        /// Writes one table cell that holds a single paragraph with a single run in the shared
        /// font. Callers call it between StartTableRow and EndTableRow, once for each column the
        /// table was started with. paragraphProps is passed to StartParagraph as given, including
        /// when it is null.
        /// </summary>
        public WordDocumentWriter AddTableCell(WordDocumentWriter m_Doc, string text, TableCellProperties cellProps, ParagraphProperties paragraphProps = null)
        {
            m_Doc.StartTableCell(cellProps);
            {
                m_Doc.StartParagraph(paragraphProps);
                {
                    m_Doc.AddTextRun(text, font);
                }
                m_Doc.EndParagraph();
            }
            m_Doc.EndTableCell();

            return m_Doc;
        }

        /// <summary>
        /// Maps a section type to its image path under images\reports\sections. Some pairs share
        /// one image: CWELDED and CROLLED both map to sec_chs, and the bar, rod and RHS rolled and
        /// welded types do the same. Any type not listed returns an empty string, so callers have
        /// to check for it before loading the image. The paths are relative and use backslashes.
        /// </summary>
        public string GetSectionImagePath(CalveVia.STYPE type)
        {
            switch (type)
            {
                case CalveVia.STYPE.IROLLED:
                    return "images\\reports\\sections\\sec_i_rolled.png";
                case CalveVia.STYPE.IWELDED:
                    return "images\\reports\\sections\\sec_i_welded.png";
                case CalveVia.STYPE.HROLLED:
                    return "images\\reports\\sections\\sec_h_rolled.png";
                case CalveVia.STYPE.HWELDED:
                    return "images\\reports\\sections\\sec_h_welded.png";
                case CalveVia.STYPE.IROLLEDDOUBLE:
                    return "images\\reports\\sections\\sec_i_rolled_double.png";
                case CalveVia.STYPE.HROLLEDDOUBLE:
                    return "images\\reports\\sections\\sec_h_rolled_double.png";
                case CalveVia.STYPE.WELDEDBOX:
                    return "images\\reports\\sections\\sec_welded_box.png";
                case CalveVia.STYPE.IROLLEDBAR:
                    return "images\\reports\\sections\\sec_irolled_bar.png";
                case CalveVia.STYPE.IWELDEDBAR:
                    return "images\\reports\\sections\\sec_iwelded_bar.png";
                case CalveVia.STYPE.IROLLED2BARS:
                    return "images\\reports\\sections\\sec_irolled_2bars.png";
                case CalveVia.STYPE.IWELDED2BARS:
                    return "images\\reports\\sections\\sec_iwelded_2bars_.png";
                case CalveVia.STYPE.WELDEDTABLE:
                    return "images\\reports\\sections\\sec_welded_table.png";
                case CalveVia.STYPE.CWELDED:
                    return "images\\reports\\sections\\sec_chs.png";
                case CalveVia.STYPE.CROLLED:
                    return "images\\reports\\sections\\sec_chs.png";
                case CalveVia.STYPE.BARROLLED:
                    return "images\\reports\\sections\\sec_bar.png";
                case CalveVia.STYPE.BARWELDED:
                    return "images\\reports\\sections\\sec_bar.png";
                case CalveVia.STYPE.RODROLLED:
                    return "images\\reports\\sections\\sec_rod.png";
                case CalveVia.STYPE.RODWELDED:
                    return "images\\reports\\sections\\sec_rod.png";
                case CalveVia.STYPE.L2ROLLED:
                    return "images\\reports\\sections\\sec_l2_rolled.png";
                case CalveVia.STYPE.L2WELDED:
                    return "images\\reports\\sections\\sec_l2_welded.png";
                case CalveVia.STYPE.CROSS:
                    return "images\\reports\\sections\\sec_cross.png";
                case CalveVia.STYPE.RROLLED:
                    return "images\\reports\\sections\\sec_rhs.png";
                case CalveVia.STYPE.RWELDED:
                    return "images\\reports\\sections\\sec_rhs.png";
                case CalveVia.STYPE.TCONST:
                    return "images\\reports\\sections\\sec_t_const.png";
                case CalveVia.STYPE.TVARIA:
                    return "images\\reports\\sections\\sec_t_varia.png";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same mapping as GetSectionImagePath, but points to files directly under images.
        /// A new section type has to be added to both switches to keep them in step.
        /// </summary>
        public string GetSectionImagePath2(CalveVia.STYPE type)
        {
            switch (type)
            {
                case CalveVia.STYPE.IROLLED:
                    return "images\\sec_i_rolled.png";
                case CalveVia.STYPE.IWELDED:
                    return "images\\sec_i_welded.png";
                case CalveVia.STYPE.HROLLED:
                    return "images\\sec_h_rolled.png";
                case CalveVia.STYPE.HWELDED:
                    return "images\\sec_h_welded.png";
                case CalveVia.STYPE.IROLLEDDOUBLE:
                    return "images\\sec_i_rolled_double.png";
                case CalveVia.STYPE.HROLLEDDOUBLE:
                    return "images\\sec_h_rolled_double.png";
                case CalveVia.STYPE.WELDEDBOX:
                    return "images\\sec_welded_box.png";
                case CalveVia.STYPE.IROLLEDBAR:
                    return "images\\sec_irolled_bar.png";
                case CalveVia.STYPE.IWELDEDBAR:
                    return "images\\sec_iwelded_bar.png";
                case CalveVia.STYPE.IROLLED2BARS:
                    return "images\\sec_irolled_2bars.png";
                case CalveVia.STYPE.IWELDED2BARS:
                    return "images\\sec_iwelded_2bars_.png";
                case CalveVia.STYPE.WELDEDTABLE:
                    return "images\\sec_welded_table.png";
                case CalveVia.STYPE.CWELDED:
                    return "images\\sec_chs.png";
                case CalveVia.STYPE.CROLLED:
                    return "images\\sec_chs.png";
                case CalveVia.STYPE.BARROLLED:
                    return "images\\sec_bar.png";
                case CalveVia.STYPE.BARWELDED:
                    return "images\\sec_bar.png";
                case CalveVia.STYPE.RODROLLED:
                    return "images\\sec_rod.png";
                case CalveVia.STYPE.RODWELDED:
                    return "images\\sec_rod.png";
                case CalveVia.STYPE.L2ROLLED:
                    return "images\\sec_l2_rolled.png";
                case CalveVia.STYPE.L2WELDED:
                    return "images\\sec_l2_welded.png";
                case CalveVia.STYPE.CROSS:
                    return "images\\sec_cross.png";
                case CalveVia.STYPE.RROLLED:
                    return "images\\sec_rhs.png";
                case CalveVia.STYPE.RWELDED:
                    return "images\\sec_rhs.png";
                case CalveVia.STYPE.TCONST:
                    return "images\\sec_t_const.png";
                case CalveVia.STYPE.TVARIA:
                    return "images\\sec_t_varia.png";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Writes a text run with complex-script formatting turned on. Afterwards it sets the flag
        /// to IsPolish, not to its value before the call, so a caller that had set the flag
        /// differently sees it changed.
        /// </summary>
        private WordDocumentWriter AddGreekText(WordDocumentWriter m_Doc, string text)
        {
            font.UseComplexScript = true;
            m_Doc.AddTextRun(text, font);
            font.UseComplexScript = IsPolish;
            return m_Doc;
        }

        /// <summary>
        /// Writes the Greek letter alpha through AddGreekText, so it carries the same
        /// complex-script handling.
        /// </summary>
        private WordDocumentWriter AddGreekA(WordDocumentWriter m_Doc)
        {
            return AddGreekText(m_Doc, "α");
        }

        /// <summary>
        /// Writes one subscript run on the shared font. Afterwards the vertical alignment is set to
        /// Default rather than to its previous value, so a subscript call nested inside superscript
        /// text would end the superscript.
        /// </summary>
        private WordDocumentWriter AddSubscriptText(WordDocumentWriter m_Doc, string text)
        {
            font.Effects.VerticalAlignment = FontVerticalAlignment.SubScript;
            m_Doc.AddTextRun(text, font);
            font.Effects.VerticalAlignment = FontVerticalAlignment.Default;

            return m_Doc;
        }

        /// <summary>
        /// Writes one superscript run and then sets the shared font's vertical alignment back to
        /// Default, the same way AddSubscriptText does.
        /// </summary>
        private WordDocumentWriter AddSuperscriptText(WordDocumentWriter m_Doc, string text)
        {
            font.Effects.VerticalAlignment = FontVerticalAlignment.SuperScript;
            m_Doc.AddTextRun(text, font);
            font.Effects.VerticalAlignment = FontVerticalAlignment.Default;

            return m_Doc;
        }

        /// <summary>
        /// Post-increment means the current index is used and then increased. If titleIndex is 1,
        /// the result is "1. &lt;title&gt;" and the index becomes 2.
        /// </summary>
        private string GetTitleNumberedText(string title) => $"{titleIndex++}. {title}";

        /// <summary>
        /// This uses the same figureIndex counter as AddFigureCaption, so the two methods share one
        /// numbering, and each call uses up a number even if the text is never written.
        /// </summary>
        private string GetFigureNumberedText(string title) => $"Fig {figureIndex++}. {title}";

        /// <summary>
        /// Writes a figure caption such as "Fig. 4: &lt;title&gt;" and advances figureIndex. The
        /// caption uses the info font and paragraphFigure properties, and one empty paragraph
        /// follows it. The format differs from GetFigureNumberedText, which writes "Fig 4.
        /// &lt;title&gt;".
        /// </summary>
        private WordDocumentWriter AddFigureCaption(WordDocumentWriter m_Doc, string title)
        {
            SetInfoBoldFont();
            string TitleDiagram = $"Fig. {figureIndex++}: {title}";
            m_Doc = AddParagraph(m_Doc, TitleDiagram, 1, paragraphFigure);
            return m_Doc;
        }
    }
}
