/*
 * Builds the loads chapter of a Word report by streaming headings, tables, one picture and
 * indented paragraphs into a WordDocumentWriter, taking the printed values from a namespaced XML
 * document through XPath paths under /MsBuild:ReportsData. AddLoads_Foot is one long sequential
 * method: each region writes a heading, opens a table, writes it row by row with paired Start/End
 * calls, and closes it before the next region begins. A single TableProperties, TableRowProperties
 * and TableCellProperties object is reused for every table and changed between cells, so the span,
 * border sides, background and header-row flag in force at any cell depend on the statements just
 * before it. Labels come from the ResourceManager and numeric cell text goes through
 * ParseAndFormatNumeric. The earthquake, hanger-prestress and service-vehicle parts change shape
 * or are skipped according to flags in the XML.
 */
using System;
using System.Resources;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using Infragistics.Documents.Word;

namespace InfragisticsReports
{
    public partial class ReportsMain
    {
        /// <summary>
        /// Appends the loads chapter to m_Doc and returns that writer. Helpers such as
        /// AddParagraph, AddTableCell, AddGreekText and AddSubscriptText also return a writer, and
        /// each result is assigned back to m_Doc so later calls use what they return. nsmgr must
        /// map the MsBuild prefix used in every XPath. Apart from the hanger flag, every
        /// SelectSingleNode result is dereferenced at once, so a missing element throws
        /// NullReferenceException and stops the chapter partway through a table.
        /// </summary>
        private WordDocumentWriter AddLoads_Foot(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            #region Partial Safety Factors
            // GetTitleNumberedText adds the numbering to the resource title. heading1key is then
            // put in front of it, and the result is written with paragraphTitle after the
            // heading-1 font has been selected.
            string str = GetTitleNumberedText(rm.GetString("TitleLoads"));
            SetHeading1Font();
            // SetHeading1Font is called before the paragraph is written, so the font it selects
            // applies to this title. Each later Set...Font call likewise comes before the text it
            // is meant to style.
            m_Doc = AddParagraph(m_Doc, heading1key + str, 1, paragraphTitle);

            SetHeading2Font();
            // Section subheading. The heading-2 font is selected first, and the same two-step
            // pattern opens each later section.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsPartialSafetyFactors"), 1);

            // Bold font for the header cells of the first table. SetNormalFont is called after the
            // header rows to switch the body rows back.
            SetNormalBoldFont();
            // cd holds the inner text of the most recently read XML element. It is overwritten
            // before every value cell, so each read must stay right before the cell that prints
            // it.
            string cd;

            // borderProps only carries a colour (black, RGB 0,0,0) and a single-line style. Both
            // are copied into p's border properties below, so every table started with p gets
            // single black borders.
            TableBorderProperties borderProps = m_Doc.CreateTableBorderProperties();
            borderProps.Color = Color.FromRgb(0, 0, 0);
            borderProps.Style = TableBorderStyle.Single;

            // p is passed to every StartTable in this method. Any change to its alignment or
            // borders therefore affects all tables of the chapter, not just the first one.
            TableProperties p = m_Doc.CreateTableProperties();
            p.Alignment = ParagraphAlignment.Center;
            p.BorderProperties.Color = borderProps.Color;
            p.BorderProperties.Style = borderProps.Style;

            TableRowProperties rowProps = m_Doc.CreateTableRowProperties();
            // Every row in the chapter is written with rowProps. The header-row flag is cleared
            // after each table's header rows and set again before the next table's header.
            rowProps.IsHeaderRow = true;

            // Header cells use this gray (RGB 191,191,191). The same value is assigned again
            // before each later table, because the Reset after every header row replaces it with
            // white.
            Color gray = Color.FromRgb(191, 191, 191);
            // tableCell is the one cell-properties object for the whole chapter. Each
            // StartTableCell and AddTableCell call uses its current ColumnSpan,
            // BorderProperties.Sides and BackColor, so a setting made for one cell stays in force
            // for the following cells until it is changed or Reset is called.
            TableCellProperties tableCell = m_Doc.CreateTableCellProperties();
            tableCell.BackColor = gray;
            // The text direction is set only here. The Reset after this table's header row
            // discards it together with the gray, and it is never set again for the later tables.
            tableCell.TextDirection = TableCellTextDirection.LeftToRightTopToBottom;

            // Four columns. The header's Parameters cell spans two of them, covering the
            // description and symbol cells of the body rows, followed by Value and Unit. This
            // matches the four cells each body row writes.
            m_Doc.StartTable(4, p);
            // Every cell follows the nesting StartTableCell, StartParagraph, text runs,
            // EndParagraph, EndTableCell inside StartTableRow and EndTableRow. The writer streams
            // its output, so these calls must stay paired and in this order.
            m_Doc.StartTableRow(rowProps);
            {
                // ColumnSpan stays on tableCell after this cell. It is set back to 1 before the
                // Value cell; otherwise Value would also span two columns and the header would be
                // wider than the table.
                tableCell.ColumnSpan = 2;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                // From here on both remaining header cells span one column. The Unit cell relies
                // on this value still being 1.
                tableCell.ColumnSpan = 1;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            m_Doc.EndTableRow();

            // Reset drops the header's span and gray background so the body cells start from
            // defaults, and white is then set explicitly. Without this step the body rows would
            // take on the header shading.
            tableCell.Reset();
            tableCell.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;

            //ym0
            SetNormalFont();

            // Each body row writes four cells: the localised description, a symbol built from a
            // Greek letter and a subscript, the formatted value, and emptyUnit, because these
            // factors carry no unit.
            m_Doc.StartTableRow(rowProps);
            {
                // The helper AddTableCell writes a complete single-paragraph cell with tableCell's
                // current settings. The symbol cell after it is built by hand because it needs
                // several runs.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym0"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                // AddGreekText and AddSubscriptText both write into the paragraph opened just
                // above, so the letter and its index M0 end up side by side in one cell.
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "M0");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                // Only the element's InnerText is used. It passes through ParseAndFormatNumeric
                // with a null int? argument before it becomes the cell text.
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym0", nsmgr).InnerText;
                // In this first table the value and unit cells use the AddTableCell overload with
                // a trailing null argument. The later tables call the three-argument form.
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell, null);
            }
            m_Doc.EndTableRow();

