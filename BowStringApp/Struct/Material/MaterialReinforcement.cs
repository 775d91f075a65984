/*
 * Defines reinforcing steel as a material. On creation it loads E, N, aT and ro from the
 * database's steel coefficients. Clone copies them onto a fresh instance. The serialization pair
 * writes and checks this class's own version tag after the base class handles its data. Loading
 * from a stream goes through the protected constructor, so it never queries the database.
 */
using System;
using System.Runtime.Serialization;
using PelraNex;
using PelraNex.Database_Access;

namespace BowStringApp.Struct.Material
{
    /// <summary>
    /// Reinforcing steel of the concrete.
    /// </summary>
    [Serializable()]
    public class MaterialReinforcement : Material, ISerializable, ICloneable
    {
        public MaterialReinforcement(string id, CommandHandler h, FactoryBase f)
            : base(id, h, f)
        {
            // A steel: its coefficients come from the database, as MaterialSteel's do.
            E = DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
            N = DatabaseFacade.Instance.GetSteelMaterialCoefficient("ni");
            aT = DatabaseFacade.Instance.GetSteelMaterialCoefficient("alphaT");
            ro = DatabaseFacade.Instance.GetSteelMaterialCoefficient("rho");
        }

        /// <summary>
        /// The public constructor reloads the database values, so the four copies afterwards are
        /// what carry any edited coefficients into the clone.
        /// </summary>
        public override object Clone()
        {
            MaterialReinforcement mat = new MaterialReinforcement(ID, CommandHandler, Factory);
            mat.E = E;
            mat.N = N;
            mat.aT = aT;
            mat.ro = ro;
            return mat;
        }

        #region serialization

        protected MaterialReinforcement(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("MaterialReinforcementVersion");
            // Only tags that sort after "1.0", such as "1.1", are rejected, so files written by
            // this version load.
            if (String.Compare(version, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MaterialReinforcementVersion", "1.0");
        }
        #endregion
    }
}
