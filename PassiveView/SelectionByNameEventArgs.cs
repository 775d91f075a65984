using System;

namespace PassiveView
{
    public class SelectionByNameEventArgs : EventArgs
    {
        public string name { get; set; }

        public SelectionByNameEventArgs(object val)
        {
        }

        public SelectionByNameEventArgs(string str)
        {
        }
    }
}
