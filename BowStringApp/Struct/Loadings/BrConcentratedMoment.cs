/*
 * Concentrated moment load, built the same way as the force load: all data and change handling
 * live in BrConcentratedLoadBase, and this class only adds a version check and cloning.
 */
using System;
using System.Runtime.Serialization;
using CalveVia;
using PelraNex;
using FenreRia;

namespace BowStringApp.Struct.Loadings
{

    /// <summary>
    /// Summary description for BrConcentratedMoment.
    /// </summary>
    [Serializable()]
    public class BrConcentratedMoment : BrConcentratedLoadBase, ISerializable, ICloneable
    {

        public BrConcentratedMoment(string name, string elem, Vector position, double intensity, DIRECTION dir, MediatorBase inMediator, string mass = "")
            : base(name, elem, position, intensity, dir, inMediator, mass)
        {
        }

        public BrConcentratedMoment(BrConcentratedMoment inMom)
            : base(inMom)
        {
        }

        // ---------------------------serialization---------------------------
        public BrConcentratedMoment(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The version is stored under the key "BrConcentratedForceVersion", the same name the
            // force class uses; the reader here and the writer below must keep that name for saved
            // moments to load.
            string version = info.GetString("BrConcentratedForceVersion");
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
            // Clone goes through the base copy constructor, which carries over name, element,
            // position, intensity, direction, mediator and mass text.
            return new BrConcentratedMoment(this);
        }
    }

}
