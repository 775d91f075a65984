/*
 * Unit quaternion for rotations given in degrees: set from Euler angles or an axis and angle,
 * combined by * or +, and read back as axis and angle. Every setter and the component constructor
 * end in Normalize, which zeroes components smaller than EPSILON, scales to length one and clamps
 * to [-1, 1]. GetMultipleRotation chains these to fold three axis rotations into one.
 */
using System;


namespace FenreRia
{
    public class Quaternion
    {
        /// <summary>
        /// Components under 0.005 are dropped, so rotations below about 0.57 degrees vanish:
        /// AxisToQuat(1,0,0,0.5) gives x = sin(0.25 degrees) = 0.0044, which is zeroed, leaving the
        /// identity.
        /// </summary>
        const double EPSILON = 0.005f;
        private double x, y, z, w;

        /// <summary>
        /// Leaves all four components 0, not the identity, since Normalize is not called.
        /// </summary>
        public Quaternion()
        {
        }

        public Quaternion(double x, double y, double z, double w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;

            Normalize();
        }

        /// <summary>
        /// This half-angle formula equals the product qZ*qY*qX of the single-axis quaternions.
        /// </summary>
        public void EulerToQuat(double x, double y, double z)
        {
            double x_tetta = Geometry.DegToRad(x) / 2;
            double y_tetta = Geometry.DegToRad(y) / 2;
            double z_tetta = Geometry.DegToRad(z) / 2;

            double cosX = System.Math.Cos(x_tetta);
            double cosY = System.Math.Cos(y_tetta);
            double cosZ = System.Math.Cos(z_tetta);
            double sinX = System.Math.Sin(x_tetta);
            double sinY = System.Math.Sin(y_tetta);
            double sinZ = System.Math.Sin(z_tetta);

            double cosYcosZ;
            double sinYsinZ;

            cosYcosZ = cosY * cosZ;
            sinYsinZ = sinY * sinZ;

            this.w = cosX * cosYcosZ + sinX * sinYsinZ;
            this.x = sinX * cosYcosZ - cosX * sinYsinZ;
            this.y = cosX * sinY * cosZ + sinX * cosY * sinZ;
            this.z = cosX * cosY * sinZ - sinX * sinY * cosZ;

            Normalize();
        }

        /// <summary>
        /// The angle is 2*acos(w) in degrees, kept defined by Normalize's clamp on w, and the axis
        /// is the vector part scaled to unit length. E.g. AxisToQuat(0,0,1,90) reads back as angle
        /// 90 about (0,0,1). A zero vector part gives angle 0 about (0,0,1).
        /// </summary>
        public void GetAxisAngle(out double x1, out double y1, out double z1, out double angle)
        {
            angle = y1 = z1 = x1 = 0;

            double new_angle, sqr;

            new_angle = System.Math.Acos(w);
            sqr = System.Math.Sqrt(this.x * this.x + this.y * this.y + this.z * this.z);
            if (sqr == 0)
            {
                angle = 0;
                x1 = 0;
                y1 = 0;
                z1 = 1;
            }
            else
            {
                angle = new_angle * 2;
                angle = Geometry.RadToDeg(angle);
                x1 = this.x / sqr;
                y1 = this.y / sqr;
                z1 = this.z / sqr;
                double sqr2 = System.Math.Sqrt(x1 * x1 + y1 * y1 + z1 * z1);
                if (sqr2 == 0)
                {
                    x1 = y1 = z1 = 0;
                }
                else
                {
                    x1 = x1 / sqr2;
                    y1 = y1 / sqr2;
                    z1 = z1 / sqr2;
                }
            }
        }

        /// <summary>
        /// Uses only the three angles passed in, not this instance; the axis components are not
        /// scaled to unit length.
        /// </summary>
        public void GetAxisAngle(out double x1, out double y1, out double z1, out double angle, double angleX, double angleY, double angleZ)
        {
            angle = z1 = y1 = x1 = 0;

            double cosX = System.Math.Cos(Geometry.DegToRad(angleX));
            double sinX = System.Math.Sin(Geometry.DegToRad(angleX));

            double cosY = System.Math.Cos(Geometry.DegToRad(angleY));
            double sinY = System.Math.Sin(Geometry.DegToRad(angleY));

            double cosZ = System.Math.Cos(Geometry.DegToRad(angleZ));
            double sinZ = System.Math.Sin(Geometry.DegToRad(angleZ));

            double sumCos = (cosY * cosZ + cosZ * cosX + sinX * sinZ * sinY + cosX * cosY - 1) / 2;
            double totalAngle = System.Math.Acos(sumCos);

            angle = Geometry.RadToDeg(totalAngle);

            x1 = ((cosY * sinX + sinX * cosZ - sinZ * sinY * cosX) / 2) * System.Math.Sin(totalAngle);
            y1 = ((sinX * sinZ + sinY * cosZ * cosX + sinY) / 2) * System.Math.Sin(totalAngle);
            z1 = ((sinZ * cosY + cosX * sinZ - sinY * cosZ * sinX) / 2) * System.Math.Sin(totalAngle);
        }

