using System;

using System.Text;
using CCES_BasicStructuralElements;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.CompilerServices;

namespace CCES_BasicStructuralElements
{
    /// <summary>
    /// Defines the degrees of freedom and the forces corresponding.
    ///<para> Dx=false, Reaction_x=0 is a free degree of freedom</para>
    ///<para> Dx=false, Reaction_x=Kx is a spring with value Kx</para>
    ///<para>Dx=true, Reaction_x=0 is a total restriction</para>
    ///<para>Dx=true, Reaction_x=Kx is a pre-displacement Dx=Kx and reaction in the pre-displacement degree of freedom</para>
    /// </summary>
    [Serializable]
    public class Constraint : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// The parameterless constructor gives a fully fixed support, all six degrees restrained
        /// with zero spring values, not a free one.
        /// </summary>
        public Constraint()
            : this(true, true, true, true, true, true)
        {
            
        }

        public Constraint(bool dx, bool dy, bool dz, bool rx, bool ry, bool rz, double kdx, double kdy, double kdz, double krx, double kry, double krz)
        {
            this.dx = dx;
            this.dy = dy;
            this.dz = dz;
            this.rx = rx;
            this.ry = ry;
            this.rz = rz;

            this.kdx = kdx;
            this.kdy = kdy;
            this.kdz = kdz;
            this.krx = krx;
            this.kry = kry;
            this.krz = krz;
        }

        public Constraint(bool dx, bool dy, bool dz, bool rx, bool ry, bool rz)
            : this(dx, dy, dz, rx, ry, rz, 0, 0, 0, 0, 0, 0)
        {


        }
        private double kdx;
        private double kdy;
        private double kdz;
        private double krx;
        private double kry;
        private double krz;

        public double Krz
        {
            get { return krz; }
            // The spring value is only accepted while the rotation about z is free; on a
            // restrained degree the assignment is silently ignored and the old value stays.
            set { if (!rz) krz = value; }
        }

        public double Kry
        {
            get { return kry; }
            set { if (!ry) kry = value; }
        }

        public double Krx
        {
            get { return krx; }
            set { if (!rx) krx = value; }
        }

        public double Kdz
        {
            get { return kdz; }
            set { if (!dz) kdz = value; }
        }

        public double Kdy
        {
            get { return kdy; }
            set { if (!dy) kdy = value; }
        }

        public double Kdx
        {
            get { return kdx; }
            set { if (!dx) kdx = value; }
        }

        private bool dx;
        private bool dy;
        private bool dz;
        private bool rx;
        private bool ry;
        private bool rz;

        #region Constraint Constructors
        public bool Dx
        {
            get { return dx; }
            // Restraining a degree always discards its spring value, so setting Dx back to false
            // afterwards leaves Kdx at zero.
            set { dx = value; if (dx) kdx = 0; } //Si Dx es verdadero entonces KDx es 0, no hay valor de muelle.
        }

        public bool Dy
        {
            get { return dy; }
            // Si Dy es verdadero entonces KDy es 0, no hay valor de muelle.
            set { dy = value; if (dy) kdy = 0; }
        }

        public bool Dz
        {
            get { return dz; }
            set { dz = value; if (dz) kdz = 0; } //Si Dz es verdadero entonces KDZ es 0: valor de muelle.
        }

        public bool Rx
        {
            get { return rx; }
            set { rx = value; if (rx) krx = 0; } //: Si Rx es verdadero entonces KRx es 0: estó es para giro alrededor del eje x.
        }

        public bool Ry
        {
            get { return ry; }
            set { ry = value; if (ry) kry = 0; } //: Si Ry es verdadero entonces KRy es 0: estó es para giro alrededor del eje y.
        }

        public bool Rz
        {
            get { return rz; }
            set { rz = value; if (rz) krz = 0; } //: Si Rz es verdadero entonces KRz es 0: estó es para giro alrededor del eje z.
        }

        #endregion

        /// <summary>Clear all the constraints.
        /// </summary>
        public void Clear()
        {
            // This frees all six degrees but leaves the spring values as they were, so a cleared
            // constraint can still carry springs while isEmpty reports true.
            Dx = false;
            Dy = false;
            Dz = false;
            Rx = false;
            Ry = false;
            Rz = false;
        }

