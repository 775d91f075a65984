/*
 * Writes the bridge layout, section summary and load-combination equation parts of a Word report
 * through an Infragistics WordDocumentWriter. Each method takes the writer, appends to it and
 * returns it, so callers chain them. AddBridgeLayout places three view images at a fixed size.
 * AddBridgeLayoutIntermediate adds four views through AddImageLegend, each followed by a colour
 * legend read from the report XML, and then a table of sections with a picture of each section
 * type. Image sizes come from FitToBox, the Set...Font calls change the shared font that later
 * text uses, and every Start call on the writer is closed by its End call in nesting order.
 */
using Infragistics.Documents.Word;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using Infragistics;
using PresentationLayer;
using CalveVia;
using System.Resources;

namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        /// <summary>
        /// Adds a numbered level-1 heading, then the 3D, plan and front view images, each centred
        /// in its own paragraph with an empty paragraph and a caption after it. Unlike
        /// AddBridgeLayoutIntermediate, it adds no legend and no fourth view.
        /// </summary>
        private Infragistics.Documents.Word.WordDocumentWriter AddBridgeLayout(Infragistics.Documents.Word.WordDocumentWriter m_Doc, ResourceManager rm)
        {
            // 1 Bridge Layout
            string title = GetTitleNumberedText(rm.GetString("TitleBridgeLayout"));
            // The heading font has to be set before AddParagraph so that the heading text picks it
            // up.
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + title, 1, paragraphTitle);

            m_Doc.StartParagraph(paragraphCenter);
            // new Uri(string) accepts only an absolute path or URI, so the path from the
            // directories manager must be absolute or the constructor throws.
            string path = PelraNex.DirectoriesManager.Instance.GetReportsImageName();
            BitmapSource myLogo = new BitmapImage(new Uri(path));
            InlinePicture pic = m_Doc.CreateInlinePicture(myLogo);
            // Every view is forced to 448 by 260 whatever the bitmap's aspect ratio, so an image
            // with other proportions is stretched.
            pic.Size = new System.Windows.Size(448, 260);
            m_Doc.AddInlinePicture(pic);
            m_Doc.EndParagraph();
            m_Doc.AddEmptyParagraph();
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigBridgeLayout3D"));
            m_Doc.AddEmptyParagraph();

            m_Doc.StartParagraph(paragraphCenter);
            path = PelraNex.DirectoriesManager.Instance.GetReportsImageNameTop();
            myLogo = new BitmapImage(new Uri(path));
            pic = m_Doc.CreateInlinePicture(myLogo);
            pic.Size = new System.Windows.Size(448, 260);
            m_Doc.AddInlinePicture(pic);
            m_Doc.EndParagraph();
            m_Doc.AddEmptyParagraph();
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigBridgeLayoutPlan"));
            m_Doc.AddEmptyParagraph();

            m_Doc.StartParagraph(paragraphCenter);
            path = PelraNex.DirectoriesManager.Instance.GetReportsImageNameFront();
            myLogo = new BitmapImage(new Uri(path));
            pic = m_Doc.CreateInlinePicture(myLogo);
            pic.Size = new System.Windows.Size(448, 260);
            m_Doc.AddInlinePicture(pic);
            m_Doc.EndParagraph();
            m_Doc.AddEmptyParagraph();
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigBridgeLayoutY"));

            return m_Doc;
        }

        /// <summary>
        /// Adds one bridge image scaled to fit 450 by 500, its caption, and a bordered one-cell
        /// box. The box holds a "Legend" heading and a three-column table that pairs the numbers 1
        /// to 5 with a colour swatch and a label for arch, hanger, tie, cross beam and bracing. The
        /// colours come from the tblElementColors node of the report XML, so doc and nsmgr must
        /// resolve the MsBuild prefix.
        /// </summary>
        private Infragistics.Documents.Word.WordDocumentWriter AddImageLegend(string bridgeImgPath, string figureText, Infragistics.Documents.Word.WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm, bool changePage = true)
        {
            // When changePage is true, an empty paragraph in the paragraphTitle style goes before
            // the image. AddBridgeLayoutIntermediate passes false only for the first view, which
            // comes straight after the section heading.
            if (changePage == true)
            {
                m_Doc.StartParagraph(paragraphTitle);
                m_Doc.EndParagraph();
            }
            m_Doc = AddEmptyLines(m_Doc, 2);
            m_Doc.StartParagraph(paragraphCenter);
            BitmapSource bridgeImage = new BitmapImage(new Uri(bridgeImgPath));
            InlinePicture bridgeImageFrom = m_Doc.CreateInlinePicture(bridgeImage);

            // Keeps the aspect ratio. For example, a 1000 by 500 pixel image gives scales 0.45 and
            // 1.0, and the smaller one yields 450 by 225. A 200 by 100 image is enlarged by 2.25
            // to the same 450 by 225.
            System.Windows.Size currentSize = FitToBox(bridgeImage.PixelWidth, bridgeImage.PixelHeight, 450, 500);

            // Resize image
            bridgeImageFrom.Size = currentSize;

            m_Doc.AddInlinePicture(bridgeImageFrom);
            m_Doc.EndParagraph();
            m_Doc = AddFigureCaption(m_Doc, figureText);
            m_Doc.AddEmptyParagraph();

            // The outer table has one column and one cell. It draws a single black border around
            // the whole legend, with 5-unit cell margins and a white background.
            TableProperties tableStyle100 = m_Doc.CreateTableProperties();
            tableStyle100.Alignment = ParagraphAlignment.Distributed;
            tableStyle100.BorderProperties.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            tableStyle100.BorderProperties.Style = TableBorderStyle.Single;

            TableCellProperties cellStyle100 = m_Doc.CreateTableCellProperties();
            cellStyle100.Margins = new Padding(5, 5, 5, 5);
            cellStyle100.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            cellStyle100.TextDirection = TableCellTextDirection.LeftToRight;

            m_Doc.StartTable(1, tableStyle100);
            m_Doc.StartTableRow();
            m_Doc.StartTableCell(cellStyle100);

            SetHeading3Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("Legend"), 0);
            // The inner table has no borders and a fixed layout, so the preferred widths below
            // hold. In each row the columns are the number (20), the colour swatch (28) and the
            // label (170).
            TableProperties tableStyle101 = m_Doc.CreateTableProperties();
            tableStyle101.Alignment = ParagraphAlignment.Distributed;
            tableStyle101.BorderProperties.Style = TableBorderStyle.None;
            tableStyle101.CellSpacing = 2;
            tableStyle101.Layout = TableLayout.Fixed;

            TableCellProperties cellStyle00 = m_Doc.CreateTableCellProperties();
            cellStyle00.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            cellStyle00.PreferredWidth = 20;

            TableCellProperties cellStyle01 = m_Doc.CreateTableCellProperties();
            cellStyle01.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            cellStyle01.PreferredWidth = 170;

            TableCellProperties cellStyle02 = m_Doc.CreateTableCellProperties();
            cellStyle02.PreferredWidth = 28;

            // Each node's text must be a decimal integer holding a packed ARGB value for
            // Color.FromArgb(int). A missing node or text that is not a number makes this read
            // throw.
            var Arch = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblElementColors/MsBuild:arch", nsmgr).InnerText;
            System.Drawing.Color arch = System.Drawing.Color.FromArgb(Int32.Parse(Arch));
            var Hanger = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblElementColors/MsBuild:hanger", nsmgr).InnerText;
            System.Drawing.Color hanger = System.Drawing.Color.FromArgb(Int32.Parse(Hanger));
            var Tie = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblElementColors/MsBuild:tie", nsmgr).InnerText;
            System.Drawing.Color tie = System.Drawing.Color.FromArgb(Int32.Parse(Tie));
            var CrossBeam = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblElementColors/MsBuild:crossBeam", nsmgr).InnerText;
            System.Drawing.Color crossbeam = System.Drawing.Color.FromArgb(Int32.Parse(CrossBeam));
            var Bracing = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblElementColors/MsBuild:bracing", nsmgr).InnerText;
            System.Drawing.Color bracing = System.Drawing.Color.FromArgb(Int32.Parse(Bracing));

            m_Doc.StartTable(3, tableStyle101);
            m_Doc.StartTableRow();
            m_Doc.StartTableCell(cellStyle00);
            SetNormalBoldFont();
            m_Doc = AddParagraph(m_Doc, "1", 0);
            m_Doc.EndTableCell();
            // The one swatch cell style is recoloured before each swatch cell is started. The cell
            // gets no text, so only its background shows the colour. The alpha byte of the stored
            // colour is dropped by FromRgb.
            cellStyle02.BackColor = System.Windows.Media.Color.FromRgb(arch.R, arch.G, arch.B);
            m_Doc.StartTableCell(cellStyle02);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(cellStyle01);
            // SetNormalFont and the size override alternate with SetNormalBoldFont on every row
            // because the font is shared state: bold for the number, then normal 10-point for the
            // label.
            SetNormalFont();
            this.font.Size = 10;
            m_Doc = AddParagraph(m_Doc, rm.GetString("Arch"), 0);
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow();
            m_Doc.StartTableCell(cellStyle00);
            SetNormalBoldFont();
            m_Doc = AddParagraph(m_Doc, "2", 0);
            m_Doc.EndTableCell();
            cellStyle02.BackColor = System.Windows.Media.Color.FromRgb(hanger.R, hanger.G, hanger.B);
            m_Doc.StartTableCell(cellStyle02);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(cellStyle01);
            SetNormalFont();
            this.font.Size = 10;
            m_Doc = AddParagraph(m_Doc, rm.GetString("Hanger"), 0);
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow();
            m_Doc.StartTableCell(cellStyle00);
            SetNormalBoldFont();
            m_Doc = AddParagraph(m_Doc, "3", 0);
            m_Doc.EndTableCell();
            cellStyle02.BackColor = System.Windows.Media.Color.FromRgb(tie.R, tie.G, tie.B);
            m_Doc.StartTableCell(cellStyle02);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(cellStyle01);
            SetNormalFont();
            this.font.Size = 10;
            m_Doc = AddParagraph(m_Doc, rm.GetString("Tie"), 0);
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow();
            m_Doc.StartTableCell(cellStyle00);
            SetNormalBoldFont();
            m_Doc = AddParagraph(m_Doc, "4", 0);
            m_Doc.EndTableCell();
            cellStyle02.BackColor = System.Windows.Media.Color.FromRgb(crossbeam.R, crossbeam.G, crossbeam.B);
            m_Doc.StartTableCell(cellStyle02);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(cellStyle01);
            SetNormalFont();
            this.font.Size = 10;
            m_Doc = AddParagraph(m_Doc, rm.GetString("CrossBeam"), 0);
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();

            m_Doc.StartTableRow();
            m_Doc.StartTableCell(cellStyle00);
            SetNormalBoldFont();
            m_Doc = AddParagraph(m_Doc, "5", 0);
            m_Doc.EndTableCell();
            cellStyle02.BackColor = System.Windows.Media.Color.FromRgb(bracing.R, bracing.G, bracing.B);
            m_Doc.StartTableCell(cellStyle02);
            m_Doc.EndTableCell();
            m_Doc.StartTableCell(cellStyle01);
            SetNormalFont();
            this.font.Size = 10;
            m_Doc = AddParagraph(m_Doc, rm.GetString("Bracing"), 0);
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            // The inner table has to be closed first, then the outer cell, row and table, matching
            // the order in which they were started.
            m_Doc.EndTable();
            m_Doc.EndTableCell();
            m_Doc.EndTableRow();
            m_Doc.EndTable();
            return m_Doc;
        }

        /// <summary>
        /// Writes the layout section with four views, each followed by a legend, then a "Summary"
        /// heading and a five-column table. The table has a grey header row (Element, Type,
        /// Section, Material, Image) and one row for each section that ReadSectionsFromFile gets
        /// from the XML.
        /// </summary>
        private Infragistics.Documents.Word.WordDocumentWriter AddBridgeLayoutIntermediate(Infragistics.Documents.Word.WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            // 2Layout
            string title = GetTitleNumberedText(rm.GetString("TitleBridgeLayout"));
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + title, 1, paragraphTitle);
            string path = PelraNex.DirectoriesManager.Instance.GetReportsImageName();
            // Passing false here leaves out the leading paragraph for the first view only; the
            // plan, front and intermediate front views use the default, true.
            m_Doc = AddImageLegend(path, rm.GetString("FigBridgeLayout3D"), m_Doc, doc, nsmgr, rm, false);
            path = PelraNex.DirectoriesManager.Instance.GetReportsImageNameTop();
            m_Doc = AddImageLegend(path, rm.GetString("FigBridgeLayoutPlan"), m_Doc, doc, nsmgr, rm);
            path = PelraNex.DirectoriesManager.Instance.GetReportsImageNameFront();
            m_Doc = AddImageLegend(path, rm.GetString("FigBridgeLayoutY"), m_Doc, doc, nsmgr, rm);
            path = PelraNex.DirectoriesManager.Instance.GetReportsImageNameFrontIntermediate();
            m_Doc = AddImageLegend(path, rm.GetString("FigBridgeLayoutX"), m_Doc, doc, nsmgr, rm);

            // 3 Summary
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("SectionSummary"), 1, paragraphTitle);
            TableBorderProperties tableBorders = m_Doc.CreateTableBorderProperties();
            tableBorders.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            tableBorders.Style = TableBorderStyle.Single;

            TableProperties tableStyle10 = m_Doc.CreateTableProperties();
            tableStyle10.Alignment = ParagraphAlignment.Center;
            tableStyle10.BorderProperties.Color = tableBorders.Color;
            tableStyle10.BorderProperties.Style = tableBorders.Style;

            // This one row properties object serves both kinds of row: it is marked as a header
            // for the first row, then switched off and reused for every data row.
            TableRowProperties tableRowStyle10 = m_Doc.CreateTableRowProperties();
            tableRowStyle10.IsHeaderRow = true;

            TableCellProperties cellStyle10 = m_Doc.CreateTableCellProperties();
            SetNormalBoldFont();
            cellStyle10.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellStyle10.TextDirection = TableCellTextDirection.LeftToRight;
            // The column count of 5 must match the five cells written in the header row and in
            // each section row.
            m_Doc.StartTable(5, tableStyle10);
            m_Doc.StartTableRow(tableRowStyle10);

            cellStyle10.ColumnSpan = 1;

            m_Doc.StartTableCell(cellStyle10);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Element"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellStyle10);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Type"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellStyle10);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Section"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellStyle10);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Material"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellStyle10);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Image"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();
            // Reset clears the grey header settings before the data rows. The background is then
            // set explicitly to white.
            cellStyle10.Reset();
            cellStyle10.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            tableRowStyle10.IsHeaderRow = false;
            SetNormalFont();

            // If the list is empty, the table has only its header row.
            List<Section> sections = ReadSectionsFromFile(doc, nsmgr);

            foreach (Section sec in sections)
            {
                m_Doc.StartTableRow(tableRowStyle10);
                // Localised text is looked up by keys built from the section, for example "SID_"
                // followed by the section Id and "STYPE_" followed by the TypeEnum name.
                // Description and material are written as stored.
                m_Doc = AddTableCell(m_Doc, rm.GetString(String.Format("SID_{0}", sec.Id)), cellStyle10);
                m_Doc = AddTableCell(m_Doc, rm.GetString(String.Format("STYPE_{0}", sec.TypeEnum.ToString())), cellStyle10);
                m_Doc = AddTableCell(m_Doc, sec.Description, cellStyle10);
                m_Doc = AddTableCell(m_Doc, sec.Material, cellStyle10);

                cellStyle10.Margins = new Padding(10, 10, 10, 10);
                // The margin that is finally used is 5 on each side, since the second assignment
                // replaces the first.
                cellStyle10.Margins = new Padding(5, 5, 5, 5);
                m_Doc.StartTableCell(cellStyle10);
                m_Doc.StartParagraph(paragraphCenter);
                // The type picture's path is relative to the folder of the running assembly, so
                // the images must be deployed next to it.
                string imagePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), GetSectionImagePath(sec.TypeEnum));
                BitmapSource myLogo = new BitmapImage(new Uri(imagePath));
                // Each type picture is scaled to fit a 55 by 55 box. For example, a 110 by 220
                // pixel image becomes 27.5 by 55.
                System.Windows.Size currentSize = FitToBox(myLogo.PixelWidth, myLogo.PixelHeight, 55, 55);
                InlinePicture myPic = m_Doc.CreateInlinePicture(myLogo);
                myPic.Size = currentSize;
                m_Doc.AddInlinePicture(myPic);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
                m_Doc.EndTableRow();
            }
            m_Doc.EndTable();
            return m_Doc;
        }

        /// <summary>
        /// Returns the largest size with the original aspect ratio that fits inside maxWidth by
        /// maxHeight. Small images are scaled up as well as down.
        /// </summary>
        private System.Windows.Size FitToBox(double originalWidth, double originalHeight, double maxWidth, double maxHeight)
        {
            // A zero or negative source dimension would make a scale infinite or negative, so the
            // full box size is returned instead.
            if (originalWidth <= 0 || originalHeight <= 0)
                return new System.Windows.Size(maxWidth, maxHeight);

            // Calculamos la escala en ambos ejes
            double scaleX = maxWidth / originalWidth;
            double scaleY = maxHeight / originalHeight;

            // Usamos la menor escala para no superar ninguno de los dos lados
            double scale = Math.Min(scaleX, scaleY);

            // Multiplying both sides by the smaller scale makes one side equal its limit and keeps
            // the other within its limit. For example, 800 by 400 in a 450 by 500 box gives a
            // scale of 0.5625 and a result of 450 by 225.
            double newWidth = originalWidth * scale;
            double newHeight = originalHeight * scale;

            return new System.Windows.Size(newWidth, newHeight);
        }

        /// <summary>
        /// Adds an image from a path relative to the running assembly's folder, left-aligned in its
        /// own paragraph and followed by an empty paragraph.
        /// </summary>
        private Infragistics.Documents.Word.WordDocumentWriter AddImage(Infragistics.Documents.Word.WordDocumentWriter m_Doc, string imagePath)
        {
            m_Doc.StartParagraph(paragraphLeft);
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), imagePath);
            BitmapSource myLogo = new BitmapImage(new Uri(path));

            // The 40-unit height limit usually decides the size of wide equation images. For
            // example, 1200 by 100 gives scales 0.5 and 0.4, so the image becomes 480 by 40.
            System.Windows.Size currentSize = FitToBox(myLogo.PixelWidth, myLogo.PixelHeight, 600, 40);

            InlinePicture myPic = m_Doc.CreateInlinePicture(myLogo);
            myPic.Size = currentSize;

            m_Doc.AddInlinePicture(myPic);
            m_Doc.EndParagraph();
            m_Doc.AddEmptyParagraph();
            return m_Doc;
        }

        /// <summary>
        /// Scales imageSize down to fit maxSize while keeping its aspect ratio, but never enlarges
        /// it, unlike FitToBox. With maxMargin at 0, the whole of maxSize is available.
        /// </summary>
        private System.Windows.Size ResizeImageToFit(System.Windows.Size imageSize, System.Windows.Size maxSize)
        {
            int maxMargin = 0;
            double widthRation = (double)(maxSize.Width - maxMargin) / imageSize.Width;
            double heightRation = (double)(maxSize.Height - maxMargin) / imageSize.Height;

            double ratio = Math.Min(widthRation, heightRation);

            // A ratio of at least 1 means the image already fits, so it is returned unchanged. For
            // example, 300 by 200 in a 400 by 400 box gives ratio 1.33.
            if (ratio >= 1)
                return imageSize;

            // The scaled sides are rounded to whole units. For example, 800 by 600 in 400 by 400
            // gives a ratio of 0.5, so the result is 400 by 300.
            int width = (int)Math.Round(imageSize.Width * ratio);
            int height = (int)Math.Round(imageSize.Height * ratio);

            return new System.Windows.Size(width, height);
        }

        /// <summary>
        /// Writes a numbered level-1 heading, a level-2 ULS heading with its equation image, and a
        /// level-2 SLS heading. After that come the characteristic, frequent, quasi-permanent,
        /// seismic and fatigue sub-headings, each in normal font and each followed by its equation
        /// image from images\reports.
        /// </summary>
        private Infragistics.Documents.Word.WordDocumentWriter AddLoadCombinationsEquations(Infragistics.Documents.Word.WordDocumentWriter m_Doc, ResourceManager rm)
        {
            // 1 Header
            string title = GetTitleNumberedText(rm.GetString("TitleLoadCombinationsEquations"));
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + title, 1, paragraphTitle);

            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadCombinations_ULS"), 1);
            // The escaped string and the verbatim strings below give the same kind of relative
            // path; AddImage joins it to the assembly folder.
            m_Doc = AddImage(m_Doc, "images\\reports\\uls_comb_equation.png");

            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadCombinations_SLS"), 1);

            // 3 SLS Char
            SetNormalFont();
            // SetNormalFont is called only once here, and the sub-headings and images that follow
            // keep that font.
            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadCombinations_SLS_CHAR"), 1);
            m_Doc = AddImage(m_Doc, @"images\reports\sls_comb_char_equation.png");

            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadCombinations_SLS_FREQ"), 1);
            m_Doc = AddImage(m_Doc, @"images\reports\sls_comb_freq_equation.png");

            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadCombinations_SLS_QP"), 1);
            m_Doc = AddImage(m_Doc, @"images\reports\sls_comb_qp_equation.png");

            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadCombinations_SLS_Seismic"), 1);
            m_Doc = AddImage(m_Doc, @"images\reports\sls_comb_seismic_equation.png");

            m_Doc = AddParagraph(m_Doc, rm.GetString("LoadCombinations_SLS_FAT"), 1);
            m_Doc = AddImage(m_Doc, @"images\reports\sls_comb_fat_equation.png");

            return m_Doc;
        }
    }
}
