using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Xml;
using Infragistics.Documents.Word;

namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        /// <summary>
        /// Puts the ratio of one summary column (node's child element) into values under key. A
        /// missing or non-numeric element adds nothing, so that column is skipped in the row.
        /// </summary>
        private void AddHIP_value(string key, string xpath, XmlNamespaceManager nsmgr, XmlNode node, Dictionary<string, float> values)
        {
            var child = node.SelectSingleNode(xpath, nsmgr);
            if (child == null)
                return;
            if (float.TryParse(child.InnerText, NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
                values[key] = value;
        }

        /// <summary>
        /// Bracing arrangement chapter: the arrangement type, the number of braces, the distance
        /// coefficient and the remark, from tblBracing.
        /// </summary>
        private WordDocumentWriter AddBracingArrangement(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            return AddValuesChapter(m_Doc, doc, nsmgr, rm, "TitleBracingArrangement", "tblBracing",
                new[] { "Bracing_BrType", "Bracing_BrN", "Bracing_DistanceCoeff", "Bracing_BrRem" });
        }

        /// <summary>
        /// Eccentricities and restraint chapter: hanger to tie, cross beam to tie and bracings, from
        /// tblEccentricities.
        /// </summary>
        private WordDocumentWriter AddEccentricitiesAndRestraintData(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            return AddValuesChapter(m_Doc, doc, nsmgr, rm, "TitleEccentricities", "tblEccentricities",
                new[] { "Eccentricities_HangerToTie", "Eccentricities_CrossBeamToTie", "Eccentricities_Bracings" });
        }

        /// <summary>
        /// A numbered chapter with a two-column table: the label of each key from the resources and
        /// the value of the element of the same name in the given table of the report data.
        /// </summary>
        private WordDocumentWriter AddValuesChapter(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm, string titleKey, string table, string[] keys)
        {
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + GetTitleNumberedText(rm.GetString(titleKey)), 1, paragraphTitle);

            TableProperties tp = m_Doc.CreateTableProperties();
            tp.Alignment = ParagraphAlignment.Center;
            tp.BorderProperties.Style = TableBorderStyle.Single;
            TableCellProperties cellProps = m_Doc.CreateTableCellProperties();

            SetNormalFont();
            m_Doc.StartTable(2, tp);
            foreach (var key in keys)
            {
                var node = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:" + table + "/MsBuild:" + key, nsmgr);
                m_Doc.StartTableRow();
                m_Doc = AddTableCell(m_Doc, rm.GetString(key), cellProps, paragraphLeft);
                m_Doc = AddTableCell(m_Doc, node == null ? emptyRange : ParseAndFormatNumeric(node.InnerText, 3), cellProps, paragraphRight);
                m_Doc.EndTableRow();
            }
            m_Doc.EndTable();

            return AddEmptyLines(m_Doc, 1);
        }
    }
}
