/*
 * Describes a rolled steel section made of I-profile dimensions plus two extra values, l and t.
 * Its outline is reported as l wide and 2·t + b high. The full constructor takes every dimension,
 * while the short one derives l and t from H and tweb. Serialization stores only l, t and a
 * version tag beside the base data. On reading, the other five dimensions are fetched again from
 * the catalog through SteelProfileAdapter by Name and Catalog, so a stored profile reopens only
 * while the catalog still lists it as a SteelProfileIRolled.
 */
using System;
using System.Runtime.Serialization;
using FenreRia;
using CCES_BasicStructuralElements;

using BowStringApp.Struct.Section;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileI2BarRolled : SteelProfileRolled, ISerializable
    {
        /// <summary>
        /// height of I_Rolled profile in [mm].
        /// </summary>
        private double h;
        /// <summary>
        /// width of I_Rolled profile in [mm].
        /// </summary>
        private double b;
        /// <summary>
        /// thickness of flange in [mm].
        /// </summary>
        private double tf;
        /// <summary>
        /// thickness of web in [mm].
        /// </summary>
        private double tw;
        /// <summary>
        /// fillet radius in [mm]
        /// </summary>
        private double r;
        /// <summary>
        /// length 1 in [mm]
        /// </summary>
        private double l;
        /// <summary>
        /// thikness of Length 1 in [mm]
        /// </summary>
        private double t;

        /// <summary>
        /// Width is l alone, not b or H.
        /// </summary>
        public override double GetProfileWidth() { return l; }
        /// <summary>
        /// Height counts t twice on top of b: with b = 100 and t = 10 the result is 120.
        /// </summary>
        public override double GetProfileHeight() { return 2 * t + b; }
        /// <summary>
        /// len and x are ignored, so every position along a member gets a clone of this profile;
        /// the as-cast yields null if Clone returns something that is not a SteelProfile.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x) { return Clone() as SteelProfile; }

        /// <summary>
        /// height of I_Rolled profile
        /// </summary>
        public double H
        {
            // None of the setters check their value, so zero or negative dimensions are accepted
            // as given.
            get { return h; }
            set { h = value; }
        }

        /// <summary>
        /// width of I_Rolled profile
        /// </summary>
        public double B
        {
            get { return b; }
            set { b = value; }
        }
        /// <summary>
        /// thickness of flange
        /// </summary>
        public double Tflange
        {
            get { return tf; }
            set { tf = value; }
        }
        /// <summary>
        /// thickness of web
        /// </summary>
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

        public double L
        {
            get { return l; }
            set { l = value; }
        }
        /// <summary>
        /// thikness of length 1
        /// </summary>
        public double T
        {
            get { return t; }
            set { t = value; }
        }

        #region constructors
        /// <summary>
        /// Parameter order puts tweb before tflange, the reverse of the property order; swapped
        /// arguments silently swap the two thicknesses.
        /// </summary>
        public SteelProfileI2BarRolled(string catalog, string name, double H,
            double B, double tweb, double tflange, double R,
            double L, double T)
            : base(catalog, name)
        {
            h = H;
            b = B;
            tf = tflange;
            tw = tweb;
            r = R;
            l = L;
            t = T;
        }
        public SteelProfileI2BarRolled(string catalog, string name, double H,
            double B, double tweb, double tflange, double R)
            : base(catalog, name)
        {
            h = H;
            b = B;
            tf = tflange;
            tw = tweb;
            r = R;
            // l defaults to 1.2 times H: H = 200 gives l = 240.
            l = 1.2 * H;
            // t takes the web thickness, so GetProfileHeight then reports b + 2·tweb.
            t = tw;
        }
        #endregion

        #region methods
        /// <summary>
        /// Returns true only for another SteelProfileI2BarRolled, or a subclass since is accepts
        /// those, whose seven dimensions each differ by no more than
        /// Geometry._Comparison_Len_Tolerance. A difference exactly equal to the tolerance still
        /// counts as equal. A null p fails the is test and returns false. Name and Catalog are not
        /// compared.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileI2BarRolled))
                return false;
            SteelProfileI2BarRolled prol = p as SteelProfileI2BarRolled;
            double prec = Geometry._Comparison_Len_Tolerance;
            if (System.Math.Abs(H - prol.H) > prec)
                return false;
            if (System.Math.Abs(B - prol.B) > prec)
                return false;
            if (System.Math.Abs(T - prol.T) > prec)
                return false;
            if (System.Math.Abs(Tflange - prol.Tflange) > prec)
                return false;
            if (System.Math.Abs(Tweb - prol.Tweb) > prec)
                return false;
            if (System.Math.Abs(L - prol.L) > prec)
                return false;
            if (System.Math.Abs(R - prol.R) > prec)
                return false;
            return true;
        }
        #endregion

        #region Serialize Deserialize

        /// <summary>
        /// The base constructor runs first and restores Name and Catalog, which the catalog lookup
        /// below depends on.
        /// </summary>
        protected SteelProfileI2BarRolled(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("SteelProfileI2BarRolledVersion");
            // Rejects any stored version that sorts after "1.0", such as "2.0"; "1.0" itself
            // passes. A missing key makes GetString throw before this check.
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileI2BarRolled File Version!");
            }

            // If the catalog has no profile with this Name and Catalog, or it is not a
            // SteelProfileIRolled, the as-cast gives null and loading fails with an exception.
            SteelProfileIRolled prof = SteelProfileAdapter.Instance.GetProfile(Name, Catalog) as SteelProfileIRolled;
            if (prof == null)
                throw new Exception("Unable to init rolled profile");

            h = prof.H;
            b = prof.B;
            tf = prof.Tflange;
            tw = prof.Tweb;
            r = prof.R;
            // l and t are the only dimensions held in the stream, so they keep their saved values
            // even when they differ from the short constructor's defaults.
            l = info.GetDouble("l");
            t = info.GetDouble("t");
        }

        /// <summary>
        /// Base data is written first. The keys below must match those the serialization
        /// constructor reads, and H, B, Tflange, Tweb and R are never written.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("SteelProfileI2BarRolledVersion", "1.0");
            info.AddValue("l", l);
            info.AddValue("t", t);
        }
        #endregion
    }
}
