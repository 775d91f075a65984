/*
 * Writes the general-parameters section of a Word report. It adds a numbered heading, then a
 * five-column table of bridge geometry values read from the XML report data, then a figure, then a
 * three-column table of arch-inclination cases with pictures and a caption. A single method drives
 * everything through the WordDocumentWriter, with the partial class's helpers and shared fields
 * such as font, paragraphCenter and emptyUnit. The writer streams content in order, so every Start
 * call on a table, row, cell or paragraph must be closed by its End call before the next sibling
 * begins. Intermediate reports get two extra rows in the first table.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using BowStringApp.Struct;
using Infragistics.Documents.Word;

namespace InfragisticsReports {
	public partial class ReportsMain : IReportsMain {
		#region Methods

		#region General Parameters

		/// <summary>
		/// Adds the General Parameters section in the Word report document.
		/// </summary>
		/// <param name="reportType">Type of the report.</param>
		/// <param name="m_Doc">The document.</param>
		/// <param name="doc">The data.</param>
		/// <param name="nsmgr">The XML name space manager.</param>
		/// <param name="rm">The Resource Manager.</param>
		/// <returns>Updated document adding the General paramaters section.</returns>
		private WordDocumentWriter AddGeneralParameters(ReportType reportType, WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm)
		{
			// The localized title goes through GetTitleNumberedText, and the result is prefixed
			// with heading1key and written as a level-1 paragraph in paragraphTitle style.
			string TitleGeneralParamatersNumbered = GetTitleNumberedText(rm.GetString("TitleGeneralParameters"));
			SetHeading1Font();
			m_Doc = AddParagraph(m_Doc, heading1key + TitleGeneralParamatersNumbered, 1, paragraphTitle);
			// The bold font is selected here, before the header cells are written, so the header
			// row text is bold; SetNormalFont later switches back for the data rows.
			SetNormalBoldFont();

			//-------------------------------Table of General Parameters------------------------------
			TableBorderProperties borderStyle = m_Doc.CreateTableBorderProperties();
			// The table's outer borders are single black lines, copied from borderStyle onto the
			// table properties below.
			borderStyle.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
			borderStyle.Style = TableBorderStyle.Single;

			TableProperties tableStyle = m_Doc.CreateTableProperties();
			tableStyle.Alignment = ParagraphAlignment.Center;
			tableStyle.BorderProperties.Color = borderStyle.Color;
			tableStyle.BorderProperties.Style = borderStyle.Style;

			TableRowProperties tableRowStyle = m_Doc.CreateTableRowProperties();
			// The same row style is used for every row; the header-row flag is cleared after the
			// first row, so only that row carries it.
			tableRowStyle.IsHeaderRow = true;

			TableCellProperties tableCellStyle = m_Doc.CreateTableCellProperties();
			tableCellStyle.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
			tableCellStyle.TextDirection = TableCellTextDirection.HorizontalTopToBottom;

			// The five columns are parameter name, symbol, value, unit and range; every data row
			// below adds exactly five cells to match.
			m_Doc.StartTable(5, tableStyle);
			m_Doc.StartTableRow(tableRowStyle);
			// The first header cell spans two columns, the parameter name and its symbol, which is
			// why the five-column table holds five cells in each data row.
			tableCellStyle.ColumnSpan = 2;
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			m_Doc.AddTextRun(rm.GetString("Parameters"), font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			// ColumnSpan must go back to 1 before the remaining header cells, or each of them
			// would also span two columns and the row would overflow the five columns.
			tableCellStyle.ColumnSpan = 1;
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			m_Doc.AddTextRun(rm.GetString("Value"), font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			m_Doc.AddTextRun(rm.GetString("Unit"), font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			m_Doc.AddTextRun(rm.GetString("Range"), font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc.EndTableRow();

			// Update table cell Style - reset
			tableCellStyle.Reset();
			// Reset clears the grey background, text direction and column span set for the header,
			// so only the white background is applied again here.
			tableCellStyle.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
			tableRowStyle.IsHeaderRow = false;

			//-------------------------------Table Rows for General Parameters------------------------
			string value_LB = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblGeometry/MsBuild:Lb", nsmgr).InnerText);
			// Each value is read from its own tblGeometry element by namespace-qualified XPath;
			// SelectSingleNode returns null when an element is absent, and the InnerText access
			// then throws, so all seven elements must exist.
			string value_bb = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblGeometry/MsBuild:bb", nsmgr).InnerText);
			string value_as = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblGeometry/MsBuild:as", nsmgr).InnerText);
			string value_ab = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblGeometry/MsBuild:ab", nsmgr).InnerText);
			string value_aa = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblGeometry/MsBuild:aa", nsmgr).InnerText);
			string value_Hb = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblGeometry/MsBuild:Hb", nsmgr).InnerText);
			string value_LA = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblGeometry/MsBuild:La", nsmgr).InnerText);

			// ..... Format table cell text: normal
			SetNormalFont();
			// From here on every row uses tableRowStyle with IsHeaderRow already false, so none of
			// the data rows repeat as a header.
			m_Doc.StartTableRow(tableRowStyle);

			// Row 01: Bridge Length
			m_Doc = AddTableCell(m_Doc, rm.GetString("BridgeLength"), tableCellStyle, null);
			// The symbol cell is built by hand rather than through AddTableCell because it mixes a
			// normal run ("L") with a subscript run ("b") in one paragraph.
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			m_Doc.AddTextRun("L", font);
			m_Doc = AddSubscriptText(m_Doc, "b");
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc = AddTableCell(m_Doc, value_LB, tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, "[" + "mm" + "]", tableCellStyle, null);
			// A dash fills the range column for parameters that have no stated range, keeping the
			// row at five cells.
			m_Doc = AddTableCell(m_Doc, "-", tableCellStyle, null);
			m_Doc.EndTableRow();
			m_Doc.StartTableRow(tableRowStyle);

			// Row 02: Bridge Width
			m_Doc = AddTableCell(m_Doc, rm.GetString("BridgeWidth"), tableCellStyle, null);
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			m_Doc.AddTextRun("b", font);
			m_Doc = AddSubscriptText(m_Doc, "b");
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc = AddTableCell(m_Doc, value_bb, tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, "[" + "mm" + "]", tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, "-", tableCellStyle, null);
			m_Doc.EndTableRow();
			m_Doc.StartTableRow(tableRowStyle);

			// Row 03: Height Coefficient
			m_Doc = AddTableCell(m_Doc, rm.GetString("HeightCoefficient"), tableCellStyle, null);
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			// Greek-style symbols are made from the AddGreekA run followed by a subscript, here
			// giving the height-coefficient symbol with subscript "s".
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "s");
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc = AddTableCell(m_Doc, value_as, tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellStyle, null);
			// The range bounds go through the same ParseAndFormatNumeric as the data values, so
			// "0.05" and "0.4" are formatted like the values beside them and joined as "bound1 -
			// bound2".
			string valueRange1 = ParseAndFormatNumeric("0.05");
			string valueRange2 = ParseAndFormatNumeric("0.4");
			m_Doc = AddTableCell(m_Doc, valueRange1 + " - " + valueRange2, tableCellStyle, null);
			m_Doc.EndTableRow();
			m_Doc.StartTableRow(tableRowStyle);

			// Row 04: Skew Angle 
			m_Doc = AddTableCell(m_Doc, rm.GetString("SkewAngle"), tableCellStyle, null);
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "b");
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc = AddTableCell(m_Doc, value_ab, tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, "[deg]", tableCellStyle, null);
			// The skew range is whole degrees, written as the literal "0 - 60" without numeric
			// formatting.
			m_Doc = AddTableCell(m_Doc, "0" + " - " + "60", tableCellStyle, null);
			m_Doc.EndTableRow();
			m_Doc.StartTableRow(tableRowStyle);

			// Row 05: Arch Inclination
			m_Doc = AddTableCell(m_Doc, rm.GetString("ArchInclination"), tableCellStyle, null);
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "a");
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc = AddTableCell(m_Doc, value_aa, tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, "[deg]", tableCellStyle, null);

			m_Doc.StartTableCell(tableCellStyle);
			// This range cell is assembled from several runs because it holds symbols: it reads
			// "-45 deg < (AddGreekA)a < 0.98 (AddGreekA)cc", with 0.98 formatted by
			// ParseAndFormatNumeric and centered by paragraphCenter.
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("-45" + " deg" + " < ", font);
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "a");
			m_Doc.AddTextRun(" < " + ParseAndFormatNumeric("0.98") + " ", font);
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "cc");
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc.EndTableRow();
			m_Doc.StartTableRow(tableRowStyle);

			// ... Row 06: Height of the Bridge
			m_Doc = AddTableCell(m_Doc, rm.GetString("Height"), tableCellStyle, null);
			m_Doc.StartTableCell(tableCellStyle);
			m_Doc.StartParagraph();
			m_Doc.AddTextRun("H", font);
			m_Doc = AddSubscriptText(m_Doc, "b");
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc = AddTableCell(m_Doc, value_Hb, tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, "[" + "mm" + "]", tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, "-", tableCellStyle, null);
			m_Doc.EndTableRow();
			m_Doc.StartTableRow(tableRowStyle);

			// .. Row 07: Lenght of Arch
			m_Doc = AddTableCell(m_Doc, rm.GetString("ArchLength"), tableCellStyle, null);
			// The arch length has no symbol, so a dash takes the symbol column and the value stays
			// in the third column.
			m_Doc = AddTableCell(m_Doc, "-", tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, value_LA, tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, "[" + "mm" + "]", tableCellStyle, null);
			m_Doc = AddTableCell(m_Doc, "-", tableCellStyle, null);
			m_Doc.EndTableRow();

			//
			// new for intermediate report
			//
			if (reportType == ReportType.Intermediate) {
				
				// ... Bridge Type
				string bridgeType = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:bridgeType", nsmgr).InnerText;
				string valueBridgeType;

				// The stored codes road, rail and foot are replaced by localized text; any other
				// code is shown as it stands.
				switch (bridgeType) {
					case "road": valueBridgeType = rm.GetString("bridge_road"); break;
					case "rail": valueBridgeType = rm.GetString("bridge_rail"); break;
					case "foot": valueBridgeType = rm.GetString("bridge_foot"); break;
					default: valueBridgeType = bridgeType; break;
				}

				m_Doc.StartTableRow(tableRowStyle);

				// Row 08: Bridge Type
				m_Doc = AddTableCell(m_Doc, rm.GetString("BridgeType"), tableCellStyle, null);
				m_Doc = AddTableCell(m_Doc, "-", tableCellStyle, null);
				m_Doc = AddTableCell(m_Doc, valueBridgeType, tableCellStyle, null);
				m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellStyle, null);
				m_Doc = AddTableCell(m_Doc, "-", tableCellStyle, null);
				m_Doc.EndTableRow();

				// .....Cross Beam Type
				string value_type_enum = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:type_enum", nsmgr).InnerText;
				string valueCType;

				// The element text must be an integer, since int.Parse throws on anything else;
				// the cast accepts any integer, and values that match none of the three kinds
				// leave the cell empty.
				switch ((BP_CB_KIND) int.Parse(value_type_enum)) {
					case BP_CB_KIND.Composite: valueCType = rm.GetString("CBTypeComposite"); break;
					case BP_CB_KIND.Filler: valueCType = rm.GetString("CBTypeFiller"); break;
					case BP_CB_KIND.Steel: valueCType = rm.GetString("CBTypeSteel"); break;
					default: valueCType = string.Empty; break;
				}

				m_Doc.StartTableRow(tableRowStyle);

				// Row 09: Cross Beam Type
				m_Doc = AddTableCell(m_Doc, rm.GetString("CBType"), tableCellStyle, null);
				m_Doc = AddTableCell(m_Doc, "-", tableCellStyle, null);
				m_Doc = AddTableCell(m_Doc, valueCType, tableCellStyle, null);
				m_Doc = AddTableCell(m_Doc, emptyUnit, tableCellStyle, null);
				m_Doc = AddTableCell(m_Doc, "-", tableCellStyle, null);
				m_Doc.EndTableRow();
			}

			// The table is closed only after the optional intermediate rows, so both report types
			// end the same table.
			m_Doc.EndTable();

			//-----------------------Adding Figure for General Parameters-----------------------
			m_Doc.AddEmptyParagraph();
			// The figure sits in its own centered paragraph after an empty spacer paragraph.
			m_Doc.StartParagraph(paragraphCenter);

			// Image paths are resolved against the folder of the executing assembly, not the
			// process working directory, so the images folder must be deployed beside the
			// assembly.
			string path_geom1 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\geom1.png");
			BitmapSource source = new BitmapImage(new Uri(path_geom1));
			InlinePicture picture = m_Doc.CreateInlinePicture(source);
			// Only this picture gets an explicit size; the inclination pictures below keep the
			// size CreateInlinePicture gives them.
			picture.Size = new Size(360, 180);
			m_Doc.AddInlinePicture(picture);
			m_Doc.EndParagraph();
			m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigGeneralParameters"));

			//-----------------------------------------------Arch Inclination----------------------
			//------------------------------------Table of Inclination View------------------------
			TableProperties tableCPropStyle = m_Doc.CreateTableProperties();
			tableCPropStyle.Alignment = ParagraphAlignment.Center;
			tableCPropStyle.BorderProperties.Style = TableBorderStyle.None;
			// The fixed-width layout, together with PreferredWidth 100 on each cell, keeps the
			// three columns the same width whatever the cells contain.
			tableCPropStyle.Layout = TableLayout.FixedWidth;

			TableCellProperties tableCPropCellStyle = m_Doc.CreateTableCellProperties();
			tableCPropCellStyle.BackColor = Color.FromRgb(191, 191, 191);
			tableCPropCellStyle.TextDirection = TableCellTextDirection.HorizontalTopToBottom;
			tableCPropCellStyle.PreferredWidth = 100;

			// The three columns are the straight case and two inclined cases; the table itself has
			// no borders, so every visible line comes from the cell border settings below.
			m_Doc.StartTable(3, tableCPropStyle);
			SetNormalBoldFont();
			// The border is set after the bold font and before the first cell, so both header
			// cells get single black borders on all sides.
			tableCPropCellStyle.BorderProperties.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
			tableCPropCellStyle.BorderProperties.Style = TableBorderStyle.Single;

			//-----------------------------Row 01 Inclination Uper part----------------------------
			m_Doc.StartTableRow();

			//.. Left Cell
			m_Doc.StartTableCell(tableCPropCellStyle);
			m_Doc = AddParagraph(m_Doc, rm.GetString("Type1") + ":", 0, paragraphCenter);
			m_Doc = AddParagraph(m_Doc, rm.GetString("Straight"), 0, paragraphCenter);
			m_Doc.EndTableCell();

			//.. Middle and Right Cell
			tableCPropCellStyle.ColumnSpan = 2;
			m_Doc.StartTableCell(tableCPropCellStyle);
			m_Doc = AddParagraph(m_Doc, rm.GetString("Type2") + ":", 0, paragraphCenter);
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun(rm.GetString("SymmetricInclined") + " ", font);
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "a");
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc.EndTableRow();

			//------------------------Row 02 Complimentary column text-------------------------------
			SetNormalFont();

			// ... Update table cell Style - reset
			tableCPropCellStyle.Reset();
			// Reset also clears the preferred width, so it is set back to 100 to keep the fixed
			// column widths.
			tableCPropCellStyle.PreferredWidth = 100;
			tableCPropCellStyle.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);

			// ... Left cell
			tableCPropCellStyle.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
			tableCPropCellStyle.BorderProperties.Style = TableBorderStyle.Single;
			m_Doc.StartTableRow();
			m_Doc.StartTableCell(tableCPropCellStyle);
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "a");
			m_Doc.AddTextRun(" = 0", font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			// .. Middle cell
			tableCPropCellStyle.BorderProperties.Sides = TableBorderSides.Left;
			// The middle column shows the inclined case where the AddGreekA symbol with subscript
			// a is below zero.
			m_Doc.StartTableCell(tableCPropCellStyle);
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "a");
			m_Doc.AddTextRun(" < 0", font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			// .. Right cell
			tableCPropCellStyle.BorderProperties.Sides = TableBorderSides.Right;
			m_Doc.StartTableCell(tableCPropCellStyle);
			m_Doc.StartParagraph(paragraphCenter);
			// The right column repeats the positive bound from the main table: 0 < symbol a < 0.98
			// symbol cc.
			m_Doc.AddTextRun("0 < ", font);
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "a");
			m_Doc.AddTextRun(" < " + ParseAndFormatNumeric("0.98") + " ", font);
			m_Doc = AddGreekA(m_Doc);
			m_Doc = AddSubscriptText(m_Doc, "cc");
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc.EndTableRow();

			//------------------------Picture for Inclination table-------------------------------
			m_Doc.StartTableRow();
			// The picture row keeps the same side pattern as the row above; the margins pad the
			// picture cells horizontally.
			tableCPropCellStyle.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
			tableCPropCellStyle.Margins = new Padding(10, 1, 10, 1);
			m_Doc.StartTableCell(tableCPropCellStyle);
			m_Doc.StartParagraph(paragraphCenter);
			string path_arch1 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\arch_inclination_1.png");
			BitmapSource source1 = new BitmapImage(new Uri(path_arch1));
			InlinePicture picture1 = m_Doc.CreateInlinePicture(source1);
			m_Doc.AddInlinePicture(picture1);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			// .. Second picture arch_inclination_2.png
			tableCPropCellStyle.BorderProperties.Sides = TableBorderSides.Left;
			// The middle cell keeps its left margin of 10 but narrows its right margin to 1, so it
			// lines up with the right cell as one group.
			tableCPropCellStyle.Margins = new Padding(10, 1, 1, 1);
			m_Doc.StartTableCell(tableCPropCellStyle);
			m_Doc.StartParagraph(paragraphCenter);
			string path_arch2 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\arch_inclination_2.png");
			BitmapSource source2 = new BitmapImage(new Uri(path_arch2));
			InlinePicture picture2 = m_Doc.CreateInlinePicture(source2);
			m_Doc.AddInlinePicture(picture2);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			// .. Third picture arch_inclination_3.png
			tableCPropCellStyle.BorderProperties.Sides = TableBorderSides.Right;
			m_Doc.StartTableCell(tableCPropCellStyle);
			m_Doc.StartParagraph(paragraphCenter);
			string path_arch3 = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\arch_inclination_3.png");
			BitmapSource source3 = new BitmapImage(new Uri(path_arch3));
			InlinePicture picture3 = m_Doc.CreateInlinePicture(source3);
			m_Doc.AddInlinePicture(picture3);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc.EndTableRow();

			//-----------------------Row 04 for Inclination table 2nd row complimentary------------
			m_Doc.StartTableRow();
			// The last row adds bottom borders to the same side pattern, closing both boxes.
			tableCPropCellStyle.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom | TableBorderSides.Right;
			tableCPropCellStyle.Margins = new Padding(0, 0, 0, 1);
			// This is the writer's own AddTableCell with null content, which gives an empty cell,
			// not the class helper that returns the writer; the left and middle cells stay blank.
			m_Doc.AddTableCell(null, tableCPropCellStyle);
			tableCPropCellStyle.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Bottom;
			m_Doc.AddTableCell(null, tableCPropCellStyle);
			tableCPropCellStyle.BorderProperties.Sides = TableBorderSides.Bottom | TableBorderSides.Right;
			// The right cell holds the arch equation picture, so it sits under the
			// positive-inclination case.
			m_Doc.StartTableCell(tableCPropCellStyle);
			m_Doc.StartParagraph(paragraphCenter);

			// Display arch equation
			string pathArchEq = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), @"images\arch_equation.png");
			BitmapSource sourceArchEq = new BitmapImage(new Uri(pathArchEq));
			InlinePicture pictureArchEq = m_Doc.CreateInlinePicture(sourceArchEq);
			m_Doc.AddInlinePicture(pictureArchEq);

			m_Doc.EndParagraph();
			m_Doc.EndTableCell();
			m_Doc.EndTableRow();
			// The inclination table must be closed before the caption, which AddFigureCaption
			// writes as a paragraph after it.
			m_Doc.EndTable();

			// ..Add Figure (text below Figure)
			m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigArchInclination"));

			// ..Return
			return m_Doc;
		}
		#endregion

		#endregion
	}
}