            //ym1
            m_Doc.StartTableRow(rowProps);
            {
                // The ym1 row repeats the ym0 layout with the M1 subscript and the ym1 element.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym1"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "M1");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym1", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell, null);
            }
            m_Doc.EndTableRow();

            //ym1 class 4
            m_Doc.StartTableRow(rowProps);
            {
                // The class-4 row shows the same symbol as the ym1 row, γ with subscript M1. Only
                // its description and the ym1_class4 element set the two rows apart.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym1class4"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "M1");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym1_class4", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell, null);
            }
            m_Doc.EndTableRow();

            //ym2
            m_Doc.StartTableRow(rowProps);
            {
                // The ym2 row prints γ with subscript M2, read from the ym2 element.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym2"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "M2");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym2", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell, null);
            }
            m_Doc.EndTableRow();

            //ymw
            m_Doc.StartTableRow(rowProps);
            {
                // The ymw row uses the subscript MW and the ymw element, and has no unit like the
                // others.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ymw"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "MW");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ymw", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell, null);
            }
            m_Doc.EndTableRow();

            //yc
            m_Doc.StartTableRow(rowProps);
            {
                // The last three rows use lower-case subscripts c, s and v, each matching the
                // element read for its value.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_yc"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "c");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:yc", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell, null);
            }
            m_Doc.EndTableRow();

