/*
 * Writes the extra-geometry and fatigue sections of a foot report into a Word document through the
 * Infragistics WordDocumentWriter. Values come from a report XML read by XPath under the MsBuild
 * prefix, and labels come from a ResourceManager. AddFootExtraGeometryParameters writes a numbered
 * heading, then calls AddExtraGeometryParameters_Dewatering for the dewatering layout image and
 * its parameter table, then adds a note and a material density table. AddFatigueData writes a
 * numbered heading and a table of member fatigue values, plus a studs table when isComposite is
 * true. Every table follows the same Start/End call sequence, and one mutable set of row and cell
 * properties is switched from grey header style to white data style after the header row.
 */
using BowStringApp.Struct;
using Infragistics.Documents.Word;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Media.Imaging;

namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        /// <summary>
        /// Writes the extra-geometry section: a numbered level-1 heading, the dewatering
        /// subsection, an indented note, and a two-row density table read from
        /// tblFootExtraGeometry. The mat_sd and mat_id nodes must exist, because SelectSingleNode
        /// returns null for a missing node and reading InnerText on null throws
        /// NullReferenceException.
        /// </summary>
        private WordDocumentWriter AddFootExtraGeometryParameters(WordDocumentWriter m_Doc, System.Xml.XmlDocument doc, System.Xml.XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            string titleheading_str = GetTitleNumberedText(rm.GetString("TitleExtraGeometryParameters"));
            // As with every heading in this file, the font setter is called before the text it
            // styles is added.
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + titleheading_str, 1, paragraphTitle);

            //Extra Geomerty Parameters Dewatering
            this.AddExtraGeometryParameters_Dewatering(m_Doc, doc, nsmgr, rm);
            m_Doc.AddEmptyParagraph();

            // New paragraph properties with a left indent of 30 set the note apart from the body
            // text. The two empty paragraphs after it separate the note from the next heading.
            var paraProps = m_Doc.CreateParagraphProperties();
            paraProps.LeftIndent = 30f;
            m_Doc = AddParagraph(m_Doc, rm.GetString("ExtraGeomDewateringNote_Foot"), 0, paraProps);
            m_Doc.AddEmptyParagraph();
            m_Doc.AddEmptyParagraph();

            //Extra Geomerty Parameters Material Density
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("ExtraGeomMaterialDensities"), 1, null);
            // Header cells are written after SetNormalBoldFont, and SetNormalFont is called again
            // before the data rows.
            SetNormalBoldFont();

            // The border settings are built separately and then their colour and style are copied
            // into the table properties, giving the table single black borders.
            var props = m_Doc.CreateTableBorderProperties();
            props.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            props.Style = TableBorderStyle.Single;

            var tblProps = m_Doc.CreateTableProperties();
            tblProps.Alignment = ParagraphAlignment.Center;
            tblProps.BorderProperties.Color = props.Color;
            tblProps.BorderProperties.Style = props.Style;

            // rowProps and cellProps are single mutable objects reused for every row and cell.
            // Their values at the moment of each Start call decide the formatting, so the changes
            // made between calls matter.
            var rowProps = m_Doc.CreateTableRowProperties();
            rowProps.IsHeaderRow = true;

            // Header cells are grey (191,191,191) with rotated text direction, and these settings
            // hold until the Reset after the header row.
            var cellProps = m_Doc.CreateTableCellProperties();
            cellProps.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProps.TextDirection = TableCellTextDirection.TextDownRotated;
            // The table has four columns. The header's Parameters cell spans two, so Parameters
            // (2) + Value + Unit = 4, and each data row writes description, symbol, value and unit
            // = 4 cells.
            m_Doc.StartTable(4, tblProps);

            //Header row
            m_Doc.StartTableRow(rowProps);
            // A span of 2 places Parameters over the description and symbol columns of the data
            // rows.
            cellProps.ColumnSpan = 2;

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // The span goes back to 1 before the Value cell. Otherwise Value and Unit would also
            // span two columns each, making 6 columns in a four-column table.
            cellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();
            // Reset returns the cell properties to their defaults, dropping the grey background
            // and rotated text, and the white background is then set explicitly for the data
            // cells.
            cellProps.Reset();
            cellProps.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            // rowProps is shared, so leaving this true would mark every data row as a header row
            // too.
            rowProps.IsHeaderRow = false;

            // Data rows
            SetNormalFont();
            m_Doc.StartTableRow(rowProps);

            //1st
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomMaterialDensities_sd"), cellProps);

            // The symbol cell is built by hand rather than through AddTableCell because it
            // combines a normal run "s" and a subscript "d" in one paragraph.
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("s", this.font);
            m_Doc = AddSubscriptText(m_Doc, "d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // The raw mat_sd text goes through ParseAndFormatNumeric with the argument 6, and the
            // Value column shows the returned string, not the XML text.
            string sd_val = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblFootExtraGeometry/MsBuild:mat_sd", nsmgr).InnerText, 6);
            m_Doc = AddTableCell(m_Doc, sd_val, cellProps);

            // The kg/m³ unit is assembled from three runs so the 3 can be superscripted between
            // "[kg/m" and "]".
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kg/m", this.font);
            m_Doc = AddSuperscriptText(m_Doc, "3");
            m_Doc.AddTextRun("]", this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            //2nd
            m_Doc.StartTableRow(rowProps);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomMaterialDensities_id"), cellProps);

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("i", this.font);
            m_Doc = AddSubscriptText(m_Doc, "d");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            // This row matches the first one but reads mat_id, and both density rows use the same
            // unit cell.
            string id_val = ParseAndFormatNumeric(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblFootExtraGeometry/MsBuild:mat_id", nsmgr).InnerText, 6);
            m_Doc = AddTableCell(m_Doc, id_val, cellProps);

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("[kg/m", this.font);
            m_Doc = AddSuperscriptText(m_Doc, "3");
            m_Doc.AddTextRun("]", this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();

            // This closes the four-column table, and every StartTableRow above it is paired with
            // an EndTableRow.
            m_Doc.EndTable();

            return m_Doc;
        }

        /// <summary>
        /// Writes the dewatering subsection: a level-2 heading, a layout line naming the dewatering
        /// type, a picture for that type, a caption, and a parameter table whose rows depend on the
        /// type. The type comes from tblExtraGeometry/dewatering_type, and the image variant
        /// depends on the cross-beam kind in tblCrossBeam/type_enum.
        /// </summary>
        private WordDocumentWriter AddExtraGeometryParameters_Dewatering(WordDocumentWriter m_Doc, System.Xml.XmlDocument doc, System.Xml.XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            SetHeading2Font();
            m_Doc = AddParagraph(m_Doc, rm.GetString("ExtraGeomDewatering"), 1, null);

            // The node text must be an integer, or int.Parse throws FormatException. The cast to
            // BP_LDS_TYPE does no range check, so a value other than A–F matches none of the
            // branches below.
            BP_LDS_TYPE dewatering_type = (BP_LDS_TYPE)(int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_type", nsmgr).InnerText));
            string dewatering_type_text = "";
            string imageFile = "";
            BP_CB_KIND cb_kind = (BP_CB_KIND)(int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:type_enum", nsmgr).InnerText));
            // A Filler cross beam selects the _filler JPEG variant of each layout image, and any
            // other kind selects the PNG.
            bool is_filler = cb_kind == BP_CB_KIND.Filler;

            // Each branch sets both the localized type name and the image path, with images taken
            // from an images folder beside the executing assembly. For example, type B with a
            // filler beam gives images\extra_geom_dewatering_type_B_filler.jpg under that folder.
            if (dewatering_type == BP_LDS_TYPE.A)
            {
                dewatering_type_text = rm.GetString("ExtraGeomDewateringTypeA");
                if (is_filler)
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_A_filler.jpg");
                }
                else
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_A.png");
                }
            }
            else if (dewatering_type == BP_LDS_TYPE.B)
            {
                dewatering_type_text = rm.GetString("ExtraGeomDewateringTypeB");
                if (is_filler)
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_B_filler.jpg");
                }
                else
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_B.png");
                }
            }
            else if (dewatering_type == BP_LDS_TYPE.C)
            {
                dewatering_type_text = rm.GetString("ExtraGeomDewateringTypeC");
                if (is_filler)
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_C_filler.jpg");
                }
                else
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_C.png");
                }
            }
            else if (dewatering_type == BP_LDS_TYPE.D)
            {
                dewatering_type_text = rm.GetString("ExtraGeomDewateringTypeD");
                if (is_filler)
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_D_filler.jpg");
                }
                else
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_D.png");
                }
            }
            else if (dewatering_type == BP_LDS_TYPE.E)
            {
                dewatering_type_text = rm.GetString("ExtraGeomDewateringTypeE");
                if (is_filler)
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_E_filler.jpg");
                }
                else
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_E.png");
                }
            }
            else if (dewatering_type == BP_LDS_TYPE.F)
            {
                dewatering_type_text = rm.GetString("ExtraGeomDewateringTypeF");
                if (is_filler)
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_F_filler.jpg");
                }
                else
                {
                    imageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "images\\extra_geom_dewatering_type_F.png");
                }
            }

            // If no branch matched, dewatering_type_text is still empty, and this line is just the
            // Layout label followed by ": ".
            m_Doc = AddParagraph(m_Doc, String.Format("{0}: {1}", rm.GetString("Layout"), dewatering_type_text), 1, null);

            // The picture sits in its own centred paragraph, so StartParagraph and EndParagraph
            // must surround AddInlinePicture.
            m_Doc.StartParagraph(this.paragraphCenter);
            // The Uri constructor needs a non-empty path. If imageFile is still empty because the
            // type was outside A–F, this line throws UriFormatException.
            BitmapSource src = new BitmapImage(new Uri(imageFile));
            InlinePicture img = m_Doc.CreateInlinePicture(src);
            // Every layout image is given the same fixed size of 403 by 105, whatever the source
            // image's own dimensions.
            img.Size = new System.Windows.Size(403, 105);
            m_Doc.AddInlinePicture(img);
            m_Doc.EndParagraph();

            // AddFigureCaption
            m_Doc = AddFigureCaption(m_Doc, rm.GetString("FigExtraGeomDewatering"));
            SetNormalBoldFont();
            var props = m_Doc.CreateTableBorderProperties();
            props.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            props.Style = TableBorderStyle.Single;

            var tblProps = m_Doc.CreateTableProperties();
            tblProps.Alignment = ParagraphAlignment.Center;
            tblProps.BorderProperties.Color = props.Color;
            tblProps.BorderProperties.Style = props.Style;

            var rowProps = m_Doc.CreateTableRowProperties();
            rowProps.IsHeaderRow = true;

            var cellProps = m_Doc.CreateTableCellProperties();
            cellProps.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProps.TextDirection = TableCellTextDirection.TextDownRotated;
            // The table has the same four-column layout as the density table: a Parameters header
            // spanning description and symbol, then Value and Unit.
            m_Doc.StartTable(4, tblProps);

            //Header row
            m_Doc.StartTableRow(rowProps);
            cellProps.ColumnSpan = 2;

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Parameters"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            cellProps.ColumnSpan = 1;
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Value"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Unit"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();
            cellProps.Reset();
            cellProps.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;

            // Data rows
            SetNormalFont();

            // Rows by type: A and B show h c,min and the others show h c. Only C shows h s,min and
            // the others show h s. All types show h i and concrete, A–D show S tr, and A–C show y
            // tr. For example, C gives h c, h s,min, h i, S tr, y tr and concrete (6 rows), while
            // E gives h c, h s, h i and concrete (4 rows).
            if (dewatering_type == BP_LDS_TYPE.A || dewatering_type == BP_LDS_TYPE.B)
            {
                m_Doc.StartTableRow(rowProps);

                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hcmin"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("h", this.font);
                m_Doc = AddSubscriptText(m_Doc, "c,min");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                // The dewatering values are written as raw XML text, without the
                // ParseAndFormatNumeric step used for the density values.
                string hcmin = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hcmin", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, hcmin, cellProps);

                m_Doc = AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            }
            else
            {
                m_Doc.StartTableRow(rowProps);

                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hc"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("h", this.font);
                m_Doc = AddSubscriptText(m_Doc, "c");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                string hc = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hc", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, hc, cellProps);

                m_Doc = AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            }

            // This choice is separate from the one above, so type C gets h c rather than h c,min,
            // together with h s,min.
            if (dewatering_type == BP_LDS_TYPE.C)
            {
                m_Doc.StartTableRow(rowProps);

                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hsmin"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("h", this.font);
                m_Doc = AddSubscriptText(m_Doc, "s,min");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                string hsmin = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hsmin", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, hsmin, cellProps);

                m_Doc = AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            }
            else
            {
                m_Doc.StartTableRow(rowProps);

                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hs"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("h", this.font);
                m_Doc = AddSubscriptText(m_Doc, "s");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                string hs = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hs", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, hs, cellProps);

                m_Doc = AddTableCell(m_Doc, "[mm]", cellProps);
                m_Doc.EndTableRow();
            }

            m_Doc.StartTableRow(rowProps);

            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_hi"), cellProps);
            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun("h", this.font);
            m_Doc = AddSubscriptText(m_Doc, "i");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            string hi = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_hi", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, hi, cellProps);

            m_Doc = AddTableCell(m_Doc, "[mm]", cellProps);
            m_Doc.EndTableRow();

            if (dewatering_type == BP_LDS_TYPE.A || dewatering_type == BP_LDS_TYPE.B ||
                dewatering_type == BP_LDS_TYPE.C || dewatering_type == BP_LDS_TYPE.D)
            {
                m_Doc.StartTableRow(rowProps);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_str"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("S", this.font);
                m_Doc = AddSubscriptText(m_Doc, "tr");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                string str = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_str", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, str, cellProps);

                // S tr is the only row in this table with a percent unit; every other numeric row
                // is in millimetres.
                m_Doc = AddTableCell(m_Doc, "[%]", cellProps);

                m_Doc.EndTableRow();
            }

            if (dewatering_type == BP_LDS_TYPE.A || dewatering_type == BP_LDS_TYPE.B ||
                dewatering_type == BP_LDS_TYPE.C)
            {
                m_Doc.StartTableRow(rowProps);
                m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_ytr"), cellProps);
                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun("y", this.font);
                m_Doc = AddSubscriptText(m_Doc, "tr");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                string ytr = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_ytr", nsmgr).InnerText;
                m_Doc = AddTableCell(m_Doc, ytr, cellProps);

                m_Doc = AddTableCell(m_Doc, "[mm]", cellProps);

                m_Doc.EndTableRow();
            }

            // The concrete-type row is written for every dewatering type. Its symbol cell holds
            // "-" and its unit cell holds the shared emptyUnit value.
            m_Doc.StartTableRow(rowProps);
            m_Doc = AddTableCell(m_Doc, rm.GetString("ExtraGeomDewatering_Concrete"), cellProps);
            m_Doc = AddTableCell(m_Doc, "-", cellProps);
            
            string concrete_type = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblExtraGeometry/MsBuild:dewatering_concrete_type", nsmgr).InnerText;
            m_Doc = AddTableCell(m_Doc, concrete_type, cellProps);

            m_Doc = AddTableCell(m_Doc, emptyUnit, cellProps);
            m_Doc.EndTableRow();

            m_Doc.EndTable();
            return m_Doc;
        }

        /// <summary>
        /// Writes the fatigue section: a numbered level-1 heading, a five-column table with one row
        /// per member found in tblFatData, and a four-column studs table when isComposite is true.
        /// Rows follow the fixed order of the member id lists, not the order of the elements in the
        /// XML.
        /// </summary>
        private WordDocumentWriter AddFatigueData(bool isComposite, WordDocumentWriter m_Doc, System.Xml.XmlDocument doc, System.Xml.XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            // Fatigue data for foot
            string titleheading_str = GetTitleNumberedText(rm.GetString("TitleFatLoads"));
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + titleheading_str, 1, paragraphTitle);

            string bridgeType = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:bridgeType", nsmgr).InnerText;
            // This list decides both which members are looked up and their row order. An id with
            // no tblFatData entry is skipped, so the table has between zero and eleven data rows.
            List<string> memberIds = new List<string>
            {
                "tie", "tie_s", "arch", "arch_s", "cb", "ecb", "hanger", "brace1", "brace2", "brace3", "cb2t"
            };

            SetNormalBoldFont();

            var props = m_Doc.CreateTableBorderProperties();
            props.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
            props.Style = TableBorderStyle.Single;

            var tblProps = m_Doc.CreateTableProperties();
            tblProps.Alignment = ParagraphAlignment.Center;
            tblProps.BorderProperties.Color = props.Color;
            tblProps.BorderProperties.Style = props.Style;

            var rowProps = m_Doc.CreateTableRowProperties();
            rowProps.IsHeaderRow = true;

            var cellProps = m_Doc.CreateTableCellProperties();
            cellProps.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
            cellProps.TextDirection = TableCellTextDirection.TextDownRotated;
            // The five columns are element name, λ, γ Mf, Δ τc and Δ σc, and each data row writes
            // one name cell followed by four value cells through FormatAndWriteToTable.
            m_Doc.StartTable(5, tblProps);

            //Header row
            m_Doc.StartTableRow(rowProps);

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            m_Doc.AddTextRun(rm.GetString("Element"), this.font);
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            AddGreekText(m_Doc, "λ");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            AddGreekText(m_Doc, "γ Mf");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            AddGreekText(m_Doc, "Δ τc (MPa)");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.StartTableCell(cellProps);
            m_Doc.StartParagraph();
            AddGreekText(m_Doc, "Δ σc (MPa)");
            m_Doc.EndParagraph();
            m_Doc.EndTableCell();

            m_Doc.EndTableRow();
            cellProps.Reset();
            cellProps.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
            rowProps.IsHeaderRow = false;

            // Data rows
            SetNormalFont();

            // The lambda captures the variables m_Doc and cellProps, not copies of their values.
            // Its reassignment of m_Doc therefore updates this method's writer, and it uses
            // whatever cellProps holds when called, including the studs properties assigned later.
            // A missing child node becomes "-" before formatting.
            Action<System.Xml.XmlNode> FormatAndWriteToTable = new Action<System.Xml.XmlNode>((node) =>
            {
                string val = node?.InnerText ?? "-";
                m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(val), cellProps);
            });

            foreach(string memberId in memberIds)
            {
                // The XPath selects the first tblFatData element that has an id child equal to
                // memberId, where each memberId is a fixed literal from the list above.
                var dataNode = doc.SelectSingleNode($"/MsBuild:ReportsData/MsBuild:tblFatData[MsBuild:id='{memberId}']", nsmgr);
                // A member with no matching element gets no row at all. Dashes appear only for
                // value nodes missing inside an element that was found.
                if (dataNode == null) continue;

                //-------Start a row
                m_Doc.StartTableRow(rowProps);

                // The id is read back from the found node and mapped to a localized label. The
                // three braces share one label plus a number, so brace2 gives the SID_braceSec
                // text followed by " 2", and an unmapped id gives an empty name cell.
                var membernam_val = (dataNode.SelectSingleNode("MsBuild:id", nsmgr)?.InnerText ?? "") switch
                {
                    "tie" => rm.GetString("SID_tieSec"),
                    "tie_s" => rm.GetString("SID_tieSec_s"),
                    "arch" => rm.GetString("SID_archSec"),
                    "arch_s" => rm.GetString("SID_archSec_s"),
                    "cb" => rm.GetString("SID_crossBeamSec"),
                    "ecb" => rm.GetString("SID_endcrossBeamSec"),
                    "hanger" => rm.GetString("SID_hangerSec"),
                    "brace1" => rm.GetString("SID_braceSec") + " 1",
                    "brace2" => rm.GetString("SID_braceSec") + " 2",
                    "brace3" => rm.GetString("SID_braceSec") + " 3",
                    "cb2t" => rm.GetString("SID_cb2t"),
                    _ => string.Empty
                };
                m_Doc = AddTableCell(m_Doc, membernam_val, cellProps);
                // The four value cells follow the header order: Lamda, Gamma_mf, Delta_t_c,
                // Delta_sigma_c.
                FormatAndWriteToTable(dataNode.SelectSingleNode("MsBuild:Lamda", nsmgr));
                FormatAndWriteToTable(dataNode.SelectSingleNode("MsBuild:Gamma_mf", nsmgr));
                FormatAndWriteToTable(dataNode.SelectSingleNode("MsBuild:Delta_t_c", nsmgr));
                FormatAndWriteToTable(dataNode.SelectSingleNode("MsBuild:Delta_sigma_c", nsmgr));
                m_Doc.EndTableRow();
            }
            m_Doc.EndTable();

            // Studs
            if (isComposite)
            {
                // The studs table appears only when isComposite is true, after two empty
                // paragraphs and a level-2 heading.
                m_Doc.AddEmptyParagraph();
                m_Doc.AddEmptyParagraph();
                SetHeading2Font();
                m_Doc = AddParagraph(m_Doc, rm.GetString("Studs"), 1, null);

                // Stud rows use the _v ids. The variables from the first table are reassigned
                // rather than redeclared, so FormatAndWriteToTable writes with the new cellProps.
                memberIds = new List<string>
                {
                    "cb_v", "ecb_v"
                };

                SetNormalBoldFont();

                props = m_Doc.CreateTableBorderProperties();
                props.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
                props.Style = TableBorderStyle.Single;

                tblProps = m_Doc.CreateTableProperties();
                tblProps.Alignment = ParagraphAlignment.Center;
                tblProps.BorderProperties.Color = props.Color;
                tblProps.BorderProperties.Style = props.Style;

                rowProps = m_Doc.CreateTableRowProperties();
                rowProps.IsHeaderRow = true;

                cellProps = m_Doc.CreateTableCellProperties();
                cellProps.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
                cellProps.TextDirection = TableCellTextDirection.TextDownRotated;
                // This table has four columns with no Δ σc column, so each data row makes three
                // FormatAndWriteToTable calls after the name cell.
                m_Doc.StartTable(4, tblProps);

                //Header row
                m_Doc.StartTableRow(rowProps);

                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(rm.GetString("Element"), this.font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                AddGreekText(m_Doc, "λ v");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                AddGreekText(m_Doc, "γ Mf v");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellProps);
                m_Doc.StartParagraph();
                AddGreekText(m_Doc, "Δ τc v (MPa)");
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();

                m_Doc.EndTableRow();
                cellProps.Reset();
                cellProps.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
                rowProps.IsHeaderRow = false;

                // Data rows
                SetNormalFont();

                foreach (string memberId in memberIds)
                {
                    var dataNode = doc.SelectSingleNode($"/MsBuild:ReportsData/MsBuild:tblFatData[MsBuild:id='{memberId}']", nsmgr);
                    if (dataNode == null) continue;

                    //-------Start a row
                    m_Doc.StartTableRow(rowProps);

                    // cb_v and ecb_v reuse the cross-beam and end-cross-beam labels of the main
                    // table, and only the header symbols carry the v marker.
                    var membernam_val = (dataNode.SelectSingleNode("MsBuild:id", nsmgr)?.InnerText ?? "") switch
                    {
                        "cb_v" => rm.GetString("SID_crossBeamSec"),
                        "ecb_v" => rm.GetString("SID_endcrossBeamSec"),
                        _ => string.Empty
                    };
                    m_Doc = AddTableCell(m_Doc, membernam_val, cellProps);
                    FormatAndWriteToTable(dataNode.SelectSingleNode("MsBuild:Lamda", nsmgr));
                    FormatAndWriteToTable(dataNode.SelectSingleNode("MsBuild:Gamma_mf", nsmgr));
                    FormatAndWriteToTable(dataNode.SelectSingleNode("MsBuild:Delta_t_c", nsmgr));
                    m_Doc.EndTableRow();
                }

                m_Doc.EndTable();
            }

            // When isComposite is false, the fatigue table is the last element of the section.
            return m_Doc;
        }
    }
}
