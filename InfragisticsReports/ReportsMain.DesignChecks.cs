/*
 * Writes the design-checks summary section of a Word report from the report XML. Both methods read
 * the beam kind and bridge type, turn them into flags that decide which columns exist, and write a
 * numbered heading. They then write a main table with one row per tblDesignChecksSummary node and,
 * when more than the element column would remain, a component table built from
 * tblDesignChecksSummaryComp nodes. AddDesignChecks parses the values as floats, bolds each row's
 * largest value, colors values above 1 and adds a row of check text under each element, while
 * AddDesignChecks_SummaryReport copies the node text unchanged. Both depend on the shared font
 * field set by the Set...Font helpers, and every Start call to the writer must be matched by its
 * End call in nesting order.
 */
using Infragistics.Documents.Word;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using System.Windows;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;


using CalveVia;
using BowStringApp;
using BowStringApp.Struct;
using PresentationLayer;

namespace InfragisticsReports
{
    /// <summary>
    ///  Reports
    /// </summary>
    public partial class ReportsMain : IReportsMain
    {
        #region добавить сводную ведомость по результатам РС

        /// <summary>
        /// добавить сводную ведомость по результатам РС
        /// </summary>
        WordDocumentWriter AddDesignChecks(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, System.Resources.ResourceManager rm)
        {
            // заголовок раздела
            string StrTmp = GetTitleNumberedText(rm.GetString("TitleDesignChecksSummary"));
            // AddDesignChecks writes the analysed version of the section. The localized title goes
            // through GetTitleNumberedText before it is written. The heading font is set before
            // AddParagraph, and the writer returned by AddParagraph replaces m_Doc for every later
            // call.
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + StrTmp, 1, paragraphTitle);

            // тип проектируемой балки
            BP_CB_KIND MainBeamType = (BP_CB_KIND)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:type_enum", nsmgr).InnerText);
            // тип конструкции: русловой пролетное строение или эстакада
            string strBridgeType = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:bridgeType", nsmgr).InnerText;

            // главная балка - двутавровая
            bool isTypeI = MainBeamType == BP_CB_KIND.I;
            // главная балка - коробчатая
            bool isTypeBox = MainBeamType == BP_CB_KIND.Box;
            // пролетное строение
            bool isSpan = strBridgeType == "foot";


            // int.Parse above throws a FormatException if type_enum is not an integer. isSpan is
            // true only when bridgeType is exactly "foot", with case counted, so any other value
            // adds the fatigue columns. The bold font set here is used for the header cells.
            SetNormalBoldFont();

            // The border color and style are set on a separate object and then copied into the
            // table properties, giving a centered table with black single-line borders. The same
            // tp is reused for the component table.
            TableBorderProperties bordersTP = m_Doc.CreateTableBorderProperties();
            bordersTP.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            bordersTP.Style = TableBorderStyle.Single;

            TableProperties tp = m_Doc.CreateTableProperties();
            tp.Alignment = ParagraphAlignment.Center;
            tp.BorderProperties.Color = bordersTP.Color;
            tp.BorderProperties.Style = bordersTP.Style;

            // One row-properties object serves every row of both tables. IsHeaderRow is set true
            // only while a header row is written, and it is switched on again before the component
            // table's header.
            TableRowProperties rowHeaderP = m_Doc.CreateTableRowProperties();
            rowHeaderP.IsHeaderRow = true;

            // Header cells have a gray fill and text rotated to run top to bottom. The same object
            // is later reset and reused for the data cells.
            TableCellProperties cellHeaderP = m_Doc.CreateTableCellProperties();
            cellHeaderP.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellHeaderP.TextDirection = TableCellTextDirection.TextInTopToBottomRotatedRight;

            int iColumnCount = 5;
            if (isTypeI || isTypeBox)
                iColumnCount += 2;
            if (!isSpan)
                iColumnCount += 2;
            cellHeaderP.PreferredWidthAsPercentage = 100 / iColumnCount;

