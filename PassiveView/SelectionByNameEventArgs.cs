/*
 * Carries a single name in a public, writable field; the constructor stores it unchanged, null
 * included.
 */
using System;

namespace PassiveView
{
    public class SelectionByNameEventArgs : EventArgs
    {
        public string name;

        public SelectionByNameEventArgs(string name)
        {
            this.name = name;
        }
    }
}
