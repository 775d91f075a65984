/*
 * Carries one id string to event handlers; Id is set only by the constructor.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public class AsFromDBEventArgs : EventArgs
    {
        public string Id { get; private set; }

        public AsFromDBEventArgs(string id)
        {
            Id = id;
        }
    }
}
