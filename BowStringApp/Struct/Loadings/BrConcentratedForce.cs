/*
 * Concentrated force load that adds nothing to its base except its own serialization version and
 * cloning. Construction and copying go straight to BrConcentratedLoadBase, which holds the
 * position, intensity, direction and change notification.
 */
using System;
using System.Runtime.Serialization;
using CalveVia;
using PelraNex;
using FenreRia;

namespace BowStringApp.Struct.Loadings
{

    /// <summary>
    /// Summary description for BrConcentratedForce.
    /// </summary>
    [Serializable()]
    public class BrConcentratedForce : BrConcentratedLoadBase, ISerializable, ICloneable
    {

        public BrConcentratedForce(string name, string elem, Vector position, double intensity, DIRECTION dir, MediatorBase inMediator, string mass = "")
            : base(name, elem, position, intensity, dir, inMediator, mass)
        {
        }

        public BrConcentratedForce(BrConcentratedForce inForce)
            : base(inForce)
        {
        }

        // ---------------------------serialization---------------------------
        public BrConcentratedForce(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The base constructor has already restored the shared fields, so this only checks the
            // class's own version key, which GetObjectData below writes as "1.0".
            string version = info.GetString("BrConcentratedForceVersion");
            // Any version string that sorts after "1.0" is refused, for example "1.1".
            if (String.Compare(version, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("BrConcentratedForceVersion", "1.0");
        }

        /// <summary>
        /// create clone of object
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Cloning uses the copy constructor, so the clone gets a new Vector built from this
            // load's position rather than the same instance.
            return new BrConcentratedForce(this);
        }
    }

}
