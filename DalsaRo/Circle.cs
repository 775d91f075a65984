/*
 * Models a circle by a radius and a centre point that is assigned separately, and yields sample
 * points around it. perimeter works lazily, so each point is computed only as the caller
 * enumerates.
 */
using System;
using System.Collections.Generic;
using FenreRia;

namespace DalsaRo
{
    /// <summary>
    /// Defines a circle in 3-dimensional Euclidean space
    /// </summary>
    public class Circle : IGeometry
    {
        #region Constructors
        public Circle(double radius)
        {
            this.radius = radius;
        }

        #endregion

        #region Fields

        private double radius;
        public double Radius
        {
            get { return radius; }
            set { radius = value; }
        }

        /// <summary>
        /// The constructor does not set this, so it stays null until assigned, and GetMiddle
        /// returns null in the meantime.
        /// </summary>
        private IPoint center;

        public IPoint Center
        {
            get { return center; }
            set { center = value; }
        }

        #endregion

        #region Methods

        public IPoint GetMiddle()
        {
            return Center;
        }
        public virtual IEnumerable<IPoint> perimeter(int numOfPoints)
        {
            IPoint point;
            double d;
            for (int i = 0; i < numOfPoints; i++)
            {
                // This is the angle of the i-th of numOfPoints equal steps. x uses sine and y
                // cosine, so 4 points give (0,R), (R,0), (0,-R) and (-R,0), centred on the origin
                // with z = 0. Zero or negative numOfPoints yields nothing.
                d = i * 2 * Math.PI / numOfPoints;
                point = new Point(Radius * Math.Sin(d), Radius * Math.Cos(d), 0);
                yield return point;
            }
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
