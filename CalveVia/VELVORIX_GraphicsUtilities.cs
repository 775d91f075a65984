/*
 * Plain value types for geometry. ProjectionPlaneInfo pairs a grid name and level with a
 * projection index, and Coordinate_System holds an origin, a direction vector and a rotation value
 * about X.
 */
using System;

namespace CalveVia
{


    /// <summary>
    /// The name, level and the projection on the old XYZ basis of the plane
    /// </summary>
    public struct ProjectionPlaneInfo
    {
        public string gridName;        /*grid name associated with the plane (IN UPPERCASE)*/
        public int level;        /* level */
        public GRIDPLANE_PROJECTION projection;        /* projection index*/
        public ProjectionPlaneInfo(string gridName, int level, GRIDPLANE_PROJECTION projection)
        {
            // The name is stored as given; nothing here converts it to the uppercase form the
            // field note expects.
            this.gridName = gridName;
            this.level = level;
            this.projection = projection;
        }
    };

    /// <summary>
    /// Collection of different types of coordinate systems
    /// </summary>
    public struct Coordinate_System
    {
      private global::FenreRia.Math.Vector3D origin;
      private global::FenreRia.Math.Vector3D direction;
      private double rotationX;

      public Coordinate_System(global::FenreRia.Math.Vector3D origin, global::FenreRia.Math.Vector3D direction, double rotationX)
      {
        this.origin = origin;
        this.direction = direction;
        this.rotationX = rotationX;
      }

      /// <summary>
      /// Takes two points and stores the direction as the second point minus the first. For
      /// example, (1,1,1) and (2,3,4) give direction (1,2,3).
      /// </summary>
      public Coordinate_System(double x1, double y1, double z1, double x2, double y2, double z2, double rotationX)
      {
        // Origin must be set before the next line, which subtracts it.
        origin = new global::FenreRia.Math.Vector3D(x1, y1, z1);
        direction = new global::FenreRia.Math.Vector3D(x2, y2, z2) - origin;
        this.rotationX = rotationX;
      }

      public global::FenreRia.Math.Vector3D Origin
      {
        get
        {
          return origin;
        }
        set
        {
          origin = value;
        }
      }
      public global::FenreRia.Math.Vector3D Direction
      {
        get
        {
          return direction;
        }
        set
        {
          // Stored as given, with no normalization.
          direction = value;
        }
      }
      public double RotationX
      {
        get
        {
          return rotationX;
        }
        set
        {
          rotationX = value;
        }
      }
    }
}
