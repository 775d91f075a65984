/*
 * Writes symbol names and an Euler mode table into a Word document through the Infragistics
 * WordDocumentWriter, as part of ReportsMain. AddSymbolName2 turns a symbol key into text runs. A
 * known key gives a Greek letter written by AddGreekText, an optional subscript written by
 * AddSubscriptText, and, for the k-sigma keys, a plain k before a raised σ. Any other key falls
 * through to AddElementName, which writes Latin names with all but their first character
 * subscripted. AddEulerModes reads tblEulerMode records from the report XML and writes them as a
 * three-column table with a shaded header row and a colored CRELR column. All three methods change
 * the class's shared font field in place, and each takes the writer and returns it so calls can be
 * chained in order.
 */
namespace InfragisticsReports
{
    using System;
    using System.Resources;
    using System.Xml;
    using Infragistics.Documents.Word;
    using System.Windows.Media;
    using System.Xml.XPath;
    using PresentationLayer;
    using System.Xml.Schema;
    using System.Data;
    using System.Text;

    public partial class ReportsMain : IReportsMain
    {
        /// <summary>
        /// Writes the runs for one symbol key at the writer's current position and returns the
        /// writer. The switch matches whole keys exactly and case-sensitively, so the order of the
        /// cases does not matter. A matched key produces a fixed Greek letter with an optional
        /// subscript. Any other key goes to the default branch, which renders it as Latin names.
        /// The symbol must not be null: a null string matches no case, reaches Split in the default
        /// branch, and throws there. After any k-sigma key the shared font's vertical alignment is
        /// left at BaseLine.
        /// </summary>
        private WordDocumentWriter AddSymbolName2(string symbol, WordDocumentWriter m_Doc)
        {
            // In every case shown, the subscript is the text of the key after the letter name
            // ('ro', 'ksigma', 'lamda', 'tau', 'sigma', 'chi'), with one exception: 'kt', whose
            // subscript is a capital T. To add a symbol, add a case here. Without a case, the key
            // is rendered by the default branch, so 'rox', for example, would come out as r with
            // subscript 'ox'.
            switch (symbol)
            {
                // Bare 'ro' writes only ρ. The longer ρ keys such as 'row' are separate exact
                // matches and never reach this case.
                case "ro":
                    {
                        // AddGreekText returns the writer and the result is assigned back to
                        // m_Doc. Every helper call in this method threads the writer the same way.
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        break;
                    }

                // A k-sigma key writes up to three pieces: a plain 'k', a σ switched to
                // superscript, and then a subscript for the suffixed keys. Bare 'ksigma' stops
                // after the σ.
                case "ksigma":
                    {
                        // The 'k' is written with the font as the caller left it, before the
                        // superscript switch. this.font here and the plain font in later cases
                        // name the same field.
                        m_Doc.AddTextRun("k", this.font);
                        // Superscript is set on the shared font object itself, so it applies to
                        // whatever is written with that font until it is changed back. Here it is
                        // switched on only around the σ call.
                        this.font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        // The alignment is reset to BaseLine rather than to its previous value. A
                        // caller whose font was raised or lowered before this call finds it at
                        // baseline afterward.
                        this.font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        break;
                    }

                // Writes λ with subscript 'p'. Every 'lamdap,...' key keeps this p as the first
                // subscript character, while bare 'lamda' further down writes λ alone.
                case "lamdap":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p");
                        break;
                    }

                // 'row' is the first suffixed ρ key. The letter goes through AddGreekText and the
                // suffix through AddSubscriptText, in that order, so the subscript follows the
                // letter.
                case "row":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "w");
                        break;
                    }