        /// <summary>
        /// Returns true if doesn't have any constrains
        /// </summary>
        /// <returns></returns>
        public bool isEmpty()
        {
            // Only the six flags are tested; a constraint with free degrees and nonzero springs
            // still counts as empty.
            return !Dx && !Dy && !Dz && !Rx && !Ry && !Rz;
        }

        /// <summary>
        /// Returns true if has all restrictions the same as total restriction
        /// </summary>
        /// <returns></returns>
        public bool isFixed()
        {
            return Dx && Dy && Dz && Rx && Ry && Rz;
        }

        /// <summary>Generate a Constraint form type
        /// </summary> 
        public static Constraint GenerateConstraint(BasicEnums.CONSTRAINT_TYPE type)
        {
            if (type == BasicEnums.CONSTRAINT_TYPE.FIXED)
                return new Constraint();
            else if (type == BasicEnums.CONSTRAINT_TYPE.PINNED)
                return new Constraint(true, true, true, true, false, false);

            // Any type other than FIXED or PINNED yields null, so callers must check the result.
            return null;
        }

        /// <summary>Generate a Constraint form type
        /// </summary> 
        public static Constraint GenerateConstraint(bool dx, bool dy, bool dz, bool rx, bool ry, bool rz)
        {
            return new Constraint(dx, dy, dz, rx, ry, rz);
        }

        protected Constraint(SerializationInfo info, StreamingContext context)
        {
            string ver;
            ver = info.GetString("ConstraintVersion");
            // This is an ordinal-by-culture string comparison, so any version string sorting at or
            // after "1.0" is read with this layout; older ones leave every field at its default.
            if (string.Compare(ver, "1.0") >= 0)
            {
                // Flags are read before spring values, and the spring values are stored in the
                // fields directly, since each spring setter only stores its value when the
                // matching flag is false and would drop pre-displacements.
                Dx = info.GetBoolean("Dx");
                Dy = info.GetBoolean("Dy");
                Dz = info.GetBoolean("Dz");
                Rx = info.GetBoolean("Rx");
                Ry = info.GetBoolean("Ry");
                Rz = info.GetBoolean("Rz");
                kdx = info.GetDouble("Kdx");
                kdy = info.GetDouble("Kdy");
                kdz = info.GetDouble("Kdz");
                krx = info.GetDouble("Krx");
                kry = info.GetDouble("Kry");
                krz = info.GetDouble("Krz");
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ConstraintVersion", "1.0");
            info.AddValue("Dx", Dx);
            info.AddValue("Dy", Dy);
            info.AddValue("Dz", Dz);
            info.AddValue("Rx", Rx);
            info.AddValue("Ry", Ry);
            info.AddValue("Rz", Rz);
            info.AddValue("Kdx", Kdx);
            info.AddValue("Kdy", Kdy);
            info.AddValue("Kdz", Kdz);
            info.AddValue("Krx", Krx);
            info.AddValue("Kry", Kry);
            info.AddValue("Krz", Krz);
        }

        public static bool operator ==(Constraint c1, Constraint c2)
        {
            if ((object)c1 == null && (object)c2 == null)
            { return true; }

            if ((object)c1 == null || (object)c2 == null)
            { return false; }

            // Both operands are known to be non-null here, so Equals compares all twelve fields
            // exactly, doubles included with no tolerance.
            return c2.Equals(c1);

        }
        public static bool operator !=(Constraint c1, Constraint c2)
        {
            return !(c1 == c2);
        }

        /// <summary>
        /// GetHashCode is not overridden, so two equal constraints may hash differently in
        /// dictionaries or sets.
        /// </summary>
        public override bool Equals(object ob)
        {
            if (ob is Constraint)
            {
                var cons = ob as Constraint;
                return this.Dx == cons.Dx && this.Dy == cons.Dy && this.Dz == cons.Dz && this.Rx == cons.Rx && this.Ry == cons.Ry && this.Rz == cons.Rz
                    && this.Kdx == cons.Kdx && this.Kdy == cons.Kdy && this.Kdz == cons.Kdz && this.Krx == cons.Krx && this.Kry == cons.Kry && this.Krz == cons.Krz;

            }
            else
                return false;
        }
    }
}
