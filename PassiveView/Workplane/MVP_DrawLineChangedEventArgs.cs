using System;

namespace PassiveView.Workplane
{
    public class MVP_DrawLineChangedEventArgs : EventArgs
    {
        public FenreRia.Vector end { get; set; }
        public FenreRia.Vector start { get; set; }

        public MVP_DrawLineChangedEventArgs(FenreRia.Vector vector, FenreRia.Vector vector2)
        {
        }

        public MVP_DrawLineChangedEventArgs(object val, object val2)
        {
        }
    }
}
