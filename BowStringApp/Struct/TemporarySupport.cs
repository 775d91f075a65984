/*
 * Temporary support: a leaf holding a position vector and a Constraint with six fixity flags and
 * six stiffnesses, kept in a child composite of CompositeCrossBeam. The flag and stiffness
 * properties read and write straight through to the constraint. Changing a fixity flag or the
 * position raises CONeedsUpdate, and position changes also notify the mediator. Supports compare
 * equal by position. Copying builds a new position vector and copies the constraint values into
 * the copy's own Constraint. Serialization stores the constraint and position after the base
 * entries under a version tag.
 */
using System;
using System.Text;

using System.Runtime.Serialization;
using FenreRia;
using PelraNex;
using DalsaRo;

namespace BowStringApp.Struct
{
    [Serializable]
    public class TemporarySupport : Leaf, ISerializable, ICloneable
    {

        private Vector position;
        private CCES_BasicStructuralElements.Constraint constraint;

        public TemporarySupport(string name, Vector position, MediatorBase med) : base(name, med)
        {
            // Each support starts with its own fresh Constraint, which SetConstraint later fills
            // by value.
            this.SupportConstraint = new CCES_BasicStructuralElements.Constraint();
            this.position = position;
        }

        public Vector Position
        {
            get { return position; }
            // Notifies the mediator before flagging CONeedsUpdate; the fixity setters below only
            // raise the flag.
            set { position = value; this.Mediator.HandleChange(this);this.CONeedsUpdate=true; }
        }
        /// <summary>
        /// Copies position into a new Vector, and copies the fixities and stiffnesses into the
        /// fresh constraint created by the other constructor.
        /// </summary>
        public TemporarySupport(TemporarySupport inSupp): this(inSupp.Name,new Vector(inSupp.Position),inSupp.Mediator)
        {
            this.SetConstraint(inSupp.SupportConstraint);
                       
        }

        public CCES_BasicStructuralElements.Constraint SupportConstraint
        {
            get { return constraint; }
            // Replaces the constraint object itself; unlike SetConstraint, this keeps the given
            // instance and raises no update flag.
            set { constraint = value;  }
        }

        public bool Dx
        {
            get { return SupportConstraint.Dx; }
            // Fixity setters write into the current constraint and raise CONeedsUpdate.
            set { SupportConstraint.Dx = value; CONeedsUpdate = true; }
        }
        public bool Dy
        {
            get { return SupportConstraint.Dy; }
            set { SupportConstraint.Dy = value; CONeedsUpdate = true; }
        }
        public bool Dz
        {
            get { return SupportConstraint.Dz; }
            set { SupportConstraint.Dz = value; CONeedsUpdate = true; }
        }
        public bool Rx
        {
            get { return SupportConstraint.Rx; }
            set { SupportConstraint.Rx = value; CONeedsUpdate = true; }
        }
        public bool Ry
        {
            get { return SupportConstraint.Ry; }
            set { SupportConstraint.Ry = value; CONeedsUpdate = true; }
        }
        public bool Rz
        {
            get { return SupportConstraint.Rz; }
            set { SupportConstraint.Rz = value; CONeedsUpdate = true; }
        }
        

        public double KDx
        {
            get { return SupportConstraint.Kdx; }
            // Stiffness setters write through without raising CONeedsUpdate.
            set { SupportConstraint.Kdx = value; }
        }
        public double KDy
        {
            get { return SupportConstraint.Kdy; }
            set { SupportConstraint.Kdy = value; }
        }
        public double KDz
        {
            get { return SupportConstraint.Kdz; }
            set { SupportConstraint.Kdz = value; }
        }
        public double KRx
        {
            get { return SupportConstraint.Krx; }
            set { SupportConstraint.Krx = value; }
        }
        public double KRy
        {
            get { return SupportConstraint.Kry; }
            set { SupportConstraint.Kry = value; }
        }
        public double KRz
        {
            get { return SupportConstraint.Krz; }
            set { SupportConstraint.Krz = value; }
        }

        protected TemporarySupport(SerializationInfo info, StreamingContext context): base(info, context)
        {
            string version = info.GetString("TemporarySupportVersion");

            if (String.Compare(version,"1.0")>=0)
            {
                CCES_BasicStructuralElements.Constraint constraint=(CCES_BasicStructuralElements.Constraint) info.GetValue("constraint", typeof(CCES_BasicStructuralElements.Constraint));
                // Assigned to the fields directly, bypassing the Position setter and its mediator
                // call during load.
                this.constraint = constraint;
                Vector loadpos = (Vector) info.GetValue("position", typeof(Vector));
                this.position = loadpos;
            }
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("TemporarySupportVersion", "1.0");
            info.AddValue("constraint", this.constraint );
            info.AddValue("position", position);

        }

        public override object  Clone()
        {
            return new TemporarySupport(this);
        }

        public static bool operator ==(TemporarySupport suport1, TemporarySupport suport2)
        {
            // Both null is equal and exactly one null is unequal. Otherwise two supports are equal
            // when their Position values compare equal with the Vector == operator, whatever their
            // constraints or names.
            if (((object)suport1 == null) && ((object)suport2 == null))
            {
                return true;
            }
            else if ((object)suport1 == null)
            {
                return false;
            }
            else if ((object)suport2 == null)
            {
                return false;
            }
            else if (suport1.Position == suport2.Position)
            {
                return true;
            }
            return false;			
        }
        public static bool operator !=(TemporarySupport support1, TemporarySupport support2)
        {
            return !(support1 == support2);
        }

        public override bool Equals(object obj)
        {

            // Only another TemporarySupport can be equal; any other type, null included, returns
            // false.
            if (obj is TemporarySupport)
                return (this == (TemporarySupport)obj);
            else
                return false;
        }

        public void SetConstraint(CCES_BasicStructuralElements.Constraint constraint)
        {
            // Copies through the properties, so the six fixity assignments each raise
            // CONeedsUpdate while the six stiffnesses do not; the passed constraint object is not
            // kept.
            this.Dx = constraint.Dx;
            this.Dy = constraint.Dy;
            this.Dz = constraint.Dz;
            this.Rx = constraint.Rx;
            this.Ry = constraint.Ry;
            this.Rz = constraint.Rz;
        
            this.KDx=  constraint.Kdx;
            this.KDy= constraint.Kdy;
            this.KDz= constraint.Kdz;
            this.KRx = constraint.Krx;
            this.KRy = constraint.Kry;
            this.KRz = constraint.Krz;

        }
    }


}
