using System;

using System.Text;
using System.Runtime.Serialization;

namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Welded H profile. Width and height follow the rotated axes in the sketch: the "width" is the
    /// stack of web plus both flange thicknesses, and the "height" is the wider flange.
    /// </summary>
    [Serializable]
    public class SteelProfileHWelded : SteelProfileWelded, ISerializable
    {

        #region attribute

        #region geometry

        //         _________  ___
        //         |        |  ^
        //         |        | tuf
        //         |        | buf
        //        _|        |_ v
        //       |      hw    | ^       z
        //       |            | tlf     ^
        //       |__        __| v       |
        //         |        |      y<---+

        public override double GetProfileWidth()
        {
            // With the defaults, 60 + 6.3 + 5.2 = 71.5.
            return (hw + tlf + tuf);
        }
        public override double GetProfileHeight()
        {
            return Math.Max(buf, blf);
        }

        /// <summary>
        /// The section is constant along the member, so every position returns a copy.
        /// </summary>
        public override SteelProfile GetProfileInterpol(Double len, Double x)
        {
            return Clone() as SteelProfile;
        }

        double hw;

        /// <summary>
        /// Die Breite des Profilsteges in [mm]. 
        /// </summary>
        public double Hw
        {
            get { return hw; }
            set { hw = value; }
        }

        double tw;

        /// <summary>
        /// Die Dicke des Profilsteges in [mm]. 
        /// </summary>
        public double Tw
        {
            get { return tw; }
            set { tw = value; }
        }

        double buf;

        /// <summary>
        /// Oberer ungleicher Flansch für H-Profie in [mm]. 
        /// </summary>
        public double Buf
        {
            get { return buf; }
            set { buf = value; }
        }
        double blf;

        /// <summary>
        /// Unterer Flansch für H-Profie in [mm]. 
        /// </summary>
        public double Blf
        {
            get { return blf; }
            set { blf = value; }
        }

        double tuf;

        /// <summary>
        /// Dicke des oberen ungleichen Flansches für H-Profie in [mm]. 
        /// </summary>
        public double Tuf
        {
            get { return tuf; }
            set { tuf = value; }
        }
        double tlf;

        /// <summary>
        /// Dicke des unteren Flansches für H-Profie in [mm]. 
        /// </summary>
        public double Tlf
        {
            get { return tlf; }
            set { tlf = value; }
        }

        public double H
        {
            get { return (hw + tlf + tuf); }
        }




        #endregion


        #endregion

        #region Konstruktor
        /// <summary>
        /// Erzeugt ein H-Profil 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="Hw">Stegbreite des Profils</param>
        /// <param name="Tw">StegDicke</param>
        /// <param name="Buf">obere Flanschbreite</param>
        /// <param name="Blf">untere Flanschbreite</param>
        /// <param name="Tuf">Dicke des oberen Flansches</param>
        /// <param name="Tlf">Dicke des unteren Flansches</param>
        public SteelProfileHWelded(string name, double Hw, double Tw, double Buf, double Blf, double Tuf, double Tlf)
            : base(name)
        {
            hw = Hw;
            tw = Tw;
            buf = Buf;
            tuf = Tuf;
            blf = Blf;
            tlf = Tlf;
        }

        /// <summary>
        /// Erzeugt ein neues H-Profil mit Dummy-Geometrie
        /// </summary>
        /// <param name="name"></param>
        public SteelProfileHWelded(string name)
            : base(name)
        {
            hw = 60;
            // These float literals are widened to double, so values such as 3.8f are stored as
            // slightly different doubles.
            tw = 3.8f;
            buf = 46;
            tuf = 5.2f;
            blf = 64;
            tlf = 6.3f;
        }

        #endregion


        /// <summary>
        /// Dimensions are compared within the shared geometric length tolerance, not by exact
        /// equality.
        /// </summary>
        public override bool DimEquals(SteelProfile p)
        {
            if (!(p is SteelProfileHWelded))
                return false;
            else
            {
                SteelProfileHWelded hw = p as SteelProfileHWelded;
                double tol = FenreRia.Geometry._Comparison_Len_Tolerance;

                if (Math.Abs(Hw - hw.Hw) > tol)
                    return false;
                else if (Math.Abs(Buf - hw.Buf) > tol)
                    return false;
                else if (Math.Abs(Blf - hw.Blf) > tol)
                    return false;
                else if (Math.Abs(Tuf - hw.Tuf) > tol)
                    return false;
                else if (Math.Abs(Tlf - hw.Tlf) > tol)
                    return false;
                else if (Math.Abs(Tw - hw.Tw) > tol)
                    return false;
                else
                    return true;
            }
        }


        /// <summary>
        /// Werden Ix und Iy vertauscht dann muss es true sein.
        /// </summary>
        /// <returns></returns>
        public override bool Rotated90()
        {
            return true;
        }


        #region ISerializable Members

        /// <summary>
        /// A newer version is rejected. Older versions are read with the same keys.
        /// </summary>
        protected SteelProfileHWelded(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String version = info.GetString("SteelProfileHWeldedVersion");
            if (String.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid SteelProfileHWeldedVersion File Version!");
            }
            hw = info.GetDouble("hw");
            tw = info.GetDouble("tw");
            buf = info.GetDouble("buf");
            tuf = info.GetDouble("tuf");
            blf = info.GetDouble("blf");
            tlf = info.GetDouble("tlf");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileHWeldedVersion", "1.0");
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
