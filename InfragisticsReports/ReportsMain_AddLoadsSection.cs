/*
 * Writes the loads chapter of a Word report by reading values from an XML report document and
 * emitting headings, bordered tables, two inline pictures with captions and localized yes/no lines
 * through the Infragistics Word writer. Control runs straight down one long method in a fixed
 * section order, and a few sections are skipped or shortened by boolean flags or integer codes
 * read from the same XML. Most tables follow one pattern: a grey header row built on one mutable
 * cell-properties object, a Reset back to white, then body rows of label, symbol, value and unit.
 * The writer, the font fields, and the shared table, row, cell and indent property objects carry
 * state from each section into the next, so the order of setter calls matters as much as the calls
 * themselves.
 */
using Infragistics.Documents.Word;
using System;
using System.Text;
using System.Xml;
using System.Resources;
using System.Xml.XPath;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.IO;
using System.Reflection;
using BowStringApp.Struct;
using System.Windows;

namespace InfragisticsReports
{
    public partial class ReportsMain
    {
        /// <summary>
        /// Writes the whole loads chapter into m_Doc in a fixed order: safety factors, combination
        /// factors, wind, earthquake, footways, temperature, hanger prestress, dead loads, LM1 to
        /// LM4, slow lanes, fatigue and abnormal vehicles. It returns the same writer. nsmgr must
        /// map the MsBuild prefix used in every XPath. rm supplies every label, so a missing
        /// resource key shows up as empty text.
        /// </summary>
        private WordDocumentWriter AddLoads_Road(WordDocumentWriter m_Doc
            , XmlDocument doc
            , XmlNamespaceManager nsmgr
            , ResourceManager rm)
        {
            // The chapter heading is numbered through GetTitleNumberedText and marked with
            // heading1key, and the heading styles are set before each paragraph is written.
            string title_text = GetTitleNumberedText(rm.GetString("TitleLoads"));
            // Only the chapter title is prefixed with heading1key and given paragraphTitle. Every
            // section heading further down uses the Heading2 font and no key, so changing the
            // title style here does not touch them.
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + title_text, 1, paragraphTitle);

            SetHeading2Font();
            // Section headings pass no paragraph properties and sit at the margin. Only the
            // traffic-model lines later in the method are handed the indented pp object.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsPartialSafetyFactors"), 1);
            // The bold setting has to be in place before the header runs are added below, because
            // each AddTextRun passes the current font. The switch back to normal waits until the
            // header row is closed.
            SetNormalBoldFont();

            //=============================================
            // Loading factors
            //=============================================

            // Define border style
            TableBorderProperties tbr = m_Doc.CreateTableBorderProperties();
            // tbr only carries the colour and style copied into table_prop. It is not passed to
            // any table directly.
            tbr.Color = Color.FromRgb(0, 0, 0);
            tbr.Style = TableBorderStyle.Single;

            // The same table_prop centres and borders every table in this chapter.
            TableProperties table_prop = m_Doc.CreateTableProperties();
            // Alignment centres each whole table on the page. It does not centre the text inside
            // the cells; only the dead-load header paragraphs ask for paragraphCenter.
            table_prop.Alignment = ParagraphAlignment.Center;
            // Color is a struct and the border style an enum, so these two assignments copy the
            // values. Later edits to tbr would not reach the tables.
            table_prop.BorderProperties.Color = tbr.Color;
            table_prop.BorderProperties.Style = tbr.Style;

            // One row-properties object serves every row in the method. Its IsHeaderRow flag is
            // switched on for each grey block and off for the body, so its value at each
            // StartTableRow decides what kind of row is opened.
            TableRowProperties table_row_header = m_Doc.CreateTableRowProperties();
            table_row_header.IsHeaderRow = true;
            // tcp is the only cell-properties object in the method and is passed to every cell of
            // every table. BackColor, ColumnSpan and border sides are changed on it in place, so a
            // setting stays in force for all later cells until it is reassigned or reset.
            TableCellProperties tcp = m_Doc.CreateTableCellProperties();
            // Header cells are grey, 191,191,191. Each section sets this again before its header
            // because the Reset after the previous header cleared it.
            tcp.BackColor = Color.FromRgb(191, 191, 191);
            // The rotated text direction only reaches this first table's header. The Reset below
            // clears it and it is never set again, so later headers keep normal text.
            tcp.TextDirection = TableCellTextDirection.BottomToTopLeftToRight;

            // Start table
            m_Doc.StartTable(4, table_prop);
            // StartTable, StartTableRow, StartTableCell and StartParagraph are each closed by
            // their End counterpart in reverse order. Every section below keeps this exact
            // nesting.
            m_Doc.StartTableRow(table_row_header);

            // "Parameters" spans the label and symbol columns, so the header is 2 + 1 + 1 cells
            // wide over the four body columns: label, symbol, value and unit.
            tcp.ColumnSpan = 2;
            m_Doc.StartTableCell(tcp);

            // Header text is written as a raw text run with the current font, not through the
            // AddTableCell helper, so the cell and its paragraph are opened and closed explicitly
            // around it.
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            // The span must go back to 1 before the next cell, otherwise Value and Unit would each
            // take two columns.
            tcp.ColumnSpan = 1;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            // Nothing changes on tcp between Value and Unit, so both cells get the same grey,
            // single-column settings.
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            // The header row is closed before tcp is reset and the flag is cleared, so no body
            // cell is started while the grey header settings are still active.
            m_Doc.EndTableRow();

            // tcp is reused for every cell in the method. Reset clears the header settings (grey
            // fill, the column span and the rotated text direction) so the body cells start from
            // defaults, and then the fill is set back to white. Without it every body cell would
            // inherit the last header span.
            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            // Clearing the flag on the shared object before the next StartTableRow is what turns
            // the following rows into ordinary data rows.
            table_row_header.IsHeaderRow = false;

            // The normal font is selected after the header is finished and before any body text,
            // so labels, symbols and values are not bold.
            SetNormalFont();

            m_Doc.StartTableRow(table_row_header);

