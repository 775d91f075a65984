using System;

namespace PassiveView.Composition
{
    public class InfoEventArgs : EventArgs
    {
        public InfoReqType Action { get; set; }

        public InfoEventArgs(object val)
        {
        }
    }
}
