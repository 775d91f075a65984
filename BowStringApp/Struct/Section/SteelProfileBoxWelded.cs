/*
 * Describes a welded section given directly by seven dimensions: Bf1, Bf2, Tf1, Tf2, Tw, D and H.
 * Its reported width is the larger of Bf1 and Bf2, its height is H, and interpolation along a
 * member returns an unchanged copy. All seven values are written to the serialized data under
 * short keys after a version tag, and the deserializing constructor reads them back by those same
 * keys. DimEquals checks each of the seven values against the shared length tolerance.
 */
using System;
using System.Text;
using FenreRia;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileBoxWelded : SteelProfileWelded, ISerializable
    {
        double bf1;
        double bf2;
        double tf1;
        double tf2;
        double h;
        double tw;
        double d;

        /// <summary>
        /// Takes the larger of bf1 and bf2. With the name-only defaults of 1000 and 6000, the width
        /// is 6000.
        /// </summary>
        public override double GetProfileWidth()
        {
            return Math.Max(bf1,bf2);
        }

        /// <summary>
        /// Returns h alone; tf1, tf2 and d are not added to it.
        /// </summary>
        public override double GetProfileHeight()
        {
            return h;
        }

        /// <summary>
        /// The arguments len and x are ignored, and a plain copy is returned.
        /// </summary>
        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            return Clone() as SteelProfile;
        }

        public double Bf1
        {
            get { return bf1; }
            set { bf1 = value; }
        }

        public double Bf2
        {
            get { return bf2; }
            set { bf2 = value; }
        }

        public double Tf1
        {
            get { return tf1; }
            set { tf1 = value; }
        }

        public double Tf2
        {
            get { return tf2; }
            set { tf2 = value; }
        }

        public double H
        {
            get { return h; }
            set { h = value; }
        }

        public double Tw
        {
            get { return tw; }
            set { tw = value; }
        }

        public double D
        {
            get { return d; }
            set { d = value; }
        }
        /// <summary>
        /// The parameter order (Bf1, Bf2, Tf1, Tf2, Tw, D, H) differs from the field order and puts
        /// H last. Callers passing values by position must follow this signature.
        /// </summary>
        public SteelProfileBoxWelded(string name, double Bf1, double Bf2, double Tf1, double Tf2, double Tw, double D, double H)
            : base(name)
        {
            this.bf1 = Bf1;
            this.bf2 = Bf2;
            this.tf1 = Tf1;
            this.tf2 = Tf2;
            this.h = H;
            this.tw = Tw;
            this.d = D;
        }

        /// <summary>
        /// Null or another profile type gives false. Otherwise the method returns false on the
        /// first of the seven dimensions whose difference exceeds the tolerance. A difference equal
        /// to the tolerance still matches, and the name is not compared.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileBoxWelded))
                return false;
            SteelProfileBoxWelded t = p as SteelProfileBoxWelded;
            double tolerance = FenreRia.Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.Bf1 - t.Bf1) > tolerance)
                return false;
            if (Math.Abs(this.Bf2 - t.Bf2) > tolerance)
                return false;
            if (Math.Abs(this.Tf1 - t.Tf1) > tolerance)
                return false;
            if (Math.Abs(this.Tf2 - t.Tf2) > tolerance)
                return false;
            if (Math.Abs(this.Tw - t.Tw) > tolerance)
                return false;
            if (Math.Abs(this.D - t.D) > tolerance)
                return false;
            if (Math.Abs(this.H - t.H) > tolerance)
                return false;
            return true;
        }
        /// <summary>
        /// Fallback dimensions used when only a name is given. With these values the width is 6000
        /// and the height is 1500.
        /// </summary>
        public SteelProfileBoxWelded(string name) : base(name)
        {
            bf1=1000; 
            bf2=6000; 
            tf1=30;
            tf2=67; 
            h=1500;
            tw=33; 
            d=344;
        }

        #region De-Serialization

        protected SteelProfileBoxWelded(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Any version tag sorting after "1.0" is rejected before reading. A key missing from
            // the stream makes GetString or GetDouble throw.
            string strVersion = info.GetString("SteelProfileBoxWeldedVersion");
            if (string.Compare(strVersion, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileBoxWeldedVersion File Version!");
            }
            this.bf1 = info.GetDouble("bf1");
            this.bf2 = info.GetDouble("bf2");
            this.tf1 = info.GetDouble("tf1");
            this.tf2 = info.GetDouble("tf2");
            this.tw = info.GetDouble("tw");
            this.h = info.GetDouble("h");
            this.d = info.GetDouble("d");
        }
        #endregion
        #region Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data goes first. Each key below must match the corresponding GetDouble key
            // in the deserializing constructor.
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileBoxWeldedVersion", "1.0");
            info.AddValue("bf1", this.bf1);
            info.AddValue("bf2", this.bf2);
            info.AddValue("tf1", this.tf1);
            info.AddValue("tf2", this.tf2);
            info.AddValue("tw", this.tw);
            info.AddValue("h", this.h);
            info.AddValue("d", this.d);
        }
        #endregion
    }
}
