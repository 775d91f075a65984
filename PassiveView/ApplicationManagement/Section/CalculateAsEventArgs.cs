using System;

namespace PassiveView.ApplicationManagement.Section
{
    public class CalculateAsEventArgs : EventArgs
    {
        public double Phi { get; set; }
    }
}
