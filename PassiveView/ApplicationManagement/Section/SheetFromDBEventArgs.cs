/*
 * Event data carrying a string Id, fixed at construction and read-only from outside.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public class SheetFromDBEventArgs : EventArgs
    {
        public string Id { get; private set; }

        public SheetFromDBEventArgs(string id)
        {
            Id = id;
        }
    }
}
