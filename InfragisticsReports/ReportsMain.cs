/*
 * Builds a localized Word report in one of three depths (summary, intermediate, detailed) from an
 * XML data file, using the Infragistics WordDocumentWriter. Each public Create method follows the
 * same path. It clears a scratch directory and creates a timestamped .docx there. It loads the
 * XML, binds its default namespace to the prefix MsBuild for XPath, and sets the UI culture from
 * the language node. It then writes the front page and the disclaimer, followed by the chapters
 * that the flags in tblChaptersIncluded switch on. Finally it closes the writer, post-processes
 * the file, copies it to the destination and opens it. The paragraph-property fields and font are
 * filled by InitDoc and shared with every Add method, so InitDoc must run on the new writer before
 * any content is added; IsPolish, titleIndex and figureIndex are likewise instance state reset per
 * report.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;

using System.Text;
using Infragistics.Documents.Word;
using System.Data;
using System.Xml;
using System.Diagnostics;
using CalveVia;
using PelraNex;
using AM_RepData;
using System.IO;
using BowStringApp.Struct;
using System.Globalization;
using System.Threading;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Resources;
using System.Reflection;

namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        #region properties
        private const string emptyUnit = "[-]";
        /// <summary>
        /// Cell text equal to this dash is passed back unchanged by ParseAndFormatNumeric instead
        /// of being parsed as a number.
        /// </summary>
        private const string emptyRange = "-";
        private const string heading1key = "[H1]";
        private const string heading2key = "[H2]";

        /// <summary>
        /// These five paragraph styles are created per writer in InitDoc and then reused by the Add
        /// methods; they are unset until InitDoc has run.
        /// </summary>
        private ParagraphProperties paragraphTitle;
        private ParagraphProperties paragraphCenter;
        private ParagraphProperties paragraphLeft;
        private ParagraphProperties paragraphRight;
        private ParagraphProperties paragraphFigure;

        /// <summary>
        /// Created from the current writer in InitDoc; the Set…Font helpers are called just before
        /// the paragraph they style, so each paragraph takes whichever font setting was made last.
        /// </summary>
        public Font font { get; set; }
        #endregion

        /// <summary>
        /// Switches the thread culture to invariant only for the duration of ReadXml, so numbers
        /// and dates in the XML are parsed the same way whatever the user's regional settings are.
        /// </summary>
        private void ReadXmlWithInvariantCulture<T>(T dataset, string path) where T : DataSet
        {
            var currCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                dataset.ReadXml(path);
            }
            finally
            {
                // Restoring in finally puts the caller's culture back even when ReadXml throws, so
                // a bad file cannot leave the thread on the invariant culture.
                Thread.CurrentThread.CurrentCulture = currCulture;
            }
        }

        /// <summary>
        /// Parses an invariant-culture number string and re-renders it in the current culture; any
        /// text that does not parse, such as "1,000" (no thousands style allowed) or " 5" (no
        /// whitespace allowed), is returned as it came in.
        /// </summary>
        private string ParseAndFormatNumeric(string value, int? decimals  = null)
        {
            // Null, blank and the "-" placeholder are returned as-is, so null stays null for the
            // caller.
            if (string.IsNullOrWhiteSpace(value) || value == emptyRange)
                return value;

            if (double.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out double number))
            {
                // A value counts as decimal when it has a point, unless it ends in ".000"; so
                // "5.000" falls through to F0 and becomes "5", and "1e5" has no point and becomes
                // "100000".
                bool isDecimal = value.Contains(".") && !value.EndsWith(".000");
                if (isDecimal && decimals.HasValue)
                {
                    // G takes significant digits, not decimal places, so decimals + 1 digits are
                    // kept: "12.345" with decimals 2 gives G3, which is "12.3", shown as "12,3"
                    // under a comma-decimal culture such as pl-PL.
                    return number.ToString(string.Format("G{0}", decimals + 1), CultureInfo.CurrentCulture);
                }
                else if (isDecimal)
                {
                    // A value is decimal but decimals not given
                    return number.ToString("G15", CultureInfo.CurrentCulture);
                }
                else
                {
                    // Integral values are printed with no decimals and rounded, so "7.000" becomes
                    // "7".
                    return number.ToString("F0", CultureInfo.CurrentCulture);
                }
            }

            // Only reached when TryParse fails; the text is kept unchanged instead of being
            // blanked.
            return value;
        }

        /// <summary>
        /// Must run after the writer is created and its Unit is set, because the property objects
        /// come from this writer and their sizes are read in that unit.
        /// </summary>
        private void InitDoc(WordDocumentWriter m_Doc)
        {
            paragraphTitle = m_Doc.CreateParagraphProperties();
            paragraphTitle.Alignment = ParagraphAlignment.Justified;
            // The title style forces a page break, so each section that uses it starts on a fresh
            // page.
            paragraphTitle.PageBreakBefore = true;

            paragraphCenter = m_Doc.CreateParagraphProperties();
            paragraphCenter.Alignment = ParagraphAlignment.Center;

            paragraphLeft = m_Doc.CreateParagraphProperties();
            paragraphLeft.Alignment = ParagraphAlignment.Justified;

            paragraphRight = m_Doc.CreateParagraphProperties();
            paragraphRight.Alignment = ParagraphAlignment.Right;

            paragraphFigure = m_Doc.CreateParagraphProperties();
            paragraphFigure.Alignment = ParagraphAlignment.Center;
            // Three points of space above figure paragraphs, since the caller sets the unit to
            // points before calling InitDoc.
            paragraphFigure.SpacingBefore = 3;

            // A fresh font is taken from each new writer, because a font from an earlier writer
            // belongs to that earlier document.
            font = m_Doc.CreateFont();
        }

        /// <summary>
        /// Produces the shortest report: front page, disclaimer and the design-check chapter, with
        /// no chapter flags consulted.
        /// </summary>
        public void CreateSummaryReport(string destFile, string XMLPath)
        {
            // Every exception is swallowed. A missing XML node, a bad flag value or a locked file
            // makes the method return normally with no report and no message, and any file steps
            // already done stay done.
            try
            {
                // Removes the scratch directory and all its contents recursively, so files from an
                // earlier run are gone before the new document is written there.
                Directory.Delete(DirectoriesManager.Instance.GetReportsDummyDir(), true);
                string dummyDir = DirectoriesManager.Instance.GetReportsDummyDir();
                // The timestamp uses hh, a 12-hour clock, and only gives the file name a
                // distinctive suffix inside the freshly cleared directory.
                string timestamp = DateTime.Now.ToString("ddMMyyyyhhmmss");
                string fileName = Path.Combine(dummyDir, "WordReport" + timestamp + ".docx");



                WordDocumentWriter m_Doc = WordDocumentWriter.Create(fileName);
                // The unit is set before InitDoc and before any content, so every later size
                // (spacing, picture size, cell widths) is read as points.
                m_Doc.Unit = UnitOfMeasurement.Point;
                InitDoc(m_Doc);

                XmlDocument doc = new XmlDocument();
                // With no resolver, DTDs and external entities referenced by the XML are not
                // fetched while loading.
                doc.XmlResolver = null;
                doc.Load(XMLPath);

                // The root element's default namespace must be bound to a prefix for XPath to
                // match its children. If the root has no xmlns attribute, this line throws, and
                // the catch ends the run silently.
                var ns = doc.DocumentElement.Attributes["xmlns"].Value;
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("MsBuild", ns);

                var language = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:language", nsmgr);
                // Only the UI culture changes, which makes the ResourceManager return strings in
                // the report language; CurrentCulture, used for number formatting, is left as it
                // was.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language.InnerText);

                ResourceManager rm = new ResourceManager(typeof(Properties.Resources).FullName, Assembly.GetExecutingAssembly());
                // Exact, case-sensitive comparison, so only "pl-PL" sets the flag, not "pl" or
                // "PL-pl".
                IsPolish = language.InnerText == "pl-PL";

                // The counters are instance fields, so they are reset so that each report built by
                // the same object numbers its titles and figures from 1.
                titleIndex = 1;
                figureIndex = 1;

                // StartDocument has to come before the first paragraph; the front page and
                // disclaimer are written first in all three report types.
                m_Doc.StartDocument();
                m_Doc = AddFrontPage(m_Doc, doc, nsmgr, rm, ReportType.Summary);
                // Writes the literal marker text [INTRO_END] with default paragraph settings,
                // between the front page and the disclaimer, at the same point in every report
                // type.
                m_Doc = AddParagraph(m_Doc, "[INTRO_END]", 0, null);
                m_Doc = AddDisclaimerPage(m_Doc, doc, nsmgr, rm);
                m_Doc = AddDesignChecks(m_Doc, doc, nsmgr, rm);
                // The writer is ended and closed first so the file on disk is complete before the
                // post-processor opens it by path.
                m_Doc.EndDocument();
                m_Doc.Close();


                var softwareVersion = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:softwareVersion", nsmgr).InnerText;
                var projectName = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:projectName", nsmgr).InnerText;
                // Post-processing works on the scratch file by name; the version and project name
                // come from the XML, not from the running assembly.
                WordPostProcessor.EnhanceWordDocument(fileName, rm, softwareVersion, projectName);

                // File.Copy without overwrite throws when the target exists, so an existing
                // destination is deleted first.
                if (File.Exists(destFile))
                {
                    File.Delete(destFile);
                }
                File.Copy(fileName, destFile);

                Directory.Delete(dummyDir, true);
                // Opens the copied report with the program associated with .docx; the scratch copy
                // has already been removed.
                Process.Start(destFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the mid-level report. After the fixed front page and disclaimer, each chapter is
        /// added only when its flag under tblChaptersIncluded is true, in the fixed order shown.
        /// </summary>
        public void CreateIntermediateReport(string destFile, string XMLPath)
        {
            try
            {
                Directory.Delete(DirectoriesManager.Instance.GetReportsDummyDir(), true);
                string dummyDir = DirectoriesManager.Instance.GetReportsDummyDir();
                string timestamp = DateTime.Now.ToString("ddMMyyyyhhmmss");
                string fileName = Path.Combine(dummyDir, "WordReport" + timestamp + ".docx");



                WordDocumentWriter m_Doc = WordDocumentWriter.Create(fileName);
                m_Doc.Unit = UnitOfMeasurement.Point;
                InitDoc(m_Doc);

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(XMLPath);

                var ns = doc.DocumentElement.Attributes["xmlns"].Value;
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("MsBuild", ns);

                var language = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:language", nsmgr);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language.InnerText);

                ResourceManager rm = new ResourceManager(typeof(Properties.Resources).FullName, Assembly.GetExecutingAssembly());
                IsPolish = language.InnerText == "pl-PL";

                titleIndex = 1;
                figureIndex = 1;

                m_Doc.StartDocument();
                m_Doc = AddFrontPage(m_Doc, doc, nsmgr, rm, ReportType.Intermediate);
                m_Doc = AddParagraph(m_Doc, "[INTRO_END]", 0, null);
                m_Doc = AddDisclaimerPage(m_Doc, doc, nsmgr, rm);

                // bool.Parse accepts only "true" or "false", in any letter case, with surrounding
                // whitespace trimmed. Any other text, or a missing node, throws, and the whole
                // report is abandoned by the catch.
                var includeDesignChecksSummary = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeDesignChecksSummary", nsmgr).InnerText);
                if (includeDesignChecksSummary)
                {
                    m_Doc = AddDesignChecks(m_Doc, doc, nsmgr, rm);
                }

                var includeGeneralParams = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeGeneralParams", nsmgr).InnerText);
                if (includeGeneralParams)
                {
                    m_Doc = AddGeneralParameters(ReportType.Intermediate, m_Doc, doc, nsmgr, rm);
                }

                var includeBridgeLayout = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeBridgeLayout", nsmgr).InnerText);
                if (includeBridgeLayout)
                {
                    m_Doc = AddBridgeLayoutIntermediate(m_Doc, doc, nsmgr, rm);
                }

                // Read before the loads chapter because both the fatigue data and the cross-beam
                // design chapter depend on it; the integer is cast to the enum without a range
                // check.
                var crossBeamType = (BP_CB_KIND)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:type_enum", nsmgr).InnerText);

                var includeLoads = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeLoads", nsmgr).InnerText);
                if (includeLoads)
                {
                    // Computed inside the loads branch and used only by AddFatigueData.
                    var isTrainCBLoading = crossBeamType == BP_CB_KIND.TrainCb;
                    var bridgeType = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:bridgeType", nsmgr).InnerText;
                    // The comparison is exact and case-sensitive. Road and rail get loads,
                    // combination equations and fatigue data; foot gets no fatigue data; any other
                    // value leaves out the whole loads chapter while includeLoads is still true.
                    if (bridgeType == "road")
                    {
                        m_Doc = AddLoads_Road(m_Doc, doc, nsmgr, rm);
                        m_Doc = AddLoadCombinationsEquations(m_Doc, rm);
                        m_Doc = AddFatigueData(isTrainCBLoading, m_Doc, doc, nsmgr, rm);
                    }
                    else if (bridgeType == "rail")
                    {
                        m_Doc = AddLoads_Rail(m_Doc, doc, nsmgr, rm);
                        m_Doc = AddLoadCombinationsEquations(m_Doc, rm);
                        m_Doc = AddFatigueData(isTrainCBLoading, m_Doc, doc, nsmgr, rm);
                    }
                    else if (bridgeType == "foot")
                    {
                        m_Doc = AddLoads_Foot(m_Doc, doc, nsmgr, rm);
                        m_Doc = AddLoadCombinationsEquations(m_Doc, rm);
                    }
                }

                // Section checks are collected once and then filtered three ways by DesignCategory
                // for the three design chapters below.
                var sectionChecks = GetSectionChecks(m_Doc, doc, nsmgr);

                var includeDesignCrossBeam = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeSectionMemberDesignCP", nsmgr).InnerText);
                if (includeDesignCrossBeam)
                {
                    // A LightCb cross beam gets no cross-beam design chapter even when its flag is
                    // set.
                    if (crossBeamType != BP_CB_KIND.LightCb)
                    {
                        m_Doc = AddDesignChecks(rm.GetString("TitleSectionMemberDesignCP"), sectionChecks.Where(c => c.Design == DesignCategory.CrossBeamAWestern || c.Design == DesignCategory.CrossBeamARussian).ToList(), m_Doc, rm);
                    }
                }

                var includeDesignLA = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeSectionMemberDesign", nsmgr).InnerText);
                if (includeDesignLA)
                {
                    m_Doc = AddDesignChecks(rm.GetString("TitleSectionMemberDesign"), sectionChecks.Where(c => c.Design == DesignCategory.PrimarySecond || c.Design == DesignCategory.HangerBracing).ToList(), m_Doc, rm);
                }

                var includeDesignSLS = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeStressesSLSDesign", nsmgr).InnerText);
                if (includeDesignSLS)
                {
                    m_Doc = AddDesignChecks(rm.GetString("TitleStressesSLS"), sectionChecks.Where(c => c.Design == DesignCategory.SLS).ToList(), m_Doc, rm);
                }

                var includeReactionForces = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeReactionForces", nsmgr).InnerText);
                if (includeReactionForces)
                {
                    // Intermediate passes true here while the detailed report passes false for the
                    // same chapter.
                    m_Doc = AddReactionForces(true, m_Doc, doc, nsmgr, rm);
                }

                var includeToughness = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeToughness", nsmgr).InnerText);
                if (includeToughness)
                {
                    m_Doc = AddToughness(m_Doc, doc, nsmgr, rm);
                }

                var includeAeroElastic = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeAeroElastic", nsmgr).InnerText);
                if (includeAeroElastic)
                {
                    m_Doc = AddAeroElastic(m_Doc, doc, nsmgr, rm);
                }

                var eigenMode = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblEulerMode", nsmgr);

                var includeEulerMode = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeEulerMode", nsmgr).InnerText);
                // The Euler chapter needs both its flag and at least one tblEulerMode node in the
                // XML.
                if (includeEulerMode && eigenMode.Count > 0)
                {
                    m_Doc = AddEulerModes(m_Doc, doc, nsmgr, rm);
                }

                m_Doc.EndDocument();
                m_Doc.Close();


                var softwareVersion = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:softwareVersion", nsmgr).InnerText;
                var projectName = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:projectName", nsmgr).InnerText;
                WordPostProcessor.EnhanceWordDocument(fileName, rm, softwareVersion, projectName);

                if (File.Exists(destFile))
                {
                    File.Delete(destFile);
                }
                File.Copy(fileName, destFile);

                Directory.Delete(dummyDir, true);
                Process.Start(destFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the fullest report. Its chapter order differs from the intermediate one: geometry
        /// and arrangement chapters come first, and bridge layout comes after loads.
        /// </summary>
        public void CreateDetailedReport(string destFile, string XMLPath)
        {
            try
            {
                Directory.Delete(DirectoriesManager.Instance.GetReportsDummyDir(), true);
                string dummyDir = DirectoriesManager.Instance.GetReportsDummyDir();
                string timestamp = DateTime.Now.ToString("ddMMyyyyhhmmss");
                string fileName = Path.Combine(dummyDir, "WordReport" + timestamp + ".docx");


                WordDocumentWriter m_Doc = WordDocumentWriter.Create(fileName);
                m_Doc.Unit = UnitOfMeasurement.Point;
                InitDoc(m_Doc);

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(XMLPath);

                var ns = doc.DocumentElement.Attributes["xmlns"].Value;
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("MsBuild", ns);

                var language = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:language", nsmgr);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language.InnerText);

                ResourceManager rm = new ResourceManager(typeof(Properties.Resources).FullName, Assembly.GetExecutingAssembly());
                IsPolish = language.InnerText == "pl-PL";

                titleIndex = 1;
                figureIndex = 1;

                m_Doc.StartDocument();
                m_Doc = AddFrontPage(m_Doc, doc, nsmgr, rm, ReportType.Detailed);
                m_Doc = AddParagraph(m_Doc, "[INTRO_END]", 0, null);
                m_Doc = AddDisclaimerPage(m_Doc, doc, nsmgr, rm);

                // Each flag is read with bool.Parse, so every listed flag node must exist and hold
                // true or false, even for chapters that would not apply to this bridge type.
                var includeGeneralParams = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeGeneralParams", nsmgr).InnerText);
                if (includeGeneralParams)
                {
                    m_Doc = AddGeneralParameters(ReportType.Detailed, m_Doc, doc, nsmgr, rm);
                }


                var includeHangerArrangement = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeHangerArrangement", nsmgr).InnerText);
                if (includeHangerArrangement)
                {
                    m_Doc = AddHangerArrangement(m_Doc, doc, nsmgr, rm);
                }

                var includeCBArrangement = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeCBArrangement", nsmgr).InnerText);
                if (includeCBArrangement)
                {
                    m_Doc = AddCrossBeamArrangement(m_Doc, doc, nsmgr, rm);
                }

                var includeBracingArrangement = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeBracingArrangement", nsmgr).InnerText);
                if (includeBracingArrangement)
                {
                    m_Doc = AddBracingArrangement(m_Doc, doc, nsmgr, rm);
                }

                var includeEccentricities = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeEccentricities", nsmgr).InnerText);
                if (includeEccentricities)
                {
                    m_Doc = AddEccentricitiesAndRestraintData(m_Doc, doc, nsmgr, rm);
                }

                // Sections are read even when includeSections is false, because
                // AddDesignChecksSummary below also takes them.
                var sections = ReadSectionsFromFile(doc, nsmgr);
                var includeSections = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeSections", nsmgr).InnerText);
                if (includeSections)
                {
                    m_Doc = AddSections(sections, m_Doc, doc, nsmgr, rm);
                }

                // Read once and shared by the extra-geometry, loads and dynamic-results steps; a
                // value other than road, rail or foot skips those chapters.
                var bridgeType = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:bridgeType", nsmgr).InnerText;

                var includeExtraGeomParameters = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeExtraGeometryParameters", nsmgr).InnerText);
                if (includeExtraGeomParameters)
                {
                    if (bridgeType == "road")
                    {
                        m_Doc = AddRoadExtraGeometryParameters(m_Doc, doc, nsmgr, rm);
                    }
                    else if (bridgeType == "rail")
                    {
                        m_Doc = AddRailExtraGeometryParameters(m_Doc, doc, nsmgr, rm);
                    }
                    else if (bridgeType == "foot")
                    {
                        m_Doc = AddFootExtraGeometryParameters(m_Doc, doc, nsmgr, rm);
                    }
                }

                var includeLoads = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeLoads", nsmgr).InnerText);
                if (includeLoads)
                {
                    if (bridgeType == "road")
                    {
                        m_Doc = AddLoads_Road(m_Doc, doc, nsmgr, rm);
                    }
                    else if (bridgeType == "rail")
                    {
                        m_Doc = AddLoads_Rail(m_Doc, doc, nsmgr, rm);
                    }
                    else if (bridgeType == "foot")
                    {
                        m_Doc = AddLoads_Foot(m_Doc, doc, nsmgr, rm);
                    }
                }

                var includeBridgeLayout = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeBridgeLayout", nsmgr).InnerText);
                if (includeBridgeLayout)
                {
                    // Unlike the intermediate report's layout chapter, this one takes no XML data,
                    // only the resource strings.
                    m_Doc = AddBridgeLayout(m_Doc, rm);
                }

                var includeReactionForces = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeReactionForces", nsmgr).InnerText);
                if (includeReactionForces)
                {
                    m_Doc = AddReactionForces(false, m_Doc, doc, nsmgr, rm);
                }

                var includeInternalForces = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeInternalForces", nsmgr).InnerText);
                if (includeInternalForces)
                {
                    m_Doc = AddInternalForces(m_Doc, doc, nsmgr, rm);
                }

                var includeDesignChecksSummary = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeDesignChecksSummary", nsmgr).InnerText);
                if (includeDesignChecksSummary)
                {
                    // The detailed summary takes the parsed sections, whereas the other two
                    // reports use the XML-driven AddDesignChecks overload.
                    m_Doc = AddDesignChecksSummary(sections, m_Doc, doc, nsmgr, rm);
                }

                var includeSpectralModes = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeSpectralModes", nsmgr).InnerText);
                if (includeSpectralModes)
                {
                    m_Doc = AddSpectralModes(m_Doc, doc, nsmgr, rm);
                }

                var includeToughness = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeToughness", nsmgr).InnerText);
                if (includeToughness)
                {
                    m_Doc = AddToughness(m_Doc, doc, nsmgr, rm);
                }

                var includeAeroElastic = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeAeroElastic", nsmgr).InnerText);
                if (includeAeroElastic)
                {
                    m_Doc = AddAeroElastic(m_Doc, doc, nsmgr, rm);
                }

                // Collected after the earlier chapters have been written, and filtered the same
                // three ways as in the intermediate report.
                var sectionChecks = GetSectionChecks(m_Doc, doc, nsmgr);
                var crossBeamType = (BP_CB_KIND)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:type_enum", nsmgr).InnerText);

                var includeDesignCrossBeam = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeSectionMemberDesignCP", nsmgr).InnerText);
                if (includeDesignCrossBeam && crossBeamType != BP_CB_KIND.LightCb)
                {
                    m_Doc = AddDesignChecks(rm.GetString("TitleSectionMemberDesignCP"), sectionChecks.Where(c => c.Design == DesignCategory.CrossBeamAWestern || c.Design == DesignCategory.CrossBeamARussian).ToList(), m_Doc, rm);
                }

                var includeDesignLA = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeSectionMemberDesign", nsmgr).InnerText);
                if (includeDesignLA)
                {
                    m_Doc = AddDesignChecks(rm.GetString("TitleSectionMemberDesign"), sectionChecks.Where(c => c.Design == DesignCategory.PrimarySecond || c.Design == DesignCategory.HangerBracing).ToList(), m_Doc, rm);
                }

                var includeDesignSLS = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeStressesSLSDesign", nsmgr).InnerText);
                if (includeDesignSLS)
                {
                    m_Doc = AddDesignChecks(rm.GetString("TitleStressesSLS"), sectionChecks.Where(c => c.Design == DesignCategory.SLS).ToList(), m_Doc, rm);
                }


                var eigenMode = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblEulerMode", nsmgr);

                var includeEulerMode = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeEulerMode", nsmgr).InnerText);
                if (includeEulerMode && eigenMode.Count > 0)
                {
                    m_Doc = AddEulerModes(m_Doc, doc, nsmgr, rm);
                }

                var includeDynamicResults = bool.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblChaptersIncluded/MsBuild:includeDynamicResults", nsmgr).InnerText);
                // Dynamic results are written only for rail bridges, whatever the flag says for
                // road or foot.
                if (includeDynamicResults && bridgeType == "rail")
                {
                    m_Doc = AddDynamicResults(m_Doc, doc, nsmgr, rm);
                }

                m_Doc.EndDocument();
                m_Doc.Close();


                var softwareVersion = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:softwareVersion", nsmgr).InnerText;
                var projectName = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:projectName", nsmgr).InnerText;
                WordPostProcessor.EnhanceWordDocument(fileName, rm, softwareVersion, projectName);

                if (File.Exists(destFile))
                {
                    File.Delete(destFile);
                }
                File.Copy(fileName, destFile);

                Directory.Delete(dummyDir, true);
                Process.Start(destFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the cover: title, localized bridge-type line, cover picture, and a borderless
        /// two-column table of project details, each label being a resource key plus a colon.
        /// </summary>
        private WordDocumentWriter AddFrontPage(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm, ReportType reportType)
        {
            // Seven blank lines push the title down the first page.
            m_Doc = AddEmptyLines(m_Doc, 7);

            SetTitleFont();

            string type;
            switch (reportType)
            {
                case ReportType.Summary:
                    type = rm.GetString("TitleSummary");
                    break;
                case ReportType.Detailed:
                    type = rm.GetString("TitleDetailed");
                    break;
                case ReportType.Intermediate:
                    // The intermediate report uses the same cover title string as the detailed
                    // one.
                    type = rm.GetString("TitleDetailed");
                    break;
                default:
                    type = string.Empty;
                    break;
            }
            m_Doc = AddParagraph(m_Doc, type, 0, paragraphCenter);

            SetSubTitleFont();

            var bridgeType = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:bridgeType", nsmgr).InnerText;
            // The resource key is built from the XML value, for example "bridge_rail".
            // ResourceManager.GetString returns null when no such key exists, and the same text is
            // reused in the table below.
            var bridgeTypeText = rm.GetString("bridge_" + bridgeType);
            m_Doc = AddParagraph(m_Doc, bridgeTypeText, 2, paragraphCenter);

            m_Doc.StartParagraph(paragraphCenter);
            var imagePath = DirectoriesManager.Instance.GetReportsImageName();
            // new Uri needs an absolute path here; a relative image path throws and the report is
            // abandoned by the caller's catch.
            BitmapSource src = new BitmapImage(new Uri(imagePath));
            InlinePicture pic = m_Doc.CreateInlinePicture(src);
            // 448 by 260 points, because the writer's unit was set to points.
            pic.Size = new Size(448, 260);
            m_Doc.AddInlinePicture(pic);
            m_Doc.EndParagraph();

            m_Doc = AddEmptyLines(m_Doc, 4);

            // Tabela z danymi
            TableProperties tableProperties = m_Doc.CreateTableProperties();
            // Removing borders makes the table read as a label and value list rather than a grid.
            tableProperties.BorderProperties.Style = TableBorderStyle.None;
            TableRowProperties rowProperties = m_Doc.CreateTableRowProperties();

            TableCellProperties cellPropertiesLeft = m_Doc.CreateTableCellProperties();
            cellPropertiesLeft.TextDirection = TableCellTextDirection.LeftToRightTopToBottom;
            // The 115-point label column and the 335-point value column add up to 450 points,
            // about the 448-point width of the cover picture above.
            cellPropertiesLeft.PreferredWidth = 115;

            TableCellProperties cellPropertiesRight = m_Doc.CreateTableCellProperties();
            cellPropertiesRight.TextDirection = TableCellTextDirection.LeftToRightTopToBottom;
            cellPropertiesRight.PreferredWidth = 335;

            // Each row is a resource key for the label and the text for the value. The date shown
            // is taken from the XML, not the clock, and a missing node throws while the list is
            // built.
            List<List<string>> data = new List<List<string>>
            {
                new List<string> { "ProjectName", doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:projectName", nsmgr).InnerText },
                new List<string> { "RevisionNumber", doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:revisionNumber", nsmgr).InnerText },
                new List<string> { "Standards", doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:standards", nsmgr).InnerText },
                new List<string> { "Location", doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:location", nsmgr).InnerText },
                new List<string> { "UserName", doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:userName", nsmgr).InnerText },
                new List<string> { "ProjectDescription", doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:projectDescription", nsmgr).InnerText },
                new List<string> { "BridgeType", bridgeTypeText },
                new List<string> { "Date", doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:date", nsmgr).InnerText },
                new List<string> { "SoftwareVersion", doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:softwareVersion", nsmgr).InnerText },
            };

            m_Doc.StartTable(data.Count, tableProperties);

            foreach (var row in data)
            {
                m_Doc.StartTableRow(rowProperties);

                m_Doc.StartTableCell(cellPropertiesLeft);
                SetNormalBoldFont();
                // The label is looked up in the current UI culture, bold and right-aligned, so it
                // sits against the left-aligned value in the next cell.
                AddParagraph(m_Doc, $"{rm.GetString(row[0])}:", 0, paragraphRight);
                m_Doc.EndTableCell();

                m_Doc.StartTableCell(cellPropertiesRight);
                SetNormalFont();
                AddParagraph(m_Doc, row[1], 0, paragraphLeft);
                m_Doc.EndTableCell();

                m_Doc.EndTableRow();
            }

            m_Doc.EndTable();

            return m_Doc;
        }

        /// <summary>
        /// Writes the disclaimer on its own page: a centred heading, a bold warning, and three
        /// normal paragraphs, all taken from resources in the report language.
        /// </summary>
        private WordDocumentWriter AddDisclaimerPage(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, ResourceManager rm)
        {
            ParagraphProperties paragraphDisclaimer = m_Doc.CreateParagraphProperties();
            paragraphDisclaimer.Alignment = ParagraphAlignment.Center;
            // A local style is used because this heading is centred and starts a new page, a
            // combination none of the shared styles has.
            paragraphDisclaimer.PageBreakBefore = true;

            SetHeading1Font();
            string name = rm.GetString("TitleDisclaimer");
            m_Doc = AddParagraph(m_Doc, name, 1, paragraphDisclaimer);

            SetNormalBoldFont();
            // Passing null uses default paragraph settings; the font set just before decides bold
            // versus normal text.
            m_Doc = AddParagraph(m_Doc, rm.GetString("Disclaimer_warning"), 1, null);

            SetNormalFont();
            m_Doc = AddParagraph(m_Doc, rm.GetString("Disclaimer_paragraph1"), 1, null);
            m_Doc = AddParagraph(m_Doc, rm.GetString("Disclaimer_paragraph2"), 1, null);
            m_Doc = AddParagraph(m_Doc, rm.GetString("Disclaimer_paragraph3"), 1, null);

            return m_Doc;
        }
    }
}
