/*
 * Event data with public mutable file and layer fields, so any handler can change them after
 * construction; the pair matches the filename and layer strings that IModelWorkplane's write
 * method takes.
 */
using System;

namespace PassiveView.Workplane
{
    public class DWG_Save_Args : EventArgs
    {
        public string file;
        public string layer;

        public DWG_Save_Args(string file, string layer)
        {
            this.file = file;
            this.layer = layer;
        }
    }
}
