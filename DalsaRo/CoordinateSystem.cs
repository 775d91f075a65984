/*
 * Holds a small hierarchy of coordinate-system types, and only the Cartesian 3D one carries state:
 * an origin Center and three settable axis vectors. Its rotations turn the axes with a matrix that
 * the library builds from angles. RotateToPoint also swings Center round a pivot, and Transfer
 * only moves Center. From that state it derives the three coordinate planes and a matrix of axis
 * components, which the two-system overload combines with another system's.
 */
using System;
using FenreRia;

namespace DalsaRo
{
    [Serializable]
    public class CoordinateSystem
    {
        #region Methods


        #endregion
    }

    [Serializable]
    public abstract class CoordinateSystem3D : CoordinateSystem
    {
        #region Methods
        /// <summary>
        /// These base transforms return null, or a default Vector3D for vectors, unless a subclass
        /// overrides them.
        /// </summary>
        public virtual IPoint TransformToCoordinateSystem(CoordinateSystem3D initialSystem, IPoint point)
        {
            return null;
        }

        public virtual ILine TransformToCoordinateSystem(CoordinateSystem3D initialSystem, ILine line)
        {
            return null;
        }

        public virtual FenreRia.Math.Vector3D TransformToCoordinateSystem(CoordinateSystem3D initialSystem, FenreRia.Math.Vector3D vector)
        {
            return new FenreRia.Math.Vector3D();
        }
        #endregion
    }

    [Serializable]
    public class CartesianCoordinateSystem3D : CoordinateSystem3D
    {
        #region Properties

        /// <summary>
        /// Stores the four vectors as given; nothing checks that the axes are unit length or
        /// mutually perpendicular.
        /// </summary>
        public CartesianCoordinateSystem3D(FenreRia.Math.Vector3D center, FenreRia.Math.Vector3D Axis1, FenreRia.Math.Vector3D Axis2, FenreRia.Math.Vector3D Axis3)
        {
            this.center = center;
            this.axis1 = Axis1;
            this.axis2 = Axis2;
            this.axis3 = Axis3;
        }
        #endregion

        #region Fields
        private FenreRia.Math.Vector3D center;
        private FenreRia.Math.Vector3D axis1;
        private FenreRia.Math.Vector3D axis2;
        private FenreRia.Math.Vector3D axis3;
        public FenreRia.Math.Vector3D Center
        {
            get { return center; }
            set { center = value; }
        }
        public FenreRia.Math.Vector3D Axis1
        {
            get { return axis1; }
            set { axis1 = value; }
        }
        public FenreRia.Math.Vector3D Axis2
        {
            get { return axis2; }
            set { axis2 = value; }
        }
        public FenreRia.Math.Vector3D Axis3
        {
            get { return axis3; }
            set { axis3 = value; }
        }
        #endregion

        #region Methods

        public void RotateToItsCenter(FenreRia.Math.Vector3D angles)
        {
            // Each axis is cast to float, widened to a 4-vector with w = 1, multiplied by the
            // rotation matrix and cut back to X, Y, Z. Center is left where it is, so the axes
            // turn about the system's own origin.
            FenreRia.Math.Matrix4F rotationMatrix = FenreRia.Math.Geometry3D.Transformation.GetRotationMatrix(angles);
            FenreRia.Math.Vector4F v = new FenreRia.Math.Vector4F((float)Axis1.X, (float)Axis1.Y, (float)Axis1.Z, 1);
            FenreRia.Math.Vector4F resultingVector = rotationMatrix * v;
            Axis1 = new FenreRia.Math.Vector3D(resultingVector.X, resultingVector.Y, resultingVector.Z);
            v = new FenreRia.Math.Vector4F((float)Axis2.X, (float)Axis2.Y, (float)Axis2.Z, 1);
            resultingVector = rotationMatrix * v;
            Axis2 = new FenreRia.Math.Vector3D(resultingVector.X, resultingVector.Y, resultingVector.Z);
            v = new FenreRia.Math.Vector4F((float)Axis3.X, (float)Axis3.Y, (float)Axis3.Z, 1);
            resultingVector = rotationMatrix * v;
            Axis3 = new FenreRia.Math.Vector3D(resultingVector.X, resultingVector.Y, resultingVector.Z);
        }

