/*
 * Writes the header row of report tables and sets up the shared font that the writer's text runs
 * use. Each Set...Font method first calls ResetFont and then applies its own size, weight, colour
 * or underline, so no style carries settings over from the previous one. AddTableHeaderRow
 * switches to the bold 10-point style and writes one grey, rotated cell per header string into the
 * writer it is given, then returns that same writer.
 */
using System.Collections.Generic;
using Infragistics.Documents.Word;
using System.Resources;
using System;
using AM_RepData;
using System.Windows.Media;
using CalveVia;

namespace InfragisticsReports
{
    public partial class ReportsMain : IReportsMain
    {
        String DestinationFileName = "";
        private String XMLPath = "";
        private int titleIndex = 1;
        private int figureIndex = 1;
        private WordDocumentWriter AddTableHeaderRow(WordDocumentWriter m_Doc, ResourceManager rm,List<String> headers)
        {
            TableRowProperties trpHeader = m_Doc.CreateTableRowProperties();
            trpHeader.IsHeaderRow = true;// set this row to be a header row so that it will be replicated at the top of each page 
            // All header cells share this one properties object: a grey background with text
            // running bottom to top.
            TableCellProperties tcpHeaderText = m_Doc.CreateTableCellProperties();
            tcpHeaderText.BackColor = Color.FromRgb(191, 191, 191);
            tcpHeaderText.TextDirection = TableCellTextDirection.BottomToTopRotated;
            // This must run before the loop, because each AddTextRun takes the font as it is at
            // that moment, so the headers come out bold, 10-point and black.
            SetNormalBoldFont();
            m_Doc.StartTableRow(trpHeader);
            
            // An empty list still writes a row start and end, with no cells between them.
            foreach (String str in headers)
            {
                m_Doc.StartTableCell(tcpHeaderText);
                m_Doc.StartParagraph();
                m_Doc.AddTextRun(str, font);
                m_Doc.EndParagraph();
                m_Doc.EndTableCell();
            }
            
            m_Doc.EndTableRow();
            return m_Doc;
        }
        public void SetNormalFont()
        {
            ResetFont();
            font.Bold = false;
            font.Size = 10;
            font.ForeColor = Color.FromRgb(0, 0, 0);

        }
        public void SetNormalItalicFont()
        {
            ResetFont();
            font.Bold = false;
            font.Size = 10;
            font.ForeColor = Color.FromRgb(0, 0, 0);

        }     
        public void SetNormalBoldFont()
        {
            ResetFont();
            font.Bold = true;
            font.Size = 10;
            font.ForeColor = Color.FromRgb(0, 0, 0);
        }
        public void SetInfoBoldFont()
        {
            ResetFont();
            font.Size = 9;
            font.Bold = true;
            font.ForeColor = Color.FromRgb(0, 0, 0);
        }
        public void SetTitleFont()
        {
            ResetFont();
            font.Size = 26;
            font.ForeColor = Color.FromRgb(0, 0, 0);
            font.Underline = Underline.Single;
        }
        public void SetSubTitleFont()
        {
            ResetFont();
            font.Size = 20;
            font.ForeColor = Color.FromRgb(0, 0, 0);
        }

        public void SetHeading1Font()
        {
            ResetFont();
            font.Size = 14;
            font.ForeColor = Color.FromRgb(0, 0, 0);
            font.Underline = Underline.Single;
        }

        public void SetHeading2Font()
        {
            ResetFont();
            font.Size = 12;
            font.Bold = false;
            font.ForeColor = Color.FromRgb(0, 0, 0);
        }

        public void SetHeading3Font()
        {
            ResetFont();
            font.Size = 9;
            font.Bold = true;
            font.ForeColor = Color.FromRgb(0, 0, 0);
            font.Underline = Underline.Single;
        }

        /// <summary>
        /// Leaves the font in its reset state: Calibri with the complex-script switch applied, and
        /// no size or colour set here.
        /// </summary>
        public void SetHeading4Font()
        {
            ResetFont();
        }
        public void SetHeading5Font()
        {
            ResetFont();
            font.Size = 12;
            // Unlike every other style here, which sets black or leaves the colour at its reset
            // value.
            font.ForeColor = Color.FromRgb(36,63,96);
        }

        /// <summary>
        /// Both Name and NameComplexScript are set, so runs in Latin and in complex scripts both
        /// use Calibri.
        /// </summary>
        void ResetFont()
        {
            font.Reset();
            font.Name = "Calibri";
            font.NameComplexScript = "Calibri";
            font.UseComplexScript = IsPolish;
        }

        /// <summary>
        /// Starts as false, so UseComplexScript stays off unless code elsewhere assigns this field.
        /// </summary>
        private bool IsPolish = false;
        
        /// <summary>
        /// Because it is nested, outside code refers to it as ReportsMain.ReportType.
        /// </summary>
        public enum ReportType 
        {
            Summary,
            Intermediate,
            Detailed
        }
        
    }
}
