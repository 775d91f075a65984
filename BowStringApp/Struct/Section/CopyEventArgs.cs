using System;
using System.Collections;

namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// A copy request: the components to copy and the distances of the copy.
    /// </summary>
    public class CopyEventArgs : EventArgs
    {
        public ArrayList list;
        public double[] distances;

        public CopyEventArgs(ArrayList list, double[] distances)
        {
            this.list = list;
            this.distances = distances;
        }
    }
}
