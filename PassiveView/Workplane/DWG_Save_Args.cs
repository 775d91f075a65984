using System;

namespace PassiveView.Workplane
{
    public class DWG_Save_Args : EventArgs
    {
        public object file { get; set; } // type?
        public object layer { get; set; } // type?

        public DWG_Save_Args(string str, string str2)
        {
        }
    }
}
