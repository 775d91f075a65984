using System;
using System.Text;
using FenreRia;
using PelraNex;

namespace BowStringApp.Struct.Section
{
    [Serializable]
    public class SteelProfileIWelded : SteelProfileWelded, System.Runtime.Serialization.ISerializable
    {
        private double hw; //< height of the web
        private double tw; //< thickness of the web
        private double buf; //< width of upper flange
        private double blf; //< width of lower flange
        private double tuf; //< thickness of upper flange
        private double tlf; //< thickness of lower flange

        public override double GetProfileLFThick()
        {
            return tlf;
        }


        public override double GetProfileWidth()
        {
            // With buf = 46 and blf = 64 the width is 64; the narrower flange does not affect it.
            return Math.Max(buf, blf);
        } public override double GetProfileUFWidth()
        {
            // The upper flange width is reported on its own, apart from GetProfileWidth, which
            // returns the wider flange.
            return buf;
        }
        public override double GetProfileHeight()
        {
            // Must stay in step with the H property, which uses the same sum.
            return hw + tlf + tuf;
        }

        public override SteelProfile GetProfileInterpol(double len, double x)
        {
            // len and x are ignored, so the section is constant along the member.
            return Clone() as SteelProfile;
        }

        public double Hw
        {
            get
            {
                return hw;
            }
            set
            {
                hw = value;
            }
        }

        public double Tw
        {
            get
            {
                return tw;
            }
            set
            {
                tw = value;
            }
        }

        public double Buf
        {
            get
            {
                return buf;
            }
            set
            {
                buf = value;
            }
        }

        public double Blf
        {
            get
            {
                return blf;
            }
            set
            {
                blf = value;
            }
        }

        public double Tuf
        {
            get
            {
                return tuf;
            }
            set
            {
                tuf = value;
            }
        }
        public double Tlf
        {
            get
            {
                return tlf;
            }
            set
            {
                tlf = value;
            }
        }

        /// <summary>
        /// Read-only; height changes go through Hw, Tuf or Tlf.
        /// </summary>
        public double H
        {
            get
            {
                return hw + tlf + tuf;
            }
        }

        #region Constructors
        public SteelProfileIWelded(string name, double Hw, double Tw, double Buf, double Blf,
            double Tuf, double Tlf) : base(name)
        {
            hw = Hw; tw = Tw;
            buf = Buf; tuf = Tuf;
            blf = Blf; tlf = Tlf;
        }
        /// <summary>
        /// Supplies a fixed starting shape when no dimensions are given.
        /// </summary>
        public SteelProfileIWelded(string name)
            : base(name)
        {
            hw = 60;
            tw = (float)3.8;
            buf = 46;
            tuf = (float)5.2;
            blf = 64;
            tlf = (float)6.3;
        }
        #endregion

        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileIWelded)) return false;
            SteelProfileIWelded pp = p as SteelProfileIWelded;
            // All six stored values must match within the tolerance; H is not compared on its own
            // because it follows from hw, tuf and tlf.
            double tol = Geometry._Comparison_Len_Tolerance;
            if (Math.Abs(this.Hw - pp.Hw) > tol) return false;
            if (Math.Abs(this.Buf - pp.Buf) > tol) return false;
            if (Math.Abs(this.Blf - pp.Blf) > tol) return false;
            if (Math.Abs(this.Tuf - pp.Tuf) > tol) return false;
            if (Math.Abs(this.Tlf - pp.Tlf) > tol) return false;
            if (Math.Abs(this.Tw - pp.Tw) > tol) return false;
            return true;
        }

        #region Serialization

        // Deserialization constructor.  
        protected SteelProfileIWelded(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            String sVer = info.GetString("SteelProfileIWeldedVersion");
            if (String.Compare(sVer, "1.0") > 0)
            {
                throw new System.Exception("Invalid SteelProfileIWeldedVersion File Version!");
            }
            // These keys must match the ones written in GetObjectData; a missing key makes
            // SerializationInfo throw.
            hw = info.GetDouble("hw");
            tw = info.GetDouble("tw");
            buf = info.GetDouble("buf");
            tuf = info.GetDouble("tuf");
            blf = info.GetDouble("blf");
            tlf = info.GetDouble("tlf");
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            // The base data is written first, then the version and the six dimensions.
            info.AddValue("SteelProfileIWeldedVersion", "1.0");
            info.AddValue("hw", hw);
            info.AddValue("tw", tw);
            info.AddValue("buf", buf);
            info.AddValue("tuf", tuf);
            info.AddValue("blf", blf);
            info.AddValue("tlf", tlf);
        }
        #endregion

    }
}