            //ys
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ys"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "s");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ys", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell, null);
            }
            m_Doc.EndTableRow();
            //yv
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_yv"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "v");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:yv", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell, null);
            }
            m_Doc.EndTableRow();

            // The table is closed once all eight factor rows are written. The empty paragraph
            // after it separates the table from the next subheading.
            m_Doc.EndTable();

            m_Doc.AddEmptyParagraph();
            #endregion

            #region Loads Combination
            // Second section. It holds two tables, one for the γ factors with separate ULS and SLS
            // values and one for the ψ coefficients.
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsCombinationCoefficients"), 1);

            SetNormalBoldFont();
            // The gray background and the header-row flag are restored here, because the Reset and
            // IsHeaderRow = false after the previous header left them at white and false.
            gray = Color.FromRgb(191, 191, 191);
            tableCell.BackColor = gray;
            rowProps.IsHeaderRow = true;
            // Every row of this table writes five cells: in the header, the label spans two, Value
            // spans two and Unit one. In the body they are description, symbol, ULS value, SLS
            // value and unit.
            m_Doc.StartTable(4, p);
            m_Doc.StartTableRow(rowProps);
            {
                tableCell.ColumnSpan = 2;
                // The first header cell has no bottom border, and the blank cell under it in the
                // next row has no top border. The two therefore read as one tall box holding the
                // label and γ.
                tableCell.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("LoadsCombinationCoefficients_PartialFactors"), font);
                // The leading space in " γ" separates the Greek letter from the label run written
                // just before it in the same paragraph.
                m_Doc = AddGreekText(m_Doc, " γ");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                // Only the border sides change here. ColumnSpan is still 2, so the Value caption
                // covers both the ULS and SLS columns.
                tableCell.BorderProperties.Sides = TableBorderSides.All;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                // The Unit caption is open at the bottom. It pairs with the blank cell at the end
                // of the next row, in the same way as the first caption.
                tableCell.ColumnSpan = 1;
                tableCell.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            m_Doc.EndTableRow();

            //ULS/SLS
            m_Doc.StartTableRow(rowProps);
            {
                // The second header row splits the area under Value. A blank cell spans the two
                // label columns and is closed only at the bottom, then come the ULS and SLS
                // captions, then a blank cell under Unit.
                tableCell.ColumnSpan = 2;
                tableCell.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
                // The writer's own AddTableCell writes a whole cell from a string. An empty string
                // gives a blank cell that still carries the border sides set just above.
                m_Doc.AddTableCell("", tableCell);
                tableCell.ColumnSpan = 1;
                tableCell.BorderProperties.Sides = TableBorderSides.All;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("ULS", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("SLS", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                // The closing blank cell uses the same bottom-closed sides as the first one,
                // finishing the two-row box started by the Unit caption.
                tableCell.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
                m_Doc.AddTableCell("", tableCell);
                
            }
            m_Doc.EndTableRow();

            // Reset also clears the custom border sides, so the body cells go back to the default
            // sides instead of the open-ended ones the header used.
            tableCell.Reset();
            tableCell.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;

            //yG
            SetNormalFont();

            // Each body row reads two elements, the _ULS and the _SLS variant, and writes them in
            // that order so the values sit under the matching captions.
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yG"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "G");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:yG_ULS", nsmgr).InnerText;
                // These value cells use the three-argument AddTableCell, without the trailing null
                // used in the first table.
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:yG_SLS", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //yQ
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yQ"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "Q");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:yQ_ULS", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:yQ_SLS", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //yW
            m_Doc.StartTableRow(rowProps);
            {
                // The wind row's description key is LoadsCombinationCoefficients_yWind, and its
                // subscript is the word wind. Its elements are yW_ULS and yW_SLS.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yWind"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "wind");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:yW_ULS", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:yW_SLS", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //yTemp
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yTemp"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "γ");
                m_Doc = AddSubscriptText(m_Doc, "temp");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                // Only an SLS value is read for the temperature factor. The ULS cell gets a
                // literal dash, so the row still has five cells and the SLS value stays under its
                // caption.
                m_Doc = AddTableCell(m_Doc, "-", tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:yT_SLS", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            m_Doc.EndTable();

            // The ψ table follows straight after this blank paragraph, with no subheading of its
            // own.
            m_Doc.AddEmptyParagraph();

            SetNormalBoldFont();
            gray = Color.FromRgb(191, 191, 191);
            tableCell.BackColor = gray;
            rowProps.IsHeaderRow = true;
            // Header and body rows here again write five cells: the description, three values
            // under a Value caption spanning three columns, and the unit.
            m_Doc.StartTable(4, p);
            m_Doc.StartTableRow(rowProps);
            {
                // ColumnSpan is set to 1 explicitly, because in this table the label occupies a
                // single column. In the γ table it spanned two.
                tableCell.ColumnSpan = 1;
                tableCell.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("LoadsCombinationCoefficients_PartialFactors"), font);
                // The header shows the lower-case ψ after the label text, while the sub-header
                // below prints Ψ with the indices 0, 1 and 2.
                m_Doc = AddGreekText(m_Doc, " ψ");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                tableCell.BorderProperties.Sides = TableBorderSides.All;
                // The Value caption spans the three coefficient columns. ColumnSpan must return to
                // 1 before the Unit caption.
                tableCell.ColumnSpan = 3;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                tableCell.ColumnSpan = 1;
                tableCell.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            {
                // The sub-header repeats the open-box pattern: a blank cell under the label, the
                // three indexed Ψ captions, and a blank cell under Unit. Both blank cells are
                // closed only at the bottom.
                tableCell.ColumnSpan = 1;
                tableCell.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
                m_Doc.AddTableCell("", tableCell);

                tableCell.BorderProperties.Sides = TableBorderSides.All;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "Ψ");
                m_Doc = AddSubscriptText(m_Doc, "0");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "Ψ");
                m_Doc = AddSubscriptText(m_Doc, "1");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "Ψ");
                m_Doc = AddSubscriptText(m_Doc, "2");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                tableCell.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
                m_Doc.AddTableCell("", tableCell);

            }
            m_Doc.EndTableRow();

            tableCell.Reset();
            tableCell.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;

            //psi_sv
            SetNormalFont();

            // These body rows have no symbol cell. The psi0, psi1 and psi2 elements follow the
            // description directly, in the column order of the sub-header, and each row ends with
            // emptyUnit.
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiSV"), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:sv_psi0", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:sv_psi1", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:sv_psi2", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //psi_pavement
            m_Doc.StartTableRow(rowProps);
            {
                // The pavement row reads the pavement_psi0 to pavement_psi2 elements under the
                // same table node as the service-vehicle row above.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiPavement"), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:pavement_psi0", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:pavement_psi1", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:pavement_psi2", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //psi_wind
            m_Doc.StartTableRow(rowProps);
            {
                // The wind row reads wind_psi0, wind_psi1 and wind_psi2.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiWind"), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:wind_psi0", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:wind_psi1", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:wind_psi2", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //psi_temp
            m_Doc.StartTableRow(rowProps);
            {
                // The temperature row reads temp_psi0 to temp_psi2. Unlike the γ temperature row,
                // all three values are present here.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiTemp"), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:temp_psi0", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:temp_psi1", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsFoot/MsBuild:temp_psi2", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            // Both combination tables are now closed. The wind region starts with its own empty
            // paragraph as spacing.
            m_Doc.EndTable();

            #endregion

            #region Wind
            m_Doc.AddEmptyParagraph();

            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsWind"), 1);

            SetNormalBoldFont();
            gray = Color.FromRgb(191, 191, 191);
            tableCell.BackColor = gray;
            rowProps.IsHeaderRow = true;
            // Four-column table with the same Parameters, Value and Unit header as the
            // partial-safety-factor table.
            m_Doc.StartTable(4, p);
            m_Doc.StartTableRow(rowProps);
            {
                tableCell.ColumnSpan = 2;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                tableCell.ColumnSpan = 1;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            m_Doc.EndTableRow();

            tableCell.Reset();
            tableCell.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;

            //vb0
            SetNormalFont();

            // Wind symbols use a Latin base letter written with AddTextRun and the current font,
            // plus a subscript. Units are literal strings such as "[m/s]" and "[m]" instead of
            // emptyUnit where the quantity has one.
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_vb0"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("v", font);
                m_Doc = AddSubscriptText(m_Doc, "b,0");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:vb0", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, "[m/s]", tableCell);
            }
            m_Doc.EndTableRow();

            //vb0_traffic
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_vb0_with_traffic"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("v", font);
                // The asterisk belongs to the subscript text, so this symbol reads v with
                // subscript *b,0 and differs from the plain vb0 row above.
                m_Doc = AddSubscriptText(m_Doc, "*b,0");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:vb0_traffic", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, "[m/s]", tableCell);
            }
            m_Doc.EndTableRow();

            //cdir
            m_Doc.StartTableRow(rowProps);
            {
                // The next three rows are dimensionless. Each pairs c or k with a subscript and
                // ends with emptyUnit.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_cdir"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("c", font);
                m_Doc = AddSubscriptText(m_Doc, "dir");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:cdir", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //cseason
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_cseason"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("c", font);
                m_Doc = AddSubscriptText(m_Doc, "season");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:cseason", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //co
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_co"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("c", font);
                m_Doc = AddSubscriptText(m_Doc, "o");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:co", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //kl
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_kl"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("k", font);
                m_Doc = AddSubscriptText(m_Doc, "l");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:kl", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //z
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_z"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                // z has no subscript, so its symbol cell holds a single run. Its unit is "[m]".
                m_Doc.AddTextRun("z", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:z", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, "[m]", tableCell);
            }
            m_Doc.EndTableRow();

            //terrain_cat
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_Terrain"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                // The terrain row has no symbol and prints a dash in that cell, but its value
                // still goes through ParseAndFormatNumeric like the numeric rows.
                m_Doc.AddTextRun("-", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:terrain_cat", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            m_Doc.EndTable();
            #endregion
        
            #region Quake
            m_Doc.AddEmptyParagraph();

            // The quake flag is true only when the text is exactly "true". The comparison is
            // ordinal, so "True" or text with surrounding spaces counts as false, and the
            // no-earthquake note is written instead. A missing element throws.
            bool quake = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:quake_exists", nsmgr).InnerText == "true";
            if (quake)
            {
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsEarthquakeAnalysis"), 1);

                SetNormalBoldFont();
                gray = Color.FromRgb(191, 191, 191);
                tableCell.BackColor = gray;
                rowProps.IsHeaderRow = true;
                // Four-column table with the standard header, written only when quake is true.
                m_Doc.StartTable(4, p);
                m_Doc.StartTableRow(rowProps);
                {
                    tableCell.ColumnSpan = 2;
                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    tableCell.ColumnSpan = 1;
                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Value"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Unit"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }
                m_Doc.EndTableRow();

                tableCell.Reset();
                tableCell.BackColor = Color.FromRgb(255, 255, 255);
                rowProps.IsHeaderRow = false;

                //str_importance
                SetNormalFont();

                m_Doc.StartTableRow(rowProps);
                {
                    // The first three quake rows copy the XML text into the value cell unchanged,
                    // without ParseAndFormatNumeric, and put a dash in the symbol cell.
                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_StructureImportance"), tableCell);
                    m_Doc = AddTableCell(m_Doc, "-", tableCell);
                    cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:str_importance", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, cd, tableCell);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
                }
                m_Doc.EndTableRow();

                //sp_type
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_SpectrumType"), tableCell);
                    m_Doc = AddTableCell(m_Doc, "-", tableCell);
                    cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:sp_type", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, cd, tableCell);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
                }
                m_Doc.EndTableRow();

                //ground_cat
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_GroundCategory"), tableCell);
                    m_Doc = AddTableCell(m_Doc, "-", tableCell);
                    cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:ground_cat", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, cd, tableCell);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
                }
                m_Doc.EndTableRow();

                //ag
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_ag"), tableCell);
                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun("a", font);
                    m_Doc = AddSubscriptText(m_Doc, "g");
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    // The row described as ag reads the ground_acc element.
                    cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:ground_acc", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                    // The unit cell is built from three runs, "[m/s", a superscript 2 and "]", so
                    // the exponent can be raised inside one paragraph.
                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun("[m/s", font);
                    m_Doc = AddSuperscriptText(m_Doc, "2");
                    m_Doc.AddTextRun("]", font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }
                m_Doc.EndTableRow();

                //y21
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_y21"), tableCell);
                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc = AddGreekText(m_Doc, "Ψ");
                    m_Doc = AddSubscriptText(m_Doc, "2,1");
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    // This value comes from the psi21 element and is shown as Ψ with subscript
                    // 2,1.
                    cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:psi21", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
                }
                m_Doc.EndTableRow();

                m_Doc.EndTable();
            }
            else
            {
                SetHeading2Font();
                // Without quake data only this note is written, under the heading-2 font. It
                // passes 0 where the section headings pass 1, and no table is opened.
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_No"), 0);
            }

            // This empty paragraph is written after either branch, so the temperature heading gets
            // the same spacing whether or not the quake table exists.
            m_Doc.AddEmptyParagraph();
            #endregion

            #region Temperature
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTemperature"), 1);

            SetNormalBoldFont();
            gray = Color.FromRgb(191, 191, 191);
            tableCell.BackColor = gray;
            rowProps.IsHeaderRow = true;
            // Four-column table for the temperature values.
            m_Doc.StartTable(4, p);
            m_Doc.StartTableRow(rowProps);
            {
                tableCell.ColumnSpan = 2;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                tableCell.ColumnSpan = 1;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            m_Doc.EndTableRow();

            tableCell.Reset();
            tableCell.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;

            //tmind
            SetNormalFont();

            // Temperature rows use T with subscripts min,d, max,d and k, and emptyUnit for every
            // row.
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTemperature_tmind"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("T", font);
                m_Doc = AddSubscriptText(m_Doc, "min,d");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTemperature/MsBuild:tmind", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //tmaxd
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTemperature_tmaxd"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("T", font);
                m_Doc = AddSubscriptText(m_Doc, "max,d");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTemperature/MsBuild:tmaxd", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            //tk
            m_Doc.StartTableRow(rowProps);
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTemperature_tk"), tableCell);
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("T", font);
                m_Doc = AddSubscriptText(m_Doc, "k");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTemperature/MsBuild:tk", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
            }
            m_Doc.EndTableRow();

            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            #endregion

            #region Hanger Prestress

            // Unlike the other flags, a missing hasPrestress element is allowed. A null node makes
            // hasPrestress false, and the whole section, heading included, is skipped.
            XmlNode hanNode = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsHangersPrestress/MsBuild:hasPrestress", nsmgr);
            // The && short-circuit keeps bool.Parse from running on a null node. bool.Parse
            // accepts "true" or "false" in any letter case, and throws FormatException for other
            // text, which ends the chapter here.
            bool hasPrestress = hanNode != null && bool.Parse(hanNode.InnerText);

            if (hasPrestress)
            {
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsHangerPrestress"), 1);
                SetNormalBoldFont();
                gray = Color.FromRgb(191, 191, 191);
                tableCell.BackColor = gray;
                rowProps.IsHeaderRow = true;
            
                // Three columns without spans, for description, value and unit; there is no symbol
                // column. The header cells take tableCell's span as it is after the temperature
                // table's Reset, since none is set here.
                m_Doc.StartTable(3, p);
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Value"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Unit"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }
                m_Doc.EndTableRow();

                tableCell.Reset();
                tableCell.BackColor = Color.FromRgb(255, 255, 255);
                rowProps.IsHeaderRow = false;

                SetNormalFont();

                // One row is written for each tblLoadsHangersPrestress element under ReportsData.
                // The hasPrestress check above read only the first of them, because
                // SelectSingleNode returns the first match.
                XmlNodeList nodes = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblLoadsHangersPrestress", nsmgr);
                // count numbers the rows. The pre-increment inside string.Format makes the first
                // label "Hanger 1", then "Hanger 2", and so on in document order.
                int count = 0;

                foreach (XmlNode node in nodes)
                {
                    m_Doc.StartTableRow(rowProps);
                    {
                        m_Doc = AddTableCell(m_Doc, string.Format("{0} {1}", rm.GetString("Hanger"), ++count), tableCell);

                        // This XPath is relative to the current node, so each row prints its own
                        // element's prestress value. A node without a prestress child throws. The
                        // unit is always "[kN]".
                        cd = node.SelectSingleNode("MsBuild:prestress", nsmgr).InnerText;
                        m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
                        m_Doc = AddTableCell(m_Doc, "[kN]", tableCell);
                    }
                    m_Doc.EndTableRow();
                }

                m_Doc.EndTable();
                m_Doc.AddEmptyParagraph();
            }

            #endregion

            #region SDL2

            // The SDL2 section has no flag and is always written: a heading, a centred picture, a
            // caption and a six-column table.
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsSDL2"), 1);

            // The image path is the folder of the executing assembly plus images\loads_SDL2.png.
            // The file therefore has to sit in an images folder beside that assembly for the
            // picture to load.
            string fpath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), @"images\loads_SDL2.png");
            BitmapImage picture = new BitmapImage(new Uri(fpath));
            InlinePicture pic = m_Doc.CreateInlinePicture(picture);
            // The inline picture is given a fixed size of 355 by 67 before it is placed.
            pic.Size = new Size(355, 67);

            // The picture goes into its own paragraph using paragraphCenter, which is opened and
            // closed around the single AddInlinePicture call.
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddInlinePicture(pic);
            m_Doc.EndParagraph();

            m_Doc.AddEmptyParagraph();
            // The caption text comes from FigLoadsSDL2 and is written after an empty paragraph
            // below the picture.
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigLoadsSDL2"));

            SetNormalBoldFont();
            gray = Color.FromRgb(191, 191, 191);
            tableCell.BackColor = gray;
            rowProps.IsHeaderRow = true;

            // Six columns: type, left-side distance and force, right-side distance and force, and
            // height. The three header rows reach six with spans 1+5, then 1+2+2+1, then six
            // single cells.
            m_Doc.StartTable(6, p);
            m_Doc.StartTableRow(rowProps);
            {
                tableCell.ColumnSpan = 1;
                // The first column's header is three stacked cells with sides Top|Left|Right, then
                // Left|Right, then Left|Bottom|Right. Together they read as one box, with the Type
                // caption in the middle row.
                tableCell.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                m_Doc.AddTableCell("", tableCell);

                // Span 5 puts one caption over both sides and the height column. The header cells
                // in this table are centred with paragraphCenter.
                tableCell.ColumnSpan = 5;
                tableCell.BorderProperties.Sides = TableBorderSides.All;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun(rm.GetString("LoadsSDL2_LoadAndPosition"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            {
                tableCell.ColumnSpan = 1;
                // This middle cell is open at both top and bottom, so it joins the blank cells
                // above and below into the type column's box.
                tableCell.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun(rm.GetString("LoadsSDL2_Type"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                // The left and right captions each span the two columns of their distance and
                // force values. Only the border sides change before the right caption, so it
                // reuses span 2.
                tableCell.ColumnSpan = 2;
                tableCell.BorderProperties.Sides = TableBorderSides.All;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun(rm.GetString("LoadsSDL2_LeftSide"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun(rm.GetString("LoadsSDL2_RightSide"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                tableCell.ColumnSpan = 1;
                // The height caption is open at the bottom, and the "(m)" cell under it in the
                // next row is open at the top, forming a two-row box. ColumnSpan returns to 1 here
                // and stays 1 for the whole third row.
                tableCell.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun(rm.GetString("LoadsSDL2_Height"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            {
                // This blank cell closes the bottom of the type column's three-row box.
                tableCell.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
                m_Doc.AddTableCell("", tableCell);

                tableCell.BorderProperties.Sides = TableBorderSides.All;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                // Each column caption combines a letter, a subscript l or r for the side, and the
                // unit in parentheses. The d columns are in m and the f columns in kN.
                m_Doc.AddTextRun("d", font);
                m_Doc = AddSubscriptText(m_Doc, "l");
                m_Doc.AddTextRun(" (m)", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("f", font);
                m_Doc = AddSubscriptText(m_Doc, "l");
                m_Doc.AddTextRun(" (kN)", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("d", font);
                m_Doc = AddSubscriptText(m_Doc, "r");
                m_Doc.AddTextRun(" (m)", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("f", font);
                m_Doc = AddSubscriptText(m_Doc, "r");
                m_Doc.AddTextRun(" (kN)", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                tableCell.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
                m_Doc.StartTableCell(tableCell);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("(m)", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            m_Doc.EndTableRow();

            // Reset and white background before the six body rows, as in the other tables.
            tableCell.Reset();
            tableCell.BackColor = Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;

            // In each body row the label is written after SetNormalBoldFont and the values after
            // SetNormalFont, so the font changes inside the row. The values are read from the
            // <item>_dl, _fl, _dr and _fr elements in the header's column order.
            m_Doc.StartTableRow(rowProps);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Vehicle"), tableCell);

            SetNormalFont();
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:vrs_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:vrs_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:vrs_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:vrs_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            // Only the parapets row has a height value. The vehicle, utilities, drains, cornices
            // and other rows put a dash in the height column so each row keeps six cells.
            m_Doc = AddTableCell(m_Doc, "-", tableCell);

            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Parapets"), tableCell);

            SetNormalFont();
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            // parapets_h fills the height column, the sixth cell of this row.
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_h", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);

            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Utilities"), tableCell);

            SetNormalFont();
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:utilities_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:utilities_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:utilities_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:utilities_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            m_Doc = AddTableCell(m_Doc, "-", tableCell);

            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Drains"), tableCell);

            SetNormalFont();
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:drains_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:drains_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:drains_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:drains_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            m_Doc = AddTableCell(m_Doc, "-", tableCell);

            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Cornices"), tableCell);

            SetNormalFont();
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:cornices_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:cornices_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:cornices_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:cornices_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            m_Doc = AddTableCell(m_Doc, "-", tableCell);

            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProps);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Other"), tableCell);

            SetNormalFont();
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:other_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:other_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:other_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            cd = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:other_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(cd, default(int?)), tableCell);
            m_Doc = AddTableCell(m_Doc, "-", tableCell);

            m_Doc.EndTableRow();
            
            // The SDL2 table ends after the "other" row. The empty paragraph after the region
            // spaces it from the uniform-loading heading.
            m_Doc.EndTable();
            #endregion

            m_Doc.AddEmptyParagraph();

            #region Uniform Loading Eurocode
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsUniformLoading"), 1);

            // pprops is created once and indents the flag and value lines of this section and of
            // the service-vehicle section by 33, in the writer's paragraph-indent units.
            ParagraphProperties pprops = m_Doc.CreateParagraphProperties();
            pprops.LeftIndent = 33;

            // As with the quake flag, only the exact text "true" counts. The line then shows the
            // localised "yes" or "no" after the label and a colon.
            bool uniformLoad = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblUniformLoading/MsBuild:eurocode", nsmgr).InnerText == "true";
            str = string.Format("{0}: {1}", rm.GetString("LoadsUniformLoading_eurocode"), uniformLoad ? rm.GetString("yes") : rm.GetString("no"));
            m_Doc = AddParagraph(m_Doc, str, 0, pprops);

            // The user value line is written whatever the eurocode flag says. Its text is
            // formatted with ParseAndFormatNumeric and joined to the label as "label: value".
            str = string.Format("{0}: {1}", rm.GetString("LoadsUniformLoading_userValue"), ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblUniformLoading/MsBuild:user_value", nsmgr).InnerText, default(int?)));
            m_Doc = AddParagraph(m_Doc, str, 0, pprops);

            m_Doc.AddEmptyParagraph();

            #endregion
            #region Service Vehicle
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsServiceVehicle"), 1);

            // Assigns the same indent value again to the pprops object already used above.
            pprops.LeftIndent = 33;
            // Exact "true" check again. The included line is always written, and the table below
            // only when the flag is true.
            bool service = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblServiceVehicle/MsBuild:included", nsmgr).InnerText == "true";
            str = string.Format("{0}: {1}", rm.GetString("LoadsServiceVehicle_included"), service ? rm.GetString("yes") : rm.GetString("no"));
            m_Doc = AddParagraph(m_Doc, str, 0, pprops);

            if (service)
            {
                SetNormalBoldFont();
                gray = Color.FromRgb(191, 191, 191);
                tableCell.BackColor = gray;
                rowProps.IsHeaderRow = true;
                // Four-column table with the standard Parameters, Value and Unit header. Its rows
                // put a dash in the symbol cell and emptyUnit in the unit cell.
                m_Doc.StartTable(4, p);
                m_Doc.StartTableRow(rowProps);
                {
                    tableCell.ColumnSpan = 2;
                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    tableCell.ColumnSpan = 1;
                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Value"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();

                    m_Doc.StartTableCell(tableCell);
                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Unit"), font);
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                }
                m_Doc.EndTableRow();

                tableCell.Reset();
                tableCell.BackColor = Color.FromRgb(255, 255, 255);
                rowProps.IsHeaderRow = false;

                SetNormalFont();
                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsServiceVehicle_type"), tableCell);
                    m_Doc = AddTableCell(m_Doc, "-", tableCell);
                    // str is reused here for the values. The vehicle text is printed unchanged,
                    // while weight and width go through ParseAndFormatNumeric.
                    str = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblServiceVehicle/MsBuild:vehicle", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, str, tableCell);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
                }
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsServiceVehicle_weight"), tableCell);
                    m_Doc = AddTableCell(m_Doc, "-", tableCell);
                    str = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblServiceVehicle/MsBuild:weight", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(str, default(int?)), tableCell);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
                }
                m_Doc.EndTableRow();

                m_Doc.StartTableRow(rowProps);
                {
                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsServiceVehicle_width"), tableCell);
                    m_Doc = AddTableCell(m_Doc, "-", tableCell);
                    str = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblServiceVehicle/MsBuild:width", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(str, default(int?)), tableCell);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tableCell);
                }
                m_Doc.EndTableRow();

                m_Doc.EndTable();
            }
            #endregion

            // Every table opened above has been closed on each branch, so the caller gets the
            // writer back with no table or paragraph left open.
            return m_Doc;
        }
    }
}
