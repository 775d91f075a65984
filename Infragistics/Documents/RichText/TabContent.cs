/*
 * Tab content that can show a leader as repeated characters while its underlying text stays a
 * single tab character. InitializeLeader stores the leader style, and InitialzeLeaderText then
 * fills the display text to the tab's width. Text starts as "\t" and stays that way for no leader.
 */
namespace Infragistics.Documents.RichText
{
    internal class TabContent : SpecialTextContentBase
    {
        string _text;
        TabStopLeader _leader;

        internal TabContent()
        {
            _text = "\t";
        }

        internal override Extent AdjustmentX { get { return new Extent(); } }
        internal override string Text { get { return _text; } }
        internal override string UnderlyngText { get { return "\t"; } }
        internal TabStopLeader Leader { get { return _leader; } }
        internal void InitializeLeader(TabStopLeader leader) { _leader = leader; }
        internal void InitialzeLeaderText(Extent width, FontSpecification font, IRichTextMetricsProvider metricsProvider)
        {
            char c;
            switch (_leader)
            {
                case TabStopLeader.Dot:
                    c = '.';
                    break;
                case TabStopLeader.Hyphen:
                    c = '-';
                    break;
                case TabStopLeader.MiddleDot:
                    c = '.';
                    break;
                case TabStopLeader.Underscore:
                    c = '_';
                    break;
                default:
                    // No leader, or an unknown one, shows the plain tab text.
                    _text = UnderlyngText;
                    return;
            }

            double charWidth = metricsProvider.GetTextWidth(new string(c, 1), font);
            // As many whole leader characters as fit in the tab width: a 50 px tab with 4 px dots
            // gives 12. If not even one fits, the plain tab text is kept.
            int charCount = (int)(width.LogicalPixels / charWidth);
            _text = charCount > 0 ? new string(c, charCount) : UnderlyngText;
        }
    }
}
