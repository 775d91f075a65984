/*
 * Describes a rolled section taken from a catalog by catalog and name, holding H, B, Tflange, Tweb
 * and R. The reported width is H and the height is B, Rotated90 reports true, and the section does
 * not vary along a member. Only a version tag is serialized. On load, all five dimensions are
 * fetched again through SteelProfileAdapter and read as SteelProfileIRolled, so loading depends on
 * that catalog entry still existing.
 */
using System;
using System.Text;
using FenreRia;
using CCES.SectionsDBAccess;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileHRolled : SteelProfileRolled, ISerializable
    {
        private double h;
        private double b;
        private double tf;
        private double tw;
        private double r;

        /// <summary>
        /// Width returns h while height returns b. With H = 300 and B = 150, the width is 300 and
        /// the height is 150.
        /// </summary>
        public override double GetProfileWidth()
        {
            return h;
        }

        public override double GetProfileHeight()
        {
            return b;
        }

        /// <summary>
        /// The arguments len and x are ignored, and a copy is returned.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            return Clone() as SteelProfile;
        }

        public double H
        {
            get { return h; }
            set { h = value; }
        }


        public double B
        {
            get { return b; }
            set { b = value; }
        }

        public double Tflange
        {
            get { return tf; }
            set { tf = value; }
        }
        public double Tweb
        {
            get { return tw; }
            set { tw = value; }
        }
        public double R
        {
            get { return r; }
            set { r = value; }
        }

        /// <summary>
        /// The parameter tweb comes before tflange, the reverse of the field order.
        /// </summary>
        public SteelProfileHRolled(string catalog, string name, double H, double B, double tweb, double tflange, double R)
            : base(catalog, name)
        {
            h = H;
            b = B;
            tf = tflange;
            tw = tweb;
            r = R;
        }

        #region De-Serialization

        protected SteelProfileHRolled(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Any tag sorting after "1.0" is rejected before the catalog is consulted.
            string strVersion = info.GetString("SteelProfileHRolledVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileHRolled File Version!");
            }

            // A catalog result of another type makes the cast throw. A missing entry yields null,
            // and the check below throws instead.
            SteelProfileIRolled iprof =
                (SteelProfileIRolled)(SteelProfileAdapter.Instance.GetProfile(this.Name, this.Catalog));
            if (iprof == null)
                throw new Exception("Unable to init rolled profile");

            this.h = iprof.H;
            this.b = iprof.B;
            this.tf = iprof.Tflange;
            this.tw = iprof.Tweb;
            this.r = iprof.R;
        }
        #endregion

        /// <summary>
        /// Only the five dimensions are compared. Null, another profile type, or any difference
        /// above the tolerance gives false.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileHRolled))
                return false;
            SteelProfileHRolled t = p as SteelProfileHRolled;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.H - t.H) > tolerance)
                return false;
            if (Math.Abs(this.B - t.B) > tolerance)
                return false;
            if (Math.Abs(this.Tflange - t.Tflange) > tolerance)
                return false;
            if (Math.Abs(this.Tweb - t.Tweb) > tolerance)
                return false;
            if (Math.Abs(this.R - t.R) > tolerance)
                return false;
            return true;
        }

        public override bool Rotated90()
        {
            return true;
        }

        #region Serialization

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // No dimensions are written, because the deserializing constructor restores all five
            // from the catalog.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileHRolledVersion", "1.0");
        }

        #endregion
    }
}
