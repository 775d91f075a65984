/*
 * Models a circular arch beam lying at constant y. It is stored as chord ends m_x1 and m_x2, a
 * radius, a centre (m_x0, m_z0), a chord height m_z and a sign on the square-root term. The
 * constructor derives the centre from chord and radius so both chord ends sit at height z. The X1,
 * X2, R, Y and Z setters call _regenLine to push the new end points into the base Line, then raise
 * CONeedsUpdate. GetArchPoint is the core evaluator, and GetAngle, GetChordDist, ChordToArch and
 * ArchToChord convert between chord position, angle and arc length on that circle. Each field is
 * written and restored by key during serialization.
 */
using System;
using System.Text;
using PelraNex;
using CCES_BasicStructuralElements;
using System.Runtime.Serialization;
using FenreRia;
using FenreRia.Math;
using BasicEnums;
using DalsaRo;

namespace BowStringApp.Struct
{
    /* A class of beam representing an Arch
     * */
    [Serializable]
    public class Arch : Beam, RENROTROInfo_Container
    {
        // data

        #region Data

        // precise arch center, chord and radius
        private double m_x0;
        /// <summary>
        /// Height of the circle centre: the constructor sets it to z minus sqrt(R² − (chord/2)²),
        /// so it lies at or below the chord ends.
        /// </summary>
        private double m_z0;
        private double m_x1;
        private double m_x2;
        private double m_radius;
        /// <summary>
        /// Read only by GetArchPointInclined; changing it does not rebuild the Line ends.
        /// </summary>
        private double m_inclination;

        /// <summary>
        /// Replaced with a new linked or stand-alone object at construction and whenever BeamType
        /// really changes; it is also written and restored by serialization.
        /// </summary>
        public Instant_MD_InfoBase InstantRunData;
        #endregion 

        // public

        #region Public Methods

        public double D
        {
            get
            {
                double dret = 0;
                double L = this.Length();

                // Rise above Z of the point at half of Length(). When Length() equals the chord x2
                // − x1 this is the crown, and the value is R − sqrt(R² − (chord/2)²); for chord 20
                // and R 12.5 it is 12.5 − 7.5 = 5.
                dret = GetArchPoint(L / 2).Z - this.Z;

                return dret;
            }
        }

        #endregion

        #region Public Properties

        public double Inclination
        {
            get { return m_inclination; }
            set
            {
                // Only stores the value; the Line is not rebuilt because GetArchPoint does not
                // read the inclination.
                m_inclination = value;

                CONeedsUpdate = true;
            }
        }
        /// <summary>
        /// Set to the chord midpoint at construction and by deserialization; no setter changes it.
        /// </summary>
        public double X0
        {
            get 
            { 
                return m_x0; 
            }
        }
        public double X1
        {
            get 
            {
                return m_x1; 
            }
            set
            {
                // m_x0 and m_z0 are derived in the constructor, and R and Z update m_z0. Changing
                // X1 or X2 later keeps the old centre.
                m_x1 = value;
                // The start node is re-evaluated at the new m_x1 on the old circle, so its height
                // can differ from Z, and an m_x1 farther than R from X0 gives a NaN height.
                _regenLine();
                    
                CONeedsUpdate = true;
            }
        }

        public double X2
        {
            get
            {
                return m_x2;
            }
            set
            {
                m_x2 = value;
                // The end node is re-evaluated at the new m_x2 on the old circle, as with X1.
                _regenLine();

                CONeedsUpdate = true;
            }
        }

        /// <summary>
        /// Copies the arch points at local offsets 0 and m_x2 − m_x1, that is at global x = m_x1
        /// and x = m_x2, into the Line's start and end nodes component by component, so the
        /// straight base line joins the two arch ends; call it after any change to m_x1, m_x2,
        /// m_radius, m_y, m_z or m_z0.
        /// </summary>
        private void _regenLine()
        {
            Vector3D p1 = GetArchPoint(0);
            Line.SNode.X = p1.X;
            Line.SNode.Y = p1.Y;
            Line.SNode.Z = p1.Z;

            Vector3D p2 = GetArchPoint(m_x2 - m_x1);
            Line.ENode.X = p2.X;
            Line.ENode.Y = p2.Y;
            Line.ENode.Z = p2.Z;
        }

        public double Z0
        {
            get { return m_z0; }
        }