        /// <summary>
        /// The axis must be unit length for the angle to survive Normalize: axis (2,0,0) at 90
        /// degrees reads back as about 127. A zero axis falls through to the lines below, which
        /// leave only w, and Normalize turns that into the identity.
        /// </summary>
        public void AxisToQuat(double xv, double yv, double zv, double angle)
        {
            if (xv == 0 && yv == 0 && zv == 0)
            {
                this.w = 1;
                this.x = 0;
                this.y = 0;
                this.z = 0;
            }

            double deltaXQuaReduced = Geometry.DegToRad(angle) / 2;
            w = System.Math.Cos(deltaXQuaReduced);

            double sinTheta = System.Math.Sin(deltaXQuaReduced);
            x = xv * sinTheta;
            y = yv * sinTheta;
            z = zv * sinTheta;

            Normalize();
        }

        /// <summary>
        /// Hamilton product; applied to vectors, q2 acts before q1. The constructor renormalises
        /// the result.
        /// </summary>
        public static Quaternion operator *(Quaternion q1, Quaternion q2)
        {
            double x, y, z;
            double w = q1.w * q2.w - q1.x * q2.x - q1.y * q2.y - q1.z * q2.z;
            x = q1.w * q2.x + q1.x * q2.w + q1.y * q2.z - q1.z * q2.y;
            y = q1.w * q2.y + q1.y * q2.w + q1.z * q2.x - q1.x * q2.z;
            z = q1.w * q2.z + q1.z * q2.w + q1.x * q2.y - q1.y * q2.x;

            return new Quaternion(x, y, z, w);
        }

        /// <summary>
        /// Component sum renormalised by the constructor, so q+q gives q again.
        /// </summary>
        public static Quaternion operator +(Quaternion q1, Quaternion q2)
        {
            double x, y, z;
            double w = q1.w + q2.w;
            x = q1.x + q2.x;
            y = q1.y + q2.y;
            z = q1.z + q2.z;

            return new Quaternion(x, y, z, w);
        }

        /// <summary>
        /// Small components are zeroed before the length is taken, so the result still has length
        /// one; a zero quaternion becomes the identity.
        /// </summary>
        private void Normalize()
        {
            ZeroClamp();

            double length = System.Math.Sqrt(x * x + y * y + z * z + w * w);

            if (length == 0)
            {
                x = y = z = 0;
                w = 1;
            }
            else
            {
                x /= length;
                y /= length;
                z /= length;
                w /= length;
            }

            LIMIT_RANGE(-1f, ref w, 1f);
            LIMIT_RANGE(-1f, ref x, 1f);
            LIMIT_RANGE(-1f, ref y, 1f);
            LIMIT_RANGE(-1f, ref z, 1f);
        }

        private void LIMIT_RANGE(double low, ref double Value, double high)
        {
            if (Value < low)
                Value = low;
            else if (Value > high)
                Value = high;
        }

        private void ZeroClamp()
        {
            ZERO_CLAMP(ref x);
            ZERO_CLAMP(ref y);
            ZERO_CLAMP(ref z);
            ZERO_CLAMP(ref w);
        }

        private void ZERO_CLAMP(ref double x)
        {

            if (EPSILON > System.Math.Abs(x))
                x = 0;
        }

        /// <summary>
        /// q2*q1*q3 applies the Z rotation first, then X, then Y. E.g. angleX 90 alone gives axis
        /// (1,0,0) and angle 90.
        /// </summary>
        public static void GetMultipleRotation(out double x1, out double y1, out double z1, out double angle, double angleX, double angleY, double angleZ)
        {
            Quaternion q1 = new Quaternion();
            Quaternion q2 = new Quaternion();
            Quaternion q3 = new Quaternion();
            Quaternion qTotal = new Quaternion();

            q1.AxisToQuat(1, 0, 0, angleX);
            q2.AxisToQuat(0, 1, 0, angleY);
            q3.AxisToQuat(0, 0, 1, angleZ);

            qTotal = q2 * q1 * q3;

            qTotal.GetAxisAngle(out x1, out y1, out z1, out angle);
        }
    }
}
