/*
 * Writes the sections chapter of a Word report through an Infragistics streaming writer. The
 * chapter holds a numbered heading, an explanatory picture with a colour legend, two parameter
 * tables, an optional second picture and a summary table of the given sections. Parameter values
 * are read from an XML report document with namespace-qualified XPath, and labels come from the
 * resource manager. The writer is passed in, threaded through every helper that returns it, and
 * handed back, so each Start call must be closed by its End in nesting order. Most text uses the
 * shared font field, so the font setter called just before a piece of text decides its style.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Windows;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;

using PL=PresentationLayer;
using PV=PassiveView;

namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        #region Sections
        /// <summary>
        /// Expects doc to hold a tblSections element with La, Lt, atcs, aacs, ast_t, ast_a and
        /// ast_cb children, and nsmgr to map the MsBuild prefix. It also expects a non-null
        /// sections list. It returns the same writer once the chapter's last table has been closed.
        /// </summary>
        private Infragistics.Documents.Word.WordDocumentWriter AddSections(List<Section> sections, Infragistics.Documents.Word.WordDocumentWriter m_Doc, System.Xml.XmlDocument doc, System.Xml.XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            // The resource title goes through GetTitleNumberedText before heading1key is put in
            // front of it in the heading paragraph.
            string TitleSection = GetTitleNumberedText(rm.GetString("TitleSections"));

            // The heading font is set before AddParagraph, so the title is written in it along
            // with the paragraphTitle style.
            this.SetHeading1Font();
            m_Doc = this.AddParagraph(m_Doc, heading1key + TitleSection, 1, paragraphTitle);

            // The image path is resolved against the folder of the executing assembly, not the
            // working directory. If the file is absent there, loading the bitmap fails.
            string figSourceLocation = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "images\\sections_explain.png");
            // Path.Combine with the assembly folder gives an absolute path, which the Uri
            // constructor needs here.
            Uri location = new Uri(figSourceLocation);

            System.Windows.Media.Imaging.BitmapSource figSource = new System.Windows.Media.Imaging.BitmapImage(location);
            Infragistics.Documents.Word.InlinePicture figure = m_Doc.CreateInlinePicture(figSource);

            // This fixed display size is used instead of the bitmap's own dimensions.
            figure.Size = new System.Windows.Size(300, 270);

            // The picture sits alone in a centred paragraph, and a blank paragraph separates it
            // from the caption.
            m_Doc.StartParagraph(this.paragraphCenter);
            m_Doc.AddInlinePicture(figure);
            m_Doc.EndParagraph();
            m_Doc.AddEmptyParagraph();

            m_Doc = this.AddFigureCaption(m_Doc, rm.GetString("FigSections"));

            // Creating table for the figure
            Infragistics.Documents.Word.TableProperties figureTableProperties = m_Doc.CreateTableProperties();
            figureTableProperties.Alignment = Infragistics.Documents.Word.ParagraphAlignment.Center;

            figureTableProperties.BorderProperties.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            figureTableProperties.BorderProperties.Style = Infragistics.Documents.Word.TableBorderStyle.Outset;

            Infragistics.Documents.Word.TableCellProperties figureTableCellProperties = m_Doc.CreateTableCellProperties();
            figureTableCellProperties.Margins = new Infragistics.Documents.Word.Padding(5, 5, 5, 5);
            figureTableCellProperties.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            // Only this outer cell gets top-to-bottom text direction; the nested legend cells use
            // their own property objects.
            figureTableCellProperties.TextDirection = Infragistics.Documents.Word.TableCellTextDirection.TopToBottom;

            // The outer one-column table has a single row and cell. That cell holds the legend
            // heading and the whole nested legend table, so the legend appears framed as one
            // bordered box.
            m_Doc.StartTable(1, figureTableProperties);
            m_Doc.StartTableRow();
            m_Doc.StartTableCell(figureTableCellProperties);

            this.SetHeading3Font();
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("Legend"), 0);

            // The inner legend table has no borders and a fixed layout, so the preferred widths
            // set below decide column sizes instead of the cell contents.
            Infragistics.Documents.Word.TableProperties otherTableProperties = m_Doc.CreateTableProperties();
            otherTableProperties.Alignment = Infragistics.Documents.Word.ParagraphAlignment.Center;
            otherTableProperties.BorderProperties.Style = Infragistics.Documents.Word.TableBorderStyle.None;
            otherTableProperties.CellSpacing = 2;
            otherTableProperties.Layout = Infragistics.Documents.Word.TableLayout.Fixed;

            // Three property sets serve the three legend columns: number, description and colour
            // swatch. The swatch set gets no colour here because each row recolours it.
            Infragistics.Documents.Word.TableCellProperties otherTableCellProperties1 = m_Doc.CreateTableCellProperties();
            otherTableCellProperties1.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            otherTableCellProperties1.PreferredWidth = 20;
            Infragistics.Documents.Word.TableCellProperties otherTableCellProperties2 = m_Doc.CreateTableCellProperties();
            otherTableCellProperties2.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            otherTableCellProperties2.PreferredWidth = 170;

            Infragistics.Documents.Word.TableCellProperties otherTableCellProperties3 = m_Doc.CreateTableCellProperties();
            otherTableCellProperties3.PreferredWidth = 28;

            // Each legend row has a bold number, an empty cell whose fill is the swatch, and a
            // resource description.
            m_Doc.StartTable(3, otherTableProperties);

            m_Doc.StartTableRow();

            m_Doc.StartTableCell(otherTableCellProperties1);
            this.SetNormalBoldFont();
            m_Doc = this.AddParagraph(m_Doc, "1", 0);
            m_Doc.EndTableCell();

            // The swatch properties object is shared by all rows, so its colour must be assigned
            // before each StartTableCell. A cell takes the colour current when it starts, which is
            // why rows 3 and 4 end up identical.
            otherTableCellProperties3.BackColor = System.Windows.Media.Color.FromRgb(0, 0, 0);
            m_Doc.StartTableCell(otherTableCellProperties3);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(otherTableCellProperties2);
            this.SetNormalFont();
            // The size is forced to 10 after each SetNormalFont call, so descriptions get that
            // size whatever SetNormalFont leaves.
            this.font.Size = 10;
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("Arch"), 0);
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            m_Doc.StartTableRow();

            m_Doc.StartTableCell(otherTableCellProperties1);
            this.SetNormalBoldFont();
            m_Doc = this.AddParagraph(m_Doc, "2", 0);
            m_Doc.EndTableCell();

            otherTableCellProperties3.BackColor = System.Windows.Media.Color.FromRgb(255, 55, 0);
            m_Doc.StartTableCell(otherTableCellProperties3);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(otherTableCellProperties2);
            this.SetNormalFont();
            this.font.Size = 10;
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("Hanger"), 0);
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();
            m_Doc.StartTableRow();

            m_Doc.StartTableCell(otherTableCellProperties1);
            this.SetNormalBoldFont();
            m_Doc = this.AddParagraph(m_Doc, "3", 0);
            m_Doc.EndTableCell();

            otherTableCellProperties3.BackColor = System.Windows.Media.Color.FromRgb(0, 112, 192);
            m_Doc.StartTableCell(otherTableCellProperties3);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(otherTableCellProperties2);
            this.SetNormalFont();
            this.font.Size = 10;
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("Tie"), 0);
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();
            m_Doc.StartTableRow();

            m_Doc.StartTableCell(otherTableCellProperties1);
            this.SetNormalBoldFont();
            m_Doc = this.AddParagraph(m_Doc, "4", 0);
            m_Doc.EndTableCell();

            otherTableCellProperties3.BackColor = System.Windows.Media.Color.FromRgb(0, 112, 192);
            m_Doc.StartTableCell(otherTableCellProperties3);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(otherTableCellProperties2);
            this.SetNormalFont();
            this.font.Size = 10;
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("CrossBeam"), 0);
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();
            m_Doc.StartTableRow();

            m_Doc.StartTableCell(otherTableCellProperties1);
            this.SetNormalBoldFont();
            m_Doc = this.AddParagraph(m_Doc, "5", 0);
            m_Doc.EndTableCell();

            otherTableCellProperties3.BackColor = System.Windows.Media.Color.FromRgb(34, 177, 76);
            m_Doc.StartTableCell(otherTableCellProperties3);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(otherTableCellProperties2);
            this.SetNormalFont();
            this.font.Size = 10;
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("Bracing"), 0);
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            // The nested table must be closed before the enclosing cell, row and outer table end.
            // Any other order breaks the nesting the writer is tracking.
            m_Doc.EndTable();

            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            m_Doc.EndTable();

            m_Doc.AddEmptyParagraph();

            // Bold is set here so the header captions of the first parameter table, written with
            // this.font, come out bold.
            this.SetNormalBoldFont();

            // Creating first table
            Infragistics.Documents.Word.TableBorderProperties borderProperties1 = m_Doc.CreateTableBorderProperties();
            borderProperties1.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            borderProperties1.Style = Infragistics.Documents.Word.TableBorderStyle.Outset;

            Infragistics.Documents.Word.TableProperties tableProperties1 = m_Doc.CreateTableProperties();
            tableProperties1.Alignment = Infragistics.Documents.Word.ParagraphAlignment.Left;
            tableProperties1.BorderProperties.Color = borderProperties1.Color;
            tableProperties1.BorderProperties.Style = borderProperties1.Style;

            Infragistics.Documents.Word.TableRowProperties rowProperties = m_Doc.CreateTableRowProperties();
            // This row properties object is marked as a header row and also passed to every data
            // row below; the flag is cleared after each header and set again before the next.
            rowProperties.IsHeaderRow = true;

            Infragistics.Documents.Word.TableCellProperties cellProperties1 = m_Doc.CreateTableCellProperties();
            cellProperties1.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProperties1.TextDirection = Infragistics.Documents.Word.TableCellTextDirection.TopToBottom;


            // tableProperties1 is reused for all three following tables, so changing it changes
            // them all.
            m_Doc.StartTable(4, tableProperties1);
            m_Doc.StartTableRow(rowProperties);

            // The Parameters caption spans two columns, covering both the description cell and the
            // symbol cell of each data row. The span goes back to 1 before Value, Unit and Range,
            // or those captions would also span two columns.
            cellProperties1.ColumnSpan = 2;
            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            cellProperties1.ColumnSpan = 1;
            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();


            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Range"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            // Table data

            cellProperties1.Reset();
            cellProperties1.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            rowProperties.IsHeaderRow = false;
            this.SetNormalFont();

            m_Doc.StartTableRow(rowProperties);
            // Each data row has five cells: description, symbol with subscript, value, unit and
            // range.
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("Sections_La"), cellProperties1);

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("L", this.font);
            m_Doc = this.AddSubscriptText(m_Doc, "a");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // GetData
            string la = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblSections/MsBuild:La", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, la, cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "-", cellProperties1);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperties);
            m_Doc = this.AddTableCell(m_Doc, rm.GetString("Sections_Lt"), cellProperties1);

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("L", this.font);
            m_Doc = this.AddSubscriptText(m_Doc, "t");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // GetData
            string lt = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblSections/MsBuild:Lt", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, lt, cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "-", cellProperties1);
            m_Doc.EndTableRow();

            // atcs is parsed with double.Parse under the current culture, and unparseable text
            // throws a FormatException. Its row is written only for a value above zero, so zero or
            // a negative value drops it. The value cell shows atcs.ToString() rather than the XML
            // text.
            double atcs = double.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblSections/MsBuild:atcs", nsmgr).InnerText);
            if (atcs > 0)
            {
                m_Doc.StartTableRow(rowProperties);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString("Sections_at_cs"), cellProperties1);

                m_Doc.StartTableCell(cellProperties1);
                m_Doc.StartParagraph();
                m_Doc = AddGreekA(m_Doc);
                m_Doc = this.AddSubscriptText(m_Doc, "t.cs");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc = this.AddTableCell(m_Doc, atcs.ToString(), cellProperties1);
                m_Doc = this.AddTableCell(m_Doc, emptyUnit, cellProperties1);
                // The range has a fixed lower bound of 0, and its upper bound is the text
                // ParseAndFormatNumeric returns for "0.5".
                m_Doc = this.AddTableCell(m_Doc, string.Format("0 - {0}", ParseAndFormatNumeric("0.5")), cellProperties1);
                m_Doc.EndTableRow();
            }

            // aacs follows the same parse, skip rule and range as atcs. For example, aacs "0.2"
            // adds a row, while "0" leaves it out.
            double aacs = double.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblSections/MsBuild:aacs", nsmgr).InnerText);
            if (aacs > 0)
            {
                m_Doc.StartTableRow(rowProperties);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString("Sections_aa_cs"), cellProperties1);

                m_Doc.StartTableCell(cellProperties1);
                m_Doc.StartParagraph();
                m_Doc = AddGreekA(m_Doc);
                m_Doc = this.AddSubscriptText(m_Doc, "a.cs");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc = this.AddTableCell(m_Doc, aacs.ToString(), cellProperties1);
                m_Doc = this.AddTableCell(m_Doc, emptyUnit, cellProperties1);
                m_Doc = this.AddTableCell(m_Doc, string.Format("0 - {0}", ParseAndFormatNumeric("0.5")), cellProperties1);
                m_Doc.EndTableRow();
            }

            m_Doc.EndTable();

            m_Doc.AddEmptyParagraph();

            // The second picture is added only when at least one coefficient row was written. It
            // reuses the location variable and, unlike the first picture, keeps its own size.
            if (atcs > 0 || aacs > 0)
            {
                string figSourceLocation2 = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "images\\sections_constant.png");
                location = new Uri(figSourceLocation2);

                System.Windows.Media.Imaging.BitmapSource figSource2 = new System.Windows.Media.Imaging.BitmapImage(location);
                Infragistics.Documents.Word.InlinePicture figure2 = m_Doc.CreateInlinePicture(figSource2);

                m_Doc.StartParagraph(this.paragraphCenter);
                m_Doc.AddInlinePicture(figure2);
                m_Doc.EndParagraph();
                m_Doc.AddEmptyParagraph();

                m_Doc = this.AddFigureCaption(m_Doc, rm.GetString("FigSectionsConstant"));
                m_Doc.AddEmptyParagraph();
            }

            this.SetNormalBoldFont();

            // The header formatting must be set again because the earlier Reset removed the grey
            // fill and text direction.
            cellProperties1.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProperties1.TextDirection = Infragistics.Documents.Word.TableCellTextDirection.TopToBottom;
            rowProperties.IsHeaderRow = true;

            // The second parameter table reuses the column layout, header captions and border
            // settings of the first.
            m_Doc.StartTable(4, tableProperties1);
            m_Doc.StartTableRow(rowProperties);

            cellProperties1.ColumnSpan = 2;
            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            cellProperties1.ColumnSpan = 1;
            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();


            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Range"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            // Table data

            cellProperties1.Reset();
            cellProperties1.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            rowProperties.IsHeaderRow = false;
            this.SetNormalFont();

            m_Doc.StartTableRow(rowProperties);

            // keyDescription is reused for three rows. Each row shows the same symbol but takes
            // its description and value from a different node: ast_t, ast_a and ast_cb.
            var keyDescription = "Sections_ast_ties";
            m_Doc = this.AddTableCell(m_Doc, rm.GetString(keyDescription), cellProperties1);

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            // This symbol run is added without this.font, unlike the symbol runs in the first
            // table, which pass it.
            m_Doc.AddTextRun("a");
            m_Doc = this.AddSubscriptText(m_Doc, "st");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // GetData
            string ast_t = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblSections/MsBuild:ast_t", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, ast_t, cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "-", cellProperties1);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperties);
            keyDescription = "Sections_ast_arches";
            m_Doc = this.AddTableCell(m_Doc, rm.GetString(keyDescription), cellProperties1);

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("a");
            m_Doc = this.AddSubscriptText(m_Doc, "st");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // GetData
            string ast_a = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblSections/MsBuild:ast_a", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, ast_a, cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "-", cellProperties1);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(rowProperties);
            keyDescription = "Sections_ast_beams";
            m_Doc = this.AddTableCell(m_Doc, rm.GetString(keyDescription), cellProperties1);

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("a");
            m_Doc = this.AddSubscriptText(m_Doc, "st");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // GetData
            string ast_cb = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblSections/MsBuild:ast_cb", nsmgr).InnerText;
            m_Doc = this.AddTableCell(m_Doc, ast_cb, cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "[mm]", cellProperties1);
            m_Doc = this.AddTableCell(m_Doc, "-", cellProperties1);
            m_Doc.EndTableRow();

            // Three blank paragraphs are always added, plus one for each coefficient exactly equal
            // to zero. With atcs 0 and aacs 0.2 that gives four in total. A negative coefficient
            // drops its row but adds no extra paragraph, since this check tests for equality.
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            m_Doc.AddEmptyParagraph();
            m_Doc.AddEmptyParagraph();

            if (atcs == 0)
            {
                m_Doc.AddEmptyParagraph();
            }
            if (aacs == 0)
            {
                m_Doc.AddEmptyParagraph();
            }

            // The summary subheading uses the heading-2 font and gets no paragraphTitle style,
            // unlike the chapter title.
            this.SetHeading2Font();
            m_Doc = this.AddParagraph(m_Doc, rm.GetString("SectionSummary"), 1);

            this.SetNormalBoldFont();

            cellProperties1.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProperties1.TextDirection = Infragistics.Documents.Word.TableCellTextDirection.TopToBottom;
            // The header formatting is reapplied again after the second table's Reset, and the
            // shared row properties are marked as a header once more.
            rowProperties.IsHeaderRow = true;

            m_Doc.StartTable(4, tableProperties1);
            m_Doc.StartTableRow(rowProperties);

            // The span is set to 1 explicitly, so each of the three captions (Element, Type,
            // Section) occupies one column.
            cellProperties1.ColumnSpan = 1;

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Element"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Type"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProperties1);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Section"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            // Table data

            cellProperties1.Reset();
            cellProperties1.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            rowProperties.IsHeaderRow = false;
            this.SetNormalFont();
            // One row is written per section, in list order. An empty list leaves a header-only
            // table, and a null list throws at the foreach.
            foreach (Section item in sections)
            {

                m_Doc.StartTableRow(rowProperties);

                // GetData
                m_Doc = this.AddTableCell(m_Doc, rm.GetString(String.Format("SID_{0}", item.Id)), cellProperties1);
                m_Doc = this.AddTableCell(m_Doc, rm.GetString(String.Format("STYPE_{0}", item.TypeEnum.ToString())), cellProperties1);
                m_Doc = this.AddTableCell(m_Doc, item.Description, cellProperties1);
                m_Doc.EndTableRow();
            }
            m_Doc.EndTable();
            // The same writer is returned with every table closed, so the caller can continue
            // writing the next chapter.
            return m_Doc;
        }
        #endregion
    }
}
