using System;

namespace BowStringApp.Composition
{
    /// <summary>
    /// Mutable value pair; the constructor stores both doubles as given, without ordering them.
    /// </summary>
    struct Span
{
        public double x1;
        public double x2;

        public Span(double xx1, double xx2)
        {
            x1 = xx1;
            x2 = xx2;
        }
    }        
}
