/*
 * Puts two inclusive positions in order and counts them, so (5, 2) gives Start 2, End 5 and Count
 * 4.
 */
namespace Infragistics.Documents.RichText
{ 
    internal struct NormalizedStartEnd
    {
        internal int Start;
        internal int End;
        internal int Count;

        internal NormalizedStartEnd(int start, int end)
        {
            this.Start = start;
            this.End = end;

            if (end < start)
            {
                this.Start = end;
                this.End = start;
            }
            this.Count = this.End - this.Start + 1;
        }
    }
}
