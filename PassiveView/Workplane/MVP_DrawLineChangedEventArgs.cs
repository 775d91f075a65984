/*
 * Event data carrying a line's start and end vectors in public fields that handlers can read or
 * overwrite.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVP_DrawLineChangedEventArgs : EventArgs
    {
        public FenreRia.Vector start;
        public FenreRia.Vector end;

        public MVP_DrawLineChangedEventArgs(FenreRia.Vector start, FenreRia.Vector end)
        {
            this.start = start;
            this.end = end;
        }
    }
}
