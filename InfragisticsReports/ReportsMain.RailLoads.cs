/*
 * Writes the loads chapter of a railway bridge report into an Infragistics WordDocumentWriter.
 * Every number and flag comes from an XML data document through XPath queries in the MsBuild
 * namespace, and every caption comes from a ResourceManager. AddLoads_Rail runs as one straight
 * sequence: safety factors, gamma and psi combination coefficients, wind, an optional earthquake
 * table, optional hanger prestress, the SDL2 figure and table, maintenance walkways, temperature,
 * train load models, fatigue, heavy traffic and dynamic mass factors. One table, row and cell
 * property set is shared by all tables and switched between heading and body settings, and the
 * class's font helpers change a shared font field, so the order of these calls decides how each
 * cell looks. Writer calls nest as table, row, cell and paragraph, each closed by its End call in
 * reverse order, and each row here fills exactly the column count given to StartTable.
 */
using BowStringApp;
using BowStringApp.Struct;
using CalveVia;
using PelraNex;
using Infragistics.Documents.Word;
using PassiveView;
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;

namespace InfragisticsReports
{
    /// <summary>
    /// Class to apply Infragistics DLL and generate reports
    /// </summary>
    public partial class ReportsMain : IReportsMain
    {
        #region Loads

        /// <summary>
        /// Method to add loads data of railway bridge loads data to a WordDocumentWriter
        /// document.
        /// </summary>
        /// <param name="m_Doc">WordDocumentWriter document</param>
        /// <param name="doc">XmlDocument with data</param>
        /// <param name="nsmgr">Namespace manager</param>
        /// <param name="rm">Resource manager with localizable data</param>
        /// <returns>WordDocumentWriter document</returns>
        private WordDocumentWriter AddLoads_Rail(WordDocumentWriter m_Doc, XmlDocument doc,
                                            XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            // A single scratch string carries each XML value to its cell. Every cell that prints
            // it is preceded by a fresh read, so no value carries over from one row into the next.
            String value;
            // The caption is the localized TitleLoads text passed through GetTitleNumberedText.
            // heading1key is put in front of it in the AddParagraph call below, not here.
            String caption = GetTitleNumberedText(rm.GetString("TitleLoads"));
            // The Set...Font helpers change the shared `font` field that later text runs read.
            // Each call must come before the text it is meant to style.
            SetHeading1Font();
            // This is the only paragraph in the chapter written with paragraphTitle. Most section
            // headings pass null, and the train-model, fatigue and heavy-traffic text passes the
            // indented paragraphProps instead.
            m_Doc = AddParagraph(m_Doc, heading1key+caption, 1, paragraphTitle);
            SetHeading2Font();
            // The first sub-heading passes null paragraph properties, so it is not indented, like
            // most Heading2 paragraphs in this method.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsPartialSafetyFactors"), 1, null);
            // Bold is chosen before StartTable so it is already active for the heading cells of
            // the first table. The normal font is selected only once the heading row is closed.
            SetNormalBoldFont();
            // Each table reuses this one border and table setting: black single lines, centred.
            TableBorderProperties tableBorderProps = m_Doc.CreateTableBorderProperties();
            tableBorderProps.Color = Color.FromRgb(0, 0, 0);
            tableBorderProps.Style = TableBorderStyle.Single;
            TableProperties tableSpecs = m_Doc.CreateTableProperties();
            tableSpecs.Alignment = ParagraphAlignment.Center;
            // The table border takes its colour and style from tableBorderProps, which is read
            // only here. The writer receives these values through tableSpecs, and every StartTable
            // call in the chapter reuses that same object.
            tableSpecs.BorderProperties.Color = tableBorderProps.Color;
            tableSpecs.BorderProperties.Style = tableBorderProps.Style;
            TableRowProperties tableRowSpecs = m_Doc.CreateTableRowProperties();
            // The same row settings serve heading and body rows alike. The header-row marking is
            // cleared after each table's heading and set again before the next heading.
            tableRowSpecs.IsHeaderRow = true;
            // One cell property object serves every cell of every table in the chapter. Span,
            // fill, rotation and border sides stay as last set until they are changed again or
            // Reset runs, so a setting made for one cell carries into all following cells.
            TableCellProperties tableCellProps = m_Doc.CreateTableCellProperties();
            // The grey fill marks heading cells. It stays in force until the Reset below, so each
            // cell of the heading row gets it without being set again per cell.
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            // Heading text is rotated within the header cells. The body rows drop the rotation
            // through the Reset below.
            tableCellProps.TextDirection = TableCellTextDirection.RotatedDown;
            // Every row of this table must add up to four columns. The Parameters heading spans
            // two, covering the label and symbol cells of the body rows.
            m_Doc.StartTable(4, tableSpecs);
            m_Doc.StartTableRow(tableRowSpecs);
            //Headings
            tableCellProps.ColumnSpan = 2;
            // With span 2, Parameters counts as two of the four declared columns. Value and Unit
            // take one each, so the heading row totals 2 + 1 + 1 = 4.
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Span goes back to 1 before Value. If it were left at 2, Value and Unit would each
            // cover two columns, and the row would total 2 + 2 + 2 = 6 against the 4 declared.
            tableCellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            // Reset clears the heading's span, borders, rotation and grey fill, so the body cells
            // start from defaults. The white fill is set again afterwards because Reset also
            // removed it.
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            // From here on, cells use the normal font. Heading text above was written while the
            // bold font was active.
            SetNormalFont();
            //Loads partial safety factors Ym0
            m_Doc.StartTableRow(tableRowSpecs);
            // Body rows hold four cells in a fixed order: localized label, symbol, formatted value
            // and unit. The label goes through the class helper, which returns the writer, and
            // each such result is stored back in m_Doc before the next call.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym0"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            // The symbol cell is built from Greek and subscript runs inside one paragraph. The
            // StartParagraph and EndParagraph calls must enclose both runs.
            m_Doc = AddGreekText(m_Doc, "γ");
            // The Greek letter and its index are two runs in one paragraph, so γ and M0 read as
            // one symbol, with M0 lowered.
            m_Doc = AddSubscriptText(m_Doc, "M0");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // SelectSingleNode returns null for a missing element, so a missing value throws a
            // NullReferenceException here. The same holds for every required value read below.
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym0", nsmgr).InnerText;
            // Numeric text is reformatted for display. Text values such as the earthquake
            // categories are written as they stand.
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            // emptyUnit fills the unit column of rows that have no unit, so the row still reaches
            // four cells.
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Loads partial safety factors Ym1
            m_Doc.StartTableRow(tableRowSpecs);
            // Each further factor row repeats the γM0 row with three changes: the resource key of
            // the label, the subscript text and the XPath element name. Adding a factor means
            // changing all three together and keeping the four-cell shape.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym1"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "M1");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Loads partial safety factors Ym1_class4
            m_Doc.StartTableRow(tableRowSpecs);
            // The class 4 factor is shown with the same γM1 symbol as the row above, and only its
            // label tells the two apart.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym1class4"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "M1");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // ym1_class4 is read from its own element, even though its symbol matches the γM1 row
            // above.
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym1_class4", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Loads partial safety factors Ym2
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ym2"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "M2");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ym2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Loads partial safety factors YmW
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ymw"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            // Each subscript is passed exactly as it should print. MW here, and c, s and v below,
            // each go into a single subscript run after the same γ.
            m_Doc = AddSubscriptText(m_Doc, "MW");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ymw", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Loads partial safety factors Yc
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_yc"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "c");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:yc", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Loads partial safety factors Ys
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_ys"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "s");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:ys", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Loads partial safety factors Yv
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsPartialSafetyFactors_yv"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "v");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsPartialSafetyFactors/MsBuild:yv", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            // The safety factor table closes after eight body rows, ym0 through yv. Every cell,
            // paragraph and row opened since StartTable has been ended by this point.
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            SetHeading2Font();
            // This sub-heading covers two tables, gamma and then psi. No further sub-heading is
            // written between them.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsCombinationCoefficients"), 1, null);
            SetNormalBoldFont();
            // Only the grey fill comes back for the new heading. TextDirection is never set again
            // after the first table, so that table's rotated headings do not appear in this or any
            // later table.
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            // Both heading rows of this table keep IsHeaderRow true until it is cleared after the
            // ULS/SLS row.
            tableRowSpecs.IsHeaderRow = true;
            // The gamma table reuses the same table settings. The cell fill turns grey again for
            // its heading rows.
            m_Doc.StartTable(5, tableSpecs);
            //Loads combination coefficients
            m_Doc.StartTableRow(tableRowSpecs);
            // Span 2 makes the caption cover the label and symbol columns of the body rows below,
            // which hold the γ row names and symbols.
            tableCellProps.ColumnSpan = 2;
            // This cell drops its bottom border, and the blank cell below it drops its top border,
            // so the pair reads as one heading spanning two rows. Without this, the "ULS/SLS"
            // sub-heading row would show a visible split under the caption.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            // The caption text and " γ" are two runs in one paragraph, so the Greek letter follows
            // the localized caption on the same line. The leading space in " γ" separates them.
            m_Doc.AddTextRun(rm.GetString("LoadsCombinationCoefficients_PartialFactors"), font);
            m_Doc = AddGreekText(m_Doc, " γ");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Only the borders are restored here. ColumnSpan is still 2, so the Value cell also
            // covers two columns, those of ULS and SLS in the next row, and the row totals 2 + 2 +
            // 1 = 5.
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Span drops to 1 only after the Value cell, which leaves the Unit heading as the
            // fifth column.
            tableCellProps.ColumnSpan = 1;
            // The Unit heading uses the same open-bottom trick as the caption cell. It lines up
            // with the blank bordered cell closing the ULS/SLS row.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            //ULS and SLS
            m_Doc.StartTableRow(tableRowSpecs);
            // The ULS/SLS row starts with span 2 again, so its blank first cell lines up under the
            // two-column caption cell.
            tableCellProps.ColumnSpan = 2;
            // This blank cell keeps only its side and bottom borders, so it merges visually with
            // the open-bottom caption cell above. Its span of 2 must match that cell, or the
            // columns shift.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
            // This blank cell goes through the writer's own AddTableCell with empty text, while
            // value cells go through the class helper. Either way, with span 2 it counts as two of
            // the five columns.
            m_Doc.AddTableCell("", tableCellProps);
            tableCellProps.ColumnSpan = 1;
            // ULS and SLS each take one column with full borders, and together they fill the two
            // columns under Value.
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            // These two labels are literal text. Unlike the other headings, they are not looked up
            // in the resource manager.
            m_Doc.AddTextRun("ULS", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("SLS", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // This closes the visual merge under the Unit heading. It is the fifth column of the
            // 5-column table.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
            m_Doc.AddTableCell("", tableCellProps);
            m_Doc.EndTableRow();
            // Reset also clears the border sides chosen for the heading cells, so body cells get
            // full borders again.
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            SetNormalFont();
            //Value of yG
            m_Doc.StartTableRow(tableRowSpecs);
            // Gamma body rows have five cells: label, symbol, ULS value, SLS value and unit. This
            // matches the five declared columns and the order of the heading row.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yG"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "G");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // The ULS element is read and written before the SLS element because cells fill
            // columns left to right in heading order. Swapping the two reads would swap the
            // printed columns.
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:yG_ULS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:yG_SLS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Value of yQ
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yQ"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "Q");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:yQ_ULS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:yQ_SLS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Value of yW
            m_Doc.StartTableRow(tableRowSpecs);
            // The wind and temperature rows use whole words, wind and temp, as their subscript
            // text instead of a single letter.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yWind"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "wind");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:yW_ULS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:yW_SLS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Value of yT
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_yTemp"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "γ");
            m_Doc = AddSubscriptText(m_Doc, "temp");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // No ULS value exists for the temperature factor. A dash fills the cell so the row
            // still has five cells, and only the SLS value is read from the data.
            m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:yT_SLS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //End table values gamma
            m_Doc.EndTable();
            // The empty paragraph keeps the gamma and psi tables apart. Without it, consecutive
            // tables would join into one.
            m_Doc.AddEmptyParagraph();
            // The psi table follows the gamma table's spacing paragraph directly, so both tables
            // sit under the one combination-coefficients heading.
            SetNormalBoldFont();
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            tableRowSpecs.IsHeaderRow = true;
            // This table also has five columns, but laid out differently: caption, three psi
            // columns and unit, with no symbol column.
            m_Doc.StartTable(5, tableSpecs);
            //Loads combination coefficients psi
            m_Doc.StartTableRow(tableRowSpecs);
            // The psi table uses the same open-bottom heading pattern as the gamma table. Here the
            // caption covers one column and "Value" spans the psi0 to psi2 columns.
            tableCellProps.ColumnSpan = 1;
            tableCellProps.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("LoadsCombinationCoefficients_PartialFactors"), font);
            // The caption uses lowercase ψ, while the sub-heading cells below print uppercase Ψ.
            m_Doc = AddGreekText(m_Doc, " ψ");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            // Span 3 is set after full borders are restored, so Value has all four borders and
            // covers the Ψ0, Ψ1 and Ψ2 columns. The row totals 1 + 3 + 1 = 5.
            tableCellProps.ColumnSpan = 3;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Span returns to 1 before the Unit heading. Left at 3, the row would total 1 + 3 + 3
            // = 7 columns against the 5 declared.
            tableCellProps.ColumnSpan = 1;
            tableCellProps.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            //psi 0 1 2
            m_Doc.StartTableRow(tableRowSpecs);
            // Unlike in the gamma table, this blank cell spans one column, because the caption
            // above it covers only the label column.
            tableCellProps.ColumnSpan = 1;
            // This blank cell lies under the open-bottom caption cell, so the two look like one
            // heading.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
            m_Doc.AddTableCell("", tableCellProps);
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            // Each psi sub-heading is an uppercase Ψ with its index 0, 1 or 2 as a subscript.
            // There is one cell per index, in the same order as the value reads in the body rows.
            m_Doc = AddGreekText(m_Doc, "Ψ");
            m_Doc = AddSubscriptText(m_Doc, "0");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "Ψ");
            m_Doc = AddSubscriptText(m_Doc, "1");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekText(m_Doc, "Ψ");
            m_Doc = AddSubscriptText(m_Doc, "2");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // This blank cell lies under the open-bottom Unit heading.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
            m_Doc.AddTableCell("", tableCellProps);
            m_Doc.EndTableRow();
            // Reset follows the second heading row, so the open-sided borders and the grey fill
            // end before any body row.
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            SetNormalFont();
            //psi LM71 – rail1
            m_Doc.StartTableRow(tableRowSpecs);
            // Psi body rows have no symbol cell. Label, three psi values and unit give 1 + 3 + 1 =
            // 5 cells.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiLM71_rail1"), tableCellProps, null);
            // Element names join load model, rail number and psi index, for example
            // lm71_rail1_psi0. The reads go psi0, psi1, psi2 to match the sub-heading order.
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:lm71_rail1_psi0",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:lm71_rail1_psi1",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:lm71_rail1_psi2",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi LM71 – rail2
            m_Doc.StartTableRow(tableRowSpecs);
            // The rail2 row mirrors the rail1 row. Only the resource key and the rail number in
            // the three element names change.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiLM71_rail2"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:lm71_rail2_psi0",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:lm71_rail2_psi1",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:lm71_rail2_psi2",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi SW/0 – rail1
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiSW0_rail1"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:sw0_rail1_psi0",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:sw0_rail1_psi1",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:sw0_rail1_psi2",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi SW/0 – rail2
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiSW0_rail2"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:sw0_rail2_psi0",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:sw0_rail2_psi1",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:sw0_rail2_psi2",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi HSLM – rail1
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiHSLM_rail1"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:hslm_rail1_psi0",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:hslm_rail1_psi1",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:hslm_rail1_psi2",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi HSLM – rail2
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiHSLM_rail2"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:hslm_rail2_psi0",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:hslm_rail2_psi1",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:hslm_rail2_psi2",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi SW/2
            m_Doc.StartTableRow(tableRowSpecs);
            // The SW/2 elements carry no rail number, so SW/2 has one row, where LM71, SW/0 and
            // HSLM have two rows each.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiSW2"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:sw2_psi0",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:sw2_psi1",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:sw2_psi2",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi Unloaded
            m_Doc.StartTableRow(tableRowSpecs);
            // From here to the Temp row, the element names hold only a load name and the psi
            // index, for example unloaded_psi0.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiUnloaded"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:unloaded_psi0",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:unloaded_psi1",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:unloaded_psi2",
                                         nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi Nosing
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiNosing"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:nosing_psi0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:nosing_psi1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:nosing_psi2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi Pavement
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiPavement"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:pavement_psi0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:pavement_psi1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:pavement_psi2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi Wind
            m_Doc.StartTableRow(tableRowSpecs);
            // The wind_psi elements read here are psi combination values under
            // tblLoadsCombinationCoefficientsRail. They are separate from the wind table's own
            // elements under tblLoadsWindData further down.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiWind"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:wind_psi0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:wind_psi1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:wind_psi2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //psi Temp
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsCombinationCoefficients_psiTemp"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:temp_psi0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:temp_psi1", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsCombinationCoefficientsRail/MsBuild:temp_psi2", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //End table values psi
            m_Doc.EndTable();
            // The empty paragraph after each table keeps it apart from the next heading or table.
            m_Doc.AddEmptyParagraph();
            // Wind gets its own Heading2 sub-heading and then the same Parameters/Value/Unit
            // heading row as the safety factor table.
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsWind"), 1, null);
            SetNormalBoldFont();
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            tableRowSpecs.IsHeaderRow = true;
            // Four columns again: label, symbol, value and unit. The heading row below uses a
            // span-2 Parameters cell, so 2 + 1 + 1 = 4.
            m_Doc.StartTable(4, tableSpecs);
            //Wind data
            m_Doc.StartTableRow(tableRowSpecs);
            //Headings
            tableCellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            tableCellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            SetNormalFont();
            //Wind data without traffic
            m_Doc.StartTableRow(tableRowSpecs);
            // Wind symbols start with a Latin letter, so the base letter is a plain AddTextRun in
            // the current font. Only the index goes through AddSubscriptText.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_vb0"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("v", font);
            m_Doc = AddSubscriptText(m_Doc, "b,0");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:vb0", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            // Units are fixed in the code. Only the numbers come from the data.
            m_Doc = AddTableCell(m_Doc, "[m/s]", tableCellProps, null);
            m_Doc.EndTableRow();
            //Wind data with traffic
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_vb0_with_traffic"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("v", font);
            // The asterisk is part of the subscript text, so it is lowered together with b,0
            // rather than printed at full height.
            m_Doc = AddSubscriptText(m_Doc, "*b,0");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:vb0_traffic", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, "[m/s]", tableCellProps, null);
            m_Doc.EndTableRow();
            //Wind factor cdir
            m_Doc.StartTableRow(tableRowSpecs);
            // The cdir, cseason, co and kl rows share one shape: a plain base letter with a
            // subscript, a formatted value and emptyUnit.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_cdir"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("c", font);
            m_Doc = AddSubscriptText(m_Doc, "dir");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:cdir", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Wind factor cseason
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_cseason"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("c", font);
            m_Doc = AddSubscriptText(m_Doc, "season");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:cseason", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Wind co
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_co"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("c", font);
            m_Doc = AddSubscriptText(m_Doc, "o");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:co", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Wind factor kl
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_kl"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("k", font);
            m_Doc = AddSubscriptText(m_Doc, "l");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:kl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Wind z
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_z"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            // z has no index, so its symbol cell holds a single plain run and no subscript.
            m_Doc.AddTextRun("z", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:z", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            // Besides the two wind speeds in [m/s], z is the only wind row with a written unit,
            // [m].
            m_Doc = AddTableCell(m_Doc, "[m]", tableCellProps, null);
            m_Doc.EndTableRow();
            //Terrain
            m_Doc.StartTableRow(tableRowSpecs);
            // The terrain category has no symbol, so a dash fills the symbol cell to keep four
            // cells in the row.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsWind_Terrain"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("-", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsWindData/MsBuild:terrain_cat", nsmgr).InnerText;
            // The terrain category goes through the numeric formatting like the measured values.
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            //Earthquake
            Boolean quake_exists = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:quake_exists", nsmgr).InnerText == "true";
            if (quake_exists)
            {
                // The earthquake part follows the usual heading sequence: Heading2 sub-heading,
                // bold font, grey fill and header-row flag, then StartTable.
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsEarthquakeAnalysis"), 1, null);
                SetNormalBoldFont();
                tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
                tableRowSpecs.IsHeaderRow = true;
                // This table uses the standard four-column heading row, so its three category rows
                // need a dash in the symbol column to reach four cells.
                m_Doc.StartTable(4, tableSpecs);
                //Earhquake data
                m_Doc.StartTableRow(tableRowSpecs);
                //Headings
                tableCellProps.ColumnSpan = 2;
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                tableCellProps.ColumnSpan = 1;
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
                tableCellProps.Reset();
                tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
                tableRowSpecs.IsHeaderRow = false;
                SetNormalFont();
                //Quake data 
                m_Doc.StartTableRow(tableRowSpecs);
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_StructureImportance"), tableCellProps, null);
                // The earthquake category rows have no symbol. A dash keeps the row at four cells.
                m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
                value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:str_importance", nsmgr).InnerText;
                // Importance class, spectrum type and ground category are printed as raw text,
                // without numeric formatting.
                m_Doc = AddTableCell(m_Doc, value, tableCellProps, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
                m_Doc.EndTableRow();
                //Spectrum type
                m_Doc.StartTableRow(tableRowSpecs);
                // The spectrum type row has the same shape as the importance row: label, dash, raw
                // text and emptyUnit.
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_SpectrumType"), tableCellProps, null);
                m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
                value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:sp_type", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, value, tableCellProps, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
                m_Doc.EndTableRow();
                //Ground category
                m_Doc.StartTableRow(tableRowSpecs);
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_GroundCategory"), tableCellProps, null);
                m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
                value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:ground_cat", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, value, tableCellProps, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
                m_Doc.EndTableRow();
                //Ground acceleration
                m_Doc.StartTableRow(tableRowSpecs);
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_ag"), tableCellProps, null);
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("a", font);
                m_Doc = AddSubscriptText(m_Doc, "g");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                // The three rows above print raw text, while ground acceleration and psi21 go
                // through the numeric formatting.
                value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:ground_acc", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
                // The unit cell is built by hand so that the exponent in m/s² can be a superscript
                // run.
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("[m/s", font);
                m_Doc = AddSuperscriptText(m_Doc, "2");
                m_Doc.AddTextRun("]", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
                //psi21
                m_Doc.StartTableRow(tableRowSpecs);
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_y21"), tableCellProps, null);
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc = AddGreekText(m_Doc, "Ψ");
                // The subscript "2,1" is a single run, so both digits and the comma are lowered
                // together.
                m_Doc = AddSubscriptText(m_Doc, "2,1");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                // psi21 is read from tblLoadsQuake, not from the psi combination table above.
                value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsQuake/MsBuild:psi21", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
                m_Doc.EndTableRow();
                //End table Quake
                m_Doc.EndTable();
            }
            else
            {
                // When no earthquake analysis exists, a single heading-styled sentence stands in
                // for the table. The following empty paragraph is shared by both branches.
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsEarthquakeAnalysis_No"), 0, null);
            }
            // This spacing follows both earthquake branches, so it sits outside the if/else.
            m_Doc.AddEmptyParagraph();
            //Hanger prestress
            XmlNode hasPrestressNode = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsHangersPrestress/MsBuild:hasPrestress", nsmgr);
            // A missing hasPrestress node counts as "no prestress", so older data without this
            // element still renders. When the node is present, Boolean.Parse accepts only "true"
            // or "false" (any case, surrounding spaces allowed) and throws on anything else.
            Boolean hasPrestress = hasPrestressNode != null && Boolean.Parse(hasPrestressNode.InnerText);
            // When the flag is false, the whole prestress part is skipped: heading, table and
            // spacing paragraph. The SDL2 heading then comes next.
            if (hasPrestress)
            {
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsHangerPrestress"), 1, null);
                SetNormalBoldFont();
                // The grey fill and header-row flag come back here. No span change is needed,
                // because the three heading cells each cover one column of the three.
                tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
                tableRowSpecs.IsHeaderRow = true;
                // This table has three columns and no separate symbol column. The heading cells
                // therefore keep a span of 1, unlike the four-column tables.
                m_Doc.StartTable(3, tableSpecs);
                //Hanger data
                m_Doc.StartTableRow(tableRowSpecs);
                //Headings
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
                // Reset clears the grey fill before the hanger rows, and white is set again right
                // after.
                tableCellProps.Reset();
                tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
                tableRowSpecs.IsHeaderRow = false;
                SetNormalFont();
                //Hanger prestress data 
                XmlNodeList hangerNodeList = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblLoadsHangersPrestress", nsmgr);
                // SelectNodes above returns every tblLoadsHangersPrestress element under
                // ReportsData, and each one becomes a row numbered in document order. The
                // hasPrestress flag, by contrast, came from the first of those elements only.
                int indexHanger = 0;
                // If the flag is true but the list is empty, the table ends up with only its
                // heading row.
                foreach (XmlNode hanger in hangerNodeList)
                {
                    m_Doc.StartTableRow(tableRowSpecs);
                    // The pre-increment makes the first label use 1, not 0.
                    m_Doc = AddTableCell(m_Doc, String.Format("{0} {1}", rm.GetString("Hanger"), ++indexHanger), tableCellProps, null);
                    // The prestress element is looked up relative to the current hanger node, with
                    // no leading slash. A hanger element without it throws, like the other
                    // required reads.
                    value = hanger.SelectSingleNode("MsBuild:prestress", nsmgr).InnerText;
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
                    // Each hanger row carries the fixed unit [kN].
                    m_Doc = AddTableCell(m_Doc, "[kN]", tableCellProps, null);
                    m_Doc.EndTableRow();
                }
                //End table Hanger presetress
                m_Doc.EndTable();
                // The spacing paragraph is only added when the prestress table exists. Without
                // prestress, the SDL2 heading follows the earthquake part directly.
                m_Doc.AddEmptyParagraph();
            }
            //SDL2
            SetHeading2Font();
            // SDL2 is not conditional. Its heading, figure and table below are written for every
            // data document.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsSDL2"), 1, null);
            // The image is loaded from an images folder next to the executing assembly. If the
            // file is missing, creating or loading the bitmap fails and the whole chapter stops.
            String patchImage3 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\loads_SDL2.png");
            // Path.Combine joins the executing assembly's folder with images\loads_SDL2.png into
            // an absolute path, which new Uri accepts as a file URI.
            BitmapImage bi3Image3 = new BitmapImage(new Uri(patchImage3));
            // CreateInlinePicture wraps the WPF bitmap for the writer. The picture is placed only
            // by AddInlinePicture inside a paragraph.
            InlinePicture ip3Image3 = m_Doc.CreateInlinePicture(bi3Image3);
            // paragraphCenter centres the picture paragraph. The same properties later centre the
            // SDL2 heading text.
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddInlinePicture(ip3Image3);
            m_Doc.EndParagraph();
            // An empty paragraph sits between the picture and its caption. AddFigureCaption then
            // writes the localized FigLoadsSDL2 text.
            m_Doc.AddEmptyParagraph();
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigLoadsSDL2"));
            SetNormalBoldFont();
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            // The SDL2 table has three heading rows. All of them keep IsHeaderRow true and the
            // grey fill until the Reset after the third row.
            tableRowSpecs.IsHeaderRow = true;
            // The SDL2 table has six columns: the type, then distance and force for the left side,
            // distance and force for the right side, and height.
            m_Doc.StartTable(6, tableSpecs);
            m_Doc.StartTableRow(tableRowSpecs);
            tableCellProps.ColumnSpan = 1;
            // Three heading rows are stacked here. The first and last columns use open top or
            // bottom borders, so "Type" and "Height" look like single tall cells.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.AddTableCell("", tableCellProps);
            // Span 5 makes the load-and-position caption cover the four distance and force columns
            // and the Height column: 1 + 5 = 6.
            tableCellProps.ColumnSpan = 5;
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tableCellProps);
            // Headings in this table are centred through paragraphCenter, while the other tables
            // call StartParagraph without properties.
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_LoadAndPosition"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            m_Doc.StartTableRow(tableRowSpecs);
            // Span returns to 1 for the Type column after the span-5 caption of the first row.
            tableCellProps.ColumnSpan = 1;
            // This middle piece of the tall Type heading keeps only its side borders.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_Type"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // The left-side and right-side headings each span the two value columns, distance and
            // force, under them.
            tableCellProps.ColumnSpan = 2;
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_LeftSide"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            // The right-side heading keeps the span of 2 set for the left side, so the row totals
            // 1 + 2 + 2 + 1 = 6.
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_RightSide"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            tableCellProps.ColumnSpan = 1;
            // The Height heading opens in this second row with no bottom border. It is two rows
            // tall, where Type is three, because the first row's span-5 caption already covers its
            // column.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun(rm.GetString("LoadsSDL2_Height"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            // In the third heading row, each of the six columns gets its own cell: 1 + 1 + 1 + 1 +
            // 1 + 1 = 6.
            m_Doc.StartTableRow(tableRowSpecs);
            // The bottom piece of the Type heading closes that tall cell with its bottom border.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
            m_Doc.AddTableCell("", tableCellProps);
            // Full borders return for the four sub-headings under the left-side and right-side
            // headings.
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph(paragraphCenter);
            // Each sub-heading is three runs in one paragraph: base letter, the side index l or r
            // as a subscript, then the unit in parentheses as normal text.
            m_Doc.AddTextRun("d", font);
            m_Doc = AddSubscriptText(m_Doc, "l");
            m_Doc.AddTextRun(" (m)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("f", font);
            m_Doc = AddSubscriptText(m_Doc, "l");
            m_Doc.AddTextRun(" (kN)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("d", font);
            m_Doc = AddSubscriptText(m_Doc, "r");
            m_Doc.AddTextRun(" (m)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("f", font);
            m_Doc = AddSubscriptText(m_Doc, "r");
            m_Doc.AddTextRun(" (kN)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // The Height column's last heading piece closes the tall cell. It carries only the
            // unit.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("(m)", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            // The font is not reset here. The first body row selects bold again itself before
            // writing its label.
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            //Noise barrier
            m_Doc.StartTableRow(tableRowSpecs);
            // Row labels in the SDL2 table are bold while their values are normal. The font has to
            // be switched around every label.
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_NoiseBarriers"), tableCellProps, null);
            SetNormalFont();
            // The four reads follow the heading order dl, fl, dr, fr. Each element name is a load
            // prefix plus that suffix, for example nb_dl.
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:nb_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:nb_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:nb_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:nb_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            // Only parapets have a height value. Every other row fills the height column with a
            // dash so it still has six cells.
            m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
            // The noise barrier row closes with six cells: label, four values and the dash in the
            // height column.
            m_Doc.EndTableRow();            
            //Parapet
            m_Doc.StartTableRow(tableRowSpecs);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Parapets"), tableCellProps, null);
            SetNormalFont();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:parapets_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:parapets_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:parapets_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:parapets_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            // Only the parapets row reads a height element, parapets_h. This row therefore has a
            // number in the sixth column, where the other rows print a dash.
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:parapets_h", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc.EndTableRow();
            //Utility
            m_Doc.StartTableRow(tableRowSpecs);
            SetNormalBoldFont();
            // Utilities, drains, cornices and other follow the noise barrier row's shape, each
            // with its own prefix on the four element names.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Utilities"), tableCellProps, null);
            SetNormalFont();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:utilities_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:utilities_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:utilities_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:utilities_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
            m_Doc.EndTableRow();
            //Drains            
            m_Doc.StartTableRow(tableRowSpecs);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Drains"), tableCellProps, null);
            SetNormalFont();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:drains_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:drains_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:drains_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:drains_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
            m_Doc.EndTableRow();
            //Cornice
            m_Doc.StartTableRow(tableRowSpecs);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Cornices"), tableCellProps, null);
            SetNormalFont();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:cornices_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:cornices_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:cornices_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:cornices_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
            m_Doc.EndTableRow();
            //Other
            m_Doc.StartTableRow(tableRowSpecs);
            SetNormalBoldFont();
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsSDL2_Other"), tableCellProps, null);
            SetNormalFont();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:other_dl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:other_fl", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:other_dr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsSDL2Rail/MsBuild:other_fr", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
            m_Doc.EndTableRow();
            //End table SDL2
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            //Maintenance walkways
            SetHeading2Font();
            // As in the SDL2 part, the walkways heading is followed directly by the figure, with
            // no spacing paragraph between them.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsMaintenanceWalkways"), 1, null);
            // The footways image comes from the same images folder next to the assembly. A missing
            // file stops the chapter here, as it does for the SDL2 figure.
            String patchImage4 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\loads_footways.png");
            BitmapImage bi3Image4 = new BitmapImage(new Uri(patchImage4));
            InlinePicture ip3Image4 = m_Doc.CreateInlinePicture(bi3Image4);
            // The assignment needs no cast. Size is then set through this SizeableContent
            // reference before the picture is added.
            SizeableContent content3Image4 = ip3Image4;
            // The walkways figure is given a fixed display size of 360 by 58. The SDL2 figure
            // above keeps the size from its image.
            content3Image4.Size = new Size(360, 58);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddInlinePicture(ip3Image4);
            m_Doc.EndParagraph();
            // As with SDL2, an empty paragraph separates the picture from its caption.
            m_Doc.AddEmptyParagraph();
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigLoadsMaintenanceWalkways"));
            SetNormalBoldFont();
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            tableRowSpecs.IsHeaderRow = true;
            // The walkways table has a single body row, qfk, under the standard four-column
            // heading.
            m_Doc.StartTable(4, tableSpecs);
            //Walkways data
            m_Doc.StartTableRow(tableRowSpecs);
            //Headings
            tableCellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            tableCellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            SetNormalFont();
            //Live load on footways
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsLiveOnFootways_qfk"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("q", font);
            m_Doc = AddSubscriptText(m_Doc, "fk");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsLiveLoadsOnFootways/MsBuild:qfk", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            // The unit cell is built by hand so that the exponent in kN/m² can be a superscript
            // run.
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kN/m", font);
            m_Doc = AddSuperscriptText(m_Doc, "2");
            m_Doc.AddTextRun("]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            //End table maintenance walkways
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            //Temperature
            SetHeading2Font();
            // Temperature uses the same heading pattern, followed by three body rows: Tmin,d,
            // Tmax,d and Tk.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTemperature"), 1, null);
            SetNormalBoldFont();
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            tableRowSpecs.IsHeaderRow = true;
            m_Doc.StartTable(4, tableSpecs);
            //Temperature data
            m_Doc.StartTableRow(tableRowSpecs);
            //Headings
            tableCellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            tableCellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            SetNormalFont();
            //Temp min d
            m_Doc.StartTableRow(tableRowSpecs);
            // Temperature symbols are a plain T followed by one subscript run, such as "min,d".
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTemperature_tmind"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("T", font);
            m_Doc = AddSubscriptText(m_Doc, "min,d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTemperature/MsBuild:tmind", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            // The temperature rows write emptyUnit in the unit column, as the factor rows do.
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Temp max d
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTemperature_tmaxd"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("T", font);
            m_Doc = AddSubscriptText(m_Doc, "max,d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTemperature/MsBuild:tmaxd", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Temp k
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTemperature_tk"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("T", font);
            m_Doc = AddSubscriptText(m_Doc, "k");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTemperature/MsBuild:tk", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //End table temperature
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            //Train load models
            SetHeading2Font();
            // The train-models heading passes null, so it is not indented. Its sub-headings below
            // use paragraphProps.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTrainLoadModels"), 1, null);
            // One set of paragraph settings is reused for all train-model text. Sub-headings use
            // an indent of 33 and their detail lines an indent of 66, so the indent must be reset
            // before each paragraph.
            ParagraphProperties paragraphProps = m_Doc.CreateParagraphProperties();
            paragraphProps.LeftIndent = 33;
            //Dynamic factors
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTrainLoadModels_DynamicFactor"), 1, paragraphProps);
            // The detail line under the sub-heading is indented one step further.
            paragraphProps.LeftIndent = 66;
            // As with the other flags, only the exact text "true" selects the code-based dynamic
            // factor. Any other text falls through to the manual phi table below.
            Boolean dyn_factor_code = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTrainModels/MsBuild:dyn_factor_code_selected", nsmgr).InnerText == "true";
            // The line reads as the localized caption, a colon, then the yes or no text. In the
            // code branch it also gains " / " and the code's resource text, for example
            // "<caption>: <yes> / <code name>".
            String line = String.Format("{0}: {1}", rm.GetString("LoadsTrainLoadModels_accordingToCode"), dyn_factor_code ? rm.GetString("yes") : rm.GetString("no"));
            if (dyn_factor_code)
            {
                // The resource key is built from the stored code name, e.g. a stored value "X"
                // looks up "LoadsTrainLoadModels_X". A key with no matching resource makes
                // rm.GetString return null, and the appended part then comes out empty.
                String rm_code = String.Format("LoadsTrainLoadModels_{0}", doc.SelectSingleNode(" / MsBuild:ReportsData/MsBuild:tblLoadsTrainModels/MsBuild:dyn_factor_code", nsmgr).InnerText);
                line = String.Format("{0} / {1}", line, rm.GetString(rm_code));
            }
            // No font helper runs between the Heading2 call above and this line. The detail line
            // is therefore written under the same SetHeading2Font call as its sub-heading.
            m_Doc = AddParagraph(m_Doc, line, 1, paragraphProps);
            //Table phi
            if (!dyn_factor_code)
            {
                // The phi table appears only when the code-based factor is off. It then holds a
                // single phi row, read from dyn_factor_phi.
                SetNormalBoldFont();
                tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
                tableRowSpecs.IsHeaderRow = true;
                m_Doc.StartTable(4, tableSpecs);
                //Dynamic factor data
                m_Doc.StartTableRow(tableRowSpecs);
                //Headings
                tableCellProps.ColumnSpan = 2;
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Parameters"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                tableCellProps.ColumnSpan = 1;
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Value"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Unit"), font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
                tableCellProps.Reset();
                tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
                tableRowSpecs.IsHeaderRow = false;
                SetNormalFont();
                //phi
                m_Doc.StartTableRow(tableRowSpecs);
                m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrainLoadModels_phi"), tableCellProps, null);
                m_Doc.StartTableCell(tableCellProps);
                m_Doc.StartParagraph();
                // φ has no index, so no subscript run follows it.
                m_Doc = AddGreekText(m_Doc, "φ");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTrainModels/MsBuild:dyn_factor_phi", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
                m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
                m_Doc.EndTableRow();
                //End table Train load models dynamic
                m_Doc.EndTable();
                // Spacing is added only together with the phi table. In the code-based case, the
                // speed heading follows the yes/no line directly.
                m_Doc.AddEmptyParagraph();
            }
            //Train speed coefficients
            SetHeading2Font();
            // This restores the sub-heading indent that the detail line above changed to 66.
            paragraphProps.LeftIndent = 33;
            // The speed sub-heading and its detail line are both written under the Heading2 font
            // set just above, at indents 33 and 66.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTrainLoadModels_SpeedCoeff"), 1, paragraphProps);
            paragraphProps.LeftIndent = 66;
            // The speed flag only changes the yes/no text. The coefficient table below is printed
            // either way.
            Boolean dyn_speed = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTrainModels/MsBuild:speed_international", nsmgr).InnerText == "true";
            // This line uses the same yes/no pattern as the dynamic-factor line, but without a
            // code suffix.
            line = String.Format("{0}: {1}", rm.GetString("LoadsTrainLoadModels_SpeedInternational"), dyn_speed ? rm.GetString("yes") : rm.GetString("no"));
            m_Doc = AddParagraph(m_Doc, line, 1, paragraphProps);
            //a_x trains
            SetNormalBoldFont();
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            tableRowSpecs.IsHeaderRow = true;
            // This is a standard four-column table with three α rows: LM71 ULS, LM71 SLS and SW0
            // ULS.
            m_Doc.StartTable(4, tableSpecs);
            //Speed coefficients data
            m_Doc.StartTableRow(tableRowSpecs);
            //Headings
            tableCellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            tableCellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            SetNormalFont();
            //a_x and ULS
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrainLoadModels_lm71ULS"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            // The alpha symbol comes from its own helper rather than a Greek text run.
            m_Doc = AddGreekA(m_Doc);
            // Each subscript carries both the load model and the limit state as one run, for
            // example "LM71,ULS".
            m_Doc = AddSubscriptText(m_Doc, "LM71,ULS");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Element names follow the form speed_a_<model>_<state>, for example speed_a_sw0_ULS
            // in the last row.
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTrainModels/MsBuild:speed_a_lm71_ULS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //a_x and SLS
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrainLoadModels_lm71SLS"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "LM71,SLS");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTrainModels/MsBuild:speed_a_lm71_SLS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //a_x and ULS for SW0
            m_Doc.StartTableRow(tableRowSpecs);
            // The SW0 row gives only the ULS coefficient, so the table ends after three rows.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsTrainLoadModels_sw0ULS"), tableCellProps, null);
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc = AddGreekA(m_Doc);
            m_Doc = AddSubscriptText(m_Doc, "SW0,ULS");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTrainModels/MsBuild:speed_a_sw0_ULS", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //End table Train speed coefficients
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            //Fatigue load models
            SetHeading2Font();
            // The fatigue text has no sub-heading of its own and is indented at the detail level.
            paragraphProps.LeftIndent = 66;
            // The stored fatigue type is parsed as an integer and cast to the traffic-mix enum, so
            // a non-numeric value throws a FormatException. Only the EC and 25T mixes pick a
            // resource text here; for any other value, `line` keeps the heavy-traffic-free text
            // last assigned above, which is the speed-coefficient line.
            switch ((BP_LOAD_TRAFFIC_MIX)Int32.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsFatigueRail/MsBuild:type", nsmgr).InnerText))
            {
                case BP_LOAD_TRAFFIC_MIX._EC: line = rm.GetString("LoadsFatigue_EC"); break;
                case BP_LOAD_TRAFFIC_MIX._25T: line = rm.GetString("LoadsFatigue_25T"); break;
            }
            // The fatigue line is written at indent 66, with the Heading2 font from the call above
            // still in force.
            m_Doc = AddParagraph(m_Doc, line, 1, paragraphProps);
            //Fatigue table
            SetNormalBoldFont();
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            tableRowSpecs.IsHeaderRow = true;
            // The fatigue table has four columns, with dashes in the symbol column. Units vary per
            // row: emptyUnit, the localized years word and a percent sign.
            m_Doc.StartTable(4, tableSpecs);
            //Fatigue data
            m_Doc.StartTableRow(tableRowSpecs);
            //Headings
            tableCellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            tableCellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            SetNormalFont();
            //Traffic Volume
            m_Doc.StartTableRow(tableRowSpecs);
            // Fatigue rows have no symbol, so a dash fills the symbol cell to keep four cells per
            // row.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsFatigue_TrafficVolume"), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsFatigueRail/MsBuild:volume", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Life Service
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsFatigue_BridgeServiceLife"), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsFatigueRail/MsBuild:service_life", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            // The unit for service life is a localized word, not a symbol.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsFatigue_years"), tableCellProps, null);
            m_Doc.EndTableRow();
            //Simultaneous passing
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsFatigue_PassingSimult"), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, "-", tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsFatigueRail/MsBuild:passing", nsmgr).InnerText;
            // The passing share goes through the numeric formatting like the volume and service
            // life. Its unit is the literal "%".
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, "%", tableCellProps, null);
            m_Doc.EndTableRow();
            //End table Fatigue
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            //Heavy traffic
            SetHeading2Font();
            // Indent 33 returns for the heavy-traffic sub-heading, and indent 66 follows for its
            // two lines.
            paragraphProps.LeftIndent = 33;
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsTrainLoadModels_HeavyTraffic"), 1, paragraphProps);
            paragraphProps.LeftIndent = 66;
            // Each heavy-traffic flag is shown as its own yes/no line. Only the exact text "true"
            // reads as yes.
            Boolean heavy_sw0 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTrainModels/MsBuild:heavy_traffic_sw0", nsmgr).InnerText == "true";
            line = String.Format("{0}: {1}", rm.GetString("LoadsTrainLoadModels_HeavyTrafficSW0"), heavy_sw0 ? rm.GetString("yes") : rm.GetString("no"));
            // These two lines pass 0 as the third AddParagraph argument, where the sub-headings
            // around them pass 1.
            m_Doc = AddParagraph(m_Doc, line, 0, paragraphProps);
            Boolean heavy_sw2 = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsTrainModels/MsBuild:heavy_traffic_sw2", nsmgr).InnerText == "true";
            line = String.Format("{0}: {1}", rm.GetString("LoadsTrainLoadModels_HeavyTrafficSW2"), heavy_sw2 ? rm.GetString("yes") : rm.GetString("no"));
            m_Doc = AddParagraph(m_Doc, line, 0, paragraphProps);
            // This single empty paragraph separates the two heavy-traffic lines from the dynamic
            // mass section.
            m_Doc.AddEmptyParagraph();
            //Dynamic factor masss
            SetHeading2Font();
            // The dynamic mass heading passes null, so it sits at the margin, while the modes line
            // below uses indent 33.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadsDynMassFactors"), 1, null);
            // Indent 33 is set here because the last value assigned was 66, for the heavy-traffic
            // lines.
            paragraphProps.LeftIndent = 33;
            // The number of modes is printed as raw text, without numeric formatting.
            line = String.Format("{0}: {1}", rm.GetString("LoadsDynMassFactors_NModes"), doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:n_modes", nsmgr).InnerText);
            // No font helper runs between the Heading2 call above and this line, so the modes line
            // shares that font with its heading.
            m_Doc = AddParagraph(m_Doc, line, 1, paragraphProps);
            //Table dyn factor masss
            SetNormalBoldFont();
            tableCellProps.BackColor = Color.FromRgb(191, 191, 191);
            tableRowSpecs.IsHeaderRow = true;
            // Four columns: label, high mass, low mass and unit. There is no symbol column, so
            // Parameters spans one column.
            m_Doc.StartTable(4, tableSpecs);
            // The open-top heading pattern is set before the first row. The Parameters and Unit
            // heading cells merge visually with the blank cells in the sub-heading row.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            //Headings
            m_Doc.StartTableRow(tableRowSpecs);
            tableCellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Full borders return for the Value heading, which spans the high-mass and low-mass
            // columns: 1 + 2 + 1 = 4.
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            // "Value" spans the high-mass and low-mass columns under it.
            tableCellProps.ColumnSpan = 2;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            // Span goes back to 1, and the open-bottom borders return, for the Unit heading, which
            // pairs with the blank cell in the next row.
            tableCellProps.ColumnSpan = 1;
            tableCellProps.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
            m_Doc.StartTableCell(tableCellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            //Sub-Headings
            m_Doc.StartTableRow(tableRowSpecs);
            tableCellProps.ColumnSpan = 1;
            // This blank cell lies under the open-bottom Parameters heading.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
            m_Doc.AddTableCell("", tableCellProps);
            tableCellProps.BorderProperties.Sides = TableBorderSides.All;
            // The sub-heading texts go through the class helper with full borders. Their order,
            // high mass then low mass, fixes the order of the _hm and _lm reads in every body row.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsDynMassFactors_HighMass"), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsDynMassFactors_LowMass"), tableCellProps, null);
            // This blank cell lies under the open-bottom Unit heading.
            tableCellProps.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
            m_Doc.AddTableCell("", tableCellProps);
            m_Doc.EndTableRow();
            // Reset after the second heading row clears the open-sided borders and grey fill. Body
            // rows then get the white fill and the normal font.
            tableCellProps.Reset();
            tableCellProps.BackColor = Color.FromRgb(255, 255, 255);
            tableRowSpecs.IsHeaderRow = false;
            SetNormalFont();
            //Dyn factor SelfWeight
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsDynMassFactors_SSW"), tableCellProps, null);
            // Each row reads the _hm element first and the _lm element second, matching the
            // sub-heading order, for example steel_self_w_hm then steel_self_w_lm.
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:steel_self_w_hm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:steel_self_w_lm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Dyn factor ConcSelfWeight
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsDynMassFactors_CSW"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:concrete_self_w_hm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:concrete_self_w_lm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Insulation
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsDynMassFactors_Insulation"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:insulation_hm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:insulation_lm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Footways
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsDynMassFactors_Walkways"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:walkways_hm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:walkways_lm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //Ballast
            m_Doc.StartTableRow(tableRowSpecs);
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsDynMassFactors_Ballast"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:ballast_hm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:ballast_lm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //SDL2
            m_Doc.StartTableRow(tableRowSpecs);
            // This SDL2 row holds mass factors from tblLoadsDynamicMassFactors. It is separate
            // from the SDL2 loads table earlier, which read tblLoadsSDL2Rail.
            m_Doc = AddTableCell(m_Doc, rm.GetString("LoadsDynMassFactors_SDL2"), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:sdl2_hm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            value = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblLoadsDynamicMassFactors/MsBuild:sdl2_lm", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(value), tableCellProps, null);
            m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellProps, null);
            m_Doc.EndTableRow();
            //End table dyn fac masss
            m_Doc.EndTable();
            // The same writer instance that was passed in is returned, so callers can keep
            // chaining sections.
            return m_Doc;
        }

        #endregion
    }
}