        public double R
        {
            get
            {
                return m_radius;
            }
            set
            {
                m_radius = value;
                // Recomputes the centre height so both chord ends stay at m_z, keeping m_x0
                // unchanged; chord 20 and R 12.5 give m_z0 = m_z − 7.5, while a radius below half
                // the chord makes the square root NaN.
                m_z0 = m_z - System.Math.Sqrt(m_radius * m_radius - (m_x2 - m_x1) * (m_x2 - m_x1) / 4);
                _regenLine();

                CONeedsUpdate = true;
            }
        }
        /// <summary>
        /// Declared with new, so code holding a Beam reference reaches the base Y, not m_y; m_y is
        /// the y of every arch point, hence the Line rebuild.
        /// </summary>
        public new double Y
        {
            get
            {
                return m_y;
            }
            set
            {
                m_y = value;
                _regenLine();

                CONeedsUpdate = true;
            }
        }
        public new double Z
        {
            get
            {
                return m_z;
            }
            set
            {
                // The centre is shifted by the same amount before m_z is overwritten, so the
                // circle moves vertically with its shape unchanged; with m_z 0 and m_z0 −7.5,
                // setting Z to 2 gives m_z0 −5.5, and swapping these two lines would make the
                // shift zero.
                m_z0 += value - m_z;
                m_z = value;
                _regenLine();

                CONeedsUpdate = true;
            }
        }

        /// <summary>
        /// Multiplier on the square-root term in GetArchPoint; at its default 1 points lie on the
        /// upper half of the circle, and in this class it is assigned only by its initializer and
        /// by deserialization.
        /// </summary>
        public int Sign
        {
            get { return sign; }
        }
        public double Virtual_angle
        {
            get { return m_virtual_angle; }
            set 
            { 
                m_virtual_angle = value;
                CONeedsUpdate = true;
            }
        }

        public override BEAM_TYPE BeamType
        {
            get { return base.BeamType; }
            set
            {
                // The old value is read before base.BeamType is assigned, so setting the same type
                // keeps the existing InstantRunData object.
                bool changed = false;
                if (BeamType != value)
                    changed = true;

                base.BeamType = value;

                if (changed)
                    InitializeRunData(_priority_to_runType());
            }
        }
        #endregion

        #region Non Spatial Methods
        /// <summary>
        /// Recreates the run data for the current BeamType; whatever the previous object held is
        /// discarded.
        /// </summary>
        public void InitializeRunData()
        {
            InitializeRunData(_priority_to_runType());
        }

        private void InitializeRunData(INSTANT_MD_TYPE type)
        {
            // Only these two kinds create an object; any other INSTANT_MD_TYPE leaves
            // InstantRunData as it was.
            if (type == INSTANT_MD_TYPE.STAND_ALONE)
                InstantRunData = new StandAlone_Instant_MD_Info();
            else if (type == INSTANT_MD_TYPE.LINKED)
                InstantRunData = new Linked_Instant_MD_Info();
        }

        private INSTANT_MD_TYPE _priority_to_runType()
        {
            // Main beams get linked run data; every other beam type gets stand-alone data.
            if (BeamType == BEAM_TYPE.BS_MAIN_BEAM)
                return INSTANT_MD_TYPE.LINKED;
            else
                return INSTANT_MD_TYPE.STAND_ALONE;
        }
        #endregion // Non Spatial Methods
        #region Spatial Methods
        // get a 3d point on the arch given the x position (aproximated circle!)
        public Vector3D GetArchPoint(double xp)
        {
            //we want the y position of the beam to be constant and off the arch definition

            double x = m_x1 + xp;
            // xp is measured from m_x1, not from the centre. With chord 0..20, R 12.5 and centre
            // (10, −7.5), xp 0 gives 7.5 − 7.5 = 0 and xp 10 gives 12.5 − 7.5 = 5. A global x
            // farther than R from m_x0 gives NaN.
            double z = sign * System.Math.Sqrt(m_radius * m_radius - (x - m_x0) * (x - m_x0)) + m_z0;
            return new Vector3D(x, m_y, z);
        }

        public Vector3D GetArchPointInclined(double xp)
        {
            Vector3D ret = GetArchPoint(xp);
            // The plain arch point is handed to RotateSegment together with Inclination, the start
            // node position and the Line direction; the Line itself is left as it is.
            ret.RotateSegment(Inclination, Line.SNode.V, Line.Direction);
            return ret;
        }
        //get the distance of the chord point from the arch point position 
        // u varies between 0.0 and 1.0
        public double GetChordDist(double auser)
        {
            double ret = 0.0;
            double L = m_x2 - m_x1;

            // Half the angle the chord subtends at the centre; chord 20 and R 12.5 give asin(0.8)
            // ≈ 0.927 rad, and a half chord larger than R gives NaN.
            double angle = System.Math.Asin(L / 2 / m_radius);
            double a1 = angle * (1 - 2 * auser);
            // a1 runs linearly from +angle at auser 0 to −angle at 1. L/2 − R·sin(a1) then gives
            // the distance from m_x1 along the chord: 0, L/2 and L at auser 0, 0.5 and 1. For
            // auser 0.25 on the example it gives 10 − 12.5·0.447 ≈ 4.41.
            double b1 = L / 2 - m_radius * System.Math.Sin(a1);
            ret = b1;
            return ret;
        }
        #endregion // Spatial Methods

