/*
 * Writes the reaction-forces section of the report into a Word document writer. It adds a numbered
 * heading, a support-conditions picture with its caption and a fixed four-column support table. It
 * then adds one envelope table each for the SLS, ULS and ULA records, a self-weight table for
 * intermediate reports only, and a closing note. The data comes from tblReactions elements under
 * the ReportsData root of the XML document, resolved through the MsBuild prefix in the namespace
 * manager; each record's type text decides which table it lands in, and its load text plus twelve
 * rfx/rfy/rfz values for supports A to D fill a four-row block. One set of table, row and cell
 * property objects is created at the start and changed between tables and cells, so each setting
 * stays in force until the code changes or resets it. The writer returned by each helper call
 * replaces m_Doc and is finally returned to the caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.XPath;

using Infragistics.Documents.Word;

using Image = Infragistics.Documents.Word.InlinePicture;

namespace InfragisticsReports
{
    /// <summary>
    /// A class that builds the sections of the report document
    /// </summary>
    public partial class ReportsMain : IReportsMain
    {
        /// <summary>
        /// Function for adding the load reactions section to the BR report object
        /// </summary>
        /// <param name="isIntermediate">A boolean flag to indicate whether if the report is an intermediate(true) or final(false)</param>
        /// <param name="m_Doc">The current word document object from the previous section</param>
        /// <param name="doc">The XML document holding the data for the report</param>
        /// <param name="nsmgr">The file namespace that needs to be accessed</param>
        /// <param name="rm">The resource manager that contains strings from the appropriate language file for the current language setting</param>
        /// <returns>Returns the updated document object with the load reactions section added within it</returns>
        private WordDocumentWriter AddReactionForces(bool isIntermediate, WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr,
            System.Resources.ResourceManager rm)
        {
            // The localized title is passed through GetTitleNumberedText and then prefixed with
            // heading1key; SetHeading1Font is called right before the paragraph is added, in the
            // same way that every heading in this method is preceded by its matching font helper.
            string str = GetTitleNumberedText(rm.GetString("TitleReactionForces"));
            SetHeading1Font();
            // AddParagraph receives the combined key and title and the value 1; its result
            // replaces m_Doc, as with every helper here that returns the writer.
            m_Doc = AddParagraph(m_Doc, heading1key + str, 1, paragraphTitle);

            // These four property objects are created once and reused by every table below, so
            // changes made to them carry over to later tables until a Reset clears them.
            // curBorderProperties only serves as the source for the table border color and style
            // set further down.
            TableBorderProperties curBorderProperties = m_Doc.CreateTableBorderProperties();
            TableProperties tableProperties = m_Doc.CreateTableProperties();
            TableRowProperties trProperties = m_Doc.CreateTableRowProperties();
            TableCellProperties tcProperties = m_Doc.CreateTableCellProperties();

            // The picture is looked up in an images folder next to the executing assembly's file
            // rather than in the working directory, so the PNG must be deployed alongside the
            // assembly for the BitmapImage to load it.
            String imgPath = Path.Combine(Path.GetDirectoryName(
                Assembly.GetExecutingAssembly().Location), @"images\reaction_forces_support_conditions.png");
            BitmapImage supportRaction = new BitmapImage(new Uri(imgPath));
            Image imgSupportReactions = m_Doc.CreateInlinePicture(supportRaction);

            // The picture gets its own centered paragraph, which is closed before the caption is
            // added.
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddInlinePicture(imgSupportReactions);
            m_Doc.EndParagraph();

            // The caption text comes from the resource manager and is placed directly below the
            // picture paragraph.
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigReactionForces_ResultantOfReactions"));

            #region support and reaction forces table in SLS, ULS, ULA and self weight conditions
            // Bold font is selected for the grey header row, and SetNormalFont is called once that
            // row is closed.
            SetNormalBoldFont();

            // add table x, y, z header
            tcProperties.BackColor = Color.FromRgb(191, 191, 191);        
            // The first table has four columns, matching the four cells each of its rows adds: the
            // support name and the x, y and z columns. At this point tableProperties only carries
            // centered alignment; border settings are added later, after a Reset, for the envelope
            // tables.
            tableProperties.Alignment = ParagraphAlignment.Center;
            m_Doc.StartTable(4, tableProperties);
            m_Doc.StartTableRow(trProperties);
            // The support label cell gets null for its paragraph setting, while the three
            // direction cells next to it are centered explicitly.
            m_Doc = AddTableCell(m_Doc, rm.GetString("ReactionForces_Support"), tcProperties, null);
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            // Each direction header mixes a plain "D" run with a subscript letter from
            // AddSubscriptText, so the cell and its centered paragraph are opened and closed
            // explicitly around both runs, in this order.
            m_Doc.AddTextRun("D", font); m_Doc = AddSubscriptText(m_Doc, "x");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("D", font); m_Doc = AddSubscriptText(m_Doc, "y");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("D", font); m_Doc = AddSubscriptText(m_Doc, "z");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            // Reset clears the grey header background before white is set for the body rows;
            // trProperties is still as created, so these rows use default row settings.
            tcProperties.Reset();
            tcProperties.BackColor = Color.FromRgb(255, 255, 255);
            SetNormalFont();

            // The body of this table is fixed and not read from the XML: an "x" marks a column and
            // an empty string leaves it blank. Support A is marked in all three columns, B in y
            // and z, C in x and z, and D in z only.
            m_Doc.StartTableRow(trProperties);
            m_Doc = AddTableCell(m_Doc, "A", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "x", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "x", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "x", tcProperties, paragraphCenter);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(trProperties);
            m_Doc = AddTableCell(m_Doc, "B", tcProperties, paragraphCenter);
            // Empty strings still produce a cell, which keeps every row at four cells so the
            // columns line up.
            m_Doc = AddTableCell(m_Doc, "", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "x", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "x", tcProperties, paragraphCenter);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(trProperties);
            m_Doc = AddTableCell(m_Doc, "C", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "x", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "x", tcProperties, paragraphCenter);
            m_Doc.EndTableRow();

            m_Doc.StartTableRow(trProperties);
            m_Doc = AddTableCell(m_Doc, "D", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "", tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, "x", tcProperties, paragraphCenter);
            m_Doc.EndTableRow();

            // The empty paragraph separates the table from the level-2 heading that follows.
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            #endregion

            #region reactions envelop SLS table
            // SLS envelope table. Its heading is a level-2 paragraph built from heading2key and
            // the localized title.
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, heading2key + rm.GetString("ReactionForces_ReactionsEnvelopsSLS"), 1, null);
            SetNormalBoldFont();

            // Black single-line borders are set here and then copied field by field into
            // tableProperties.BorderProperties. The Reset on tableProperties drops the alignment
            // set for the first table, which is why alignment is set again right after it.
            curBorderProperties.Reset();
            curBorderProperties.Color = Color.FromRgb(0, 0, 0);
            curBorderProperties.Style = TableBorderStyle.Single;

            tableProperties.Reset();
            tableProperties.Alignment = ParagraphAlignment.Center;
            tableProperties.BorderProperties.Color = curBorderProperties.Color;
            tableProperties.BorderProperties.Style = curBorderProperties.Style;

            // These row properties serve every row of the SLS, ULS, ULA and self-weight tables;
            // the header-row marking is cleared after each header and set again before the next.
            trProperties.Reset();
            // Marking the first row as a header row lets Word repeat it at the top of each page
            // that a long envelope table runs over.
            trProperties.IsHeaderRow = true;
            tcProperties.Reset();
            tcProperties.BackColor = Color.FromRgb(191, 191, 191);

            // Rotated text and vertical centering apply to the SLS header cells only. The Reset
            // after this header row clears them, and the ULS, ULA and self-weight headers set
            // nothing but the grey background.
            tcProperties.TextDirection = TableCellTextDirection.TopToBottomRightToLeft;
            tcProperties.VerticalAlignment = TableCellVerticalAlignment.Center;
            
            // The table has five columns: load case, support, and the x, y and z reactions. Every
            // row below adds exactly five cells.
            m_Doc.StartTable(5, tableProperties);
            m_Doc.StartTableRow(trProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ReactionForces_LoadCase"), tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ReactionForces_Support"), tcProperties, paragraphCenter);
            // Each reaction header cell holds two centered paragraphs, the R symbol with its
            // subscript and then "[kN]", so the unit sits on its own line.
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "x");
            m_Doc.EndParagraph();
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("[kN]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "y");
            m_Doc.EndParagraph();
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("[kN]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "z");
            m_Doc.EndParagraph();
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("[kN]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            // Body rows switch back to a white background, normal font and no header-row flag.
            // Clearing IsHeaderRow matters because the same trProperties object is passed to every
            // data row.
            tcProperties.Reset();
            tcProperties.BackColor = Color.FromRgb(255, 255, 255);
            trProperties.IsHeaderRow = false;
            SetNormalFont();

            // All tblReactions records are fetched once here, and the SLS, ULS and ULA loops scan
            // this same node list. The MsBuild prefix must be defined in nsmgr for this XPath to
            // resolve. With no records, or none of a given type, a table ends up with only its
            // header row.
            XmlNodeList reactions = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblReactions", nsmgr);

            foreach (XmlNode envelopeData in reactions)
            {
                // The type match is exact and case-sensitive, so a record is listed only in the
                // table whose label equals its type text. A record without a type child makes
                // SelectSingleNode return null, and the InnerText access then throws; the same
                // holds for the load and rf value children read below.
                if (envelopeData.SelectSingleNode("MsBuild:type", nsmgr).InnerText != "SLS")
                    continue;

                // Each matching record becomes a block of four rows, one per support A to D, in
                // document order; duplicate records give duplicate blocks. For example, a record
                // with load "LC1" yields "LC1 | A | rfxA | rfyA | rfzA", then " | B | rfxB ...", "
                // | C | ..." and " | D | ...", and each value passes through ParseAndFormatNumeric
                // with a null second argument.
                m_Doc.StartTableRow(trProperties);
                // The load-case cell has no bottom border. The rows below put empty load cells
                // with only left and right borders under it, and the last one adds a bottom
                // border, so the first column reads as one tall cell per record.
                tcProperties.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                m_Doc = AddTableCell(m_Doc, envelopeData.SelectSingleNode("MsBuild:load", nsmgr).InnerText, tcProperties, null);
                // Sides is set back to All between the load-case cell and the support cell, so the
                // support and value cells keep full borders; the switch has to sit between these
                // two AddTableCell calls.
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "A", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxA", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyA", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzA", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
                m_Doc.StartTableRow(trProperties);
                // Middle rows of the block have an empty load cell with left and right borders
                // only, which continues the column opened by the first row.
                tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
                m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "B", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxB", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyB", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzB", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
                m_Doc.StartTableRow(trProperties);
                tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
                m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "C", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxC", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyC", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzC", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
                m_Doc.StartTableRow(trProperties);
                // The closing row of the block adds the bottom border that ends this record's
                // load-case column.
                tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
                m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "D", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxD", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyD", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzD", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
            }

            // The table is closed even when no SLS record matched, which leaves a table with only
            // its header row.
            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            #endregion

            #region reactions envelop ULS table
            // The ULS table repeats the SLS layout. tableProperties is not reset, so the centered
            // alignment and black single borders set for the SLS table still apply.
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, heading2key + rm.GetString("ReactionForces_ReactionsEnvelopsULS"), 1, null);
            SetNormalBoldFont();
            
            // tcProperties was reset after the previous body began, so only the grey background is
            // set here. IsHeaderRow is turned on for this header row and turned off again after
            // it.
            tcProperties.BackColor = Color.FromRgb(191, 191, 191);
            trProperties.IsHeaderRow = true;
            m_Doc.StartTable(5, tableProperties);
            m_Doc.StartTableRow(trProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ReactionForces_LoadCase"), tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ReactionForces_Support"), tcProperties, paragraphCenter);
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "x");
            m_Doc.EndParagraph();
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("[kN]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "y");
            m_Doc.EndParagraph();
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("[kN]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "z");
            m_Doc.EndParagraph();
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("[kN]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            tcProperties.Reset();
            tcProperties.BackColor = Color.FromRgb(255, 255, 255);
            trProperties.IsHeaderRow = false;
            SetNormalFont();

            // This loop scans the same node list as the SLS loop and keeps only records whose type
            // text is exactly "ULS".
            foreach (XmlNode envelopeData in reactions)
            {
                if (envelopeData.SelectSingleNode("MsBuild:type", nsmgr).InnerText != "ULS")
                    continue;

                m_Doc.StartTableRow(trProperties);
                tcProperties.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                m_Doc = AddTableCell(m_Doc, envelopeData.SelectSingleNode("MsBuild:load", nsmgr).InnerText, tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "A", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxA", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyA", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzA", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
                m_Doc.StartTableRow(trProperties);
                tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
                m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "B", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxB", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyB", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzB", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
                m_Doc.StartTableRow(trProperties);
                tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
                m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "C", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxC", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyC", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzC", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
                m_Doc.StartTableRow(trProperties);
                tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
                m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "D", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxD", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyD", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzD", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
            }

            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            #endregion

            #region reactions envelop ULA table
            // The ULA table is built the same way as the ULS table and inherits the same table
            // settings.
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, heading2key + rm.GetString("ReactionForces_ReactionsEnvelopsULA"), 1, null);
            SetNormalBoldFont();
          
            tcProperties.BackColor = Color.FromRgb(191, 191, 191);
            trProperties.IsHeaderRow = true;
            m_Doc.StartTable(5, tableProperties);
            m_Doc.StartTableRow(trProperties);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ReactionForces_LoadCase"), tcProperties, paragraphCenter);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ReactionForces_Support"), tcProperties, paragraphCenter);
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "x");
            m_Doc.EndParagraph();
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("[kN]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "y");
            m_Doc.EndParagraph();
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("[kN]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(tcProperties);
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "z");
            m_Doc.EndParagraph();
            m_Doc.StartParagraph(paragraphCenter);
            m_Doc.AddTextRun("[kN]", font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            tcProperties.Reset();
            tcProperties.BackColor = Color.FromRgb(255, 255, 255);
            trProperties.IsHeaderRow = false;
            SetNormalFont();

            foreach (XmlNode envelopeData in reactions)
            {
                // Only records typed exactly "ULA" are listed here; the block layout and border
                // switching match the SLS loop.
                if (envelopeData.SelectSingleNode("MsBuild:type", nsmgr).InnerText != "ULA")
                    continue;

                m_Doc.StartTableRow(trProperties);
                tcProperties.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                m_Doc = AddTableCell(m_Doc, envelopeData.SelectSingleNode("MsBuild:load", nsmgr).InnerText, tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "A", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxA", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyA", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzA", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
                m_Doc.StartTableRow(trProperties);
                tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
                m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "B", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxB", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyB", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzB", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
                m_Doc.StartTableRow(trProperties);
                tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
                m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "C", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxC", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyC", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzC", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
                m_Doc.StartTableRow(trProperties);
                tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
                m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                tcProperties.BorderProperties.Sides = TableBorderSides.All;
                m_Doc = AddTableCell(m_Doc, "D", tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxD", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyD", nsmgr).InnerText, null), tcProperties, null);
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzD", nsmgr).InnerText, null), tcProperties, null);
                m_Doc.EndTableRow();
            }

            m_Doc.EndTable();
            m_Doc.AddEmptyParagraph();
            #endregion

            #region reactions self weight table
            // The self-weight table is written only for intermediate reports; a final report goes
            // straight from the ULA table to the note.
            if (isIntermediate)
            {
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, heading2key + rm.GetString("ReactionForces_SelfWeight"), 1, null);
                SetNormalBoldFont();

                tcProperties.BackColor = Color.FromRgb(191, 191, 191);
                trProperties.IsHeaderRow = true;
                m_Doc.StartTable(5, tableProperties);
                m_Doc.StartTableRow(trProperties);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ReactionForces_LoadCase"), tcProperties, paragraphCenter);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ReactionForces_Support"), tcProperties, paragraphCenter);
                m_Doc.StartTableCell(tcProperties);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "x");
                m_Doc.EndParagraph();
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("[kN]", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tcProperties);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "y");
                m_Doc.EndParagraph();
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("[kN]", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.StartTableCell(tcProperties);
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("R", font); m_Doc = AddSubscriptText(m_Doc, "z");
                m_Doc.EndParagraph();
                m_Doc.StartParagraph(paragraphCenter);
                m_Doc.AddTextRun("[kN]", font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();

                tcProperties.Reset();
                tcProperties.BackColor = Color.FromRgb(255, 255, 255);
                trProperties.IsHeaderRow = false;
                SetNormalFont();

                // The records are selected again with the same XPath as before, which gives the
                // same set of tblReactions elements, this time filtered on the "selfweight" type.
                reactions = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblReactions", nsmgr);

                foreach (XmlNode envelopeData in reactions)
                {
                    // Self-weight records are matched on the exact text "selfweight". Each match
                    // gets the same four-row block, with borders switched as in the SLS table.
                    if (envelopeData.SelectSingleNode("MsBuild:type", nsmgr).InnerText != "selfweight")
                        continue;

                    m_Doc.StartTableRow(trProperties);
                    tcProperties.BorderProperties.Sides = TableBorderSides.Top | TableBorderSides.Left | TableBorderSides.Right;
                    m_Doc = AddTableCell(m_Doc, envelopeData.SelectSingleNode("MsBuild:load", nsmgr).InnerText, tcProperties, null);
                    tcProperties.BorderProperties.Sides = TableBorderSides.All;
                    m_Doc = AddTableCell(m_Doc, "A", tcProperties, paragraphCenter);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxA", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyA", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzA", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc.EndTableRow();
                    m_Doc.StartTableRow(trProperties);
                    tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
                    m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                    tcProperties.BorderProperties.Sides = TableBorderSides.All;
                    m_Doc = AddTableCell(m_Doc, "B", tcProperties, paragraphCenter);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxB", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyB", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzB", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc.EndTableRow();
                    m_Doc.StartTableRow(trProperties);
                    tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right;
                    m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                    tcProperties.BorderProperties.Sides = TableBorderSides.All;
                    m_Doc = AddTableCell(m_Doc, "C", tcProperties, paragraphCenter);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxC", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyC", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzC", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc.EndTableRow();
                    m_Doc.StartTableRow(trProperties);
                    tcProperties.BorderProperties.Sides = TableBorderSides.Left | TableBorderSides.Right | TableBorderSides.Bottom;
                    m_Doc = AddTableCell(m_Doc, "", tcProperties, null);
                    tcProperties.BorderProperties.Sides = TableBorderSides.All;
                    m_Doc = AddTableCell(m_Doc, "D", tcProperties, paragraphCenter);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfxD", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfyD", nsmgr).InnerText, null), tcProperties, null);
                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(envelopeData.SelectSingleNode("MsBuild:rfzD", nsmgr).InnerText, null), tcProperties, null);                    
                    m_Doc.EndTableRow();
                }

                // No empty paragraph is added right after this table; the one after the region
                // takes that place.
                m_Doc.EndTable();
            }
            #endregion

            // This runs for both report kinds. For intermediate reports it follows the self-weight
            // table; for final reports it comes after the empty paragraph already written below
            // the ULA table.
            m_Doc.AddEmptyParagraph();
            // The size is set on the shared font object before the note is written. The object is
            // left at 10 when the method returns, so the next section to write starts from that
            // size unless it sets its own.
            font.Size = 10f;
            m_Doc = AddParagraph(m_Doc, rm.GetString("ReactionForces_ReactionsNote"), 1, null);

            // Returns the writer from the last helper call, so the caller continues the document
            // from the end of this section.
            return m_Doc;
        }
    }
}
