/*
 * Event data type for update notifications, constructed from three List<double> arguments; it
 * derives from EventArgs and adds no fields or properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PassiveView.Workplane
{
    public class MVP_AutocadUpdatedEventArgs : EventArgs
    {

        public MVP_AutocadUpdatedEventArgs(System.Collections.Generic.List<double> list, System.Collections.Generic.List<double> list2, System.Collections.Generic.List<double> list3)
        {
        }
    }
}
