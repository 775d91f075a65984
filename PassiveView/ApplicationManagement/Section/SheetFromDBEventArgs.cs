using System;

namespace PassiveView.ApplicationManagement.Section
{
    public class SheetFromDBEventArgs : EventArgs
    {
        public string Id { get; set; }
    }
}