            // Each body row here is four cells in a fixed order: label, symbol, formatted value,
            // unit. Single-string cells go through the AddTableCell helper, and the writer it
            // returns replaces m_Doc each time.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym0"), tcp);
            // The symbol cell is assembled by hand because it needs a Greek run and a subscript
            // run in one paragraph, which a one-string cell cannot hold.
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            // AddGreekText and AddSubscriptText append to the paragraph opened just above, so both
            // calls must stay between StartParagraph and EndParagraph. Here they produce γ
            // followed by a lowered M0.
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "M0");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Numeric values go through ParseAndFormatNumeric so they display in one format.
            // Category and type texts further down are written raw.
            string value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym0", nsmgr).InnerText;
            // emptyUnit fills the unit column for dimensionless factors so every row keeps four
            // cells.
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            // The eight factor rows, from γM0 to γv, repeat the same shape and differ only in
            // resource key, subscript and element name. Each StartTableRow to EndTableRow block
            // stands alone and can be edited without touching the others.
            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym1"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "M1");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Every read is an absolute XPath from the document root, so it takes the first
            // matching element in document order. value is overwritten for each row and only ever
            // holds the text of the row being built.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            // This row shows γM1 again, the same symbol as the row above. The class 4 factor is
            // told apart only by its label.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym1class4"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "M1");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // The class 4 value comes from the element ym1_class4, whose name has an underscore
            // that the resource key LoadsPartialSafetyFactors_ym1class4 lacks. The two are tied
            // together only by this row.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym1_class4", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym2"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "M2");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ymw"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "MW");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ymw", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            // From γc onwards the subscripts are single lower-case letters, c, s and v, each read
            // from the element of the same letter.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_yc"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "c");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:yc", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ys"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "s");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ys", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_yv"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "v");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // γv is the last row. The table is ended right after it, with no total or footer row.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:yv", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            // Closing the table and then adding an empty paragraph leaves a blank line before the
            // next heading. The other tables are closed the same way, except those whose blank
            // line comes after an enclosing if.
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            // The combination section starts from the state the previous Reset left: white fill,
            // span 1 and the header flag off. Nothing is created anew, and the same tcp, row and
            // table objects are reused.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsCombinationCoefficients"), 1);
            SetNormalBoldFont();

            // Fill and header flag are set again here because the first table's body rows left tcp
            // white and the flag cleared.
            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(4, table_prop);
            m_Doc.StartTableRow(table_row_header);

