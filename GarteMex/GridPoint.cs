/*
 * A Point built from x, y and z, whose hash code is the base Point hash unchanged.
 */
using System;
using DalsaRo;

namespace GarteMex
{
    [Serializable]
    public class GridPoint : Point
    {
        #region Operations

        public GridPoint(double x, double y, double z)
            : base(x, y, z)
        { }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

    }

}
