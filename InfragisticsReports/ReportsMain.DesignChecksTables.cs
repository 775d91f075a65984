/*
 * Builds the design-check parts of a Word report from an XML report-data document and resource
 * strings. For the summary, AddDesignChecksSummaryTable asks GenerateViewDataSource for the rows
 * of the results file that the XML names for one design type. It then writes a heading and a
 * bordered table whose columns depend on that type. For the detailed part, GetSectionChecks turns
 * two XML tables into DesignCheck objects with their DesignCheckAttr rows, and AddDesignChecks
 * writes them as headings and one table per IC, using AddSymbolName for symbol cells. All output
 * goes through one WordDocumentWriter and the class's shared font object, so each method sets a
 * font style before cells and restores the normal one after styled cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Media;
using AM_RepData;
using CalveVia;
using PassiveView.Results;
using PresentationLayer.Presenter.Results;
using Infragistics.Documents.Word;
using System.Windows;
using System.Windows.Threading;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO.Packaging;


namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        #region resources

        #region DesignChecksSummary
        /// <summary>
        /// Writes the summary heading and table for one design result type and returns the same
        /// writer. When GenerateViewDataSource finds no rows, the document is left untouched, with
        /// no empty paragraph and no heading. The type picks the title resource and three flags
        /// that each remove one column, so the layout is fixed here once and used for both the
        /// header row and every data row.
        /// </summary>
        private WordDocumentWriter AddDesignChecksSummaryTable(DesignResultsPresenter.DES_TYPE type, List<Section> sections, WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, System.Resources.ResourceManager rm)
        {
            // GenerateViewDataSource has already replaced section names with descriptions and
            // rounded the criteria, so rows are written below without further changes.
            var items = GenerateViewDataSource(type, sections, doc, nsmgr);
            if (items.Count == 0) return m_Doc;
            m_Doc.AddEmptyParagraph();
            // The flags drop, in order, the Section column (stgtstrength), the Load column
            // (elemloadtype) and the Class column (freletiv). Element and the criterion column are
            // written for every type.
            bool stgtstrength = false;
            bool freletiv = false;
            bool elemloadtype = false;

            SetHeading2Font();

            string title = "";
            // Section, Member and their CP variants keep all five columns. A type not named in the
            // switch gets an empty title and five columns too.
            switch (type)
            {
                case DesignResultsPresenter.DES_TYPE.Section:
                    title = rm.GetString("DesignChecksSummary_SD");
                    break;
                case DesignResultsPresenter.DES_TYPE.Member:
                    title = rm.GetString("DesignChecksSummary_MD");
                    break;
                case DesignResultsPresenter.DES_TYPE.Section_CP:
                    title = rm.GetString("DesignChecksSummary_SD_CP");
                    break;
                case DesignResultsPresenter.DES_TYPE.Member_CP:
                    title = rm.GetString("DesignChecksSummary_MD_CP");
                    break;
                // SLS is the only type that sets all three flags, giving a two-column table of
                // Element and deflection criterion.
                case DesignResultsPresenter.DES_TYPE.SLS:
                    stgtstrength = true;
                    freletiv = true;
                    elemloadtype = true;
                    title = rm.GetString("DesignChecksSummary_SLS");
                    break;
                case DesignResultsPresenter.DES_TYPE.SLSGLOB:
                    freletiv = true;
                    title = rm.GetString("DesignChecksSummary_SLSGLOB");
                    break;
                case DesignResultsPresenter.DES_TYPE.FatNormal:
                    elemloadtype = true;
                    freletiv = true;
                    title = rm.GetString("DesignChecksSummary_FAT_Normal");
                    break;
                case DesignResultsPresenter.DES_TYPE.FatShear:
                    elemloadtype = true;
                    freletiv = true;
                    title = rm.GetString("DesignChecksSummary_FAT_Shear");
                    break;
                case DesignResultsPresenter.DES_TYPE.FatStuds:
                    elemloadtype = true;
                    freletiv = true;
                    title = rm.GetString("DesignChecksSummary_FAT_Studs");
                    break;
                case DesignResultsPresenter.DES_TYPE.Studs:
                    freletiv = true;
                    title = rm.GetString("DesignChecksSummary_Studs");
                    break;
                case DesignResultsPresenter.DES_TYPE.Reinf:
                    freletiv = true;
                    title = rm.GetString("DesignChecksSummary_Reinf");
                    break;
                case DesignResultsPresenter.DES_TYPE.FatBeton1:
                    elemloadtype = true;
                    freletiv = true;
                    title = rm.GetString("DesignChecksSummary_Beton1");
                    break;
                case DesignResultsPresenter.DES_TYPE.FatBeton2:
                    elemloadtype = true;
                    freletiv = true;
                    title = rm.GetString("DesignChecksSummary_Beton2");
                    break;
                default:
                    break;
            }
            m_Doc = AddParagraph(m_Doc, heading2key + title, 1);
            SetNormalBoldFont();

            // The border object only carries its color and style into the table properties and is
            // not passed to the writer.
            TableBorderProperties border = m_Doc.CreateTableBorderProperties();
            border.Color = Color.FromRgb(0, 0, 0);
            border.Style = TableBorderStyle.Single;

            TableProperties propBold = m_Doc.CreateTableProperties();
            propBold.Alignment = ParagraphAlignment.Center;
            propBold.BorderProperties.Color = border.Color;
            propBold.BorderProperties.Style = border.Style;

            TableRowProperties rowPropBold = m_Doc.CreateTableRowProperties();
            rowPropBold.IsHeaderRow = true;

            TableCellProperties cellPropBold = m_Doc.CreateTableCellProperties();
            cellPropBold.BackColor = Color.FromRgb(191, 191, 191);
            cellPropBold.TextDirection = TableCellTextDirection.RightToLeft;
            cellPropBold.VerticalAlignment = TableCellVerticalAlignment.Center;


            // The column count must equal the header cells written below: five minus one per set
            // flag. For example, FatNormal sets elemloadtype and freletiv, so 5-2=3 columns:
            // Section, Element, Criterion. SLSGLOB sets only freletiv, so there are 4 columns:
            // Section, Element, Load, SLS criterion.
            int tablecells = 5;
            if (freletiv) tablecells--;
            if (elemloadtype) tablecells--;
            if (stgtstrength) tablecells--;

            m_Doc.StartTable(tablecells, propBold);

            m_Doc.StartTableRow(rowPropBold);
            if (!stgtstrength)
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_Section"), cellPropBold, null);
            }
            m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_Element"), cellPropBold, null);
            if (!elemloadtype)
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_Load"), cellPropBold, null);
            }
            if (!freletiv)
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_Class"), cellPropBold, null);
            }
            // Only the criterion header text changes with the type; this column is always last.
            if (type == DesignResultsPresenter.DES_TYPE.SLS)
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_DeflexionCriterium"), cellPropBold, null);
            }
            else if (type == DesignResultsPresenter.DES_TYPE.SLSGLOB)
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_SLSCriterium"), cellPropBold, null);
            }
            else
            {
                m_Doc = AddTableCell(m_Doc, rm.GetString("DesignChecksSummary_Criterion"), cellPropBold, null);
            }
            m_Doc.EndTableRow();


            // Reset cell background color and font weight
            cellPropBold.Reset();
            cellPropBold.BackColor = Color.FromRgb(255, 255, 255);
            rowPropBold.IsHeaderRow = false;

            SetNormalFont();
            // The report language node is read once and used for every row to decode the element
            // name and load description through Resourcer.
            var language = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:language", nsmgr);
            // Each data row writes its cells in the same order and under the same flags as the
            // header row. Changing one without the other would put values under the wrong
            // headings.
            foreach (var r in items)
            {
                // Data rows reuse the header row properties, with the header marking cleared
                // after the header row.
                m_Doc.StartTableRow(rowPropBold);
                if (!stgtstrength)
                {
                    // r.Section holds the pseudo section description when GenerateViewDataSource
                    // found a match, otherwise the raw section name from the results file.
                    m_Doc = AddTableCell(m_Doc, r.Section.ToString(), cellPropBold, null);
                }
                m_Doc = AddTableCell(m_Doc, Resourcer.GetRESXDecodedName(r.Element, language.InnerText), cellPropBold, null);
                if (!elemloadtype)
                {
                    m_Doc = AddTableCell(m_Doc, Resourcer.GetRESXDecodedDescription(r.Load, language.InnerText), cellPropBold, null);
                }
                if (!freletiv)
                {
                    m_Doc = AddTableCell(m_Doc, r.Class.ToString(), cellPropBold, null);
                }
                // The criterion cell font is chosen from the row's pass flag. The normal font is
                // set again right after, so the next row's cells are not drawn in the error style.
                SetErrorFont(r.pass);
                m_Doc = AddTableCell(m_Doc, r.Criterion.ToString(), cellPropBold, null);
                SetNormalFont();
                m_Doc.EndTableRow();
            }

            m_Doc.EndTable();
            return m_Doc;
        }

        /// <summary>
        /// One worst-case check read from a tblSectionMemberDesign node. Attributes starts empty,
        /// and GetSectionChecks fills it with every attribute node whose design and section text
        /// equal this check's.
        /// </summary>
        class DesignCheck
        {
            public DesignCategory Design { get; set; }
            public string Section { get; set; }
            public string Coord { get; set; }
            public string Load { get; set; }
            public string Element { get; set; }
            /// <summary>
            /// ElementType is the grouping key in AddDesignChecks, where groups are ordered by its
            /// position in orderList.
            /// </summary>
            public string ElementType { get; set; }
            public List<DesignCheckAttr> Attributes { get; set; }
            public DesignCheck(DesignCategory design, string section, string coord, string load, string element, string elementType)
            {
                this.Design = design;
                this.Section = section;
                this.Coord = coord;
                this.Load = load;
                this.Element = element;
                this.ElementType = elementType;
                this.Attributes = new List<DesignCheckAttr>();
            }
        }

        /// <summary>
        /// One row of a detailed check table. IC holds the text of the node's check element and
        /// selects which table the row goes into; Id orders the rows inside that table.
        /// </summary>
        class DesignCheckAttr
        {
            public int Id { get; set; }
            public DesignCategory Design { get; set; }
            public string Section { get; set; }
            public string IC { get; set; }
            public string Attribute { get; set; }
            public string Value1 { get; set; }
            /// <summary>
            /// An empty Value2 means the attribute has no second value. AddDesignChecks shows "-"
            /// for it when another row of the same IC does have one.
            /// </summary>
            public string Value2 { get; set; }
            public string Unit { get; set; }
            public string Definition { get; set; }
            public DesignCheckAttr(int id, DesignCategory design, string section, string IC, string attribute, string v1, string v2, string unit, string definition)
            {
                this.Id = id;
                this.Design = design;
                this.Section = section;
                this.IC = IC;
                this.Attribute = attribute;
                this.Value1 = v1;
                this.Value2 = v2;
                this.Unit = unit;
                this.Definition = definition;
            }
        }

        /// <summary>
        /// Genera los datos que se visualizaran en la tabla de resumen de ratios DesignChecksSummary de la seccion actual.
        /// </summary>
        /// <param name="t">Design result type.</param>
        /// <param name="sections">Pseudo sections of the current section.</param>
        /// <param name="doc">XmlDocument con los datos de los ratios.</param>
        /// <param name="nsmgr">Namespacemanger para reconocer los atributos del xml.</param>
        /// <returns>DesignChecksSummary object list who contains the data shown in the DesignChecksSummary view of the report.</returns>
        private List<DataSetChecksResults.tblDesignCheckRow> GenerateViewDataSource(DesignResultsPresenter.DES_TYPE t, List<Section> sections, XmlDocument doc, XmlNamespaceManager nsmgr)
        {
            // isSC is set only for Studs and makes each criterion go through the ULENGTH unit
            // conversion below.
            bool isSC = false;
            string filename = "";
            // Each type reads the path of its own results file from an element under
            // tblDesignChecks. A type without a branch leaves filename empty, and the method
            // returns an empty list.
            if (t == DesignResultsPresenter.DES_TYPE.Member)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:MD_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.Section)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:SD_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.Member_CP)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:MDCP_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.Section_CP)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:SDCP_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.SLS)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:SLS_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.SLSGLOB)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:SLSGLOB_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.FatNormal)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:FAT_CRT_NORMAL_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.FatShear)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:FAT_CRT_SHEAR_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.FatStuds)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:FAT_CRT_STUDS_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.Studs)
            {
                isSC = true;
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:SC_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.Reinf)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:RF_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.FatBeton1)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:FAT_CRT_BETON1_FName", nsmgr);
                filename = fname.InnerText;
            }
            else if (t == DesignResultsPresenter.DES_TYPE.FatBeton2)
            {
                var fname = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecks/MsBuild:FAT_CRT_BETON2_FName", nsmgr);
                filename = fname.InnerText;
            }
            // An empty path and a path to a file that does not exist both give an empty list,
            // which makes AddDesignChecksSummaryTable skip the whole section.
            var ret = new List<DataSetChecksResults.tblDesignCheckRow>();
            if (filename != "")
            {
                if (File.Exists(filename))
                {
                    DataSetChecksResults.tblDesignCheckDataTable checks = null;
                    var ds = new DataSetChecksResults();
                    // The file is loaded into a fresh typed dataset, and only its tblDesignCheck
                    // table is used.
                    ReadXmlWithInvariantCulture(ds, filename);
                    checks = ds.tblDesignCheck;
                    // The returned rows are the dataset rows themselves, edited in place, not
                    // copies.
                    foreach (DataSetChecksResults.tblDesignCheckRow r in checks.Rows)
                    {
                        // Criterion is rounded to four decimals first, e.g. 0.873456 becomes
                        // 0.8735. For studs the conversion happens after rounding, so the
                        // converted value is not rounded again.
                        r.Criterion = Math.Round(r.Criterion, 4);
                        if (isSC)
                        {
                            r.Criterion = VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, r.Criterion);
                        }
                        // SingleOrDefault throws if two pseudo sections share the name. With no
                        // match, the row keeps its original section name.
                        var sect =  sections.SingleOrDefault(s => s.Name == r.Section);
                        if ( sect != null ) {
                            r.Section = sect.Description;
                        }
                        ret.Add(r);
                    }
                }
            }
            return ret;
        }
        #endregion

        #region SectionChecks
        /// <summary>
        /// Genera los datos que se visualizaran en la seccion Design checks detailed de la seccion actual.
        /// </summary>
        /// <param name="m_Doc">Writer usado para generar el docx.</param>
        /// <param name="doc">XmlDocument con los datos de los ratios.</param>
        /// <param name="nsmgr">Namespacemanger para reconocer los atributos del xml.</param>
        /// <returns>DesignChecks object list who contains the data shown in the DesignChecksElement view of the report.</returns>
        private List<DesignCheck> GetSectionChecks(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr)
        {
            // Builds one DesignCheck per tblSectionMemberDesign node and attaches its attribute
            // rows, then returns the list sorted by section and design category.
            var items = new List<DesignCheck>();


            // Both node lists are read once. Every check then scans the whole attribute list, so
            // the work grows with checks times attributes.
            XmlNodeList SMDChecks = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblSectionMemberDesign", nsmgr);
            XmlNodeList SMDAttributes = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblSectionMemberDesignAttr", nsmgr);

            foreach (XmlNode check in SMDChecks)
            {
                DesignCheck curcheck = new DesignCheck(
                                                        (DesignCategory)int.Parse(check.SelectSingleNode("MsBuild:design", nsmgr).InnerText),
                                                        check.SelectSingleNode("MsBuild:section", nsmgr).InnerText,
                                                        check.SelectSingleNode("MsBuild:coord", nsmgr).InnerText,
                                                        check.SelectSingleNode("MsBuild:load", nsmgr).InnerText,
                                                        check.SelectSingleNode("MsBuild:element", nsmgr).InnerText,
                                                        check.SelectSingleNode("MsBuild:elementType", nsmgr).InnerText
                                                        );

                foreach (XmlNode att in SMDAttributes)
                {
                    // Attributes are matched only by the raw text of design and section, so two
                    // checks with equal design and section both receive the same attribute rows.
                    if (check.SelectSingleNode("MsBuild:design", nsmgr).InnerText == att.SelectSingleNode("MsBuild:design", nsmgr).InnerText &&
                        check.SelectSingleNode("MsBuild:section", nsmgr).InnerText == att.SelectSingleNode("MsBuild:section", nsmgr).InnerText)
                    {
                        curcheck.Attributes.Add(new DesignCheckAttr(
                                                                    int.Parse(att.SelectSingleNode("MsBuild:id", nsmgr).InnerText),
                                                                    (DesignCategory)int.Parse(att.SelectSingleNode("MsBuild:design", nsmgr).InnerText),
                                                                    att.SelectSingleNode("MsBuild:section", nsmgr).InnerText,
                                                                    att.SelectSingleNode("MsBuild:check", nsmgr).InnerText,
                                                                    att.SelectSingleNode("MsBuild:attribute", nsmgr).InnerText,
                                                                    att.SelectSingleNode("MsBuild:value1", nsmgr).InnerText,
                                                                    att.SelectSingleNode("MsBuild:value2", nsmgr).InnerText,
                                                                    att.SelectSingleNode("MsBuild:unit", nsmgr).InnerText,
                                                                    att.SelectSingleNode("MsBuild:definition", nsmgr).InnerText)
                                            );
                    }
                }
                items.Add(curcheck);
            }
            // Sections are compared as integers, so "10" sorts after "2", and int.Parse throws if
            // a section text is not numeric. Checks in the same section follow the DesignCategory
            // value.
            items = items.OrderBy((c) => int.Parse(c.Section)).ThenBy((c) => (int)c.Design).ToList();

            return items;
        }

        /// <summary>
        /// Writes the detailed design-check chapter. It starts with a title heading, then adds a
        /// subtitle for each element type and a category-and-element line plus its worst load and
        /// position for each check. Each IC of a check gets one table of its attributes.
        /// </summary>
        private WordDocumentWriter AddDesignChecks(string title, List<DesignCheck> checks, WordDocumentWriter m_Doc, System.Resources.ResourceManager rm)
        {
            title = GetTitleNumberedText(title);
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc,heading1key+title, 1, paragraphTitle);

            // Fixed display order of element types; a type's position in this list decides where
            // its block appears.
            List<string> orderList = new List<string>()
                {
                    "tieSec", "tieSec_s", "archSec", "archSec_s", "crossBeamSec", "endcrossBeamSec", "hangerSec", "braceSec", "braceSec2", "braceSec3"
                };

            // Types missing from orderList get IndexOf -1, so they come before all listed types.
            // They keep their original relative order because OrderBy is stable.
            var s = checks.GroupBy((c) => new { ElementType = c.ElementType }, (key, c) => new { ElementType = key.ElementType, Checks = c.ToList() }).OrderBy((item) => orderList.IndexOf(item.ElementType));

            //Loop the sort SectionMemberDesign list
            foreach (var t in s)
            {
                SetHeading2Font();
                 // The subtitle joins the element type resource "SID_"+type with the lower-cased
                 // "Section" resource, behind an [H2] prefix in the text.
                 string subt = string.Format("[H2]{0} {1}", rm.GetString("SID_" + t.ElementType), rm.GetString("Section").ToLower());
                m_Doc = AddParagraph(m_Doc, subt, 1);

                //Loop the sections
                foreach (DesignCheck section in t.Checks.OrderBy((c) => c.Design))
                {
                    SetHeading2Font();
                    if (section.Design == DesignCategory.DesignSection || section.Design == DesignCategory.BuildSection)
                    {
                        subt = rm.GetString("Design_SectionDesign");
                    }
                    else if (section.Design == DesignCategory.DesignMember || section.Design == DesignCategory.BuildMember)
                    {
                        subt = rm.GetString("Design_MemberDesign");
                    }
                    else if (section.Design == DesignCategory.DesignSLS)
                    {
                        subt = rm.GetString("Design_SLSDesign");
                    }


                    subt = string.Format("{0} - {1}", subt, section.Element);
                    m_Doc = AddParagraph(m_Doc, subt, 0);

                    // The coordinate part is added only when Coord is non-empty. For Load "ULS1"
                    // and Coord "12.5", the line is the WorstRatio text, ": ULS1", then ", ", the
                    // Coord text and ": " with 12.5 passed through ParseAndFormatNumeric and
                    // followed by "m".
                    string str_coord = section.Coord != "" ? string.Format(", {0}: {1}m", rm.GetString("Design_Coord"),ParseAndFormatNumeric(section.Coord)) : "";
                    subt = string.Format("{0}: {1}{2}", rm.GetString("Design_WorstRatio"), section.Load, str_coord);
                    m_Doc = AddParagraph(m_Doc, subt, 1);

                    //Loop the ICs
                    foreach (var att in section.Attributes.GroupBy((c) => c.IC, (key, c) => new { IC = key, attributes = c.OrderBy((attr) => attr.Id) }))
                    {
                        SetHeading2Font();
                        ParagraphProperties p = m_Doc.CreateParagraphProperties();
                        // The IC heading is indented by 33, and its text comes from the
                        // "Checks"+IC resource.
                        p.LeftIndent = (float)33;
                        m_Doc = AddParagraph(m_Doc, rm.GetString("Checks" + att.IC), 1, p);

                        // A single non-empty Value2 in the group gives the whole table a second
                        // value column.
                        bool hasValue2 = att.attributes.Any((a) => a.Value2.Length > 0);

                        SetNormalBoldFont();

                        TableBorderProperties border = m_Doc.CreateTableBorderProperties();
                        border.Color = Color.FromRgb(0, 0, 0);
                        border.Style = TableBorderStyle.Single;

                        TableProperties tableProps = m_Doc.CreateTableProperties();
                        tableProps.Alignment = ParagraphAlignment.Center;
                        tableProps.BorderProperties.Color = border.Color;
                        tableProps.BorderProperties.Style = border.Style;

                        TableRowProperties rowPropBold = m_Doc.CreateTableRowProperties();
                        rowPropBold.IsHeaderRow = true;

                        TableCellProperties cellPropBold = m_Doc.CreateTableCellProperties();
                        cellPropBold.BackColor = Color.FromRgb(191, 191, 191);
                        cellPropBold.TextDirection = TableCellTextDirection.RightToLeft;

                        // The table is started with five columns for every IC. The header written
                        // below has fewer cells when the Definition column is left out or no
                        // second value exists.
                        m_Doc.StartTable(5, tableProps);

                        m_Doc.StartTableRow(rowPropBold);
                        cellPropBold.ColumnSpan = 1;
                        // IC "18" tables have no Definition column. The same test guards the data
                        // cell below, so header and rows stay aligned.
                        if (att.IC!="18")
	                    {
                            m_Doc.StartTableCell(cellPropBold);
                            m_Doc.StartParagraph();
                            m_Doc.AddTextRun(rm.GetString("Definition"), font);
                            m_Doc.EndParagraph();
                            m_Doc.EndTableCell();
	                    }
                        m_Doc.StartTableCell(cellPropBold);
                        m_Doc.StartParagraph();
                        m_Doc.AddTextRun(rm.GetString("Symbol"), font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();
                        
                        
                        // With a second value column, the Value header spans both value columns.
                        // ColumnSpan is set back to 1 so the Unit header and all later cells take
                        // one column.
                        cellPropBold.ColumnSpan = hasValue2 ?2:1;
                        m_Doc.StartTableCell(cellPropBold);
                        m_Doc.StartParagraph();
                        m_Doc.AddTextRun(rm.GetString("Value"), font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();
                        cellPropBold.ColumnSpan = 1;

                        m_Doc.StartTableCell(cellPropBold);
                        m_Doc.StartParagraph();
                        m_Doc.AddTextRun(rm.GetString("Unit"), font);
                        m_Doc.EndParagraph();
                        m_Doc.EndTableCell();
                        m_Doc.EndTableRow();

                        // Reset cell background color and font weight
                        cellPropBold.Reset();
                        cellPropBold.BackColor = Color.FromRgb(255, 255, 255);
                        rowPropBold.IsHeaderRow = false;

                        SetNormalFont();
                        // Loop attributes list
                        foreach (var a in att.attributes)
                        {
                            m_Doc.StartTableRow(rowPropBold);
                            if (att.IC != "18")
                            {
                                m_Doc = AddTableCell(m_Doc, a.Definition, cellPropBold, null);
                            }
                            m_Doc.StartTableCell(cellPropBold);
                            m_Doc.StartParagraph();
                            // AddSymbolName writes several runs into the open paragraph, so this
                            // cell and its paragraph are opened and closed here rather than
                            // through AddTableCell.
                            m_Doc = AddSymbolName(a.Attribute, m_Doc);
                            m_Doc.EndParagraph();
                            m_Doc.EndTableCell();

                            //number input
                            string v1 = ParseAndFormatNumeric(a.Value1);
                            // Only attributes whose symbol starts with "Cr_" get a styled value.
                            // The font flag is true when the formatted value is at most 1, the
                            // same role r.pass plays in the summary table, and the normal font is
                            // restored after the cell.
                            if (a.Attribute.StartsWith("Cr_"))
                            {
                                SetErrorFont(double.Parse(v1) <= 1);
                            }
                            m_Doc = AddTableCell(m_Doc, v1, cellPropBold, null);
                            SetNormalFont();

                            // Every row gets a second value cell when the table has that column,
                            // and an empty Value2 shows "-" to keep the column count.
                            if (hasValue2)
                            {
                                //number input
                                if (string.IsNullOrEmpty(a.Value2))
                                {
                                    m_Doc = AddTableCell(m_Doc, "-", cellPropBold, null);
                                }
                                else {
                                    m_Doc = AddTableCell(m_Doc, ParseAndFormatNumeric(a.Value2), cellPropBold, null);
                                }
                            }

                            m_Doc.StartTableCell(cellPropBold);
                            m_Doc.StartParagraph();
                            // Units are written inside square brackets, e.g. "[kN]".
                            m_Doc.AddTextRun("[", font);
                            // Area, volume and inertia units are split at the last 'm' so the
                            // trailing power is written as superscript. For example, "cm4" gives
                            // "cm" followed by a superscript "4", and "mm2" gives "mm" followed by
                            // a superscript "2".
                            if (a.Unit.Contains("m2") || a.Unit.Contains("m3") || a.Unit.Contains("m4"))
                            {
                                string[] parts = { a.Unit.Substring(0, a.Unit.LastIndexOf('m')), a.Unit.Substring(a.Unit.LastIndexOf('m') + 1) };
                                m_Doc.AddTextRun(parts[0] + "m", font);
                                m_Doc = AddSuperscriptText(m_Doc, parts[1]);
                            }
                            else {
                                m_Doc.AddTextRun(a.Unit, font);
                            }
                            
                            m_Doc.AddTextRun("]",font);
                            
                            m_Doc.EndParagraph();
                            m_Doc.EndTableCell();
                            m_Doc.EndTableRow();
                        }
                        m_Doc.EndTable();
                        m_Doc.AddEmptyParagraph();
                    }
                }
            }

            return m_Doc;
        }

        /// <summary>
        /// Writes a symbol name as text runs into the current paragraph, turning Greek letter names
        /// into Greek glyphs. The symbol is split at '/', and each part is searched for one of the
        /// names in greek_symbols.
        /// </summary>
        private WordDocumentWriter AddSymbolName(string symbol, WordDocumentWriter m_Doc)
        {
            // The dictionary is rebuilt on every call. Keys are matched as substrings, so a key
            // anywhere in a segment counts as a hit.
            Dictionary<string, string> greek_symbols = new Dictionary<string, string>();
            greek_symbols.Add("alpha", "α");
            greek_symbols.Add("beta", "β");
            greek_symbols.Add("epsilon", "ε");
            greek_symbols.Add("eta", "η");
            greek_symbols.Add("lamda", "λ");
            greek_symbols.Add("ro", "ρ");
            greek_symbols.Add("sigma", "σ");
            greek_symbols.Add("tau", "τ");
            greek_symbols.Add("phi", "φ");
            greek_symbols.Add("chi", "χ");
            greek_symbols.Add("psi", "ψ");

            string[] separators = symbol.Split('/');

            bool greek = false;
            for (int i = 0; i < separators.Length; i++)
            {
                foreach (var v in greek_symbols)
                {
                    if (separators[i].Contains(v.Key))
                    {
                        // The segment is split at the Greek name: a[0] is the text before it and
                        // a[1] the text after. For "sigmaRd", a[0] is empty and a[1] is "Rd", so σ
                        // is written and "Rd" follows in superscript.
                        string[] a = separators[i].Split(new string[] { v.Key }, StringSplitOptions.None);
                        if (a[0].Length > 0)
                        {
                            m_Doc.AddTextRun(a[0], font);
                            // The shared font's vertical alignment is changed around these runs
                            // and set back to Normal before leaving the branch, because every
                            // later run in the document uses the same font object.
                            font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                            m_Doc = AddGreekText(m_Doc, v.Value);

                            m_Doc.AddTextRun(a[1], font);
                            font.Effects.VerticalAlignment = FontVerticalAlignment.Normal;
                        }
                        else
                        {
                            m_Doc = AddGreekText(m_Doc, v.Value);
                            font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                            m_Doc.AddTextRun(a[1], font);
                            font.Effects.VerticalAlignment = FontVerticalAlignment.Normal;
                        }
                        greek = true;
                        // Only the first Greek name found in a segment is used; the remaining
                        // dictionary entries are not checked for that segment.
                        break;
                    }
                }
                // In this loop a slash is written between segments only once a Greek segment has
                // been found. The non-Greek path below writes its own slashes.
                if (greek && i < separators.Length - 1)
                {
                    m_Doc.AddTextRun("/", font);
                }
            }

            // When no Greek name was found, "Class" is written as it is, and "kT" becomes κ with a
            // subscript T. Any other symbol has each segment written by AddElementName, with
            // slashes between segments.
            if (!greek)
            {
                if (symbol == "Class")
                {
                    m_Doc.AddTextRun(symbol, font);
                }
                else if (symbol == "kT")
                {
                    m_Doc = AddGreekText(m_Doc, "κ");
                    m_Doc = AddSubscriptText(m_Doc, "T");
                }
                else
                {
                    for (int i = 0; i < separators.Length; i++)
                    {
                        m_Doc = AddElementName(m_Doc, separators[i]);
                        if (i < separators.Length - 1)
                        {
                            m_Doc.AddTextRun("/", font);
                        }
                    }
                }
            }
            return m_Doc;
        }
        #endregion

        #endregion
    }
}
