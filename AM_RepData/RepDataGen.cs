/*
 * Writes one XML report data file for the active bridge of a document. The file holds a bridge
 * header table, the cross beam kind, the paths of the design check result files, per-element
 * summaries built from those files and, for the intermediate and detailed reports, a chapter flags
 * table. The three public Gen methods differ only in the chapter list they pass to Write. Write
 * opens the file and writes each table through Table, while SummaryRows reads each result file
 * into a DataSet and reduces it to one row per element. Paths come from the DirectoriesManager
 * singleton, so the result files must already exist when a report is generated, and missing ones
 * are skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using BowStringApp;
using BowStringApp.Struct;
using CalveVia;
using PelraNex;

namespace AM_RepData
{
    /// <summary>
    /// Writes the report data file (Reports\repdata.xml) that InfragisticsReports.ReportsMain
    /// reads: a ReportsData root in its own default namespace, one child element a table, one
    /// grandchild a column, as a DataSet writes it.
    /// </summary>
    public class RepDataGen
    {
        public const string ReportsDataNamespace = "http://tempuri.org/ReportsData.xsd";

        /// <summary>
        /// The constructor arguments are stored as given and nothing is checked here.
        /// </summary>
        private string m_fileName;
        private BowStringDocument m_doc;
        private IRequestManager m_requestManager;
        private bool m_overwrite;
        private string m_culture;
        private string m_version;
        private object m_optionsForm;

        public RepDataGen(string fileName, BowStringDocument doc, IRequestManager requestManager, bool overwrite, string culture, string version, object optionsForm)
        {
            m_fileName = fileName;
            m_doc = doc;
            m_requestManager = requestManager;
            m_overwrite = overwrite;
            m_culture = culture;
            m_version = version;
            m_optionsForm = optionsForm;
        }

        /// <summary>The summary report: the bridge, its cross beams and the design checks summary.</summary>
        public void GenSummary()
        {
            // A null chapter list makes Write leave tblChaptersIncluded out entirely.
            Write(null);
        }

        /// <summary>The intermediate report: the summary data with the chapters that it holds.</summary>
        public void GenIntermediate()
        {
            Write(new[] { "includeDesignChecksSummary" });
        }

        /// <summary>The detailed report: as the intermediate one.</summary>
        public void GenDetailed()
        {
            // This is identical to GenIntermediate: both mark only the design checks summary
            // chapter as included.
            Write(new[] { "includeDesignChecksSummary" });
        }

        // The chapters of the intermediate and detailed reports; those whose tables this file
        // does not hold are written as not included.
        private static readonly string[] Chapters = {
            "includeGeneralParams", "includeExtraGeometryParameters", "includeBridgeLayout", "includeHangerArrangement",
            "includeCBArrangement", "includeBracingArrangement", "includeEccentricities", "includeSections", "includeLoads",
            "includeInternalForces", "includeDesignChecksSummary", "includeSectionMemberDesignCP", "includeSectionMemberDesign",
            "includeStressesSLSDesign", "includeReactionForces", "includeToughness", "includeAeroElastic", "includeEulerMode",
            "includeSpectralModes", "includeDynamicResults" };

        private void Write(string[] chaptersIncluded)
        {
            // With overwrite off, an existing file is left untouched and the method returns
            // without any signal to the caller.
            if (File.Exists(m_fileName) && !m_overwrite)
                return;

            // The cast requires m_doc.Construction to be a Construction; everything else comes
            // from its active bridge's composition.
            AM_Bridge bridge = ((Construction)m_doc.Construction).ActiveBridge;
            Composition_Data composition = bridge.Composition_data;
            DirectoriesManager dm = DirectoriesManager.Instance;

            var settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter w = XmlWriter.Create(m_fileName, settings))
            {
                // Every element is written in this same namespace, so the writer declares it once
                // on the root and the children inherit it as their default.
                w.WriteStartElement("ReportsData", ReportsDataNamespace);

                // For bridgeType, a BPRail_Composition_Data gives "rail" and a
                // BPFoot_Composition_Data gives "foot". Any other composition, including null,
                // gives "road".
                Table(w, "tblBridge",
                    "language", m_culture,
                    "bridgeType", composition is BPRail_Composition_Data ? "rail" : composition is BPFoot_Composition_Data ? "foot" : "road",
                    "projectName", m_doc.Project_Name,
                    "revisionNumber", m_doc.RevisionNo,
                    "standards", m_doc.Standards,
                    "location", m_doc.Location,
                    "userName", m_doc.Engineer_Name,
                    "projectDescription", m_doc.Project_Description,
                    "date", m_doc.Date,
                    "softwareVersion", m_version);

                var common = composition as CommonComposition_Data;
                // A composition that is not a CommonComposition_Data writes BP_CB_KIND.NONE. The
                // enum is written as its integer with the invariant culture.
                BP_CB_KIND cbKind = common != null ? common.Cb_data.Cb_kind : BP_CB_KIND.NONE;
                Table(w, "tblCrossBeam", "type_enum", ((int)cbKind).ToString(CultureInfo.InvariantCulture));

                Table(w, "tblDesignChecks",
                    "SD_FName", dm.SD_FName, "MD_FName", dm.MD_FName, "SDCP_FName", dm.SDCP_FName, "MDCP_FName", dm.MDCP_FName,
                    "SLS_FName", dm.SLS_FName, "SLSGLOB_FName", dm.SLSGLOB_FName, "SC_FName", dm.SC_FName, "RF_FName", dm.RF_FName,
                    "FAT_CRT_NORMAL_FName", dm.FAT_CRT_NORMAL_FName, "FAT_CRT_SHEAR_FName", dm.FAT_CRT_SHEAR_FName,
                    "FAT_CRT_STUDS_FName", dm.FAT_CRT_STUDS_FName, "FAT_CRT_BETON1_FName", dm.FAT_CRT_BETON1_FName,
                    "FAT_CRT_BETON2_FName", dm.FAT_CRT_BETON2_FName);

                // One summary row an element: the largest ratio of each design family and the
                // class of the check that gives it.
                var steel = new[] {
                    new[] { "Section", dm.SD_FName }, new[] { "Member", dm.MD_FName }, new[] { "SectionCP", dm.SDCP_FName },
                    new[] { "MemberCP", dm.MDCP_FName }, new[] { "FatNormal", dm.FAT_CRT_NORMAL_FName },
                    new[] { "FatShear", dm.FAT_CRT_SHEAR_FName }, new[] { "SLSGlob", dm.SLSGLOB_FName }, new[] { "SLS", dm.SLS_FName } };
                // Steel and composite families go to separate tables, and each table repeats once
                // per element found in its files.
                SummaryRows(w, "tblDesignChecksSummary", steel);
                var comp = new[] {
                    new[] { "Beton1", dm.FAT_CRT_BETON1_FName }, new[] { "Beton2", dm.FAT_CRT_BETON2_FName },
                    new[] { "FatStuds", dm.FAT_CRT_STUDS_FName }, new[] { "Reinf", dm.RF_FName }, new[] { "Studs", dm.SC_FName } };
                SummaryRows(w, "tblDesignChecksSummaryComp", comp);

                if (chaptersIncluded != null)
                {
                    var flags = new List<string>();
                    foreach (string c in Chapters)
                    {
                        flags.Add(c);
                        // Flags are written as name and value pairs in Chapters order. Only names
                        // in the passed list get "true", so a name in that list that is not in
                        // Chapters is ignored.
                        flags.Add(chaptersIncluded.Contains(c) ? "true" : "false");
                    }
                    Table(w, "tblChaptersIncluded", flags.ToArray());
                }

                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads columnsAndValues as name and value pairs. For example, ("a","1","b") writes only
        /// &lt;a&gt;1&lt;/a&gt;, because the i + 1 bound drops a trailing name without a value. A
        /// null value is written as an empty element.
        /// </summary>
        private static void Table(XmlWriter w, string table, params string[] columnsAndValues)
        {
            w.WriteStartElement(table, ReportsDataNamespace);
            for (int i = 0; i + 1 < columnsAndValues.Length; i += 2)
                w.WriteElementString(columnsAndValues[i], ReportsDataNamespace, columnsAndValues[i + 1] ?? "");
            w.WriteEndElement();
        }

        private static void SummaryRows(XmlWriter w, string table, string[][] families)
        {
            // element -> family -> (ratio, class)
            var rows = new SortedDictionary<string, Dictionary<string, Tuple<double, string>>>();
            foreach (var f in families)
            {
                // A family adds nothing when its file name is empty or the file does not exist.
                // The same holds when the file has no tblDesignCheck table, or that table lacks
                // the Element or Criterion column.
                if (string.IsNullOrEmpty(f[1]) || !File.Exists(f[1]))
                    continue;
                var ds = new DataSet();
                ds.ReadXml(f[1]);
                DataTable checks = ds.Tables["tblDesignCheck"];
                if (checks == null || !checks.Columns.Contains("Element") || !checks.Columns.Contains("Criterion"))
                    continue;
                foreach (DataRow r in checks.Rows)
                {
                    string element = r["Element"].ToString();
                    // Criterion is parsed with the invariant culture and NumberStyles.Float, so
                    // "0,95" fails and that row is skipped rather than misread.
                    if (!double.TryParse(r["Criterion"].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out double ratio))
                        continue;
                    if (!rows.TryGetValue(element, out var byFamily))
                        rows[element] = byFamily = new Dictionary<string, Tuple<double, string>>();
                    // Keeps the largest ratio per element and family. For example, Section rows of
                    // 0.80 and 0.95 for element E1 leave Section=0.95 with that row's Class, and a
                    // later equal ratio does not replace the first. Class is empty when the table
                    // has no Class column.
                    if (!byFamily.TryGetValue(f[0], out var best) || ratio > best.Item1)
                        byFamily[f[0]] = Tuple.Create(ratio, checks.Columns.Contains("Class") ? r["Class"].ToString() : "");
                }
            }
            // Elements come out sorted by the default string comparer. An element gets columns
            // only for the families that rated it, so rows of one table may carry different
            // columns.
            foreach (var row in rows)
            {
                var cols = new List<string> { "Element", row.Key };
                foreach (var f in row.Value)
                {
                    cols.Add(f.Key);
                    // The ratio is written with the invariant culture whatever the report
                    // language, for example 0.95 and never 0,95.
                    cols.Add(f.Value.Item1.ToString(CultureInfo.InvariantCulture));
                    cols.Add(f.Key + "Check");
                    cols.Add(f.Value.Item2);
                }
                Table(w, table, cols.ToArray());
            }
        }
    }
}