        #region Calculated Properties

        //restituisce la x dell'ascissa nel caso in cui si debba discretizzare l'arco in coordinate calcolate per corda anzichè per ascisse
        public double ChordToArch(double x)
        {
            // GetAngle returns degrees that fall from asin(halfchord/R) at the start to its
            // negative at the end, so angle1 − angle2 is the angle swept up to chord position x.
            double angle1 = this.GetAngle(0);
            double angle2 = this.GetAngle(x);

            double cutAngle = angle1 - angle2;
            cutAngle *= System.Math.PI / 180.0;

            // In radians times R this is the arc length; on chord 20 with R 12.5, x 10 gives
            // 53.13° → 0.927 rad → 11.59, and x 20 gives about 23.18.
            return cutAngle * this.R;
        }

        public double ArchToChord(double x)
        {
            // Length() is passed as the chord position of the end, giving the full arc. Because
            // angle is linear in arc length, GetChordDist(x / total) inverts ChordToArch: 11.59 on
            // the example maps back to chord distance 10. A zero total makes u infinite or NaN.
            double totalArch = this.ChordToArch(this.Length());
            double u = x / totalArch;
            return this.GetChordDist(u);
        }

        #endregion // Calculated Properties

        #region Static Constructors

        /// <summary>
        /// Builds a main-beam arch over [xoff, xoff + L] at z 0 with no inclination, using R =
        /// L²/(8H) + H/2; L 20 and H 5 give R 12.5 with its crown 5 above the ends. Null comes back
        /// when H is below the length tolerance or above L/2, where the constructor's centre at or
        /// below the ends would give a rise of 2R − H instead of H.
        /// </summary>
        public static Arch Generate(double xoff, double L,
            double H, double y,
            string sid, string mat,
            string name, double rotAngle, MediatorBase med)
        {
            double x1, x2, radius;

            x1 = xoff;
            x2 = xoff + L;
            radius = 0;

            if (H < FenreRia.Geometry._Decimals_Len_Tolerance || H > L/2)
                return null;

            // yeah, do the calc...
            radius = L * L / (8 * H) + H / 2;
            return new Arch(BEAM_TYPE.BS_MAIN_BEAM,
                x1, x2, radius, y, 
                sid, mat, name, rotAngle, med);
        }

        /// <summary>
        /// Same as the other overload with the span starting at x 0.
        /// </summary>
        public static Arch Generate(double L,
            double H, double y,
            string sid, string mat,
            string name, double rotAngle, MediatorBase med)
        {
            double x1, x2, radius;

            x1 = 0;
            x2 = L;
            radius = 0;

            if (H < FenreRia.Geometry._Decimals_Len_Tolerance || H > L / 2)
                return null;

            // yeah, do the calc...
            radius = L * L / (8 * H) + H / 2;
            return new Arch(BEAM_TYPE.BS_MAIN_BEAM,
                x1, x2, radius, y,
                sid, mat, name, rotAngle, med);
        }
        #endregion // Static Constructors

        #region Constructors
        /// <summary>
        /// Shorthand for the full constructor with inclination 0 and z 0.
        /// </summary>
        public Arch(BEAM_TYPE type,
            double x1, double x2, double radius,
            double y, string sid, string mat,
            string name, double rotAngle, MediatorBase med)
            : this(type, x1, x2, radius, 0, y, 0, sid, mat, name, rotAngle, med)
        {
        }

        /// <summary>
        /// Backing fields of the hiding Y and Z properties; m_z is the height of both chord ends
        /// and the reference for m_z0.
        /// </summary>
        double m_y = 0.0;
        double m_z = 0.0;

        int sign = 1;

        double m_virtual_angle = 0.0;

