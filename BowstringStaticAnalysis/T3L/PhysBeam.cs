/*
 * Models a beam structure: nodes with coordinates, beam elements between two nodes, and physical
 * beams that group a list of elements with their own end nodes. Beam.Length works in the nodes'
 * remapped axes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BowstringStaticAnalysis.T3L
{
    /// <summary>
    /// Stores an integer and two lengths passed to the constructor; all three properties can be
    /// changed afterwards.
    /// </summary>
    public class AE
    {
        public AE(int n, double lx, double ly)
        {
            N = n;
            Lx = lx;
            Ly = ly;
        }
        public int N { get; set; }
        public double Lx { get; set; }
        public double Ly { get; set; }
    }

    public class Node
    {
        private double x;
        private double y;
        private double z;
        private string id;//nodeID

        public Node(double x, double y, double z, string id)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.id = id;
        }

        public string Id
        {
            get { return id; }
        }

        // Coordinate transformation from Z-up (3Lib) to Y-up (ASAT)
        // x_new = x_old, y_new = z_old, z_new = -y_old
        internal double X { get { return x; } }
        internal double Y { get { return z; } }
        internal double Z { get { return -y; } }
        public double Xcoor { get { return x; } }
        public double Ycoor { get { return y; } }
        public double Zcoor { get { return z; } }
    }

    public class Beam
    {
        public int Id;                  // beam element ID
        public Node n1;
        public Node n2;

        /// <summary>
        /// Length of the element
        /// </summary>
        public double Length()
        {
            // n1 and n2 must be set. The axis mapping only swaps and negates coordinates, so the
            // length equals the one from Xcoor, Ycoor and Zcoor, e.g. (0,0,0) to (3,4,0) gives 5.
            double dx = this.n1.X - this.n2.X;
            double dy = this.n1.Y - this.n2.Y;
            double dz = this.n1.Z - this.n2.Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }
    }

    public class PhysBeam
    {
        public int Id;              // physical beam element ID
        public Node n1;
        public Node n2;

        /// <summary>
        /// The list is not created here, so it stays null until a caller assigns it.
        /// </summary>
        public List<Beam> Beams;    // beam elements
    }
}
