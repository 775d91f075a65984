using System;

namespace PassiveView.StructuralForms
{
    public class _SectionRegion
    {
        public string Material { get; set; }
        public string Section { get; set; }
        public double X { get; set; }

        public _SectionRegion()
        {
        }
    }
}
