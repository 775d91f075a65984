/*
 * A circular concrete profile defined by a radius and a concrete cover. Its height and upper width
 * both equal the diameter. The property setters enforce cover ≤ radius by assigning the new value
 * and restoring the old one if the rule then fails. Serialization stores the radius and cover
 * under a "1.0" version tag and rejects higher tags on read. Equals compares both values, while
 * DimEquals compares only the radius.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using PelraNex;
using FenreRia;



namespace BowStringApp.Struct.Section
{
    

    /// <summary>
    /// Summary description for ConcreteProfileCIRC.
    /// </summary>
    [Serializable]
    public class ConcreteProfileCIRC : ConcreteProfile, ISerializable
    {
        #region data members

        /// <summary>
        /// Radius of the circle
        /// </summary>
        double radius;
        /// <summary>
        /// Starts at 25 through _defaultVals in both public constructors.
        /// </summary>
        double cover;

        #endregion

        #region functions
        private void _defaultVals()
        {
            cover = 25;
        }

        #region functions
        public override double ProfileHeight()
        {
            // With the default radius of 60 this returns 120.
            return 2*radius;
        }

        public override double ProfileUpperWidth()
        {
            return 2*radius;
        }

        public override double ProfileCover()
        {
            return cover;
        }
        #endregion

        #region double properties
        public double Cover
        {
            // Example: with radius 60, setting Cover to 80 is rejected and cover stays 25.
            set { setIfValid(ref cover, value); }
            get { return cover; }
        }

        public double Radius
        {
            set { setIfValid(ref radius, value); }
            get { return radius; }
        }
        #endregion

        /// <summary>
        /// The value is written first because assertValid reads the fields directly. The earlier
        /// value is restored if the check fails.
        /// </summary>
        private void setIfValid(ref double destination, double value)
        {
            double prevVal = destination;
            destination = value;
            if (!assertValid()) destination = prevVal;
        }

        private bool assertValid()
        {
            // A cover equal to the radius still passes.
            if (cover > radius) return false;
            return true;
        }
        #endregion

        #region constructor

        public ConcreteProfileCIRC(string name, double radius)
            : base(name)
        {
            // The constructors assign the radius without validating it. A radius of 10 with the
            // default cover of 25 is kept; after that, setting Radius to 20 is refused while 30 is
            // accepted.
            this.radius = radius;
            _defaultVals();
        }

        public ConcreteProfileCIRC(string name)
            : base(name)
        {
            // A profile created by name alone gets radius 60.
            radius = 60.0;
            _defaultVals();
        }

        #region serialization

        protected ConcreteProfileCIRC(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // read version
            string version = info.GetString("ConcreteProfileCIRCVersion");

            // A tag that sorts above "1.0", such as "1.1", throws; lower or equal tags are read.
            if (string.Compare(version, "1.0") > 0)
            {
                //
                // a higher version was read in (wheretfore the deserializer does not handle this one)
                // - just quit reading 
                //
                throw new Exception("Invalid ConcreteProfileCIRCVersion File Version!");
            }
            radius = info.GetDouble("radius");
            cover = info.GetDouble("cover");
        }

        [System.Security.Permissions.SecurityPermissionAttribute(
            System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context); // Serializing base

            info.AddValue("ConcreteProfileCIRCVersion", "1.0");
            info.AddValue("radius", radius);
            info.AddValue("cover", cover);
        }
        #endregion
 
        #endregion

        #region equals

        /// <summary>
        /// Standard-operator==
        /// </summary>
        public static bool operator==(ConcreteProfileCIRC c1, ConcreteProfileCIRC c2)
        {
            // A null left operand is equal only to a null right operand; otherwise Equals decides.
            if ((object)c1 == null) return (object)c2 == null;
            return c1.Equals(c2);
        }

        /// <summary>
        /// Standard-operator!=
        /// </summary>
        public static bool operator!=(ConcreteProfileCIRC c1, ConcreteProfileCIRC c2)
        {
            if ((object)c1 == null) return (object)c2 != null;
            return !c1.Equals(c2);
        }

        /// <summary>
        /// Standard-function Equals()
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((object)this == null && obj == null) return true;
            if ((object)this == null) return false;
            if (obj == null) return false;

            // Instances of any subclass also pass this type check.
            if (obj is ConcreteProfileCIRC)
            {
                ConcreteProfileCIRC CIRCc = obj as ConcreteProfileCIRC;
                if (CIRCc.radius != this.radius) return false;
                if (CIRCc.cover != this.cover) return false;
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Compares the Dimension of two objects
        /// </summary>
        public override bool DimEquals(object obj)
        {
            // Cover is ignored here. Radius 60 with cover 25 and radius 60 with cover 30 give
            // DimEquals true but Equals false.
            if (obj is ConcreteProfileCIRC)
            {
                ConcreteProfileCIRC p1 = obj as ConcreteProfileCIRC;
                if (p1.radius != radius) return false;
                return true;
            }
            else
                return false;
        }

        #endregion

    }
}
