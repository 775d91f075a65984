/*
 * Mutable value type with an X position and two names; a default instance has X 0 and null
 * strings, and assignment copies it.
 */
using System;

namespace PassiveView.StructuralForms
{
    public struct _SectionRegion
    {
        public double X;
        public string Section;
        public string Material;
    }
}
