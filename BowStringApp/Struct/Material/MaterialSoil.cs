/*
 * Defines a soil material whose coefficients are not loaded but left for the user to enter.
 * GetNewMat_Soil is a static factory that just wraps the constructor. Clone copies the four
 * coefficients. The serialization pair adds and checks this class's own version tag after the base
 * class.
 */
using System;
using System.Runtime.Serialization;
using PelraNex;
using PelraNex.Database_Access;

namespace BowStringApp.Struct.Material
{
    /// <summary>
    /// A soil; its values are given by the user and start at zero.
    /// </summary>
    [Serializable()]
    public class MaterialSoil : Material, ISerializable, ICloneable
    {
        public MaterialSoil(string id, CommandHandler h, FactoryBase f)
            : base(id, h, f)
        {
        }

        public static Material GetNewMat_Soil(string name, CommandHandler h, FactoryBase f)
        {
            return new MaterialSoil(name, h, f);
        }

        /// <summary>
        /// The constructor sets no coefficients, so without these copies the clone would lose every
        /// value the user entered.
        /// </summary>
        public override object Clone()
        {
            MaterialSoil mat = new MaterialSoil(ID, CommandHandler, Factory);
            mat.E = E;
            mat.N = N;
            mat.aT = aT;
            mat.ro = ro;
            return mat;
        }

        #region serialization

        protected MaterialSoil(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("MaterialSoilVersion");
            if (String.Compare(version, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // This key must match the one the protected constructor reads, or loading a saved soil
            // will fail.
            info.AddValue("MaterialSoilVersion", "1.0");
        }
        #endregion
    }
}
