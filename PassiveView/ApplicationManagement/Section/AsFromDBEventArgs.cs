using System;

namespace PassiveView.ApplicationManagement.Section
{
    public class AsFromDBEventArgs : EventArgs
    {
        public string Id { get; set; }
    }
}