        // explicit constructor , with inclination
        public Arch(BEAM_TYPE type, double x1, double x2, double radius, double inclination,
            double y, double z, string sid, string mat,
            string name, double rotAngle, MediatorBase med) :
            base(type, sid, mat, new CCES_BasicStructuralElements.Node(x1, y, z), new CCES_BasicStructuralElements.Node(x2, y, z), name, rotAngle, med)
        {
            // These fields must be set before the centre and _regenLine are computed, since
            // GetArchPoint reads all of them; the base nodes built at (x1, y, z) and (x2, y, z)
            // are then overwritten with arch points.
            this.m_x1 = x1;
            this.m_x2 = x2;
            this.m_radius = radius;
            this.m_inclination = inclination;

            this.m_y = y;
            this.m_z = z;

            // build here other parameters
            double halfcord = (x2 - x1) / 2;
            this.m_x0 = x1 + halfcord;

            // h1 is the drop from the chord to the centre: chord 20 and R 12.5 give halfcord 10,
            // h1 7.5 and m_z0 = z − 7.5, while R below halfcord makes h1 NaN.
            double h1 = System.Math.Sqrt(radius * radius - halfcord * halfcord);

            this.m_z0 = z - h1;

            // need to set the line!
            _regenLine();

            // initialize run data
            InitializeRunData(_priority_to_runType());
        }

        /// <summary>
        /// Goes through the full constructor with public values, so m_x0 and m_z0 are re-derived at
        /// the chord midpoint rather than copied and can differ from the source after X1 or X2
        /// changed. Sign and Virtual_angle start at their field defaults. The copy gets new run
        /// data for its type instead of the source's object.
        /// </summary>
        public Arch(Arch inBeam) 
            : this(inBeam.BeamType, inBeam.X1, inBeam.X2, inBeam.R, inBeam.Inclination, inBeam.Y, inBeam.Z,
            inBeam.Section_ID, inBeam.Material_ID, inBeam.Name, inBeam.RotationAngle, inBeam.Mediator)
        {
            InitializeRunData(_priority_to_runType());
        }
        #endregion // Constructors

        #region Methods

        // get the angular coordinate of the 
        // specified section region in degree
        public double GetStartAngle(int section_region)
        {
            // section_region counts from 1, and RegionPosition.X is taken as the local offset from
            // m_x1; an element that is not a SectionRegion makes sr null and the next line throws.
            SectionRegion sr = SectionRegions[section_region - 1] as SectionRegion;
            return GetAngle(sr.RegionPosition.X);
        }

        public double GetEndAngle(int section_region)
        {
            // Uses the region's position plus its Length; because angles fall along the arch, a
            // positive length gives an end angle below the start angle.
            SectionRegion sr = SectionRegions[section_region - 1] as SectionRegion;
            return GetAngle(sr.RegionPosition.X + sr.Length);
        }

        // compute the angle from the local x coordinate
        public double GetAngle(double xp)
        {
            double x = m_x1 + xp;
            // asin((m_x0 − x)/R) is positive before the centre, 0 at m_x0 and negative after it;
            // on the example xp 0 gives 53.13° and xp 20 gives −53.13°, and |x − m_x0| > R gives
            // NaN.
            double angrad = System.Math.Asin((-x + m_x0) / m_radius);
            // in degrees
            return angrad * 180.0 / System.Math.PI;
        }
        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            return new Arch(this);
        }

        #endregion

        #region Serialization

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // Each key written here must match a key read in the serialization constructor; values
            // are looked up by name, so their order does not matter.
            info.AddValue("ArchVersion", "1.0");
            
            info.AddValue("InstantRunData", InstantRunData);

            info.AddValue("m_z", m_z);
            info.AddValue("m_y", m_y);
            info.AddValue("m_x0", m_x0);
            info.AddValue("m_z0", m_z0);
            info.AddValue("m_x1", m_x1);
            info.AddValue("m_x2", m_x2);
            info.AddValue("m_radius", m_radius);

            info.AddValue("sign", sign);

            info.AddValue("virtual_angle", m_virtual_angle);
            info.AddValue("m_inclination", m_inclination);
        }
        protected Arch(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Fisrt get the version
            string versn = info.GetString("ArchVersion");

            // String.Compare orders the version text by the current culture. A version sorting
            // before "1.0" skips the block and keeps the field defaults (sign 1, zeros). Inside
            // the block any missing key makes the Get calls throw SerializationException.
            if (String.Compare(versn, "1.0") >= 0)
            {
                InstantRunData = info.GetValue("InstantRunData", typeof(Instant_MD_InfoBase))
                    as Instant_MD_InfoBase;
                
                m_x0 = info.GetDouble("m_x0");
                m_z0 = info.GetDouble("m_z0");
                m_x1 = info.GetDouble("m_x1");
                m_x2 = info.GetDouble("m_x2");
                m_y = info.GetDouble("m_y");
                m_z = info.GetDouble("m_z");
                m_radius = info.GetDouble("m_radius");

                m_virtual_angle = info.GetDouble("virtual_angle");
                sign = info.GetInt32("sign");

                m_inclination = info.GetDouble("m_inclination");
            }
        }

        #endregion


    }
}
