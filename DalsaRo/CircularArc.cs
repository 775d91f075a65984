/*
 * Declares an arc type that takes part in both the segment and the geometry contracts. Each of its
 * three members, GetMiddle, GetEdges and GetPoints, throws an Exception when called.
 */
using System;
using System.Collections.Generic;
using FenreRia;

namespace DalsaRo
{
    public class CircularArc:ISegment,IGeometry
    {
        #region ISegment Members

        public IPoint GetMiddle()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public System.Collections.Generic.IList<IPoint> GetEdges()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

        #region IGeometry Members

        public IEnumerable<IPoint> GetPoints()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
