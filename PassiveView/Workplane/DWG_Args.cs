/*
 * Event data class used as the argument type of DWG_Handler.
 */
using System;

namespace PassiveView.Workplane
{
    public class DWG_Args : EventArgs
    {
        public DWG_Args(string file, bool grid)
        {
        }
    }
}
