/*
 * Describes a rolled section whose H, B, Tflange, Tweb and R come from a catalog entry, plus a
 * dimension D held only by this object. The reported width is H, the height is twice B plus D, and
 * Rotated90 reports true. On load, the five catalog values are fetched again through
 * SteelProfileAdapter and read as SteelProfileIRolled, while D is the only dimension stored in and
 * read from the serialized data. DimEquals compares all six values within the shared length
 * tolerance.
 */
using System;
using System.Text;
using FenreRia;
using CCES.SectionsDBAccess;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileH2Rolled : SteelProfileRolled, ISerializable
    {
        private double h;
        private double b;
        private double tf;
        private double tw;
        private double r;
        private double d;

        public override double GetProfileWidth()
        {
            return h;
        }

        /// <summary>
        /// For example, B = 100 and D = 10 give 2 * 100 + 10 = 210. With the seven-argument
        /// constructor D is 0, so the height is 2 * B.
        /// </summary>
        public override double GetProfileHeight()
        {
            return 2 * b + d;
        }

        public override bool Rotated90()
        {
            return true;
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

        public double D
        {
            get { return d; }
            set { d = value; }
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
        /// Chains to the full constructor with D = 0.
        /// </summary>
        public SteelProfileH2Rolled(string catalog, string name, double H, double B, double tweb, double tflange, double R)
            : this(catalog, name, H, B, tweb, tflange, R, 0.0)
        {
        }

        /// <summary>
        /// Note that tweb comes before tflange in the parameter list, the reverse of the field
        /// order.
        /// </summary>
        public SteelProfileH2Rolled(string catalog, string name, double H, double B, double tweb, double tflange, double R, double D)
            : base(catalog, name)
        {
            h = H;
            b = B;
            tf = tflange;
            tw = tweb;
            r = R;
            this.d = D;
        }

        /// <summary>
        /// Null or another profile type gives false. D is compared like the other five dimensions,
        /// and a difference equal to the tolerance still matches.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileH2Rolled))
                return false;
            SteelProfileH2Rolled t = p as SteelProfileH2Rolled;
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
            if (Math.Abs(this.d - t.D) > tolerance)
                return false;
            return true;
        }

        #region De-Serialization

        protected SteelProfileH2Rolled(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A tag sorting after "1.0" is rejected before any lookup.
            string strVersion = info.GetString("SteelProfileH2RolledVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileH2Rolled File Version!");
            }

            // The catalog entry is read as a SteelProfileIRolled, not as this type, and a result
            // of any other type makes the cast throw. Name and Catalog are those available after
            // the base constructor has run.
            SteelProfileIRolled iprof =
                (SteelProfileIRolled)(SteelProfileAdapter.Instance.GetProfile(this.Name, this.Catalog));
            if (iprof == null)
                throw new Exception("Unable to init rolled profile");

            this.h = iprof.H;
            this.b = iprof.B;
            this.tf = iprof.Tflange;
            this.tw = iprof.Tweb;
            this.r = iprof.R;
            // D is the only value read from the stream, so it must have been written by
            // GetObjectData.
            this.d = info.GetDouble("d");
        }
        #endregion
        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the version tag and D are written. The other five dimensions are restored from
            // the catalog on load.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileH2RolledVersion", "1.0");
            info.AddValue("d", this.d);
        }
        #endregion
    }
}