                // Same sequence as 'ksigma', with a subscript added after the reset. Example:
                // 'ksigma,w' yields 'k', a superscript σ, then subscript ',w'. The comma belongs
                // to the subscript text and is written lowered with it.
                case "ksigma,w":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        // The subscript is written only after the font is back at BaseLine, so the
                        // superscript setting is no longer on the shared font when
                        // AddSubscriptText runs.
                        m_Doc = AddSubscriptText(m_Doc, ",w");
                        break;
                    }

                // Example: 'lamdap,w' yields λ followed by the subscript 'p,w'. The whole tail is
                // passed to AddSubscriptText in a single call, not as p and ',w' separately.
                case "lamdap,w":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,w");
                        break;
                    }

                // Writes ρ with subscript 'f'. The 'f' keys below (fint, fext, f1, f2, f1int and
                // so on) repeat the ρ, k-sigma and λ triple, with the suffix copied unchanged into
                // the subscript.
                case "rof":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "f");
                        break;
                    }

                case "ksigma,f":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",f");
                        break;
                    }

                case "lamdap,f":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,f");
                        break;
                    }

                // Multi-letter suffixes are passed whole to AddSubscriptText, so 'rofint' gives ρ
                // with the four-letter subscript 'fint'.
                case "rofint":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "fint");
                        break;
                    }

                case "ksigma,fint":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",fint");
                        break;
                    }

                case "lamdap,fint":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,fint");
                        break;
                    }

                case "rofext":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "fext");
                        break;
                    }

                case "ksigma,fext":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",fext");
                        break;
                    }

                case "lamdap,fext":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,fext");
                        break;
                    }

                // Digits stay in the subscript as plain text: 'rof1' gives ρ with subscript 'f1'.
                case "rof1":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "f1");
                        break;
                    }

                case "ksigma,f1":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",f1");
                        break;
                    }

                case "lamdap,f1":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,f1");
                        break;
                    }

                case "rof2":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "f2");
                        break;
                    }

                case "ksigma,f2":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",f2");
                        break;
                    }

                case "lamdap,f2":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,f2");
                        break;
                    }

                // A digit and a suffix combine into one subscript: 'rof1int' gives ρ with
                // subscript 'f1int'.
                case "rof1int":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "f1int");
                        break;
                    }

                case "ksigma,f1int":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",f1int");
                        break;
                    }

                case "lamdap,f1int":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,f1int");
                        break;
                    }

                case "rof1ext":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "f1ext");
                        break;
                    }

                case "ksigma,f1ext":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",f1ext");
                        break;
                    }

                case "lamdap,f1ext":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,f1ext");
                        break;
                    }

                case "rof2int":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "f2int");
                        break;
                    }

                case "ksigma,f2int":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",f2int");
                        break;
                    }

                case "lamdap,f2int":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,f2int");
                        break;
                    }

                case "rof2ext":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "f2ext");
                        break;
                    }

                case "ksigma,f2ext":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",f2ext");
                        break;
                    }

                case "lamdap,f2ext":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,f2ext");
                        break;
                    }

                // The 'pl' keys follow the same triple. 'roplint', 'ksigma,plint' and
                // 'lamdap,plint' give ρ, kσ and λ with subscripts 'plint', ',plint' and 'p,plint'.
                case "roplint":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "plint");
                        break;
                    }

                case "ksigma,plint":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",plint");
                        break;
                    }

                case "lamdap,plint":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,plint");
                        break;
                    }

                case "roplext":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "plext");
                        break;
                    }

                case "ksigma,plext":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",plext");
                        break;
                    }

                case "lamdap,plext":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,plext");
                        break;
                    }

                // 'pltint' and 'plint' are distinct keys with distinct subscripts. A key must be
                // spelled exactly as in its case label; 'ropltInt' with a capital I, for example,
                // falls to the default branch and is written as r with subscript 'opltInt'.
                case "ropltint":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "pltint");
                        break;
                    }

                case "ksigma,pltint":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",pltint");
                        break;
                    }

                case "lamdap,pltint":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,pltint");
                        break;
                    }

                case "ropltext":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "pltext");
                        break;
                    }

                case "ksigma,pltext":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",pltext");
                        break;
                    }

                case "lamdap,pltext":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,pltext");
                        break;
                    }

                case "roplb":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "plb");
                        break;
                    }

                case "ksigma,plb":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",plb");
                        break;
                    }

                case "lamdap,plb":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,plb");
                        break;
                    }

                // The 'fb' keys ('fbext', 'fbint') and the 'ft' keys below follow the same triple;
                // only the suffix text differs.
                case "rofbext":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "fbext");
                        break;
                    }

                case "ksigma,fbext":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",fbext");
                        break;
                    }

                case "lamdap,fbext":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,fbext");
                        break;
                    }

                case "rofbint":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "fbint");
                        break;
                    }

                case "ksigma,fbint":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",fbint");
                        break;
                    }

                case "lamdap,fbint":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,fbint");
                        break;
                    }

                case "roftext":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "ftext");
                        break;
                    }

                case "ksigma,ftext":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",ftext");
                        break;
                    }

                case "lamdap,ftext":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,ftext");
                        break;
                    }

                case "roftint":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "ftint");
                        break;
                    }

                case "ksigma,ftint":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",ftint");
                        break;
                    }

                case "lamdap,ftint":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,ftint");
                        break;
                    }

                // The 'b', 'h', 'b1' and 'b2' suffixes also come as triples of ρ, k-sigma and λ
                // keys.
                case "rob":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "b");
                        break;
                    }

                case "ksigma,b":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",b");
                        break;
                    }

                case "lamdap,b":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,b");
                        break;
                    }

                case "roh":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "h");
                        break;
                    }

                case "ksigma,h":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",h");
                        break;
                    }

                case "lamdap,h":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,h");
                        break;
                    }

                case "rob1":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "b1");
                        break;
                    }

                case "ksigma,b1":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",b1");
                        break;
                    }

                case "lamdap,b1":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,b1");
                        break;
                    }

                case "rob2":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "b2");
                        break;
                    }

                case "ksigma,b2":
                    {
                        m_Doc.AddTextRun("k", font);
                        font.Effects.VerticalAlignment = FontVerticalAlignment.Superscript;
                        m_Doc = AddGreekText(m_Doc, "σ");
                        font.Effects.VerticalAlignment = FontVerticalAlignment.BaseLine;
                        m_Doc = AddSubscriptText(m_Doc, ",b2");
                        break;
                    }

                case "lamdap,b2":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        m_Doc = AddSubscriptText(m_Doc, "p,b2");
                        break;
                    }

                // 'roy' and 'roz' have no matching k-sigma or λ keys. 'ksigma,y', for instance,
                // would reach the default branch and come out as 'k' with subscript 'sigma,y'.
                case "roy":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "y");
                        break;
                    }

                case "roz":
                    {
                        m_Doc = AddGreekText(m_Doc, "ρ");
                        m_Doc = AddSubscriptText(m_Doc, "z");
                        break;
                    }

                // Writes λ with no subscript. This differs from 'lamdap', which adds the subscript
                // p.
                case "lamda":
                    {
                        m_Doc = AddGreekText(m_Doc, "λ");
                        break;
                    }

                // Writes κ with a capital 'T' subscript. This is the only key whose subscript
                // differs in case from the key text.
                case "kt":
                    {
                        m_Doc = AddGreekText(m_Doc, "κ");
                        m_Doc = AddSubscriptText(m_Doc, "T");
                        break;
                    }

                // Writes a single Greek letter with no subscript; 'eta' and 'psi' below work the
                // same way.
                case "epsilon":
                    {
                        m_Doc = AddGreekText(m_Doc, "ε");
                        break;
                    }

                // Writes χ with subscript 'w', the same way as the ρ keys.
                case "chiw":
                    {
                        m_Doc = AddGreekText(m_Doc, "χ");
                        m_Doc = AddSubscriptText(m_Doc, "w");
                        break;
                    }

                case "eta":
                    {
                        m_Doc = AddGreekText(m_Doc, "η");
                        break;
                    }

                case "psi":
                    {
                        m_Doc = AddGreekText(m_Doc, "ψ");
                        break;
                    }

                // Tau subscripts
                case "taut,Ed":
                    {
                        // These τ keys end in ',t,Ed'. The whole tail after 'tau' becomes one
                        // subscript, so 'tauf,t,Ed' gives τ with subscript 'f,t,Ed'.
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "t,Ed");
                        break;
                    }

                case "tauf,t,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "f,t,Ed");
                        break;
                    }

                case "tauw,t,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "w,t,Ed");
                        break;
                    }

                case "tauf1,t,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "f1,t,Ed");
                        break;
                    }

                case "tauf2,t,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "f2,t,Ed");
                        break;
                    }

                case "taupl,t,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "pl,t,Ed");
                        break;
                    }

                // Sigma subscripts
                case "sigmaEd":
                    {
                        // σ keys take their subscript from the text after 'sigma': 'sigmaEd' gives
                        // σ with 'Ed', and 'sigmaao,Ed' gives σ with 'ao,Ed'. Unlike the k-sigma
                        // keys, σ is written here with no superscript switch on the shared font.
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "Ed");
                        break;
                    }

                case "sigmaf,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "f,Ed");
                        break;
                    }

                case "sigmaw,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "w,Ed");
                        break;
                    }

                case "sigmaf1,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "f1,Ed");
                        break;
                    }

                case "sigmaf2,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "f2,Ed");
                        break;
                    }

                case "sigmapl,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "pl,Ed");
                        break;
                    }

                case "sigmaplt,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "plt,Ed");
                        break;
                    }

                case "sigmaplb,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "plb,Ed");
                        break;
                    }

                case "sigmaao,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "ao,Ed");
                        break;
                    }

                case "sigmaau,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "au,Ed");
                        break;
                    }

                case "sigmaco,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "co,Ed");
                        break;
                    }

                // Tau subscripts
                case "tauEd":
                    {
                        // These τ keys end in ',Ed' without the ',t' part. 'tauEd' and 'taut,Ed'
                        // are therefore separate keys with separate subscripts.
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "Ed");
                        break;
                    }

                case "tauf,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "f,Ed");
                        break;
                    }

                case "tauw,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "w,Ed");
                        break;
                    }

                case "tauf1,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "f1,Ed");
                        break;
                    }

                case "tauf2,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "f2,Ed");
                        break;
                    }

                case "taupl,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "pl,Ed");
                        break;
                    }

                case "tauplt,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "plt,Ed");
                        break;
                    }

                case "tauplb,Ed":
                    {
                        m_Doc = AddGreekText(m_Doc, "τ");
                        m_Doc = AddSubscriptText(m_Doc, "plb,Ed");
                        break;
                    }

                // Sigma subscripts
                case "sigmaVM":
                    {
                        // The σ keys ending in 'VM' mirror the ',Ed' σ keys above; 'sigmaf,VM',
                        // for example, gives σ with subscript 'f,VM'.
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "VM");
                        break;
                    }

                case "sigmaf,VM":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "f,VM");
                        break;
                    }

                case "sigmaw,VM":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "w,VM");
                        break;
                    }

                case "sigmaf1,VM":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "f1,VM");
                        break;
                    }

                case "sigmaf2,VM":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "f2,VM");
                        break;
                    }

                case "sigmapl,VM":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "pl,VM");
                        break;
                    }

                case "sigmaplt,VM":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "plt,VM");
                        break;
                    }

                case "sigmaplb,VM":
                    {
                        m_Doc = AddGreekText(m_Doc, "σ");
                        m_Doc = AddSubscriptText(m_Doc, "plb,VM");
                        break;
                    }

                // Any key not listed is treated as one or more Latin names joined by '/'.
                // AddElementName renders each name with its first character normal and the rest
                // subscripted. Example: 'MEd/MRd' splits into 'MEd' and 'MRd' and is written as M
                // with subscript 'Ed', a plain '/', then M with subscript 'Rd'.
                default:
                {
                    // Split this and process for compound symbol/title names
                    string[] elements = symbol.Split('/');
                    // A key with no '/' yields one element and no separator. Split keeps empty
                    // parts, so an empty key, or one with a leading, trailing or doubled '/',
                    // produces an empty element, which AddElementName cannot take.
                    for (int i = 0; i < elements.Length; ++i)
                    {
                        m_Doc = AddElementName(m_Doc, elements[i]);
                        // The separator is written only between elements, never after the last, so
                        // three elements give two slashes. It uses the shared font as it stands at
                        // that point.
                        if (i < elements.Length - 1)
                        {
                            // Add separator
                            m_Doc.AddTextRun("/", font);
                        }
                    }
                    break;
                }
            }

            // Returns the writer last assigned to m_Doc, so callers can chain it the same way as
            // the helper calls above.
            return m_Doc;
        }

        /// <summary>
        /// Writes a Latin name as its first character in the shared font, followed by the remaining
        /// characters as subscript. Example: 'Ncr' gives 'N' then subscript 'cr', and 'A' gives
        /// only 'A'. The title must be at least one character long, because Substring(0, 1) throws
        /// on an empty string. It is cut by UTF-16 code unit, so a surrogate pair at the start
        /// would be split across the two runs.
        /// </summary>
        private WordDocumentWriter AddElementName(WordDocumentWriter m_Doc, string title)
        {
            string fs = title.Substring(0, 1);
            m_Doc.AddTextRun(fs, font);

            // A single-character name skips the subscript call entirely, so no empty subscript is
            // written.
            if (title.Length > 1)
            {
                // Substring(1, Length - 1) takes everything after the first character. For 'Ncr'
                // that is start 1 and length 2, giving 'cr'.
                fs = title.Substring(1, title.Length - 1);
                m_Doc = AddSubscriptText(m_Doc, fs);
            }
            return m_Doc;
        }

        /// <summary>
        /// Appends a numbered level-1 heading and a three-column table listing each Euler mode from
        /// the report XML with its value and CRELR, then returns the writer. nsmgr must bind the
        /// MsBuild prefix: an undefined prefix makes the XPath selection throw, and a binding to
        /// the wrong namespace finds no records. rm supplies the heading and column titles.
        /// </summary>
        WordDocumentWriter AddEulerModes(WordDocumentWriter m_Doc,
        System.Xml.XmlDocument doc, XmlNamespaceManager nsmgr,
        ResourceManager rm)
        {
            // The heading text comes from the resource key 'TitleEulerMode' and passes through
            // GetTitleNumberedText. heading1key is prepended when the paragraph is added.
            string sections = rm.GetString("TitleEulerMode");
            sections = GetTitleNumberedText(sections);
            // The font setters change the shared font field, so each must run before the call that
            // writes the text it is meant for. Here the heading style comes before the heading
            // paragraph, and the bold style follows for the table header.
            SetHeading1Font();
            m_Doc = AddParagraph(m_Doc, heading1key + sections, 1, paragraphTitle);

            SetNormalBoldFont();
            // Black single-line borders are built as a separate object, then copied value by value
            // into the table properties' own BorderProperties. The table uses only the copied
            // values.
            TableBorderProperties tableBodyBorders = m_Doc.CreateTableBorderProperties();
            tableBodyBorders.Color = Color.FromRgb(0, 0, 0);
            tableBodyBorders.Style = TableBorderStyle.Single;

            TableProperties tableBodyProps = m_Doc.CreateTableProperties();
            tableBodyProps.Alignment = ParagraphAlignment.Center;
            tableBodyProps.BorderProperties.Color = tableBodyBorders.Color;
            tableBodyProps.BorderProperties.Style = tableBodyBorders.Style;

            // One row-properties object serves every row. It is flagged as a header row here and
            // switched off after the header row, before any body row is started.
            TableRowProperties hrp = m_Doc.CreateTableRowProperties();
            hrp.IsHeaderRow = true;

            TableCellProperties headerProp = m_Doc.CreateTableCellProperties();
            // Header cells get a grey background. The same cell-properties object is reset and
            // reused for the body cells below.
            headerProp.BackColor = Color.FromRgb(191, 191, 191);

            SetNormalBoldFont();
            // 3 is the column count. It must match the three AddTableCell calls made for every
            // row, header and body alike.
            m_Doc.StartTable(3, tableBodyProps);
            m_Doc.StartTableRow(hrp);
            // Column titles come from the resource keys 'Euler_mode', 'Euler_value' and
            // 'Euler_CRELR', in the same order as the cells of each body row.
            m_Doc = AddTableCell(m_Doc, rm.GetString("Euler_mode"), headerProp);
            m_Doc = AddTableCell(m_Doc, rm.GetString("Euler_value"), headerProp);
            m_Doc = AddTableCell(m_Doc, rm.GetString("Euler_CRELR"), headerProp);
            m_Doc.EndTableRow();

            // Reset returns the shared cell properties to their defaults before white is set, so
            // body cells carry the white background instead of the header's grey.
            headerProp.Reset();
            headerProp.BackColor = Color.FromRgb(255, 255, 255);
            hrp.IsHeaderRow = false;

            // Selects every tblEulerMode element directly under the ReportsData root, in document
            // order, and rows are written in that order. If there are none, the table holds only
            // the header row.
            System.Xml.XmlNodeList nodesEulerMode = doc.SelectNodes("/MsBuild:ReportsData/MsBuild:tblEulerMode", nsmgr);
            foreach (System.Xml.XmlNode node in nodesEulerMode)
            {
                // Body rows reuse hrp, which now has IsHeaderRow set to false. SetNormalFont runs
                // at the start of each row, since the previous row ended with the bold font used
                // for its CRELR cell.
                m_Doc.StartTableRow(hrp);
                SetNormalFont();

                // mode
                string mode = node.SelectSingleNode("MsBuild:mode", nsmgr).InnerText;
                // The mode text is written exactly as found. Each record needs mode, EulerValue
                // and CRELR children: SelectSingleNode returns null for a missing child, and
                // reading InnerText then throws partway through the table.
                m_Doc = AddTableCell(m_Doc, mode, headerProp);

                // Euler Value, format the output here
                string EulerValueString = ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:EulerValue", nsmgr).InnerText);
                m_Doc = AddTableCell(m_Doc, EulerValueString, headerProp);

                // CRELR
                string CRELR = ParseAndFormatNumeric(node.SelectSingleNode("MsBuild:CRELR", nsmgr).InnerText);
                // The CRELR cell is written bold and colored. The color is set after
                // SetNormalBoldFont and just before this cell, which is the last one in the row.
                SetNormalBoldFont();
                // Double.Parse reads the formatted string with the current culture, so the
                // formatted output must parse back or Parse throws. Because it uses the value
                // after formatting, any rounding done by ParseAndFormatNumeric decides borderline
                // cases. A value strictly above 1.000 picks the red tone and anything else the
                // green: 1.05 is red, and exactly 1.000 is green.
                font.ForeColor = Double.Parse(CRELR) > 1.000 ? Color.FromRgb(255, 51, 0) : Color.FromRgb(0, 150, 20);
                m_Doc = AddTableCell(m_Doc, CRELR, headerProp);
                m_Doc.EndTableRow();
            }
            // Ends the table after the last record, or directly after the header row when no
            // records were found.
            m_Doc.EndTable();

            return m_Doc;
        }
    }
}
