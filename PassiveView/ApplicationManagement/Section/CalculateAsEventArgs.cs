/*
 * Carries one Phi value to event handlers; Phi is set only by the constructor.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public class CalculateAsEventArgs : EventArgs
    {
        public double Phi { get; private set; }

        public CalculateAsEventArgs(double phi)
        {
            Phi = phi;
        }
    }
}
