/*
 * Event data holding one InfoReqType in Action, which is fixed at construction and read-only
 * afterward.
 */
using System;

namespace PassiveView.Composition
{
    public class InfoEventArgs : EventArgs
    {
        public InfoReqType Action { get; private set; }

        public InfoEventArgs(InfoReqType action)
        {
            Action = action;
        }
    }
}
