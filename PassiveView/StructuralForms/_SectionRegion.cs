using System;

namespace PassiveView.StructuralForms
{
    public class _SectionRegion
    {
        public double X { get; set; }
        public string Section { get; set; }
        public string Material { get; set; }
    }
}
