/*
 * Writes two chapters of a Word report from an XML report-data document. The first is an
 * internal-forces chapter with one eight-column table per member family. The second is a
 * design-checks summary: code information, the cross-section list per element family, then check
 * tables chosen by cross-beam kind and bridge support type. All XML lookups go through the MsBuild
 * prefix of the supplied XmlNamespaceManager. Output goes through WordDocumentWriter, whose
 * Start/End calls must stay nested as table, row, cell, paragraph. Font state is shared, so each
 * part calls a Set...Font helper before writing text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using BowStringApp.Struct;
using CalveVia;
using PelraNex;
using Infragistics.Documents.Word;
namespace InfragisticsReports
{
	public partial class ReportsMain : IReportsMain
	{
		/// <summary>
		/// Selects every tblInternalForces row once and passes the same list to five table calls,
		/// each with its own family key. Each call scans the whole list and keeps only the rows of
		/// its family. An empty paragraph follows each table except the last.
		/// </summary>
		private WordDocumentWriter AddInternalForces(WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, System.Resources.ResourceManager rm)
		{
			var title = GetTitleNumberedText(rm.GetString("TitleInternalForces"));
			SetHeading1Font();
			m_Doc = AddParagraph(m_Doc, heading1key + title, 1, this.paragraphTitle);

			// We get the element from the structure
			var listInternalForces = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblInternalForces", nsmgr);

			SetHeading2Font();
			m_Doc = AddParagraph(m_Doc, string.Format("[H2]{0}: {1}", rm.GetString("Family"), rm.GetString("TieBeams")), 1);
			// The family key is compared with == against the text of each row's family element, so
			// it must match that text exactly, including case.
			m_Doc = this.AddInternalForcesTable(m_Doc, nsmgr, rm, listInternalForces, "TIES");
			m_Doc.AddEmptyParagraph();

			SetHeading2Font();
			m_Doc = AddParagraph(m_Doc, string.Format("[H2]{0}: {1}", rm.GetString("Family"), rm.GetString("Arches")), 1);
			m_Doc = this.AddInternalForcesTable(m_Doc, nsmgr, rm, listInternalForces, "ARCHES");
			m_Doc.AddEmptyParagraph();

			SetHeading2Font();
			m_Doc = AddParagraph(m_Doc, string.Format("[H2]{0}: {1}", rm.GetString("Family"), rm.GetString("CrossBeams")), 1);
			m_Doc = this.AddInternalForcesTable(m_Doc, nsmgr, rm, listInternalForces, "CROSSBEAMS");
			m_Doc.AddEmptyParagraph();

			SetHeading2Font();
			m_Doc = AddParagraph(m_Doc, string.Format("[H2]{0}: {1}", rm.GetString("Family"), rm.GetString("Hangers")), 1);
			m_Doc = this.AddInternalForcesTable(m_Doc, nsmgr, rm, listInternalForces, "HANGERS");
			m_Doc.AddEmptyParagraph();

			SetHeading2Font();
			m_Doc = AddParagraph(m_Doc, string.Format("[H2]{0}: {1}", rm.GetString("Family"), rm.GetString("Bracings")), 1);
			m_Doc = this.AddInternalForcesTable(m_Doc, nsmgr, rm, listInternalForces, "BRACINGS");

			return m_Doc;
		}
		/// <summary>
		/// Builds an eight-column table: Name, LoadCombination, then N, Vy, Vz, Mx, My, Mz, each
		/// with its unit. One data row follows for every node whose family equals the given key. If
		/// no node matches, the table holds only the shaded header row.
		/// </summary>
		private WordDocumentWriter AddInternalForcesTable(WordDocumentWriter m_Doc, XmlNamespaceManager nsmgr, System.Resources.ResourceManager rm, XmlNodeList list, string family)
		{
			SetNormalBoldFont();

			var borderProperties = m_Doc.CreateTableBorderProperties();
			// Black single solid borders are copied onto the table properties, so every table
			// drawn here has the same frame.
			borderProperties.Color = System.Windows.Media.Color.FromRgb(0, 0, 0);
			borderProperties.Style = TableBorderStyle.SingleSolid;

			var tableProperties = m_Doc.CreateTableProperties();
			tableProperties.Alignment = ParagraphAlignment.Center;
			tableProperties.BorderProperties.Color = borderProperties.Color;
			tableProperties.BorderProperties.Style = borderProperties.Style;

			var trProperties = m_Doc.CreateTableRowProperties();
			// Only the first row is marked as a header row; the flag is cleared again before the
			// data rows.
			trProperties.IsHeaderRow = true;

			var tdProperties = m_Doc.CreateTableCellProperties();
			// Grey shading (191,191,191) applies to the header cells only; the same object is
			// reset to white afterwards.
			tdProperties.BackColor = System.Windows.Media.Color.FromRgb(191, 191, 191);
			tdProperties.TextDirection = TableCellTextDirection.LeftToRightTopToBottom;
			tdProperties.VerticalAlignment = TableCellVerticalAlignment.Top;

			// The column count must equal the cells written per row: two text cells plus six force
			// or moment cells make eight.
			m_Doc.StartTable(8, tableProperties);
			m_Doc.StartTableRow(trProperties);
			m_Doc = this.AddTableCell(m_Doc, rm.GetString("Name"), tdProperties, paragraphCenter);
			m_Doc = this.AddTableCell(m_Doc, rm.GetString("LoadCombination"), tdProperties, paragraphCenter);

			// The force and moment headers are built by hand rather than with AddTableCell because
			// each holds two centred paragraphs, the symbol above its unit.
			m_Doc.StartTableCell(tdProperties);
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("N", font);
			m_Doc.EndParagraph();
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("[kN]", font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			m_Doc.StartTableCell(tdProperties);
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("V", font);
			// The subscript is appended in the same paragraph right after "V", which renders as V
			// with a subscript y.
			m_Doc = this.AddSubscriptText(m_Doc, "y");
			m_Doc.EndParagraph();
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("[kN]", font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			m_Doc.StartTableCell(tdProperties);
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("V", font);
			m_Doc = this.AddSubscriptText(m_Doc, "z");
			m_Doc.EndParagraph();
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("[kN]", font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			m_Doc.StartTableCell(tdProperties);
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("M", font);
			m_Doc = this.AddSubscriptText(m_Doc, "x");
			m_Doc.EndParagraph();
			m_Doc.StartParagraph(paragraphCenter);
			// Moments are labelled in kN.m and forces in kN. The data cells format the raw values
			// without converting units.
			m_Doc.AddTextRun("[kN.m]", font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			m_Doc.StartTableCell(tdProperties);
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("M", font);
			m_Doc = this.AddSubscriptText(m_Doc, "y");
			m_Doc.EndParagraph();
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("[kN.m]", font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			m_Doc.StartTableCell(tdProperties);
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("M", font);
			m_Doc = this.AddSubscriptText(m_Doc, "z");
			m_Doc.EndParagraph();
			m_Doc.StartParagraph(paragraphCenter);
			m_Doc.AddTextRun("[kN.m]", font);
			m_Doc.EndParagraph();
			m_Doc.EndTableCell();

			m_Doc.EndTableRow();

			// The grey cell properties are reset and reused for the data rows so that only the
			// header row is shaded; the header row properties stay shared, with the header-row
			// marking cleared for the data rows.
			tdProperties.Reset();
			tdProperties.BackColor = System.Windows.Media.Color.FromRgb(255, 255, 255);
			trProperties.IsHeaderRow = false;

			// Data rows switch from the bold header font to the normal font.
			SetNormalFont();

			foreach (XmlNode node in list)
			{
				// SelectSingleNode returns null for a missing child, and reading InnerText on it
				// throws. Every row therefore needs family, member, load and fx through mz
				// elements.
				if (node.SelectSingleNode("MsBuild:family", nsmgr).InnerText == family)
				{
					m_Doc.StartTableRow(trProperties);
					m_Doc = this.AddTableCell(m_Doc, node.SelectSingleNode("MsBuild:member", nsmgr).InnerText, tdProperties);
					m_Doc = this.AddTableCell(m_Doc, node.SelectSingleNode("MsBuild:load", nsmgr).InnerText, tdProperties);
					// Columns map in order: fx to N, fy to Vy, fz to Vz, mx to Mx, my to My, mz to
					// Mz.
					m_Doc = this.AddTableCell(m_Doc, this.ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:fx", nsmgr).InnerText), tdProperties);
					m_Doc = this.AddTableCell(m_Doc, this.ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:fy", nsmgr).InnerText), tdProperties);
					m_Doc = this.AddTableCell(m_Doc, this.ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:fz", nsmgr).InnerText), tdProperties);
					m_Doc = this.AddTableCell(m_Doc, this.ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:mx", nsmgr).InnerText), tdProperties);
					m_Doc = this.AddTableCell(m_Doc, this.ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:my", nsmgr).InnerText), tdProperties);
					m_Doc = this.AddTableCell(m_Doc, this.ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:mz", nsmgr).InnerText), tdProperties);
					m_Doc.EndTableRow();
				}
			}

			m_Doc.EndTable();

			return m_Doc;
		}
		/// <summary>
		/// Writes the numbered title and three indented info lines. It then reads the cross-beam
		/// kind and bridge type and lists sections per family under heading-2 titles. Last, it
		/// loads the units file and requests the check tables that apply to this bridge.
		/// </summary>
		private WordDocumentWriter AddDesignChecksSummary(List<Section> sections, WordDocumentWriter m_Doc, XmlDocument doc, XmlNamespaceManager nsmgr, System.Resources.ResourceManager rm)
		{
			var title = GetTitleNumberedText(rm.GetString("TitleDesignChecksSummary"));
			SetHeading1Font();
			
			m_Doc = AddParagraph(m_Doc, heading1key + title, 1, this.paragraphTitle);

			ParagraphProperties infoParProp = m_Doc.CreateParagraphProperties();
			// The left indent is shared by the code, national annex and coordinate system lines.
			infoParProp.LeftIndent = 33;

			SetHeading2Font();
			// Each info lookup dereferences InnerText directly, so a missing tblDesignChecksInfo
			// element throws.
			var subtitle = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecksInfo/MsBuild:Code", nsmgr).InnerText;
			var paragraph = string.Format("{0}: {1}", rm.GetString("DesignChecksSummary_Code"), subtitle);
			m_Doc = AddParagraph(m_Doc, paragraph, 0, infoParProp);
			subtitle = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecksInfo/MsBuild:NA", nsmgr).InnerText;
			paragraph = string.Format("{0}: {1}", rm.GetString("DesignChecksSummary_NationalAnnex"), subtitle);
			m_Doc = AddParagraph(m_Doc, paragraph, 0, infoParProp);
			subtitle = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblDesignChecksInfo/MsBuild:CoordSystem", nsmgr).InnerText;
			paragraph = string.Format("{0}: {1}", rm.GetString("DesignChecksSummary_CoordinateSystem"), subtitle);
			m_Doc = AddParagraph(m_Doc, paragraph, 1, infoParProp);

			// We load the data from the report data
			BP_CB_KIND crossBeamType = (BP_CB_KIND)int.Parse(doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblCrossBeam/MsBuild:type_enum", nsmgr).InnerText);
			string supportType = doc.SelectSingleNode("/MsBuild:ReportsData/MsBuild:tblBridge/MsBuild:bridgeType", nsmgr).InnerText;
			// The cross-beam kind is parsed from an integer in the XML. The tie and arch flags are
			// mutually exclusive, and any other kind leaves both false, which drops every tie-beam
			// and cross-beam buckling table.
			bool isTieAndCrossBeams = (crossBeamType == BP_CB_KIND.BP_CB_TIE);
			bool isArchAndCrossBeams = (crossBeamType == BP_CB_KIND.BP_CB_ARCH);
			// The support type is matched exactly against "foot". When it matches, the arch
			// in-plane and out-of-plane tables and all cross-beam tables are skipped.
			bool isFoot = (supportType == "foot");

			// We get the sections
			var listTies = sections.Where(s => s.Id.Contains("tieSec")).ToList();
			// Families are picked by substring of the section Id. An Id holding two keys is listed
			// twice, and an Id holding none is listed nowhere, though it still reaches the check
			// tables through the full list.
			var listArches = sections.Where(s => s.Id.Contains("archSec")).ToList();
			var listCrossBeams = sections.Where(s => s.Id.Contains("crossBeamSec")).ToList();
			var listBracings = sections.Where(s => s.Id.Contains("braceSec")).ToList();
			var listHangers = sections.Where(s => s.Id.Contains("hangerSec")).ToList();

			SetHeading2Font();
			subtitle = string.Format("{0}: {1}", rm.GetString("DesignChecksSummary_StructuralElement"), rm.GetString("Ties"));
			// The family heading is written even when the group has no sections.
			m_Doc = AddParagraph(m_Doc, subtitle, 1);
			foreach (var section in listTies)
			{
				// Sections are written in the order they appear in the input list.
				this.AddStructuralElement(m_Doc, rm, section);
			}

			SetHeading2Font();
			subtitle = string.Format("{0}: {1}", rm.GetString("DesignChecksSummary_StructuralElement"), rm.GetString("Arches"));
			m_Doc = AddParagraph(m_Doc, subtitle, 1);
			foreach (var section in listArches)
			{
				this.AddStructuralElement(m_Doc, rm, section);
			}

			SetHeading2Font();
			subtitle = string.Format("{0}: {1}", rm.GetString("DesignChecksSummary_StructuralElement"), rm.GetString("CrossBeams"));
			m_Doc = AddParagraph(m_Doc, subtitle, 1);
			foreach (var section in listCrossBeams)
			{
				this.AddStructuralElement(m_Doc, rm, section);
			}

			SetHeading2Font();
			subtitle = string.Format("{0}: {1}", rm.GetString("DesignChecksSummary_StructuralElement"), rm.GetString("Bracings"));
			m_Doc = AddParagraph(m_Doc, subtitle, 1);
			foreach (var section in listBracings)
			{
				this.AddStructuralElement(m_Doc, rm, section);
			}

			SetHeading2Font();
			subtitle = string.Format("{0}: {1}", rm.GetString("DesignChecksSummary_StructuralElement"), rm.GetString("Hangers"));
			m_Doc = AddParagraph(m_Doc, subtitle, 1);
			foreach (var section in listHangers)
			{
				this.AddStructuralElement(m_Doc, rm, section);
			}


			// The units file is read after the element listing and before any check table is
			// written.
			VELVORIX_UNITS.U_ReadUnitsFile(DirectoriesManager.Instance.DirUnitsFile);

			// We add the tables (if applicable)
			//  - TIES
			this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_SECTY, sections, m_Doc, doc, nsmgr, rm);
			// The section and fatigue tables are requested for every bridge. Each table call
			// receives the full section list, not a family subset.
			this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_FATIGUE, sections, m_Doc, doc, nsmgr, rm);
			//  - TIE BEAM
			if (isTieAndCrossBeams)
			{
				// Tie-beam buckling and lateral-torsional buckling tables apply only to the tie
				// cross-beam kind.
				this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_BUCK_TIEB, sections, m_Doc, doc, nsmgr, rm);
				this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_LTB_TIEB, sections, m_Doc, doc, nsmgr, rm);
			}
			//  - TIE BEAM OR ARCH
			if (isTieAndCrossBeams || isArchAndCrossBeams)
			{
				// Both the tie and arch kinds request these two arch tables, whatever the support
				// type.
				this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_BUCK_ARCH, sections, m_Doc, doc, nsmgr, rm);
				this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_BUCKT_ARCH, sections, m_Doc, doc, nsmgr, rm);
			}
			// Example: a tie kind with "foot" support requests eight tables (section, fatigue, two
			// tie-beam, two arch, bracing, hanger). The same kind with any other support type
			// requests thirteen, adding two arch and three cross-beam tables.
			if (!isFoot)
			{
				//  - ARCH
				this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_BUCKY_ARCH, sections, m_Doc, doc, nsmgr, rm);
				this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_BUCKZ_ARCH, sections, m_Doc, doc, nsmgr, rm);
				//  - CROSS-BEAM
				if (isTieAndCrossBeams || isArchAndCrossBeams)
				{
					this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_BUCK_CB, sections, m_Doc, doc, nsmgr, rm);
					this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_BUCKT_CB, sections, m_Doc, doc, nsmgr, rm);
				}
				if (isTieAndCrossBeams)
				{
					// This table needs both the tie kind and a support type other than "foot".
					this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_BUCKZ_CB, sections, m_Doc, doc, nsmgr, rm);
				}
			}
			// - BRACING
			this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_SLENDR_BRACE, sections, m_Doc, doc, nsmgr, rm);
			// - HANGER
			this.AddDesignChecksSummaryTable(PresentationLayer.Presenter.Results.DesignResultsPresenter.DES_TYPE.CHECK_SLENDR_HANGER, sections, m_Doc, doc, nsmgr, rm);
			// The bracing and hanger slenderness tables are requested for every kind and support
			// type, so they always come last in the chapter.
			return m_Doc;
		}
	}
}
