/*
 * Concrete cross-section shapes that report height, upper width and cover, serialize with
 * per-class version markers, and let a visitor turn them into outline points. ConcreteProfileORTH
 * and ConcreteProfileTAU hold plain doubles. Every property write in them goes through setIfValid,
 * which keeps the new value only if the whole shape still passes that class's assertValid check.
 * Each serialization constructor runs the base constructor first, so the base keys (version and
 * Name) and the subclass keys share one SerializationInfo. _Obsolete_ConcreteProfileAdapter runs
 * ConcreteProfileVisitor in centred mode on a profile. It shifts the outline into non-negative
 * coordinates and derives area, first moments and second-moment sums from it once, at
 * construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.IO;

using PelraNex;


namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Base shape: the three profile queries throw NotImplementedException here and are overridden
    /// by the shaped subclasses, so only Name, ToString, serialization, Clone and Accept work on a
    /// plain instance.
    /// </summary>
    [Serializable]
    public class ConcreteProfile : ISerializable,IVisitorHost
    {
        string m_name;

        #region profile data
        public virtual double ProfileHeight()
        {
            throw new NotImplementedException();
        }

        public virtual double ProfileUpperWidth()
        {
            throw new NotImplementedException();
        }

        public virtual double ProfileCover()
        {
            throw new NotImplementedException();
        }
        #endregion

        public string Name
        {
            get { return m_name; }
            set
            {
                m_name = value;
            }
        }

        public ConcreteProfile(string name)
        { m_name = name; }


        public override string ToString()
        {
            return m_name;
        }


        #region ISerializable Members

        /// <summary>
        /// Versions are compared as strings against "1.0": one sorting after it throws, "1.0" reads
        /// Name, and one sorting before it leaves m_name null. Subclass deserialization
        /// constructors call this first.
        /// </summary>
        protected ConcreteProfile(SerializationInfo info, StreamingContext context)
        {
            string _Version = info.GetString("ConcreteProfileVersion");
            if (String.Compare(_Version, "1.0") > 0)
            {
                throw new Exception("Invalid ConcreteProfile File Version!");
            }
            else if (String.Compare(_Version, "1.0") >=0 )
            {
                m_name = info.GetString("Name");
            }
        }

        /// <summary>
        /// Subclass overrides call this first and then add their own keys, so key names must stay
        /// distinct across the hierarchy.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ConcreteProfileVersion", "1.0");
            info.AddValue("Name", m_name);
        }


        #endregion

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone keeps the runtime type, so cloning a ConcreteProfileORTH or
        /// ConcreteProfileTAU yields that subclass with all its doubles copied; the cast only
        /// narrows the static type.
        /// </summary>
        public object Clone()
        {
            return (ConcreteProfile)MemberwiseClone();
        }

        #endregion

        #region IVisitorHost Members

        /// <summary>
        /// An argument that is not a VisitorBase fails the cast with InvalidCastException;
        /// ConcreteProfileVisitor then chooses the outline builder by this profile's runtime type.
        /// </summary>
        public void Accept(Object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }

        #endregion

        /// <summary>
        /// Subclasses override this to compare geometry only; on the base type it throws.
        /// </summary>
        public virtual bool DimEquals(object ob) { throw new Exception("forgot to implement"); }


    }




    #region ortho dominating profile; from old implementations
    /// <summary>
    /// Rectangular profile of width by height with a concrete cover. The setters keep 2 * cover
    /// &lt;= width and 2 * cover &lt;= height, while the constructors and the deserializer assign
    /// fields directly without that check.
    /// </summary>
    [Serializable]
    public class ConcreteProfileORTH:ConcreteProfile,ISerializable
    {
        double width;
        double height;
        double cover;

        /// <summary>
        /// Shared by both constructors and by deserialization of pre-1.1 data, which stored no
        /// cover; it sets only cover and leaves width and height to the caller.
        /// </summary>
        private void _defaultVals()
        {
            cover = 25;
        }


        public override double ProfileHeight()
        {
            return height;
        }

        public override double ProfileCover()
        {
            return cover; 
        }

        public override double ProfileUpperWidth()
        {
            return width;
        }

        #region getter, setter

        public double Width
        {
            get { return width; }
            set
            {
                setIfValid(ref width, value);
            }
        }

        public double Cover
        {
            get { return cover; }
            set
            {
                setIfValid(ref cover, value);
            }
        }

        public double Height
        {
            get { return height; }
            set
            {
                setIfValid(ref height, value);
            }
        }
        /// <summary>
        /// Writes first and then validates the whole object, because assertValid reads the fields
        /// rather than taking the candidate value. A rejected value is rolled back with no
        /// exception. Example with 86 by 60 and cover 25: Cover = 31 gives 62 &gt; 60, so cover
        /// returns to 25; Height = 40 gives 50 &gt; 40 and is undone as well.
        /// </summary>
        private void setIfValid(ref double destination,double value)
        {
            double oldValue = destination;
            destination = value;
            if (!assertValid())
                destination = oldValue;
        }
        
        private bool assertValid()
        {
            if (2 * cover > width)
                return false;
            else if (2 * cover > height)
                return false;
            else
                return true;
        }
        #endregion


        /// <summary>
        /// h and w are stored unchecked and cover becomes 25, so with h or w below 50 every later
        /// setter call is rolled back unless it makes both checks pass.
        /// </summary>
        public ConcreteProfileORTH(string name, double h, double w)
            : base(name)
        {
            height = h;
            width = w;
            _defaultVals();
        }

        /// <summary>
        /// Defaults are 86 wide by 60 high with cover 25, which passes the check (50 &lt;= 60).
        /// </summary>
        public ConcreteProfileORTH(string name)
            : base(name)
        {
            height = 60;
            width = 86;
            _defaultVals();
        }

        #region ISerializable Members

        /// <summary>
        /// Version "1.0" data has height and width but no cover, so cover falls back to 25; "1.1"
        /// also reads cover; anything sorting after "1.1" throws. The base constructor has already
        /// read Name.
        /// </summary>
        protected ConcreteProfileORTH(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string _Version = info.GetString("ConcreteProfileORTHVersion");
            if (String.Compare(_Version, "1.1") > 0)
            {
                throw new Exception("Invalid ConcreteProfileORTHVersion File Version!");
            }
            else
            {
                height = info.GetDouble("height");       
                width = info.GetDouble("width");
                if (String.Compare(_Version, "1.1") >= 0)
                {
                    cover = info.GetDouble("cover");
                }
                else
                {
                    _defaultVals();
                }
            }
        }

        /// <summary>
        /// Always writes version "1.1" with all three fields, so data written here is read back
        /// without the cover fallback.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ConcreteProfileORTHVersion", "1.1");
            info.AddValue("height", height);     
            info.AddValue("width", width);
            info.AddValue("cover", cover);
        }


        #endregion

        #region functions
        /// <summary>
        /// The null checks inside Equals cannot help here. With c1 null, object.Equals settles the
        /// result before c1.Equals is reached.
        /// </summary>
        public static bool operator ==(ConcreteProfileORTH c1, ConcreteProfileORTH c2)
        {
            return object.Equals(c1, c2);
        }

        public static bool operator !=(ConcreteProfileORTH c1, ConcreteProfileORTH c2)
        {
            return !object.Equals(c1, c2);
        }

        /// <summary>
        /// Equal means the same subclass and identical height, width and cover by exact double
        /// comparison; Name is not compared, so differently named profiles with equal dimensions
        /// are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((object)this == null && obj == null)
                return true;
            else if ((object)this == null)
                return false;
            else if (obj == null)
                return false;
            else if (obj is ConcreteProfileORTH)
            {
                ConcreteProfileORTH p = obj as ConcreteProfileORTH;
                if (p.height != height)
                    return false;
                else if (p.width != width)
                    return false;
                else if (p.cover != cover)
                    return false;
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Like Equals but ignores cover, so profiles differing only in cover are dimensionally
        /// equal.
        /// </summary>
        public override bool DimEquals(object obj)
        {
            if (obj is ConcreteProfileORTH)
            {
                ConcreteProfileORTH p = obj as ConcreteProfileORTH;
                if (p.height != height)
                    return false;
                else if (p.width != width)
                    return false;
                else
                    return true;
            }
            else
                return false;
        }
        #endregion
    }
    #endregion

    #region tau profile; from old implementations
    /// <summary>
    /// Profile with total height h, an upper width bw (what ProfileUpperWidth returns) and a full
    /// lower width bf over depth hf. b2 is the overhang on one side; the other overhang, B1, has no
    /// field and is derived as bf - bw - b2. The setters keep h &gt;= hf and 2 * cover no greater
    /// than bw, hf, h and bf.
    /// </summary>
    [Serializable]
    public class ConcreteProfileTAU:ConcreteProfile,ISerializable
    {
        double bw;
        double h;
        double bf;
        double b2;
        double hf;
        double cover;

        private void _defaultVals()
        {
            cover = 25;
        }

        public override double ProfileHeight()
        {
            return h;
        }

        public override double ProfileUpperWidth()
        {
            return bw; 
        }

        public override double ProfileCover()
        {
            return cover;
        }

        #region getter, setter

        public double Cover
        {
            get { return cover; }
            set
            {
                setIfValid(ref cover, value);
            }
        }

        public double Bw
        {
            get { return bw; }
            set
            {
                setIfValid(ref bw, value);
            }
        }


        public double H
        {
            get { return h; }
            set
            {
                setIfValid(ref h, value);
            }
        }

        public double Bf
        {
            get { return bf; }
            set
            {
                setIfValid(ref bf, value);
            }
        }

        public double B2
        {
            get { return b2; }
            set
            {
                setIfValid(ref b2, value);
            }
        }

        public double B1
        {
            // With the defaults this is 600 - 200 - 50 = 350.
            get { return bf - bw - b2; }
            set
            {
                // Setting B1 moves b2 and keeps bf and bw fixed: B1 = 100 with the defaults stores
                // b2 = 600 - 200 - 100 = 300, subject to the same validation as the other setters.
                double newB2 = bf - bw - value;
                setIfValid(ref b2, newB2);
            }
        }

        public double Hf
        {
            get { return hf; }
            set
            {
                setIfValid(ref hf, value);
            }
        }

        /// <summary>
        /// Same write, validate and roll back pattern as ConcreteProfileORTH; a rejected value is
        /// dropped without notice.
        /// </summary>
        private void setIfValid(ref double destination, double value)
        {
            double oldValue = destination;
            destination = value;
            if (!assertValid())
                destination = oldValue;
        }


        /// <summary>
        /// Tests the whole shape, not just the changed field. With the defaults (h 400, hf 300, bw
        /// 200, bf 600, cover 25) every test passes; setting Hf = 450 fails h &lt; hf and is
        /// undone.
        /// </summary>
        private bool assertValid()
        {
            if (h < hf)
                return false;
            else if (2 * cover > bw)
                return false;
            else if (2 * cover > hf)
                return false;
            else if (2 * cover > h)
                return false;
            else if (2 * cover > bf)
                return false;

            return true;
        }
        #endregion

        /// <summary>
        /// Parameter order is bm (stored as bf), bw, b2, h, hf; none is validated, and cover is set
        /// to 25.
        /// </summary>
        public ConcreteProfileTAU(string name, double bm, double bw, double b2, double h, double hf)
            : base(name)
        {
            bf = bm;
            this.bw = bw;
            this.b2 = b2;
            this.h = h;
            this.hf = hf;
            _defaultVals();
        }

        /// <summary>
        /// Defaults give a lower part 600 wide and 300 deep under an upper part 200 wide, total
        /// height 400, with b2 = 50 and hence B1 = 350.
        /// </summary>
        public ConcreteProfileTAU(string name)
            : base(name)
        {
            bf = 600;
            bw = 200;
            b2 = 50;
            h = 400;
            hf = 300;
            _defaultVals();
        }

        #region ISerializable Members

        /// <summary>
        /// Same scheme as ConcreteProfileORTH: data before "1.1" has no cover and gets 25, and
        /// versions sorting after "1.1" throw.
        /// </summary>
        protected ConcreteProfileTAU(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string _Version = info.GetString("ConcreteProfileTAUVersion");
            if (String.Compare(_Version, "1.1") > 0)
            {
                throw new Exception("Invalid ConcreteProfileTAUVersion File Version!");
            }
            else
            {
                bf = info.GetDouble("bf");
                bw = info.GetDouble("bw");
                b2 = info.GetDouble("b2");
                h = info.GetDouble("h");
                hf = info.GetDouble("hf");
                if (String.Compare(_Version, "1.1") >= 0)
                {
                    cover = info.GetDouble("cover");
                }
                else
                    _defaultVals();
            }
        }

        /// <summary>
        /// The reader fetches values by key name, so the order of these calls does not matter.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ConcreteProfileTAUVersion", "1.1");
            info.AddValue("bf", bf);
            info.AddValue("b2", b2);
            info.AddValue("bw", bw);
            info.AddValue("h", h);
            info.AddValue("hf", hf);
            info.AddValue("cover", cover);
        }
        #endregion

        #region functions
        public static bool operator ==(ConcreteProfileTAU c1, ConcreteProfileTAU c2)
        {
            return object.Equals(c1, c2);
        }

        public static bool operator !=(ConcreteProfileTAU c1, ConcreteProfileTAU c2)
        {
            return !object.Equals(c1, c2);
        }

        /// <summary>
        /// Exact comparison of all five dimensions plus cover; Name is ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((object)this == null && obj == null)
                return true;
            else if ((object)this == null)
                return false;
            else if (obj == null)
                return false;
            else if (obj is ConcreteProfileTAU)
            {
                ConcreteProfileTAU p = obj as ConcreteProfileTAU;
                if (p.h != h)
                    return false;
                else if (p.hf != hf)
                    return false;
                else if (p.bw != bw)
                    return false;
                else if (p.bf != bf)
                    return false;
                else if (p.b2 != b2)
                    return false;
                else if (p.Cover != Cover)
                    return false;
                else
                    return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Dimensions only; cover is left out, unlike Equals.
        /// </summary>
        public override bool DimEquals(object obj)
        {
            if (obj is ConcreteProfileTAU)
            {
                ConcreteProfileTAU p = obj as ConcreteProfileTAU;
                if (p.h != h)
                    return false;
                else if (p.hf != hf)
                    return false;
                else if (p.bw != bw)
                    return false;
                else if (p.bf != bf)
                    return false;
                else if (p.b2 != b2)
                    return false;

                return true;
            }
            else
                return false;
        }
        #endregion

        /// <summary>
        /// Metod für das zentrieren des profils bei instationären berechnungen
        /// </summary>
        public void Centralize() {
            // Makes both overhangs equal: with bf 600 and bw 200, b2 becomes 200 and B1 is also
            // 200. It writes the field directly, without assertValid.
            b2 = (bf - bw) / 2;
        }
    }
    #endregion


    #region _Obsolete_ConcreteProfileAdapter

    /// <summary>
    /// Computes section values from a profile's visitor outline once, in the constructor; later
    /// changes to the profile are not seen until a new adapter is built.
    /// </summary>
    public class _Obsolete_ConcreteProfileAdapter
    {

        /// <summary>
        /// Cached by generate(): Ax the area, Ay and Az the first moments, Iy and Iz the second
        /// moments, Ix the mixed y-z sum, and h the profile height.
        /// </summary>
        double Ax, Ay, Az, Ix, Iy, Iz, h;
        ConcreteProfile _profile;

        /// <summary>
        /// Outline vertices without the closing duplicate, shifted so that no coordinate is
        /// negative; Ycoor takes each point's X and Zcoor its Y.
        /// </summary>
        double[] Ycoor;
        double[] Zcoor;


        public _Obsolete_ConcreteProfileAdapter(ConcreteProfile inprof)
        {
            _profile = inprof;
            generate();
        }

        private void generate()
        {
            h = Ax = Ay = Az = Ix = Iy = Iz = 0;

            // On a plain ConcreteProfile this throws, since ProfileHeight is not overridden there.
            h = _profile.ProfileHeight();
            ConcreteProfileVisitor v = new ConcreteProfileVisitor(true);
            v.Visit(_profile);
            System.Collections.Generic.IList<CalveVia.Point2D.Point2D> _data = v.GeneratedData;
            // Every outline the visitor builds ends by repeating its first point, so Count - 1
            // drops that duplicate; the formulas below close the polygon themselves with a
            // last-to-first term.
            int lenOfArray = _data.Count - 1;
            Ycoor = new double[lenOfArray];
            Zcoor = new double[lenOfArray];

            // Starting the minima at 0 means only negative coordinates cause a shift.
            double MinY = 0;
            double MinZ = 0;

            for (int i = 0; i < lenOfArray; i++)
            {
                Ycoor[i] = _data[i].X;
                Zcoor[i] = _data[i].Y;
                if (Ycoor[i] < MinY)
                    MinY = Ycoor[i];
                if (Zcoor[i] < MinZ)
                    MinZ = Zcoor[i];
            }

            // When either minimum is negative, both axes are shifted, the other one by zero if its
            // minimum is 0. Example: the default 86 by 60 rectangle in centred mode spans (-43,
            // -30) to (43, 30) and ends up spanning (0, 0) to (86, 60).
            for (int i = 0; i < lenOfArray; i++)
            {
                if (MinY < 0 || MinZ < 0)
                {
                    Ycoor[i] += System.Math.Abs(MinY);
                    Zcoor[i] += System.Math.Abs(MinZ);
                }
            }
            // Each calculation reads only Ycoor and Zcoor and writes its own fields, so their
            // order does not matter.
            _calculateSectionArea();
            _calculateAyz();
            _calculateI();
        }

        /// <summary>
        /// Attributes without a case here return 0 rather than throwing.
        /// </summary>
        public double GetProfileAttribute(ProfileAttribute attribute)
        {
            switch (attribute)
            {
                case ProfileAttribute.Ax:
                    return Ax;

                case ProfileAttribute.Ay:
                    return Ay;

                case ProfileAttribute.Az:
                    return Az;

                case ProfileAttribute.h:
                    return h;

                case ProfileAttribute.Ix:
                    return Ix;

                case ProfileAttribute.Iy:
                    return Iy;

                case ProfileAttribute.Iz:
                    return Iz;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Shoelace-style edge sums. S is twice the signed area, and a negative S means the points
        /// run clockwise, so both moments are negated. For the shifted 86 by 60 rectangle S =
        /// -10320, giving Ay = 5160 * 43 = 221880 and Az = 5160 * 30 = 154800, taken about the
        /// shifted origin.
        /// </summary>
        private void _calculateAyz()
        {
            int lenY = Ycoor.Length;

            double asyy = 0;
            double asyz = 0;
            double S = 0;
            for (int i = 0; i < lenY - 1; i++)
            {
                S = S + ((Ycoor[i]) * (Zcoor[i + 1]) - (Ycoor[i + 1]) * (Zcoor[i]));
                asyy = asyy + (1.0 / 6) * ((Ycoor[i] + Ycoor[i + 1]) * (Ycoor[i] * Zcoor[i + 1] - Ycoor[i + 1] * Zcoor[i]));
                asyz = asyz + (1.0 / 6) * ((Zcoor[i] + Zcoor[i + 1]) * (Ycoor[i] * Zcoor[i + 1] - Ycoor[i + 1] * Zcoor[i]));
            }
            // Closing edge from the last vertex back to the first, which the loop does not cover.
            S = S + ((Ycoor[lenY - 1]) * (Zcoor[0]) - (Ycoor[0]) * (Zcoor[lenY - 1]));
            asyy = asyy + (1.0 / 6) * ((Ycoor[lenY - 1] + Ycoor[0]) * (Ycoor[lenY - 1] * Zcoor[0] - Ycoor[0] * Zcoor[lenY - 1]));
            asyz = asyz + (1.0 / 6) * ((Zcoor[lenY - 1] + Zcoor[0]) * (Ycoor[lenY - 1] * Zcoor[0] - Ycoor[0] * Zcoor[lenY - 1]));

            if (S < 0)
            {
                asyy = -asyy;
                asyz = -asyz;
            }
            Ay = asyy;
            Az = asyz;
        }

        /// <summary>
        /// Half the shoelace sum, made positive so that vertex orientation does not matter; the
        /// shifted 86 by 60 rectangle gives |-10320 / 2| = 5160.
        /// </summary>
        private void _calculateSectionArea()
        {
            int lenY = Ycoor.Length;
            double _temp = 0;
            for (int i = 0; i < lenY - 1; i++)
            {
                _temp = _temp + 0.5 * ((Ycoor[i]) * (Zcoor[i + 1]) - (Ycoor[i + 1]) * (Zcoor[i]));
            }
            _temp = _temp + 0.5 * ((Ycoor[lenY - 1]) * (Zcoor[0]) - (Ycoor[0]) * (Zcoor[lenY - 1]));
            if (_temp < 0)
                _temp = System.Math.Abs(_temp);
            Ax = _temp;
        }

        /// <summary>
        /// Polygon sums for the second moments: Iy weighted by z, Iz by y, and Izp by a mixed y-z
        /// term. Results are about the shifted origin, not the centroid; for the 86 by 60 rectangle
        /// Iy = 86 * 60^3 / 3 = 6192000. The locals shadow the fields of the same names, hence the
        /// this. copies at the end.
        /// </summary>
        private void _calculateI()
        {
            int lenY = Ycoor.Length;

            double Ix = 0;
            double Iy = 0;
            double Iz = 0;
            double Izp = 0;
            double S = 0;

            for (int i = 0; i < lenY - 1; i++)
            {
                S = S + ((Ycoor[i]) * (Zcoor[i + 1]) - (Ycoor[i + 1]) * (Zcoor[i]));
                Iy = Iy + ((1.0 / 12) * (Math.Pow(Zcoor[i], 2) + Zcoor[i] * Zcoor[i + 1] + Math.Pow(Zcoor[i + 1], 2)) * (Ycoor[i] * Zcoor[i + 1] - Ycoor[i + 1] * Zcoor[i]));
                Iz = Iz + ((1.0 / 12) * (Math.Pow(Ycoor[i], 2) + Ycoor[i] * Ycoor[i + 1] + Math.Pow(Ycoor[i + 1], 2)) * (Ycoor[i] * Zcoor[i + 1] - Ycoor[i + 1] * Zcoor[i]));
                Izp = Izp + ((1.0 / 24) * (((Ycoor[i] * Zcoor[i + 1]) + (2 * Ycoor[i] * Zcoor[i])
                    + (2 * Ycoor[i + 1] * Zcoor[i + 1]) + (Ycoor[i + 1] * Zcoor[i])) * (Ycoor[i] * Zcoor[i + 1]
                    - Ycoor[i + 1] * Zcoor[i])));
            }
            S = S + ((Ycoor[lenY - 1]) * (Zcoor[0]) - (Ycoor[0]) * (Zcoor[lenY - 1]));
            Iy = Iy + ((1.0 / 12) * (Math.Pow(Zcoor[lenY - 1], 2) + Zcoor[lenY - 1] * Zcoor[0] + Math.Pow(Zcoor[0], 2)) * (Ycoor[lenY - 1] * Zcoor[0] - Ycoor[0] * Zcoor[lenY - 1]));
            Iz = Iz + ((1.0 / 12) * (Math.Pow(Ycoor[lenY - 1], 2) + Ycoor[lenY - 1] * Ycoor[0] + Math.Pow(Ycoor[0], 2)) * (Ycoor[lenY - 1] * Zcoor[0] - Ycoor[0] * Zcoor[lenY - 1]));
            Izp = Izp + ((1.0 / 24) * (((Ycoor[lenY - 1] * Zcoor[0]) + (2 * Ycoor[lenY - 1] * Zcoor[lenY - 1])
                    + (2 * Ycoor[0] * Zcoor[0]) + (Ycoor[0] * Zcoor[lenY - 1])) * (Ycoor[lenY - 1] * Zcoor[0]
                    - Ycoor[0] * Zcoor[lenY - 1])));

            // Same orientation rule as in _calculateAyz: a clockwise outline flips all three sums.
            if (S < 0)
            {
                Iy = -Iy;
                Iz = -Iz;
                Izp = -Izp;
            }
            // Ix receives the mixed y-z sum Izp.
            Ix = Izp;
            this.Ix = Ix;
            this.Iy = Iy;
            this.Iz = Iz;
        }
    }
    #endregion
}
