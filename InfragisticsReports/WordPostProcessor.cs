/*
 * Finishes a saved Word report in place with the Open XML SDK. It scans every paragraph once,
 * keyed on the first text element only, and turns marked paragraphs into headings or a page break.
 * It then adds a new footer part and points the document's final section at it. The only state is
 * the open package; everything is saved once, before the using block closes it.
 */
using System;
using System.Linq;
using System.Resources;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace InfragisticsReports
{
    /// <summary>
    /// Finishes a report written by ReportsMain, in place: paragraphs marked [H1] / [H2] become
    /// Heading1 / Heading2 paragraphs without the mark, the [INTRO_END] mark becomes a page
    /// break, and every page gets a footer with the project name and the software version.
    /// </summary>
    internal static class WordPostProcessor
    {
        private const string heading1key = "[H1]";
        private const string heading2key = "[H2]";
        private const string introEndKey = "[INTRO_END]";

        /// <summary>
        /// The file must be a writable .docx, because it is opened for editing. rm must have a
        /// "SoftwareVersion" string, or that part of the footer is blank, since a null string
        /// concatenates as empty.
        /// </summary>
        public static void EnhanceWordDocument(string fileName, ResourceManager rm, string softwareVersion, string projectName)
        {
            using (WordprocessingDocument word = WordprocessingDocument.Open(fileName, true))
            {
                MainDocumentPart main = word.MainDocumentPart;
                Body body = main.Document.Body;

                // ToList takes a snapshot first, because the loop removes and adds runs inside
                // paragraphs while it iterates.
                foreach (Paragraph p in body.Descendants<Paragraph>().ToList())
                {
                    // Only the first text element counts, so a mark split across runs, or placed
                    // after other text, is left as it is. Paragraphs with no text are skipped.
                    Text first = p.Descendants<Text>().FirstOrDefault();
                    if (first == null)
                        continue;
                    // The intro mark must be the whole text element, while the heading marks only
                    // need to start it.
                    if (first.Text == introEndKey)
                    {
                        // Removing every run drops the mark and any other text in the paragraph;
                        // the paragraph properties stay.
                        p.RemoveAllChildren<Run>();
                        p.AppendChild(new Run(new Break() { Type = BreakValues.Page }));
                    }
                    else if (first.Text.StartsWith(heading1key))
                        MakeHeading(p, first, heading1key, "Heading1");
                    else if (first.Text.StartsWith(heading2key))
                        MakeHeading(p, first, heading2key, "Heading2");
                }

                FooterPart footerPart = main.AddNewPart<FooterPart>();
                footerPart.Footer = new Footer(new Paragraph(
                    new ParagraphProperties(new Justification() { Val = JustificationValues.Center }),
                    new Run(new Text(projectName + " - " + rm.GetString("SoftwareVersion") + " " + softwareVersion) { Space = SpaceProcessingModeValues.Preserve })));
                string footerId = main.GetIdOfPart(footerPart);

                // Only the body's last direct section properties are used, so only the final
                // section gets the footer.
                SectionProperties sect = body.Elements<SectionProperties>().LastOrDefault();
                if (sect == null)
                    sect = body.AppendChild(new SectionProperties());
                // Removing old footer references first leaves the new footer as the only one used
                // by this section.
                sect.RemoveAllChildren<FooterReference>();
                // Prepend rather than append, because footer references come first among the
                // section properties.
                sect.PrependChild(new FooterReference() { Type = HeaderFooterValues.Default, Id = footerId });

                main.Document.Save();
            }
        }

        private static void MakeHeading(Paragraph p, Text first, string key, string style)
        {
            // Cuts the mark off the front: "[H1]Scope" becomes "Scope". A space after the mark
            // stays.
            first.Text = first.Text.Substring(key.Length);
            // An existing properties element is reused. A new one is prepended, because paragraph
            // properties must be the paragraph's first child.
            ParagraphProperties props = p.ParagraphProperties ?? p.PrependChild(new ParagraphProperties());
            props.ParagraphStyleId = new ParagraphStyleId() { Val = style };
        }
    }
}
