using System;

namespace PassiveView.Workplane
{
    public class Document
    {
        public object Construction { get; set; } // type?

        public Document(Body body)
        {
        }
        // TODO method Save() -> void
    }
}
