/*
 * Extends the circle with a second radius, so that perimeter samples an ellipse instead of a
 * circle.
 */
using System;
using System.Collections.Generic;
using FenreRia;

namespace DalsaRo
{
    /// <summary>
    /// Defines an ellipse in 3-dimensional Euclidean space
    /// </summary>
    public class Elipse : Circle
    {
        #region Constructors
        public Elipse(double radius, double radius2)
            : base(radius)
        {
            this.radius2 = radius2;
        }

        #endregion

        #region Fields

        private double radius2;

        public double Radius2
        {
            get { return radius2; }
            set { radius2 = value; }
        }

        #endregion

        #region Methods

        public override IEnumerable<IPoint> perimeter(int numOfPoints)
        {
            IPoint point;
            double d;
            for (int i = 0; i < numOfPoints; i++)
            {
                d = i * 2 * Math.PI / numOfPoints;
                // Radius scales X and Radius2 scales Y. With Radius 2, Radius2 1 and 4 points this
                // yields (0,1), (2,0), (0,-1) and (-2,0) up to rounding, centred on the origin.
                point = new Point(Radius * Math.Sin(d), Radius2 * Math.Cos(d), 0);
                yield return point;
            }
        }

        #endregion
    }
}