            // StartTable takes the computed count, so the header and every data row must write
            // exactly iColumnCount cells. Each optional cell below is guarded by the same flag
            // that added it to the count.
            m_Doc.StartTable(iColumnCount, tp);
            m_Doc.StartTableRow(rowHeaderP);
            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Element"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_SD1"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // The SD_CP1 column sits between SD1 and MD1. This matches the position of SectionCP
            // in the keys array that orders the data cells.
            if (isTypeI || isTypeBox)
            {
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_SD_CP1"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }

            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_MD1"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // The MD_CP1 column follows MD1, under the same condition as SD_CP1.
            if (isTypeI || isTypeBox)
            {
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_MD_CP1"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }

            // The two fatigue columns appear only when not a span, which matches the second +2 in
            // the count.
            if (!isSpan)
            {
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_FAT_Normal"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_FAT_Shear"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }

            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_SLSGLOB"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_SLS"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            // After the header row the cell properties are reset and given a white background. The
            // data cells therefore use plain, non-rotated cells on the same object.
            cellHeaderP.Reset();
            cellHeaderP.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            rowHeaderP.IsHeaderRow = false;

            // Each tblDesignChecksSummary node produces two rows: one with numeric values and one
            // with check text. The keys array fixes the left-to-right cell order and must follow
            // the header order.
            XmlNodeList nodes = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblDesignChecksSummary", nsmgr);
            string[] keys = new string[] { "Section", "SectionCP", "Member", "MemberCP", "FatNormal", "FatShear", "SLSGlob", "SLS" };
            foreach (XmlNode node in nodes)
            {
                // The same flags that chose the header columns decide which AddHIP_value calls run
                // here. A key missing from HIPvalues gets no cell below, which keeps the row
                // length equal to the header.
                var HIPvalues = new Dictionary<string, float>();
                AddHIP_value("Section", "MsBuild:Section", nsmgr, node, HIPvalues);
                AddHIP_value("Member", "MsBuild:Member", nsmgr, node, HIPvalues);
                AddHIP_value("SLSGlob", "MsBuild:SLSGlob", nsmgr, node, HIPvalues);
                AddHIP_value("SLS", "MsBuild:SLS", nsmgr, node, HIPvalues);

                if (isTypeI || isTypeBox)
                {
                    AddHIP_value("SectionCP", "MsBuild:SectionCP", nsmgr, node, HIPvalues);
                    AddHIP_value("MemberCP", "MsBuild:MemberCP", nsmgr, node, HIPvalues);
                }

                if (!isSpan)
                {
                    AddHIP_value("FatNormal", "MsBuild:FatNormal", nsmgr, node, HIPvalues);
                    AddHIP_value("FatShear", "MsBuild:FatShear", nsmgr, node, HIPvalues);
                }

                // MaxKey is the key with the largest value, and its cell is bolded.
                // OrderByDescending is stable, so on a tie the key added first wins, in the order
                // Section, Member, SLSGlob, SLS, SectionCP, MemberCP, FatNormal, FatShear. Float
                // comparison ranks NaN below every number. Example: Section 0.8, Member 1.2 and
                // SLS 1.2 give Member. If every value is 0, Section is chosen and its "-" cell is
                // bold.
                string MaxKey = HIPvalues.OrderByDescending(kvp => kvp.Value).First().Key;

                SetNormalFont();

                // Data rows reuse the header-row properties, with the header marking cleared
                // after the header row.
                m_Doc.StartTableRow(rowHeaderP);
                // The first cell of the value row holds the element name taken from the node.
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                string strTmp = node.SelectSingleNode("MsBuild:Element", nsmgr).InnerText;
                m_Doc.AddTextRun(strTmp, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                // HipInfo maps the four section and member keys to the child node that holds their
                // check text. It is consulted only when the value is zero or NaN.
                Dictionary<string, string> HipInfo = new Dictionary<string, string>() {
                    { "Section"         , "MsBuild:SectionCheck" },
                    { "SectionCP"       , "MsBuild:SectionCPCheck" },
                    { "Member"          , "MsBuild:MemberCheck" },
                    { "MemberCP"        , "MsBuild:MemberCPCheck" } };

                foreach (string strKey in keys)
                {
                    // The loop runs over keys rather than the dictionary, so the columns follow
                    // the fixed array order and not the order in which values were added.
                    if (!HIPvalues.TryGetValue(strKey, out float fValue)) continue;

                    // The font is reset before each value cell so bold or red from the previous
                    // cell starts over here.
                    SetNormalFont();

                    if (strKey == MaxKey)
                    {
                        font.Bold = true;
                    }

                    // The test is strictly greater than 1. A value of 1.0 keeps the normal color,
                    // while 1.01 turns red (255, 51, 0).
                    if (fValue > 1)
                    {
                        font.ForeColor = System.Windows.Media.Color.FromRgb(255, 051, 000);
                    }

                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();

                    // Zero and NaN are both treated as having no value. For a key in HipInfo, the
                    // cell still shows ToString of the value ("0", or the NaN text) when the
                    // matching check node has non-empty text, and "-" when that node is missing or
                    // empty. Fatigue and SLS keys always show "-" in this case.
                    bool bNan = float.IsNaN(fValue) || fValue == 0;
                    if (bNan && HipInfo.TryGetValue(strKey, out string checkkey))
                    {
                        string an_check = node.SelectSingleNode(checkkey, nsmgr)?.InnerText;
                        strTmp = string.IsNullOrEmpty(an_check) ? "-" : fValue.ToString();
                    }
                    else
                    {
                        // Other values use the default float formatting of the current culture.
                        // For example, 0.85 can appear as "0,85" under a culture that uses a comma
                        // as the decimal separator.
                        strTmp = bNan ? "-" : fValue.ToString();

                    }

                    m_Doc.AddTextRun(strTmp, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }
                m_Doc.EndTableRow();

                // The second row of each element starts with an empty cell under the element name.
                // It then writes one cell for each key present in HIPvalues, so its cells line up
                // with the value row.
                SetNormalFont();
                m_Doc.StartTableRow(rowHeaderP);
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.AddEmptyParagraph();
                m_Doc.EndTableCell();

                foreach (string strKey in keys)
                {
                    if (!HIPvalues.TryGetValue(strKey, out float fValue)) continue;

                    // strTmp is cleared for every cell. Only the four section and member keys read
                    // check text, so fatigue and SLS cells in this row stay empty.
                    strTmp = "";
                    if (strKey == "Section")
                        strTmp = node.SelectSingleNode("MsBuild:SectionCheck", nsmgr).InnerText;
                    if (strKey == "SectionCP")
                        strTmp = node.SelectSingleNode("MsBuild:SectionCPCheck", nsmgr).InnerText;
                    if (strKey == "Member")
                        strTmp = node.SelectSingleNode("MsBuild:MemberCheck", nsmgr).InnerText;
                    if (strKey == "MemberCP")
                        strTmp = node.SelectSingleNode("MsBuild:MemberCPCheck", nsmgr).InnerText;

                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(strTmp, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }

                m_Doc.EndTableRow();
            }
            // The empty paragraph after the table separates the main table from the component
            // table.
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            // ведомость по компонентам
            iColumnCount = 1;
            if (isTypeI || isTypeBox)
            {
                if (!isSpan)
                    iColumnCount += 2;
                if (isTypeI)
                {
                    if (!isSpan)
                        iColumnCount++;
                    iColumnCount += 2;
                }
            }

            // With a count of 1 only the Element column would remain, so the component table is
            // not written at all.
            if (iColumnCount > 1)
            {
                cellHeaderP.PreferredWidthAsPercentage = 100 / iColumnCount;
                SetNormalBoldFont();

                // A fresh cell-properties object gets the gray, rotated header style again, and
                // the shared row properties are marked as a header for this table's first row.
                cellHeaderP = m_Doc.CreateTableCellProperties();
                cellHeaderP.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
                cellHeaderP.TextDirection = TableCellTextDirection.TextInTopToBottomRotatedRight;
                rowHeaderP.IsHeaderRow = true;

                m_Doc.StartTable(iColumnCount, tp);
                m_Doc.StartTableRow(rowHeaderP);
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Element"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                if (!isSpan)
                {
                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_Beton1"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_Beton2"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }

                if (isTypeI)
                {
                    if (!isSpan)
                    {
                        m_Doc.StartTableCell(cellHeaderP);
                        m_Doc.StartParagraph();
                        m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_FAT_Studs"), font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();
                    }

                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_Reinf"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_Studs"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }

                m_Doc.EndTableRow();

                // The header styling is cleared the same way as in the main table before the data
                // rows.
                cellHeaderP.Reset();
                cellHeaderP.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
                rowHeaderP.IsHeaderRow = false;

                // The keys array is reassigned in the header order Beton1, Beton2, FatStuds,
                // Reinf, Studs, and it drives the data cell order.
                nodes = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblDesignChecksSummaryComp", nsmgr);
                keys = new string[] { "Beton1", "Beton2", "FatStuds", "Reinf", "Studs" };
                foreach (XmlNode node in nodes)
                {
                    // HIPvalues is filled under the same conditions that added the header columns,
                    // so each present key has a matching column.
                    var HIPvalues = new Dictionary<string, float>();

                    if (!isSpan)
                    {
                        AddHIP_value("Beton1", "MsBuild:Beton1", nsmgr, node, HIPvalues);
                        AddHIP_value("Beton2", "MsBuild:Beton2", nsmgr, node, HIPvalues);
                    }

                    if (isTypeI)
                    {
                        if (!isSpan)
                        {
                            AddHIP_value("FatStuds", "MsBuild:FatStuds", nsmgr, node, HIPvalues);
                        }
                        AddHIP_value("Reinf", "MsBuild:Reinf", nsmgr, node, HIPvalues);
                        AddHIP_value("Studs", "MsBuild:Studs", nsmgr, node, HIPvalues);
                    }

                    // The largest value is chosen by the same rule as in the main table. Ties go
                    // to the key added first, in the order Beton1, Beton2, FatStuds, Reinf, Studs.
                    string MaxKey = HIPvalues.OrderByDescending(kvp => kvp.Value).First().Key;

                    SetNormalFont();

                    m_Doc.StartTableRow(rowHeaderP);
                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    string strTmp = node.SelectSingleNode("MsBuild:Element", nsmgr).InnerText;
                    m_Doc.AddTextRun(strTmp, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    foreach (string strKey in keys)
                    {
                        if (!HIPvalues.TryGetValue(strKey, out float fValue)) continue;

                        SetNormalFont();

                        // As in the main table, the font is reset per cell, then bolded for MaxKey
                        // and made red for values above 1.
                        if (strKey == MaxKey)
                        {
                            font.Bold = true;
                        }

                        if (fValue > 1)
                        {
                            font.ForeColor = System.Windows.Media.Color.FromRgb(255, 051, 000);
                        }

                        m_Doc.StartTableCell(cellHeaderP);
                        m_Doc.StartParagraph();

                        // Here zero or NaN always prints "-". There is no check-text lookup and no
                        // second row per element.
                        strTmp = float.IsNaN(fValue) || fValue == 0 ? "-" : fValue.ToString();

                        m_Doc.AddTextRun(strTmp, font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();
                    }
                    m_Doc.EndTableRow();
                }
                // No empty paragraph follows this table, unlike the summary-report method.
                m_Doc.EndTable();
            }

            // The return value is the writer passed in, or the one AddParagraph returned for the
            // heading.
            return m_Doc;
        }

        /// <summary>
        /// Writes the same heading, flags, column counts and header rows as AddDesignChecks. The
        /// data cells copy each node's InnerText unchanged, with no parsing, max marking, color or
        /// check-text rows. Each element therefore takes exactly one row, and an empty paragraph
        /// also follows the component table.
        /// </summary>
        WordDocumentWriter AddDesignChecks_SummaryReport(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, System.Resources.ResourceManager rm)
        {
            // заголовок раздела
            string StrTmp = GetTitleNumberedText(rm.GetString("TitleDesignChecksSummary"));
            // The heading is written as in AddDesignChecks. m_Doc is replaced by the writer that
            // AddParagraph returns.
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + StrTmp, 1, paragraphTitle);

            // тип проектируемой балки
            BP_CB_KIND MainBeamType = (BP_CB_KIND)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:type_enum", nsmgr).InnerText);
            // тип конструкции: русловой пролетное строение или эстакада
            string strBridgeType = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:bridgeType", nsmgr).InnerText;

            // главная балка - двутавровая
            bool isTypeI = MainBeamType == BP_CB_KIND.I;
            // главная балка - коробчатая
            bool isTypeBox = MainBeamType == BP_CB_KIND.Box;
            // пролетное строение
            bool isSpan = strBridgeType == "foot";


            // The bold font applies to the header cells. The beam and bridge flags above follow
            // the same rules as in AddDesignChecks.
            SetNormalBoldFont();

            TableBorderProperties bordersTP = m_Doc.CreateTableBorderProperties();
            bordersTP.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            bordersTP.Style = TableBorderStyle.Single;

            TableProperties tp = m_Doc.CreateTableProperties();
            tp.Alignment = ParagraphAlignment.Center;
            tp.BorderProperties.Color = bordersTP.Color;
            tp.BorderProperties.Style = bordersTP.Style;

            TableRowProperties rowHeaderP = m_Doc.CreateTableRowProperties();
            rowHeaderP.IsHeaderRow = true;

            TableCellProperties cellHeaderP = m_Doc.CreateTableCellProperties();
            cellHeaderP.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellHeaderP.TextDirection = TableCellTextDirection.TextInTopToBottomRotatedRight;

            int iColumnCount = 5;
            if (isTypeI || isTypeBox)
                iColumnCount += 2;
            if (!isSpan)
                iColumnCount += 2;
            cellHeaderP.PreferredWidthAsPercentage = 100 / iColumnCount;

            // Every row must again write iColumnCount cells, so each optional cell in the data
            // loop uses the same flag as its header.
            m_Doc.StartTable(iColumnCount, tp);
            m_Doc.StartTableRow(rowHeaderP);

            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Element"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_SD1"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            if (isTypeI || isTypeBox)
            {
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_SD_CP1"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }

            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_MD1"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            if (isTypeI || isTypeBox)
            {
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_MD_CP1"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }

            if (!isSpan)
            {
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_FAT_Normal"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_FAT_Shear"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }

            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_SLSGLOB"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellHeaderP);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_SLS"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            // After the header the cell properties go back to defaults with a white fill, and the
            // row is no longer marked as a header.
            cellHeaderP.Reset();
            cellHeaderP.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            rowHeaderP.IsHeaderRow = false;

            // The normal font is set once for all data rows, since no cell here changes bold or
            // color.
            SetNormalFont();

            // Each summary node gives exactly one table row, with no values parsed.
            XmlNodeList nodes = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblDesignChecksSummary", nsmgr);
            foreach (XmlNode node in nodes)
            {
                m_Doc.StartTableRow(rowHeaderP);

                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                string strTmp = node.SelectSingleNode("MsBuild:Element", nsmgr).InnerText;
                m_Doc.AddTextRun(strTmp, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                // Each value is copied as the XML text, so its number format comes from the data
                // and not from float.ToString. A "0" stays "0" instead of becoming "-".
                strTmp = node.SelectSingleNode("MsBuild:Section", nsmgr).InnerText;
                m_Doc.AddTextRun(strTmp, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                if (isTypeI || isTypeBox)
                {
                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    strTmp = node.SelectSingleNode("MsBuild:SectionCP", nsmgr).InnerText;
                    m_Doc.AddTextRun(strTmp, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }

                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                strTmp = node.SelectSingleNode("MsBuild:Member", nsmgr).InnerText;
                m_Doc.AddTextRun(strTmp, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                // The MemberCP cell uses the same guard as SectionCP.
                if (isTypeI || isTypeBox)
                {
                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    strTmp = node.SelectSingleNode("MsBuild:MemberCP", nsmgr).InnerText;
                    m_Doc.AddTextRun(strTmp, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }

                // The fatigue cells appear only when not a span, keeping the row the same length
                // as the header.
                if (!isSpan)
                {
                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    strTmp = node.SelectSingleNode("MsBuild:FatNormal", nsmgr).InnerText;
                    m_Doc.AddTextRun(strTmp, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    strTmp = node.SelectSingleNode("MsBuild:FatShear", nsmgr).InnerText;
                    m_Doc.AddTextRun(strTmp, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }

                // The SLSGlob and SLS cells close every row, in the same order as their headers.
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                strTmp = node.SelectSingleNode("MsBuild:SLSGlob", nsmgr).InnerText;
                m_Doc.AddTextRun(strTmp, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                strTmp = node.SelectSingleNode("MsBuild:SLS", nsmgr).InnerText;
                m_Doc.AddTextRun(strTmp, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.EndTableRow();

            }
            // The empty paragraph after the table separates the main table from the component
            // table.
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            // ведомость по компонентам
            iColumnCount = 1;
            if (isTypeI || isTypeBox)
            {
                if (!isSpan)
                    iColumnCount += 2;
                if (isTypeI)
                {
                    if (!isSpan)
                        iColumnCount++;
                    iColumnCount += 2;
                }
            }

            // The component table is written only when at least one component column exists beyond
            // Element.
            if (iColumnCount > 1)
            {
                cellHeaderP.PreferredWidthAsPercentage = 100 / iColumnCount;
                SetNormalBoldFont();

                // A fresh cell-properties object carries the gray, rotated header style for this
                // table's first row.
                cellHeaderP = m_Doc.CreateTableCellProperties();
                cellHeaderP.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
                cellHeaderP.TextDirection = TableCellTextDirection.TextInTopToBottomRotatedRight;
                rowHeaderP.IsHeaderRow = true;

                m_Doc.StartTable(iColumnCount, tp);
                m_Doc.StartTableRow(rowHeaderP);
                m_Doc.StartTableCell(cellHeaderP);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Element"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                if (!isSpan)
                {
                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_Beton1"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_Beton2"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }

                if (isTypeI)
                {
                    if (!isSpan)
                    {
                        m_Doc.StartTableCell(cellHeaderP);
                        m_Doc.StartParagraph();
                        m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_FAT_Studs"), font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();
                    }

                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_Reinf"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("DesignChecksSummary_Studs"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }

                m_Doc.EndTableRow();

                // The component data rows use reset white cells, and the shared row properties are
                // no longer a header.
                cellHeaderP.Reset();
                cellHeaderP.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
                rowHeaderP.IsHeaderRow = false;

                // The normal font is set once because no component cell changes the styling.
                SetNormalFont();

                nodes = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblDesignChecksSummaryComp", nsmgr);
                // Each component node gives one row, with its cells chosen by the same flags as
                // the component headers.
                foreach (XmlNode node in nodes)
                {
                    m_Doc.StartTableRow(rowHeaderP);
                    m_Doc.StartTableCell(cellHeaderP);
                    m_Doc.StartParagraph();
                    string strTmp = node.SelectSingleNode("MsBuild:Element", nsmgr).InnerText;
                    m_Doc.AddTextRun(strTmp, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    if (!isSpan)
                    {
                        m_Doc.StartTableCell(cellHeaderP);
                        m_Doc.StartParagraph();
                        strTmp = node.SelectSingleNode("MsBuild:Beton1", nsmgr).InnerText;
                        m_Doc.AddTextRun(strTmp, font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();

                        m_Doc.StartTableCell(cellHeaderP);
                        m_Doc.StartParagraph();
                        strTmp = node.SelectSingleNode("MsBuild:Beton2", nsmgr).InnerText;
                        m_Doc.AddTextRun(strTmp, font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();
                    }

                    if (isTypeI)
                    {
                        if (!isSpan)
                        {
                            m_Doc.StartTableCell(cellHeaderP);
                            m_Doc.StartParagraph();
                            strTmp = node.SelectSingleNode("MsBuild:FatStuds", nsmgr).InnerText;
                            m_Doc.AddTextRun(strTmp, font);
                            m_Doc.EndParagraph();
                            m_Doc.EndTableCell();
                        }

                        m_Doc.StartTableCell(cellHeaderP);
                        m_Doc.StartParagraph();
                        strTmp = node.SelectSingleNode("MsBuild:Reinf", nsmgr).InnerText;
                        m_Doc.AddTextRun(strTmp, font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();

                        m_Doc.StartTableCell(cellHeaderP);
                        m_Doc.StartParagraph();
                        strTmp = node.SelectSingleNode("MsBuild:Studs", nsmgr).InnerText;
                        m_Doc.AddTextRun(strTmp, font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();
                    }

                    m_Doc.EndTableRow();
                }
                m_Doc.EndTable();
                // An empty paragraph follows the component table here, which AddDesignChecks does
                // not add.
                m_Doc.AddEmptyParagraph();
            }

            // The return value is the writer passed in, or the one AddParagraph returned for the
            // heading.
            return m_Doc;
        }


        #endregion
    }
}
