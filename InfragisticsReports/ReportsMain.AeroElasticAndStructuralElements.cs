/*
 * Writes two parts of a Word report through a streaming WordDocumentWriter and reads the section
 * data that the second part needs. The first part is an aeroelastic check table followed by
 * notation notes. The second part is a pair of tables describing one cross-section's material and
 * geometric properties. Every writer call is positional, so tables, rows, cells and paragraphs
 * must be started and ended in strict nesting order, and each row must supply exactly as many
 * cells as the column count given to StartTable. All methods share the class-level font field:
 * SetNormalFont, SetNormalBoldFont and SetErrorFont change it, and each AddTextRun uses whatever
 * it holds at that moment. ReadSectionsFromFile builds the Section objects whose attribute lists,
 * ordered by id, AddStructuralElement later walks by position.
 */
using Infragistics.Documents.Word;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Xml;

namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        /// <summary>
        /// Adds the AeroElastic Instability section to the Word document
        /// </summary>
        /// <param name="m_Doc">The <see cref="WordDocumentWriter"/> instance representing the Word document</param>
        /// <param name="doc">The <see cref="XmlDocument"/> from which to read the data</param>
        /// <returns>The updated <see cref="WordDocumentWriter"/> handle to the current document</returns>
        private WordDocumentWriter AddAeroElastic(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, System.Resources.ResourceManager rm)
        {
            // Builds the numbered heading text, switches the shared font to the heading style and
            // writes it as a level-one paragraph before any table content.
            string title = GetTitleNumberedText(rm.GetString("TitleAeroElastic"));
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + title, 1, paragraphTitle);

            // Both tables are queried up front. Rod rows win whenever at least one exists, so a
            // document with both rod and plate rows reports only the rods, and one with neither
            // produces a plate-style table with only its header row.
            XmlNodeList rodCheckNodes = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblAeroRod", nsmgr);
            XmlNodeList plateCheckNodes = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblAeroPlate", nsmgr);

            // isAeround picks one of two fixed layouts for the whole method: the header cells, the
            // data cells and the notation notes all branch on it, so the three branches must stay
            // in step.
            bool isAeround = rodCheckNodes.Count > 0;
            XmlNodeList checkNodes = isAeround ? rodCheckNodes : plateCheckNodes;

            SetNormalBoldFont();

            // Border settings are built on a separate object and then copied into the table
            // properties' own border properties, which serve the whole table.
            TableBorderProperties tblBorderProperties = m_Doc.CreateTableBorderProperties();
            tblBorderProperties.Color = Color.FromRgb(0, 0, 0);
            tblBorderProperties.Style = TableBorderStyle.Single;

            TableProperties tablePr = m_Doc.CreateTableProperties();
            tablePr.Alignment = ParagraphAlignment.Center;
            tablePr.BorderProperties.Color = tblBorderProperties.Color;
            tablePr.BorderProperties.Style = tblBorderProperties.Style;

            TableRowProperties rowPr = m_Doc.CreateTableRowProperties();
            rowPr.IsHeaderRow = true;

            // One cell-properties object is shared by every cell in the table: grey fill for the
            // header row here, then changed in place before the data rows.
            TableCellProperties cellPr = m_Doc.CreateTableCellProperties();
            cellPr.BackColor = Color.FromRgb(191, 191, 191);
            cellPr.TextDirection = TableCellTextDirection.LTRTopToBottom;

            // The column count must match the cells written per row: the rod layout has Element,
            // f1, Ned plus five check columns, giving 8, and the plate layout has the same three
            // plus b/t, fatigue traffic and galloping, giving 6.
            m_Doc.StartTable(isAeround ? 8 : 6, tablePr);
            m_Doc.StartTableRow(rowPr);

            // The first three header cells are common to both layouts. The Element label comes
            // from resources, while the f1 and Ned labels are literal strings.
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Element"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("f1 (Hz)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("Ned (kN)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            if (isAeround)
            {
                // The five rod-only headers must stay in the same order as the five checked data
                // cells written in the rod branch of the row loop.
                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_Dmin"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_Dmax"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_FatTraffic"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_RW"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_FatRW"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            else
            {
                // The three plate-only headers line up with the b_t, fat_traffic and galloping
                // cells written in the plate branch of the row loop.
                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_b_t"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_FatTraffic"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_Galloping"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }

            // After the header row, cellPr is reset and given a white fill, so data cells lose the
            // grey background and the header's text direction; rowPr is reused with the header
            // flag cleared.
            m_Doc.EndTableRow();
            cellPr.Reset();
            cellPr.BackColor = Color.FromRgb(255, 255, 255);
            rowPr.IsHeaderRow = false;
            SetNormalFont();

            // One row per check node. Each child is looked up by name under the MsBuild prefix, so
            // a missing child makes SelectSingleNode return null and the InnerText access throws.
            foreach (XmlNode check in checkNodes)
            {
                m_Doc.StartTableRow(rowPr);
                SetNormalFont();

                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                // The first column shows the HangerName value in both layouts.
                string cellText = check.SelectSingleNode("MsBuild:HangerName", nsmgr).InnerText;
                m_Doc.AddTextRun(cellText, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                // The common columns are written with the normal font, which is set again at the
                // start of each row so no check styling from the previous row carries over.
                cellText = check.SelectSingleNode("MsBuild:fn_str", nsmgr).InnerText;
                m_Doc.AddTextRun(cellText, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                cellText = check.SelectSingleNode("MsBuild:Ned", nsmgr).InnerText;
                m_Doc.AddTextRun(cellText, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                if (isAeround)
                {
                    // Each checked cell is preceded by SetErrorFont with its matching _ok flag.
                    // bool.Parse accepts True/False in any letter case and throws FormatException
                    // on anything else. For example, a Dmin_ok of "false" makes the following
                    // Dmin_str run bold and coloured, while "True" keeps it plain black.
                    SetErrorFont(bool.Parse(check.SelectSingleNode("MsBuild:Dmin_ok", nsmgr).InnerText));

                    m_Doc.StartTableCell(cellPr);
                    m_Doc.StartParagraph();
                    cellText = check.SelectSingleNode("MsBuild:Dmin_str", nsmgr).InnerText;
                    m_Doc.AddTextRun(cellText, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    SetErrorFont(bool.Parse(check.SelectSingleNode("MsBuild:Dmax_ok", nsmgr).InnerText));

                    m_Doc.StartTableCell(cellPr);
                    m_Doc.StartParagraph();
                    cellText = check.SelectSingleNode("MsBuild:Dmax_str", nsmgr).InnerText;
                    m_Doc.AddTextRun(cellText, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    SetErrorFont(bool.Parse(check.SelectSingleNode("MsBuild:fat_traffic_check_ok", nsmgr).InnerText));

                    m_Doc.StartTableCell(cellPr);
                    m_Doc.StartParagraph();
                    cellText = check.SelectSingleNode("MsBuild:fat_traffic_check_str", nsmgr).InnerText;
                    m_Doc.AddTextRun(cellText, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    SetErrorFont(bool.Parse(check.SelectSingleNode("MsBuild:rainwind_check_ok", nsmgr).InnerText));

                    m_Doc.StartTableCell(cellPr);
                    m_Doc.StartParagraph();
                    cellText = check.SelectSingleNode("MsBuild:rainwind_check_str", nsmgr).InnerText;
                    m_Doc.AddTextRun(cellText, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    SetErrorFont(bool.Parse(check.SelectSingleNode("MsBuild:fat_rainwind_check_ok", nsmgr).InnerText));

                    m_Doc.StartTableCell(cellPr);
                    m_Doc.StartParagraph();
                    cellText = check.SelectSingleNode("MsBuild:fat_rainwind_check_str", nsmgr).InnerText;
                    m_Doc.AddTextRun(cellText, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }
                else
                {
                    // The plate branch writes b_t, fat_traffic and galloping, each styled by its
                    // own _ok flag, to give the three cells after Ned in the 6-column layout.
                    SetErrorFont(bool.Parse(check.SelectSingleNode("MsBuild:b_t_ok", nsmgr).InnerText));

                    m_Doc.StartTableCell(cellPr);
                    m_Doc.StartParagraph();
                    cellText = check.SelectSingleNode("MsBuild:b_t_str", nsmgr).InnerText;
                    m_Doc.AddTextRun(cellText, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    SetErrorFont(bool.Parse(check.SelectSingleNode("MsBuild:fat_traffic_check_ok", nsmgr).InnerText));

                    m_Doc.StartTableCell(cellPr);
                    m_Doc.StartParagraph();
                    cellText = check.SelectSingleNode("MsBuild:fat_traffic_check_str", nsmgr).InnerText;
                    m_Doc.AddTextRun(cellText, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    SetErrorFont(bool.Parse(check.SelectSingleNode("MsBuild:galloping_check_ok", nsmgr).InnerText));

                    m_Doc.StartTableCell(cellPr);
                    m_Doc.StartParagraph();
                    cellText = check.SelectSingleNode("MsBuild:galloping_check_str", nsmgr).InnerText;
                    m_Doc.AddTextRun(cellText, font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }

                m_Doc.EndTableRow();
            }

            // The table is closed before the spacer paragraph and the notation block; no cells can
            // be added after EndTable.
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            // The notation heading and all notes share one paragraph, separated by AddNewLine
            // rather than new paragraphs. The heading run is bold with a single underline set
            // directly on the shared font.
            m_Doc.StartParagraph();
            SetNormalBoldFont();
            font.Underline = Underline.Single;
            m_Doc.AddTextRun(rm.GetString("AeroElastic_Notation"), font);
            m_Doc.AddNewLine();
            SetNormalFont();

            // The note keys are written in the order listed, not in numeric order. The last note
            // in each branch has no line break after it before the paragraph ends.
            if (isAeround)
            {
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note1"), font);
                m_Doc.AddNewLine();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note2"), font);
                m_Doc.AddNewLine();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note5"), font);
                m_Doc.AddNewLine();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note3"), font);
                m_Doc.AddNewLine();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note4"), font);
                m_Doc.AddNewLine();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note6"), font);
            }
            else
            {
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note7"), font);
                m_Doc.AddNewLine();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note8"), font);
                m_Doc.AddNewLine();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note9"), font);
                m_Doc.AddNewLine();
                m_Doc.AddTextRun(rm.GetString("AeroElastic_note10"), font);
            }

            m_Doc.EndParagraph();

            return m_Doc;
        }

        /// <summary>
        /// Changes only Bold and ForeColor on the shared font: passing checks get non-bold black
        /// text and failing checks get bold text in the error colour. Size and face are left as
        /// they were, so the row loop sets the normal font first to give a known base.
        /// </summary>
        private void SetErrorFont(bool pass)
        {
            if (pass)
            {
                font.Bold = false;
                font.ForeColor = Color.FromRgb(0, 0, 0);
            }
            else
            {
                font.Bold = true;
                font.ForeColor = Color.FromRgb(255, 51, 0);
            }
        }

        /// <summary>
        /// Writes two centred tables for one section: a five-column material table (E, G, fy, fu)
        /// and a three-column geometry table whose rows are picked from section.Attributes by
        /// position. The geometry part assumes the id-ordered attribute list contains fields named
        /// Ax, Zcg and Welz, each with a fixed set of neighbours after it. FindIndex returns -1 for
        /// a missing field, which leads to an out-of-range index.
        /// </summary>
        private WordDocumentWriter AddStructuralElement(WordDocumentWriter m_Doc, System.Resources.ResourceManager rm, Section section)
        {
            TableBorderProperties tblBorderProperties = m_Doc.CreateTableBorderProperties();
            tblBorderProperties.Color = Color.FromRgb(0, 0, 0);
            tblBorderProperties.Style = TableBorderStyle.Single;

            TableProperties tablePr = m_Doc.CreateTableProperties();
            tablePr.Alignment = ParagraphAlignment.Center;
            tablePr.BorderProperties.Color = tblBorderProperties.Color;
            tablePr.BorderProperties.Style = tblBorderProperties.Style;

            TableRowProperties rowPr = m_Doc.CreateTableRowProperties();
            rowPr.IsHeaderRow = true;

            TableCellProperties cellPr = m_Doc.CreateTableCellProperties();
            cellPr.BackColor = Color.FromRgb(191, 191, 191);
            cellPr.TextDirection = TableCellTextDirection.LTRTopToBottom;
            cellPr.VerticalAlignment = TableCellVerticalAlignment.Center;

            SetNormalBoldFont();
            cellPr.BackColor = Color.FromRgb(191, 191, 191);

            // Five columns: the header row spans Material over two, then Value, Unit and
            // Reference, giving 5. Each data row gives a description, symbol, value, unit and a
            // '-' reference, also 5.
            m_Doc.StartTable(5, tablePr);
            m_Doc.StartTableRow(rowPr);

            // ColumnSpan is set on the shared cellPr, so it must go back to 1 before the following
            // header cells or they would span too.
            cellPr.ColumnSpan = 2;
            m_Doc = AddTableCell(m_Doc, rm.GetString("Material"), cellPr);

            cellPr.ColumnSpan = 1;
            m_Doc = AddTableCell(m_Doc, rm.GetString("Value"), cellPr);

            m_Doc = AddTableCell(m_Doc, rm.GetString("Unit"), cellPr);

            m_Doc = AddTableCell(m_Doc, rm.GetString("Reference"), cellPr);

            m_Doc.EndTableRow();
            // Reset clears the span, vertical alignment and text direction from the header setup
            // before the white data fill is applied.
            cellPr.Reset();
            cellPr.BackColor = Color.FromRgb(255, 255, 255);
            rowPr.IsHeaderRow = false;
            SetNormalFont();

            m_Doc.StartTableRow(rowPr);
            m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_StructuralElement_E"), cellPr);
            m_Doc = AddTableCell(m_Doc, "E", cellPr);
            m_Doc = AddTableCell(m_Doc, section.E, cellPr);
            m_Doc = AddTableCell(m_Doc, "[MPa]", cellPr);
            m_Doc = AddTableCell(m_Doc, "-", cellPr);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowPr);
            m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_StructuralElement_G"), cellPr);
            m_Doc = AddTableCell(m_Doc, "G", cellPr);
            m_Doc = AddTableCell(m_Doc, section.G, cellPr);
            m_Doc = AddTableCell(m_Doc, "[MPa]", cellPr);
            m_Doc = AddTableCell(m_Doc, "-", cellPr);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowPr);
            m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_StructuralElement_fy"), cellPr);
            // The symbol cell is built by hand instead of with AddTableCell so that the 'f' run
            // and a subscript 'y' sit in one paragraph.
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("f", font);
            m_Doc = AddSubscriptText(m_Doc, "y");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc = AddTableCell(m_Doc, section.fy, cellPr);
            m_Doc = AddTableCell(m_Doc, "[MPa]", cellPr);
            m_Doc = AddTableCell(m_Doc, "-", cellPr);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowPr);
            m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_StructuralElement_fu"), cellPr);
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("f", font);
            m_Doc = AddSubscriptText(m_Doc, "u");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc = AddTableCell(m_Doc, section.fu, cellPr);
            m_Doc = AddTableCell(m_Doc, "[MPa]", cellPr);
            m_Doc = AddTableCell(m_Doc, "-", cellPr);
            m_Doc.EndTableRow();

            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            // section geometric information
            SetNormalBoldFont();
            // The second table reuses tablePr, rowPr and cellPr. cellPr was reset after the first
            // header, so the grey fill and header flag are set again here.
            cellPr.BackColor = Color.FromRgb(191, 191, 191);
            rowPr.IsHeaderRow = true;

            m_Doc.StartTable(3, tablePr);
            m_Doc.StartTableRow(rowPr);

            cellPr.ColumnSpan = 1;
            // Only the label column gets a preferred width. It is set back to null before the
            // spanning name cell so that cell carries no fixed width.
            cellPr.PreferredWidth = 140;
            m_Doc = AddTableCell(m_Doc, rm.GetString("SectionName"), cellPr);

            cellPr.ColumnSpan = 2;
            cellPr.PreferredWidth = null;

            // The displayed name is a localised lookup keyed by "SID_" plus the section id,
            // followed by the lowercased Section resource; for an id of 7 the key is "SID_7".
            string sectionName = string.Format("{0} {1}", rm.GetString("SID_" + section.Id), rm.GetString("Section").ToLower());
            m_Doc = AddTableCell(m_Doc, sectionName, cellPr, paragraphCenter);

            m_Doc.EndTableRow();
            cellPr.Reset();
            cellPr.BackColor = Color.FromRgb(255, 255, 255);
            rowPr.IsHeaderRow = false;

            // cmergePr has only its right border side set. Cells written with it hold empty text
            // and fill the third column in rows that carry a single value.
            TableCellProperties cmergePr = m_Doc.CreateTableCellProperties();
            cmergePr.BorderProperties.Sides = TableBorderSides.Right;

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            // Label rows follow one pattern: a bold label in the first column, a centred
            // normal-font value in the second, and the right-border-only cell in the third.
            m_Doc = AddTableCell(m_Doc, rm.GetString("SectionTypeTitle"), cellPr);
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Description, cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "", cmergePr);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("Material"), cellPr);
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Material, cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "", cmergePr);
            m_Doc.EndTableRow();

            // Every attribute before Ax, in id order, gets its own row. If Ax is absent, FindIndex
            // gives -1, the loop runs zero times and the later lookups at index -1 throw.
            int areaIndex = section.Attributes.FindIndex(a => a.Field.Equals("Ax"));

            for (int idx = 0; idx < areaIndex; idx++)
            {
                SectionAttribute sectionAttr = section.Attributes[idx];
                m_Doc.StartTableRow(rowPr);
                SetNormalBoldFont();
                m_Doc.StartTableCell(cellPr);
                m_Doc.StartParagraph();
                m_Doc = AddSectionAttributeName(m_Doc, sectionAttr);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                SetNormalFont();
                m_Doc = AddTableCell(m_Doc, sectionAttr.Value.ToString(), cellPr, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, "", cmergePr);
                m_Doc.EndTableRow();
            }

            // Zcg and the attribute right after it are written next as single-value rows, so they
            // appear before Ax in the table wherever they sit in the list.
            int geomPropIndex = section.Attributes.FindIndex(a => a.Field.Equals("Zcg"));

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex]);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex].Value.ToString(), cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "", cmergePr);
            m_Doc.EndTableRow();

            geomPropIndex++;

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex]);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex].Value.ToString(), cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "", cmergePr);
            m_Doc.EndTableRow();

            // From Ax the walk is fixed: Ax alone, then positions +1 and +2 as a pair, +3 alone
            // with '-', and +4 and +5 as a pair. With Ax at index 5, the rows use index 5, then 6
            // with 7, then 8, then 9 with 10.
            geomPropIndex = areaIndex;

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex]);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex].Value.ToString(), cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "", cmergePr);
            m_Doc.EndTableRow();

            geomPropIndex++;

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex]);
            // A paired row puts both names in the label cell separated by " / " and their values
            // in the second and third columns, so no filler cell is needed to reach three cells.
            m_Doc.AddTextRun(" / ", font);
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex + 1]);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex].Value.ToString(), cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex + 1].Value.ToString(), cellPr, paragraphCenter);
            m_Doc.EndTableRow();

            geomPropIndex += 2; // skip to the next attr after 2

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex]);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex].Value.ToString(), cellPr, paragraphCenter);
            // Single rows after Ax fill the third column with a centred '-' instead of the
            // right-border-only cell used in the earlier rows.
            m_Doc = AddTableCell(m_Doc, "-", cellPr, paragraphCenter);
            m_Doc.EndTableRow();

            geomPropIndex++;

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex]);
            m_Doc.AddTextRun(" / ", font);
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex + 1]);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex].Value.ToString(), cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex + 1].Value.ToString(), cellPr, paragraphCenter);
            m_Doc.EndTableRow();

            // The Welz block is located separately and read out of order. With Welz at index w,
            // the rows pair w+2 with w, then w+3 with w+1, and after the jump of six write w+6 and
            // w+7 alone; w+4 and w+5 are not written. For w = 12 this gives pairs 14/12 and 15/13,
            // then rows 18 and 19.
            geomPropIndex = section.Attributes.FindIndex(a => a.Field.Equals("Welz"));

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            // The label order matches the value order, so the first value column belongs to the
            // name before the slash.
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex + 2]);
            m_Doc.AddTextRun(" / ", font);
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex]); // Welz
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex + 2].Value.ToString(), cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex].Value.ToString(), cellPr, paragraphCenter);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex + 3]);
            m_Doc.AddTextRun(" / ", font);
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex + 1]);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex + 3].Value.ToString(), cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex + 1].Value.ToString(), cellPr, paragraphCenter);
            m_Doc.EndTableRow();

            geomPropIndex += 6;

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex]);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex].Value.ToString(), cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "-", cellPr, paragraphCenter);
            m_Doc.EndTableRow();

            geomPropIndex++;

            m_Doc.StartTableRow(rowPr);
            SetNormalBoldFont();
            m_Doc.StartTableCell(cellPr);
            m_Doc.StartParagraph();
            m_Doc = AddSectionAttributeName(m_Doc, section.Attributes[geomPropIndex]);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            SetNormalFont();
            m_Doc = AddTableCell(m_Doc, section.Attributes[geomPropIndex].Value.ToString(), cellPr, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "-", cellPr, paragraphCenter);
            m_Doc.EndTableRow();

            // Both tables are followed by an empty paragraph, so the next content the caller
            // writes starts separated from the geometry table.
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            return m_Doc;
        }

        /// <summary>
        /// Writes the attribute's field name through AddElementName, then its unit in parentheses,
        /// into the paragraph the caller has already started. A trailing digit in the unit is
        /// treated as an exponent: "mm4" becomes " (mm", a superscript "4" and ")". "kg/m" becomes
        /// " (kg/m)", and an empty unit adds nothing.
        /// </summary>
        private WordDocumentWriter AddSectionAttributeName(WordDocumentWriter m_Doc, SectionAttribute attrib)
        {
            m_Doc = AddElementName(m_Doc, attrib.Field);

            int val = 0;
            // Only the final character is tested, so "cm12" is written as " (cm1" with a
            // superscript "2". The Length check keeps Last from throwing on an empty unit.
            bool isInt = attrib.Unit.Length > 0 && int.TryParse(attrib.Unit.Last<char>().ToString(), out val);

            if (isInt)
            {
                m_Doc.AddTextRun(string.Format(" ({0}", attrib.Unit.Substring(0, attrib.Unit.Length - 1)), font);
                m_Doc = AddSuperscriptText(m_Doc, val.ToString());
                m_Doc.AddTextRun(")", font);
            }
            else if (attrib.Unit.Length > 0)
            {
                m_Doc.AddTextRun(string.Format(" ({0})", attrib.Unit), font);
            }

            return m_Doc;
        }

        /// <summary>
        /// Reads the sections from the provided document
        /// </summary>
        /// <param name="doc">The <see cref="XmlDocument"/> to read the data from</param>
        /// <returns>The list of <see cref="Section"/></returns>
        private List<Section> ReadSectionsFromFile(XmlDocument doc, XmlNamespaceManager nsmgr)
        {
            // read the sections
            XmlNodeList secNodeList = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblSection", nsmgr);
            // Sections and their attributes come from two flat sibling tables and are joined
            // afterwards. Every listed child must exist or InnerText on a null node throws, and
            // type_enum and the attribute id must parse as integers.
            List<Section> sections = new List<Section>();

            foreach (XmlNode node in secNodeList)
            {
                // type_enum is parsed as an int and cast to CalveVia.STYPE; the cast succeeds for
                // any integer, even one that names no enum member. E, G, fy and fu are kept as the
                // node text.
                Section section = new Section(
                    node.SelectSingleNode("MsBuild:id", nsmgr).InnerText,
                    (CalveVia.STYPE)int.Parse(node.SelectSingleNode("MsBuild:type_enum", nsmgr).InnerText),
                    node.SelectSingleNode("MsBuild:material", nsmgr).InnerText,
                    node.SelectSingleNode("MsBuild:name", nsmgr).InnerText,
                    node.SelectSingleNode("MsBuild:description", nsmgr).InnerText,
                    node.SelectSingleNode("MsBuild:E", nsmgr).InnerText,
                    node.SelectSingleNode("MsBuild:G", nsmgr).InnerText,
                    node.SelectSingleNode("MsBuild:fy", nsmgr).InnerText,
                    node.SelectSingleNode("MsBuild:fu", nsmgr).InnerText);

                sections.Add(section);
            }

            // read the section attributes
            XmlNodeList attrNodeList = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblSectionAttrib", nsmgr);
            List<SectionAttribute> allSectionAttrs = new List<SectionAttribute>();

            foreach (XmlNode node in attrNodeList)
            {
                // The value text goes through ParseAndFormatNumeric before it is stored. sectionId
                // is kept as the node text so it can be compared with the section's id.
                SectionAttribute attr = new SectionAttribute(
                    int.Parse(node.SelectSingleNode("MsBuild:id", nsmgr).InnerText),
                    node.SelectSingleNode("MsBuild:field", nsmgr).InnerText,
                    ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:value", nsmgr).InnerText, 3),
                    node.SelectSingleNode("MsBuild:sectionId", nsmgr).InnerText,
                    node.SelectSingleNode("MsBuild:unit", nsmgr).InnerText);

                allSectionAttrs.Add(attr);
            }

            // match the section attributes to the corresponding section
            for (int i = 0; i < sections.Count; i++)
            {
                Section section = sections[i];
                // Attributes are matched by equality of SectionId and section Id and sorted by
                // attribute id; AddStructuralElement's positional indexing depends on this order.
                // An attribute whose sectionId matches no section is dropped, and a section with
                // no attributes gets an empty list. Each section scans the whole attribute list,
                // so the cost grows with sections times attributes.
                section.Attributes = allSectionAttrs.Where(attr => attr.SectionId.Equals(section.Id)).OrderBy(attr => attr.Id).ToList();
            }

            return sections;
        }
    }
}
