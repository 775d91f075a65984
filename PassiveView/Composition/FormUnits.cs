using System;

namespace PassiveView.Composition
{
    public class FormUnits
    {
        public bool Created { get; set; }

        public FormUnits()
        {
        }
        // TODO method Activate() -> void
        // TODO method Show() -> void
    }
}