            // The first header row is three cells: the label block spanning two columns, Value
            // spanning two, and Unit.
            tcp.ColumnSpan = 2;
            // This header uses two rows, drawn as merged cells by border sides. The first-row cell
            // has no bottom border and the matching second-row cell has no top border, so they
            // look like one tall cell.
            tcp.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            // Opening this cell with only the top, left and right sides leaves its bottom edge to
            // the empty cell under it in the second header row.
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("LoadsCombinationCoefficients_PartialFactors"), font);
            // The Greek letter is added with a leading space after the localized label, so the
            // cell reads label, space, γ in one paragraph.
            m_Doc = AddGreekText(m_Doc, " γ");
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            // Only the Value cell is boxed on every side because it does not continue into the row
            // below.
            tcp.BorderProperties.Sides = TableBorderSides.All;
            // ColumnSpan is still 2 here, so "Value" sits above both the ULS and the SLS column of
            // the second header row.
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            tcp.ColumnSpan = 1;
            // The Unit cell is open at the bottom, like the "Parameters" cell, and is closed by
            // the empty cell at the end of the second row.
            tcp.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            // Both header rows keep the header flag, so the two-row block forms the table's header
            // as a whole.
            m_Doc.EndTableRow();

            // Second header row
            m_Doc.StartTableRow(table_row_header);

            // Span 2 aligns this empty cell under the spanned label cell of the first row. A
            // different span would shift ULS and SLS out from under Value.
            tcp.ColumnSpan = 2;
            tcp.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
            // This empty cell completes the merged look under the first-row label. Its bottom
            // border closes the block.
            m_Doc.AddTableCell("", tcp);

            // ULS and SLS are single, fully boxed cells, one under each half of the two-column
            // Value cell.
            tcp.ColumnSpan = 1;
            tcp.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            // ULS and SLS are literal strings, not resource lookups, so they stay the same
            // whatever culture rm uses.
            m_Doc.AddTextRun("ULS", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("SLS", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // The sides go back to the open-top set because the ULS and SLS cells left them at
            // All.
            tcp.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
            // This empty cell completes the Unit block under the first row.
            m_Doc.AddTableCell("", tcp);

            m_Doc.EndTableRow();

            // The header left tcp with partial border sides and a span. The Reset runs before the
            // first body cell so none of that carries into the data rows.
            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            SetNormalFont();

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            // Each combination row carries both an ULS and an SLS value, read from the _ULS and
            // _SLS elements in that column order.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yG"), tcp);
            // Body rows in this table have five cells: label, symbol, ULS value, SLS value and
            // unit.
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "G");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // yG_ULS fills the third cell and yG_SLS the fourth, in the same ULS-then-SLS order as
            // the second header row. Swapping the two reads would swap the columns without any
            // error.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:yG_ULS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:yG_SLS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yQ"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "Q");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:yQ_ULS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:yQ_SLS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yWind"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            // The subscripts wind and temp are fixed English words, not resource strings, so they
            // are not localized with the labels.
            m_Doc = AddSubscriptText(m_Doc, "wind");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:yW_ULS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:yW_SLS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yTemp"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "temp");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // The temperature factor has no ULS value in the report data, so a dash fills that
            // column and keeps the SLS value under its heading.
            m_Doc = AddTableCell(m_Doc, "-", tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:yT_SLS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetNormalBoldFont();

            // The ψ table follows the γ table with no heading of its own, so both appear under the
            // combination-coefficients heading. Only the fill and the header flag are set before
            // it starts.
            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(4, table_prop);
            m_Doc.StartTableRow(table_row_header);

            tcp.ColumnSpan = 1;
            // The ψ table has a single label column instead of a label and a symbol column, so the
            // header is 1 + 3 + 1 cells.
            tcp.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("LoadsCombinationCoefficients_PartialFactors"), font);
            // The title matches the γ table's, with a lower-case ψ instead of γ, so the two tables
            // are told apart only by that letter.
            m_Doc = AddGreekText(m_Doc, " ψ");
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            tcp.BorderProperties.Sides = TableBorderSides.All;
            // "Value" spans the three ψ0, ψ1 and ψ2 columns of the second header row.
            tcp.ColumnSpan = 3;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            // The span goes back to 1 before Unit. Otherwise the unit cell would also cover three
            // columns.
            tcp.ColumnSpan = 1;
            tcp.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            // Second header row
            m_Doc.StartTableRow(table_row_header);

            tcp.ColumnSpan = 1;
            tcp.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
            // This empty cell closes the label block opened in the first header row.
            m_Doc.AddTableCell("", tcp);

            // The three ψ column headings are single, fully boxed cells, one under each column of
            // the spanned Value cell.
            tcp.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            // The column headings use the capital letter Ψ with subscripts 0, 1 and 2, while the
            // table title above uses a lower-case ψ.
            m_Doc = AddGreekText(m_Doc, "Ψ");
            m_Doc = AddSubscriptText(m_Doc, "0");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "Ψ");
            m_Doc = AddSubscriptText(m_Doc, "1");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "Ψ");
            m_Doc = AddSubscriptText(m_Doc, "2");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            tcp.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
            // This empty cell closes the Unit block opened in the first header row.
            m_Doc.AddTableCell("", tcp);

            m_Doc.EndTableRow();

            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            SetNormalFont();

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            // These rows have no symbol cell. After the label come ψ0, ψ1 and ψ2, in the same
            // order as the header.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiTS"), tcp);
            // Each row reads three sibling elements that share a prefix, ts_, udl_, wind_ or
            // temp_, with the suffixes psi0, psi1 and psi2. A row is complete only when all three
            // exist.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:ts_psi0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:ts_psi1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:ts_psi2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            // The unit column is still written for these dimensionless rows, which keeps each
            // row's cell count equal to the header's.
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiUDL"), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:udl_psi0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:udl_psi1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:udl_psi2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiWind"), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:wind_psi0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:wind_psi1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:wind_psi2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiTemp"), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:temp_psi0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:temp_psi1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficients/MsBuild:temp_psi2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            // Wind returns to the plain one-row header: Parameters spanning label and symbol, then
            // Value and Unit.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsWind"), 1);
            SetNormalBoldFont();

            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(4, table_prop);
            m_Doc.StartTableRow(table_row_header);

            tcp.ColumnSpan = 2;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            tcp.ColumnSpan = 1;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            SetNormalFont();

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            // The wind symbols are Latin letters, so the base letter is a plain text run with the
            // current font and only the subscript uses a helper. AddGreekText is not used here.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_vb0"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("v", font);
            m_Doc = AddSubscriptText(m_Doc, "b,0");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Wind speeds carry m/s, while the direction, season, orography and turbulence factors
            // use the empty unit.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:vb0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "[m/s]", tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_vb0_with_traffic"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("v", font);
            // The asterisk is part of the subscript string, so it is lowered together with b,0 and
            // sets this speed apart from the one in the row above.
            m_Doc = AddSubscriptText(m_Doc, "*b,0");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:vb0_traffic", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "[m/s]", tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_cdir"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("c", font);
            m_Doc = AddSubscriptText(m_Doc, "dir");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:cdir", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_cseason"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("c", font);
            m_Doc = AddSubscriptText(m_Doc, "season");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:cseason", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_co"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("c", font);
            m_Doc = AddSubscriptText(m_Doc, "o");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:co", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_kl"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("k", font);
            m_Doc = AddSubscriptText(m_Doc, "l");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:kl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            // z has no subscript, so its symbol paragraph holds a single run. Its value is the
            // only length in the wind table and carries [m].
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_z"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("z", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:z", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "[m]", tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_Terrain"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            // The dash is written as a run inside a hand-built cell. The other symbol-less rows in
            // this method pass their dash to the AddTableCell helper instead.
            m_Doc.AddTextRun("-", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // The terrain category is a label rather than a number, so it skips numeric
            // formatting.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:terrain_cat", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, value, tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            bool exists = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:quake_exists", nsmgr).InnerText == "true";

            // quake_exists is compared exactly with "true", as are the other flags below, so
            // "True" or "1" is read as false and the "no earthquake" line is written instead of
            // the table.
            if (exists)
            {
                // The true branch writes the heading and a four-column table. Its trailing blank
                // line is the one after the if/else, which it shares with the false branch.
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsEarthquakeAnalysis"), 1);
                SetNormalBoldFont();

                tcp.BackColor = Color.FromRgb(191, 191, 191);
                table_row_header.IsHeaderRow = true;

                // Start table
                m_Doc.StartTable(4, table_prop);
                m_Doc.StartTableRow(table_row_header);

                tcp.ColumnSpan = 2;
                m_Doc.StartTableCell(tcp);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                tcp.ColumnSpan = 1;
                m_Doc.StartTableCell(tcp);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tcp);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                tcp.Reset();
                tcp.BackColor = Color.FromRgb(255, 255, 255);
                table_row_header.IsHeaderRow = false;

                SetNormalFont();

                m_Doc.StartTableRow(table_row_header);

                // Structure importance, spectrum type and ground category are printed as the XML
                // text, unformatted, so whatever the element holds appears as it stands.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_StructureImportance"), tcp);
                // For the category rows the symbol column holds a dash because these settings have
                // no symbol.
                m_Doc = AddTableCell(m_Doc, "-", tcp);
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:str_importance", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, value, tcp);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

                m_Doc.EndTableRow();
                m_Doc.StartTableRow(table_row_header);

                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_SpectrumType"), tcp);
                m_Doc = AddTableCell(m_Doc, "-", tcp);
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:sp_type", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, value, tcp);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

                m_Doc.EndTableRow();
                m_Doc.StartTableRow(table_row_header);

                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_GroundCategory"), tcp);
                m_Doc = AddTableCell(m_Doc, "-", tcp);
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:ground_cat", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, value, tcp);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

                m_Doc.EndTableRow();
                m_Doc.StartTableRow(table_row_header);

                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_ag"), tcp);
                m_Doc.StartTableCell(tcp);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("a", font);
                m_Doc = AddSubscriptText(m_Doc, "g");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                // ground_acc is the only earthquake value with a physical unit. The ψ2,1 row below
                // is dimensionless and uses emptyUnit.
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:ground_acc", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                // The unit is built as three runs so the exponent can be superscripted. m/s² is
                // written the same way as kN/m² below.
                m_Doc.StartTableCell(tcp);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("[m/s", font);
                m_Doc = AddSuperscriptText(m_Doc, "2");
                m_Doc.AddTextRun("]", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.EndTableRow();
                m_Doc.StartTableRow(table_row_header);

                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_y21"), tcp);
                m_Doc.StartTableCell(tcp);
                m_Doc.StartParagraph();
                // The subscript 2,1 is one run, so the comma is lowered along with both digits.
                m_Doc = AddGreekText(m_Doc, "Ψ");
                m_Doc = AddSubscriptText(m_Doc, "2,1");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:psi21", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

                m_Doc.EndTableRow();
                m_Doc.EndTable();
            }
            else
            {
                // The heading font is set before the single line, so the no-earthquake sentence is
                // styled like the heading it replaces.
                SetHeading2Font();
                // Without an earthquake only a single line is written under the heading, with no
                // table.
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_No"), 0);
            }
            // This blank paragraph follows both branches, coming after either the earthquake table
            // or the single line.
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            // The footway heading is followed by a picture and its caption before the table, so
            // the bold font is only selected after the caption.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsLiveOnFootways"), 1);

            // Pictures are loaded from the images folder next to the running assembly. A missing
            // file makes BitmapImage throw and stops the report.
            string pic_url = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\loads_footways.png");
            // BitmapImage loads the file named by the absolute file Uri. The resulting
            // BitmapSource is what CreateInlinePicture takes.
            BitmapSource bmp_source = new BitmapImage(new Uri(pic_url));
            InlinePicture pic = m_Doc.CreateInlinePicture(bmp_source);
            // The picture is given a fixed display size rather than the bitmap's own size.
            pic.Size = new Size(360, 58);
            // paragraphCenter centres the paragraph that holds the picture, so the image sits in
            // the middle of the text width.
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddInlinePicture(pic);
            m_Doc.EndParagraph();

            m_Doc.AddEmptyParagraph();
            // The caption comes after an empty paragraph, below the picture.
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigLoadsLiveOnFootways"));

            //=============================================

            SetNormalBoldFont();

            // The footway table uses the same grey header pattern as the wind table and has two
            // body rows.
            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(4, table_prop);
            m_Doc.StartTableRow(table_row_header);

            tcp.ColumnSpan = 2;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            tcp.ColumnSpan = 1;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            SetNormalFont();

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsLiveOnFootways_qfk"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("q", font);
            m_Doc = AddSubscriptText(m_Doc, "fk");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // qfk is a load per area, so its unit cell is built by hand with a superscript 2 after
            // kN/m.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsLiveLoadsOnFootways/MsBuild:qfk", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kN/m", font);
            m_Doc = AddSuperscriptText(m_Doc, "2");
            m_Doc.AddTextRun("]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsLiveOnFootways_CombCoeff"), tcp);
            // Footway combination factor rows have no symbol, so a dash stands in that column.
            m_Doc = AddTableCell(m_Doc, "-", tcp);
            // comb_coeff is numeric and formatted, unlike the earthquake category values that also
            // carry a dash symbol.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsLiveLoadsOnFootways/MsBuild:comb_coeff", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTemperature"), 1);
            SetNormalBoldFont();

            // Temperature uses the standard header, and only its three body rows differ.
            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(4, table_prop);
            m_Doc.StartTableRow(table_row_header);

            tcp.ColumnSpan = 2;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            tcp.ColumnSpan = 1;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            SetNormalFont();

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            // Each temperature row is T with a subscript, min,d, max,d or k, read from tmind,
            // tmaxd and tk in tblLoadsTemperature.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTemperature_tmind"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("T", font);
            m_Doc = AddSubscriptText(m_Doc, "min,d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTemperature/MsBuild:tmind", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTemperature_tmaxd"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("T", font);
            m_Doc = AddSubscriptText(m_Doc, "max,d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTemperature/MsBuild:tmaxd", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTemperature_tk"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("T", font);
            m_Doc = AddSubscriptText(m_Doc, "k");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTemperature/MsBuild:tk", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            XmlNode node_hanger = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsHangersPrestress/MsBuild:hasPrestress", nsmgr);
            // hasPrestress is the one flag here that is null-checked, so a report with no hanger
            // prestress table just skips the section. Every other SelectSingleNode(...).InnerText
            // in this method throws a NullReferenceException when its element is missing.
            // bool.Parse ignores case and surrounding white space, so "True" counts here, but it
            // throws a FormatException on any other text such as "1" or an empty element.
            bool hanger_exists = node_hanger != null && bool.Parse(node_hanger.InnerText);

            // When the flag is false or the element is absent, nothing of the hanger section is
            // written, not even its heading, and the dead-load heading follows directly.
            if (hanger_exists)
            {
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsHangerPrestress"), 1);
                SetNormalBoldFont();

                tcp.BackColor = Color.FromRgb(191, 191, 191);
                table_row_header.IsHeaderRow = true;

                // Start table
                m_Doc.StartTable(3, table_prop);
                // This table is declared with three columns, so its header is three single cells,
                // Parameters, Value and Unit, with no span and no symbol column.
                m_Doc.StartTableRow(table_row_header);

                m_Doc.StartTableCell(tcp);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tcp);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tcp);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                // After the Reset the body rows are white. Each hanger row has only a label, a
                // value and a unit.
                tcp.Reset();
                tcp.BackColor = Color.FromRgb(255, 255, 255);
                table_row_header.IsHeaderRow = false;

                SetNormalFont();

                //=============================================

                XmlNodeList nodeList = doc.SelectNodes(@"/MsBuild:ReportsData/MsBuild:tblLoadsHangersPrestress", nsmgr);

                // nodeList holds every tblLoadsHangersPrestress element under ReportsData, one per
                // row. The hasPrestress flag came from one of them, so the list is never empty
                // when this code runs.
                int hanger = 0;
                foreach (XmlNode node in nodeList)
                {
                    // Each pass writes one complete row and ends it before the next element is
                    // taken.
                    m_Doc.StartTableRow(table_row_header);

                    // The pre-increment numbers the rows from 1, so three elements give "Hanger
                    // 1", "Hanger 2" and "Hanger 3". The counter never resets because this loop
                    // runs once per report.
                    m_Doc = AddTableCell(m_Doc, String.Format("{0} {1}", rm.GetString("Hanger"), ++hanger), tcp);
                    // The path is relative to the current element, so each row reads its own
                    // prestress child. A hanger element without one throws.
                    value = node.SelectSingleNode(@"MsBuild:prestress", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                    // [kN] is fixed text on every hanger row.
                    m_Doc = AddTableCell(m_Doc, "[kN]", tcp);

                    m_Doc.EndTableRow();
                }

                m_Doc.EndTable();
                // The blank line sits inside the branch, so skipping the hangers adds no extra
                // empty paragraph.
                m_Doc.AddEmptyParagraph();
            }

            SetHeading2Font();
            // The dead-load heading is written without the bold switch. The picture and caption
            // come first, and SetNormalBoldFont is only called after the caption.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsSDL2"), 1);

            //=============================================

            pic_url = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\loads_SDL2.png");
            // The dead-load figure follows the same path rule as the footway picture.
            bmp_source = new BitmapImage(new Uri(pic_url));
            pic = m_Doc.CreateInlinePicture(bmp_source);
            // This picture has its own fixed size, set apart from the footway figure's 360 by 58.
            pic.Size = new Size(355, 67);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddInlinePicture(pic);
            m_Doc.EndParagraph();

            m_Doc.AddEmptyParagraph();
            // The caption text comes from the FigLoadsSDL2 resource and is placed after a blank
            // paragraph, like the footway caption.
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigLoadsSDL2"));
            SetNormalBoldFont();

            //=============================================

            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(6, table_prop);
            // This table has three header rows, all flagged as header rows and built with the
            // open-border technique used in the combination table.
            m_Doc.StartTableRow(table_row_header);

            // The dead-load table has six columns: type, then distance and force for the left
            // side, distance and force for the right side, and height. Its header is 1 + 5 cells,
            // then 1 + 2 + 2 + 1, then six single cells.
            tcp.ColumnSpan = 1;
            tcp.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            // This empty top cell, with its bottom border left open, starts the type block that
            // runs down three header rows.
            m_Doc.AddTableCell("", tcp);

            // Span 5 covers left distance, left force, right distance, right force and height, so
            // 1 + 5 fills the six declared columns.
            tcp.ColumnSpan = 5;
            tcp.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tcp);
            // Unlike the other tables, every dead-load header paragraph is centred with
            // paragraphCenter.
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_LoadAndPosition"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(table_row_header);
            
            tcp.ColumnSpan = 1;
            // The middle row leaves both top and bottom open so the type block continues across
            // it.
            tcp.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_Type"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // Each side heading spans its distance and force columns.
            tcp.ColumnSpan = 2;
            tcp.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_LeftSide"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            tcp.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_RightSide"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            tcp.ColumnSpan = 1;
            // The height heading is open at the bottom and joins the "(m)" unit cell in the row
            // below.
            tcp.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_Height"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(table_row_header);

            tcp.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
            // This empty cell closes the bottom of the type block.
            m_Doc.AddTableCell("", tcp);

            tcp.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph(paragraphCenter);
            // Each column heading combines a letter, a subscript side letter l or r, and a
            // bracketed unit in one paragraph: metres for the d columns and kN for the f columns.
            m_Doc.AddTextRun("d", font);
            m_Doc = AddSubscriptText(m_Doc, "l");
            m_Doc.AddTextRun(" (m)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("f", font);
            m_Doc = AddSubscriptText(m_Doc, "l");
            m_Doc.AddTextRun(" (kN)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("d", font);
            m_Doc = AddSubscriptText(m_Doc, "r");
            m_Doc.AddTextRun(" (m)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("f", font);
            m_Doc = AddSubscriptText(m_Doc, "r");
            m_Doc.AddTextRun(" (kN)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // This last header cell has an open top and a closed bottom, which ends the height
            // block from the row above. It carries only the unit.
            tcp.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("(m)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            // The body rows start from defaults with a white fill, as in the other tables.
            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            m_Doc.StartTableRow(table_row_header);
            // The font fields are read when a cell is written, so the bold or normal switch has to
            // come before each AddTableCell call. Here the row label is bold and the values are
            // normal.
            SetNormalBoldFont();

            // Body rows are 1 + 4 + 1 cells: a bold label, four formatted values, then either a
            // dash or the parapet height.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Vehicle"), tcp);
            SetNormalFont();
            // The values are written in the header order: left distance, left force, right
            // distance, right force.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:vrs_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:vrs_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:vrs_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:vrs_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            // Only the parapets row has a height value. The other rows put a dash in the height
            // column to keep the six cells aligned.
            m_Doc = AddTableCell(m_Doc, "-", tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            SetNormalBoldFont();
            // Parapets is the only row with five numeric reads. Its height goes into the last cell
            // instead of a dash.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Parapets"), tcp);
            SetNormalFont();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            // parapets_h fills the height column, which only this row uses.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:parapets_h", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Utilities"), tcp);
            SetNormalFont();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:utilities_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:utilities_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:utilities_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:utilities_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "-", tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Drains"), tcp);
            SetNormalFont();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:drains_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:drains_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:drains_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:drains_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "-", tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Cornices"), tcp);
            SetNormalFont();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:cornices_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:cornices_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:cornices_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:cornices_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "-", tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            SetNormalBoldFont();
            // Other is the last dead-load row. Like utilities, drains and cornices, it ends with a
            // dash.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Other"), tcp);
            SetNormalFont();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:other_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:other_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:other_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSDL2/MsBuild:other_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "-", tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            // The traffic heading is written without pp, at the margin. The LM headings after it
            // are indented.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTraffic"), 1);
            // pp is shared by every indented paragraph from here to the end, and its LeftIndent is
            // changed in place. The LM3 branch raises it to 66, so each later section sets it back
            // to 33 before use. Dropping one of those resets would indent the following paragraphs
            // twice as far.
            ParagraphProperties pp = m_Doc.CreateParagraphProperties();
            pp.LeftIndent = 33;

            // The LM1 heading is indented by 33 under the traffic heading, and LM2 to LM4 use the
            // same indent.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTrafficLM1"), 1, pp);

            //=============================================

            SetNormalBoldFont();

            // The LM1 table uses the standard two-column Parameters header.
            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(4, table_prop);
            m_Doc.StartTableRow(table_row_header);

            tcp.ColumnSpan = 2;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            tcp.ColumnSpan = 1;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            SetNormalFont();

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            // LM1 has seven α rows: three under the tandem-system label and four under the UDL
            // label. Only their subscripts tell them apart.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM1_aq_TS"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            // The α symbol is drawn by AddGreekA instead of AddGreekText, and the subscript tells
            // the lanes apart.
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "Q1");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // The tandem-system elements follow the subscript: lm1_aQ_1 for Q1, lm1_aQ_2 for Q2
            // and lm1_aQ_i for Qi.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm1_aQ_1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            // The same label is used for all three tandem-system rows. Only the subscript, Q1, Q2
            // or Qi, separates them.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM1_aq_TS"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "Q2");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm1_aQ_2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM1_aq_TS"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "Qi");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm1_aQ_i", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            // From here on the label switches to the UDL resource key and the subscripts switch to
            // lower-case q.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM1_aq_UDL"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "q1");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // The lower-case q elements, such as lm1_aq_1, hold the UDL factors. The upper-case Q
            // elements above hold the tandem-system factors, so the element names differ only by
            // case.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm1_aq_1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM1_aq_UDL"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "q2");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm1_aq_2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            // Three UDL rows share this label. They are told apart by the subscript q1, q2, qi or
            // qr.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM1_aq_UDL"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "qi");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm1_aq_i", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM1_aq_UDL"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "qr");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // The qr row reads lm1_aq_r. It is the fourth UDL row and the last row of the LM1
            // table.
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm1_aq_r", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            // LM2 is written with pp still at 33, so its heading lines up with the LM1 heading.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTrafficLM2"), 1, pp);
            SetNormalBoldFont();

            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(4, table_prop);
            m_Doc.StartTableRow(table_row_header);

            tcp.ColumnSpan = 2;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            tcp.ColumnSpan = 1;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            SetNormalFont();

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            // LM2 reuses the LM1 tandem-system label because its single factor is shown as α with
            // subscript Q.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM1_aq_TS"), tcp);
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "Q");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm2_aQ", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            // LM3
            exists = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm3_exists", nsmgr).InnerText == "true";

            // When lm3_exists is not exactly "true", the else branch writes one indented line in
            // place of the heading, the type line and the table.
            if (exists)
            {
                SetHeading2Font();

                // The simultaneity flag is shown as yes or no on the LM3 heading line, and it also
                // decides whether the table below is written.
                bool lm3_lm1_simult = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm3_lm1_simult", nsmgr).InnerText == "true";

                // The yes and no words are read from rm, so they follow the resource culture like
                // the heading text.
                String str = String.Format("{0}: {1}", rm.GetString("LoadsTrafficLM3"), (lm3_lm1_simult ? rm.GetString("yes") : rm.GetString("no")));
                m_Doc = AddParagraph(m_Doc, str, 1, pp);

                // The normal font is set after the heading line, so the type line below is not
                // written in the heading font.
                SetNormalFont();
                // The LM3 details sit one step deeper than the LM3 heading. The indent stays at 66
                // until the LM4 section resets it.
                pp.LeftIndent = 66;

                // lm3_load is printed as it stands, without numeric formatting.
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm3_load", nsmgr).InnerText;
                
                str = String.Format("{0}: {1}", rm.GetString("LoadsTrafficLM3_Type"), value);
                // The type line is the only LM3 detail written when lm3_lm1_simult is false. It
                // sits at indent 66.
                m_Doc = AddParagraph(m_Doc, str, 0, pp);

                //=============================================

                if (lm3_lm1_simult)
                {
                    // The s and ψ1 table is written only when LM3 acts together with LM1.
                    // Otherwise the section ends after the vehicle type line.
                    m_Doc.AddEmptyParagraph();
                    SetNormalBoldFont();

                    // The header setup here is the same grey two-column pattern as in the other
                    // four-column tables.
                    tcp.BackColor = Color.FromRgb(191, 191, 191);
                    table_row_header.IsHeaderRow = true;

                    // Start table
                    m_Doc.StartTable(4, table_prop);
                    m_Doc.StartTableRow(table_row_header);

                    tcp.ColumnSpan = 2;
                    m_Doc.StartTableCell(tcp);

                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                    m_Doc.EndParagraph();

                    m_Doc.EndTableCell();
                    tcp.ColumnSpan = 1;
                    m_Doc.StartTableCell(tcp);

                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Value"), font);
                    m_Doc.EndParagraph();

                    m_Doc.EndTableCell();
                    m_Doc.StartTableCell(tcp);

                    m_Doc.StartParagraph();
                    m_Doc.AddTextRun(rm.GetString("Unit"), font);
                    m_Doc.EndParagraph();

                    m_Doc.EndTableCell();
                    m_Doc.EndTableRow();

                    tcp.Reset();
                    tcp.BackColor = Color.FromRgb(255, 255, 255);
                    table_row_header.IsHeaderRow = false;

                    SetNormalFont();

                    //=============================================

                    m_Doc.StartTableRow(table_row_header);

                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM3_s"), tcp);
                    // The symbol s needs no subscript, so it goes through the one-string helper
                    // instead of a hand-built paragraph.
                    m_Doc = AddTableCell(m_Doc, "s", tcp);
                    value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm3_s", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                    m_Doc = AddTableCell(m_Doc, "[m]", tcp);

                    m_Doc.EndTableRow();
                    m_Doc.StartTableRow(table_row_header);

                    // The two ψ1 rows read separate elements, lm3_psi1_ts and lm3_psi1_udl, but
                    // show the same symbol. Only the label says which load each one belongs to.
                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM3_TS"), tcp);
                    m_Doc.StartTableCell(tcp);
                    m_Doc.StartParagraph();
                    // Here ψ1 is written as one Greek run with no subscript, unlike the ψ rows in
                    // the earlier tables.
                    m_Doc = AddGreekText(m_Doc, "Ψ1");
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm3_psi1_ts", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

                    m_Doc.EndTableRow();
                    m_Doc.StartTableRow(table_row_header);

                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrafficLM3_UDL"), tcp);
                    m_Doc.StartTableCell(tcp);
                    m_Doc.StartParagraph();
                    m_Doc = AddGreekText(m_Doc, "Ψ1");
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm3_psi1_udl", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

                    m_Doc.EndTableRow();
                    // No blank paragraph follows inside the branch. The one after the whole
                    // if/else serves every LM3 outcome.
                    m_Doc.EndTable();
                }
            }
            else
            {
                // The heading font is set before the not-present line so it looks like the heading
                // it stands in for.
                SetHeading2Font();
                // In this branch the indent was never raised, but it is set here anyway so the
                // "not present" line is written at the same 33 as the other model headings.
                pp.LeftIndent = 33;
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTrafficLM3NotPresent"), 0, pp);
            }
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            // This reset undoes the 66 set inside the LM3 branch before the LM4 line is written.
            pp.LeftIndent = 33;
            // The flag read from lm4_exists only chooses between yes and no for the line below.
            bool lm4_both = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsTraffic/MsBuild:lm4_exists", nsmgr).InnerText == "true";
            // The LM4 line is a single yes or no answer with no table.
            String string_text = String.Format("{0}: {1}", rm.GetString("LoadsTrafficLM4"), (lm4_both ? rm.GetString("yes") : rm.GetString("no")));
            // The LM4 answer is written at indent 33, with no table and a blank line after it.
            m_Doc = AddParagraph(m_Doc, string_text, 0, pp);
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            // The slow-lanes heading has no pp. The direction and automatic lines after it are
            // written at indent 33.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsSlowLanesFatigue"), 1);
            pp.LeftIndent = 33;

            // int.Parse throws on non-integer text. An integer that matches none of the three
            // directions below is still cast without error, and then no direction paragraph is
            // written at all.
            BP_LOAD_TRAFFIC_DIR direction = (BP_LOAD_TRAFFIC_DIR)int.Parse(doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSlowLanesForFatigue/MsBuild:traffic_dir", nsmgr).InnerText);

            // Each direction value has its own localized sentence.
            if (direction == BP_LOAD_TRAFFIC_DIR.BOTH)
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsSlowLanesFatigue_DirectionsBoth"), 0, pp);
            else if (direction == BP_LOAD_TRAFFIC_DIR.LHS)
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsSlowLanesFatigue_DirectionsLeft"), 0, pp);
            else if (direction == BP_LOAD_TRAFFIC_DIR.RHS)
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsSlowLanesFatigue_DirectionsRight"), 0, pp);

            // Each automatic flag is printed here and also decides below whether that side's
            // distance row is written.
            bool left_automatic = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSlowLanesForFatigue/MsBuild:left_automatic", nsmgr).InnerText == "true";
            string_text = String.Format("{0}: {1}", rm.GetString("LoadsSlowLanesFatigue_LeftAutomatic"), (left_automatic ? rm.GetString("yes") : rm.GetString("no")));
            m_Doc = AddParagraph(m_Doc, string_text, 0, pp);

            bool right_automatic = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSlowLanesForFatigue/MsBuild:right_automatic", nsmgr).InnerText == "true";
            string_text = String.Format("{0}: {1}", rm.GetString("LoadsSlowLanesFatigue_RightAutomatic"), (right_automatic ? rm.GetString("yes") : rm.GetString("no")));
            m_Doc = AddParagraph(m_Doc, string_text, 1, pp);

            //=============================================

            SetNormalBoldFont();

            // The table header is written even when both automatic flags are true, because the two
            // rows after the conditional ones are always present.
            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(4, table_prop);
            m_Doc.StartTableRow(table_row_header);

            tcp.ColumnSpan = 2;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            tcp.ColumnSpan = 1;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            SetNormalFont();

            //=============================================

            if (!left_automatic)
            {
                // With left_automatic false and right_automatic true, the table gets this row and
                // then the two fixed rows, three body rows in all.
                m_Doc.StartTableRow(table_row_header);

                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSlowLanesFatigue_LeftCenterDistanceToEdge"), tcp);
                m_Doc = AddTableCell(m_Doc, "-", tcp);
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSlowLanesForFatigue/MsBuild:left_dist", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                m_Doc = AddTableCell(m_Doc, "[m]", tcp);

                m_Doc.EndTableRow();
            }

            //=============================================

            if (!right_automatic)
            {
                m_Doc.StartTableRow(table_row_header);

                // When both sides are entered by hand, the right row comes after the left one, so
                // left always appears first.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSlowLanesFatigue_RightCenterDistanceToEdge"), tcp);
                m_Doc = AddTableCell(m_Doc, "-", tcp);
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSlowLanesForFatigue/MsBuild:right_dist", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                m_Doc = AddTableCell(m_Doc, "[m]", tcp);

                m_Doc.EndTableRow();
            }

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            // This row and the next are always written, whatever the direction and automatic
            // flags.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSlowLanesFatigue_DistanceExpansionPoints"), tcp);
            m_Doc = AddTableCell(m_Doc, "-", tcp);
            // The element read for the expansion-points row is dist_if_joints. Like the side
            // distances, its unit is [m].
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSlowLanesForFatigue/MsBuild:dist_if_joints", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "[m]", tcp);

            m_Doc.EndTableRow();

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSlowLanesFatigue_SlowLaneWidth"), tcp);
            m_Doc = AddTableCell(m_Doc, "-", tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsSlowLanesForFatigue/MsBuild:slow_lane_width", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "[m]", tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsFatigue"), 1);
            pp.LeftIndent = 33;

            // traffic is assigned in every case, including default, which C# requires before the
            // variable is read in String.Format below.
            String traffic;
            // Any integer that is not one of the five listed cases falls to default, so the line
            // reads "label: " with nothing after it rather than failing.
            switch ((BP_FATLOAD_TRAFFIC_ENUM)int.Parse(doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsFatigue/MsBuild:type", nsmgr).InnerText))
            {
                // Each known fatigue traffic value maps to its own resource key. The integer in
                // tblLoadsFatigue/type is cast straight to the enum before the switch compares it.
                case BP_FATLOAD_TRAFFIC_ENUM.MOTOR_HIGH:
                    traffic = rm.GetString("LoadsFatigue_TypeOfTraffic_MOTOR_HIGH");
                    break;
                case BP_FATLOAD_TRAFFIC_ENUM.MOTOR_MED:
                    traffic = rm.GetString("LoadsFatigue_TypeOfTraffic_MOTOR_MED");
                    break;
                case BP_FATLOAD_TRAFFIC_ENUM.MAIN_LOW:
                    traffic = rm.GetString("LoadsFatigue_TypeOfTraffic_MAIN_LOW");
                    break;
                case BP_FATLOAD_TRAFFIC_ENUM.LOCAL_LOW:
                    traffic = rm.GetString("LoadsFatigue_TypeOfTraffic_LOCAL_LOW");
                    break;
                case BP_FATLOAD_TRAFFIC_ENUM.CUSTOM:
                    traffic = rm.GetString("LoadsFatigue_TypeOfTraffic_CUSTOM");
                    break;
                default:
                    traffic = "";
                    break;
            }

            // The traffic type line is written before the fatigue table.
            string_text = String.Format("{0}: {1}", rm.GetString("LoadsFatigue_TypeOfTraffic"), traffic);
            m_Doc = AddParagraph(m_Doc, string_text, 1, pp);

            //=============================================

            SetNormalBoldFont();

            // The fatigue table has three rows, each with a dash in the symbol column.
            tcp.BackColor = Color.FromRgb(191, 191, 191);
            table_row_header.IsHeaderRow = true;

            // Start table
            m_Doc.StartTable(4, table_prop);
            m_Doc.StartTableRow(table_row_header);

            tcp.ColumnSpan = 2;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            tcp.ColumnSpan = 1;
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcp);

            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();

            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            tcp.Reset();
            tcp.BackColor = Color.FromRgb(255, 255, 255);
            table_row_header.IsHeaderRow = false;

            SetNormalFont();

            //=============================================

            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsFatigue_MeanGrossWeight"), tcp);
            m_Doc = AddTableCell(m_Doc, "-", tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsFatigue/MsBuild:mean", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, "[kN]", tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            // The truck-count label is built by hand so the exponent 6 can be raised after the
            // localized text.
            m_Doc.StartTableCell(tcp);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("LoadsFatigue_NumberOfTrucks"), font);
            // The label scales the figure by a factor of ten to the sixth, so a stored value of
            // 0.5 is read as 500 000 trucks. The value itself is formatted unchanged.
            m_Doc.AddTextRun(" (x 10", font);
            m_Doc = AddSuperscriptText(m_Doc, "6");
            m_Doc.AddTextRun(")", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc = AddTableCell(m_Doc, "-", tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsFatigue/MsBuild:N_trucks", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

            m_Doc.EndTableRow();
            m_Doc.StartTableRow(table_row_header);

            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsFatigue_BridgeServiceLife"), tcp);
            m_Doc = AddTableCell(m_Doc, "-", tcp);
            value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsFatigue/MsBuild:service_life", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
            // The unit cell takes a localized "years" string, not a fixed bracketed unit like the
            // other rows.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsFatigue_years"), tcp);

            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();

            //=============================================

            SetHeading2Font();
            // The abnormal heading is always written with a yes or no answer. Everything after it
            // depends on the flag.
            bool abnormal = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:abnormal_exists", nsmgr).InnerText == "true";

            // The abnormal heading passes no pp, so it sits at the margin, unlike the indented
            // detail lines inside the branch.
            m_Doc = AddParagraph(m_Doc, String.Format("{0}: {1}", rm.GetString("LoadsAbnormal"), (abnormal ? rm.GetString("yes") : rm.GetString("no"))), 0);

            if(abnormal)
            {
                //=============================================

                m_Doc.AddEmptyParagraph();

                // Indent 33 applies to the type line and the LM1 line below.
                pp.LeftIndent = 33;

                // The abnormal vehicle type is printed as raw text.
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:type", nsmgr).InnerText;
                m_Doc = AddParagraph(m_Doc, String.Format("{0}: {1}", rm.GetString("LoadsAbnormal_Type"), value), 0, pp);

                //=============================================

                bool simult = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:lm1_simult", nsmgr).InnerText == "true";
                // The LM1 simultaneity answer decides the extra rows in the table below.
                m_Doc = AddParagraph(m_Doc, String.Format("{0}: {1}", rm.GetString("LoadsAbnormal_LM1"), (simult ? rm.GetString("yes") : rm.GetString("no"))), 1, pp);

                //=============================================

                SetNormalBoldFont();

                tcp.BackColor = Color.FromRgb(191, 191, 191);
                table_row_header.IsHeaderRow = true;

                // Start table
                m_Doc.StartTable(4, table_prop);
                m_Doc.StartTableRow(table_row_header);

                tcp.ColumnSpan = 2;
                m_Doc.StartTableCell(tcp);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                tcp.ColumnSpan = 1;
                m_Doc.StartTableCell(tcp);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tcp);

                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();

                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                tcp.Reset();
                tcp.BackColor = Color.FromRgb(255, 255, 255);
                table_row_header.IsHeaderRow = false;

                SetNormalFont();

                //=============================================

                m_Doc.StartTableRow(table_row_header);

                // The weight, width and dynamic coefficient rows are written whenever abnormal is
                // true. The rows after them depend on simult.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsAbnormal_Weight"), tcp);
                m_Doc = AddTableCell(m_Doc, "-", tcp);
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:weight", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                m_Doc = AddTableCell(m_Doc, "[kN]", tcp);

                m_Doc.EndTableRow();
                m_Doc.StartTableRow(table_row_header);

                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsAbnormal_Width"), tcp);
                m_Doc = AddTableCell(m_Doc, "-", tcp);
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:width", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                m_Doc = AddTableCell(m_Doc, "[m]", tcp);

                m_Doc.EndTableRow();
                m_Doc.StartTableRow(table_row_header);

                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsAbnormal_DynamicCoeff"), tcp);
                m_Doc = AddTableCell(m_Doc, "-", tcp);
                value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:dyn_coeff", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

                m_Doc.EndTableRow();

                //=============================================

                if (simult)
                {
                    // With simult true the body grows from three to six rows: minimum spacing,
                    // then ψ1 for the LM1 tandem system and ψ1 for the UDL.
                    m_Doc.StartTableRow(table_row_header);

                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsAbnormal_MinimumSpacing"), tcp);
                    m_Doc = AddTableCell(m_Doc, "-", tcp);
                    value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:min_spacing", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                    m_Doc = AddTableCell(m_Doc, "[m]", tcp);

                    m_Doc.EndTableRow();
                    m_Doc.StartTableRow(table_row_header);

                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsAbnormal_LM1_TS"), tcp);
                    m_Doc.StartTableCell(tcp);
                    m_Doc.StartParagraph();
                    // These two ψ1 rows use a capital Ψ and a separate subscript 1, unlike the
                    // single Ψ1 run in the LM3 table.
                    m_Doc = AddGreekText(m_Doc, "Ψ");
                    m_Doc = AddSubscriptText(m_Doc, "1");
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:comb_coeff_lm1_ts", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

                    m_Doc.EndTableRow();
                    m_Doc.StartTableRow(table_row_header);

                    m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsAbnormal_LM1_UDL"), tcp);
                    m_Doc.StartTableCell(tcp);
                    m_Doc.StartParagraph();
                    m_Doc = AddGreekText(m_Doc, "Ψ");
                    m_Doc = AddSubscriptText(m_Doc, "1");
                    m_Doc.EndParagraph();
                    m_Doc.EndTableCell();
                    value = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:comb_coeff_lm1_udl", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tcp);
                    m_Doc = AddTableCell(m_Doc, emptyUnit, tcp);

                    m_Doc.EndTableRow();
                }

                // EndTable sits outside the simult block, so the table is closed in both cases.
                m_Doc.EndTable();
                m_Doc.AddEmptyParagraph();

                //=============================================

                SetHeading2Font();
                // The heading font set just above replaces the normal font left by the table, and
                // pp stays at 33 for the footway line.
                pp.LeftIndent = 33;

                // The footway simultaneity line is written only inside the abnormal branch, with
                // the indent reset to 33 just above.
                bool foot_simult = doc.SelectSingleNode(@"/MsBuild:ReportsData/MsBuild:tblLoadsAbnormal/MsBuild:foot_simult", nsmgr).InnerText == "true";
                // foot_simult is read only when abnormal is true, so a report without abnormal
                // vehicles never needs that element.
                m_Doc = AddParagraph(m_Doc, String.Format("{0}: {1}", rm.GetString("LoadsAbnormal_Foot"), (foot_simult ? rm.GetString("yes") : rm.GetString("no"))), 1, pp);
            }

            // m_Doc now holds the writer last returned by the helpers, with every section of the
            // chapter appended in order.
            return m_Doc;
        }
    }
}