        /// <summary>
        /// Rotates the axes, and moves Center by the same rotation about point.
        /// </summary>
        public void RotateToPoint(FenreRia.Math.Vector3D angles, FenreRia.Math.Vector3D point)
        {
            FenreRia.Math.Matrix4F rotationMatrix = FenreRia.Math.Geometry3D.Transformation.GetRotationMatrix(angles);
            FenreRia.Math.Vector4F v = new FenreRia.Math.Vector4F((float)Axis1.X, (float)Axis1.Y, (float)Axis1.Z, 1);
            FenreRia.Math.Vector4F resultingVector = rotationMatrix * v;
            Axis1 = new FenreRia.Math.Vector3D(resultingVector.X, resultingVector.Y, resultingVector.Z);
            v = new FenreRia.Math.Vector4F((float)Axis2.X, (float)Axis2.Y, (float)Axis2.Z, 1);
            resultingVector = rotationMatrix * v;
            Axis2 = new FenreRia.Math.Vector3D(resultingVector.X, resultingVector.Y, resultingVector.Z);
            v = new FenreRia.Math.Vector4F((float)Axis3.X, (float)Axis3.Y, (float)Axis3.Z, 1);
            resultingVector = rotationMatrix * v;
            Axis3 = new FenreRia.Math.Vector3D(resultingVector.X, resultingVector.Y, resultingVector.Z);
            // Center is rotated about point by shifting it so that point sits at the origin,
            // rotating, and shifting back. For example, Center (2,0,0) about point (1,0,0) is
            // rotated as (1,0,0) and then moved by +1 in X.
            v = new FenreRia.Math.Vector4F((float)(Center.X - point.X), (float)(Center.Y - point.Y), (float)(Center.Z - point.Z), 1);
            resultingVector = rotationMatrix * v;
            Center = new FenreRia.Math.Vector3D(resultingVector.X + point.X, resultingVector.Y + point.Y, resultingVector.Z + point.Z);
        }

        public void Transfer(FenreRia.Math.Vector3D vector)
        {
            // This is a translation only; the axes keep their directions.
            Center += vector;
        }

        public void RotateToReferanceCoordinateSystem(CartesianCoordinateSystem3D referanceCoordinateSystem, FenreRia.Math.Vector3D angles)
        {
        }

        public void GetTransformation(CartesianCoordinateSystem3D referanceCoordinateSystem, out FenreRia.Math.Vector3D angles,
            out FenreRia.Math.Vector3D transport)
        {
            angles = new FenreRia.Math.Vector3D();
            transport = new FenreRia.Math.Vector3D();
            // Only angles.Y is filled, as the angle in degrees whose cosine is the dot product of
            // the two third axes. That equals the angle between them only for unit axes, and a dot
            // product outside -1..1 makes Acos return NaN. angles.X, angles.Z and transport stay
            // at their defaults.
            angles.Y = FenreRia.Geometry.RadToDeg(Math.Acos(FenreRia.Math.Vector3D.DotProduct(Axis3, referanceCoordinateSystem.Axis3)));
        }

        public FenreRia.Math.Geometry3D.Plane Get12Plane()
        {
            // The plane of axes 1 and 2 is given by Axis3 as its normal through Center. The other
            // two getters follow the same pattern with the remaining axis.
            return new FenreRia.Math.Geometry3D.Plane((FenreRia.Math.Vector3F)Axis3, (FenreRia.Math.Vector3F)Center);
        }
        public FenreRia.Math.Geometry3D.Plane Get13Plane()
        {
            return new FenreRia.Math.Geometry3D.Plane((FenreRia.Math.Vector3F)Axis2, (FenreRia.Math.Vector3F)Center);
        }
        public FenreRia.Math.Geometry3D.Plane Get23Plane()
        {
            return new FenreRia.Math.Geometry3D.Plane((FenreRia.Math.Vector3F)Axis1, (FenreRia.Math.Vector3F)Center);
        }

        public FenreRia.Math.Matrix3D GetDirectionCosineMatrix(CartesianCoordinateSystem3D referanceCoordinateSystem)
        {
            // This system's matrix is the first argument and the reference system's matrix is the
            // second.
            return FenreRia.Math.Matrix3D.InnerMultiply(GetDirectionCosineMatrix(), referanceCoordinateSystem.GetDirectionCosineMatrix());
        }
        public FenreRia.Math.Matrix3D GetDirectionCosineMatrix()
        {
            // The first three arguments are the X components of Axis1, Axis2 and Axis3, followed
            // by the Y components and then the Z components.
            return new FenreRia.Math.Matrix3D(Axis1.X, Axis2.X, Axis3.X,
                            Axis1.Y, Axis2.Y, Axis3.Y,
                            Axis1.Z, Axis2.Z, Axis3.Z);
        }
        #endregion
    }

    [Serializable]
    public class CoordinateSystem2D : CoordinateSystem
    {
        #region Methods
        #endregion
    }
}
