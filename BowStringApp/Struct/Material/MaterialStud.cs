/*
 * Defines the steel of shear studs. Construction loads the four coefficients from the database's
 * steel values. Clone creates a new stud material and copies the current coefficients over the
 * database defaults. The serialization constructor and GetObjectData agree on the key
 * "MaterialStudVersion", and both defer to the base class for everything else.
 */
using System;
using System.Runtime.Serialization;
using PelraNex;
using PelraNex.Database_Access;

namespace BowStringApp.Struct.Material
{
    /// <summary>
    /// Steel of the shear connectors (studs).
    /// </summary>
    [Serializable()]
    public class MaterialStud : Material, ISerializable, ICloneable
    {
        public MaterialStud(string id, CommandHandler h, FactoryBase f)
            : base(id, h, f)
        {
            // A steel: its coefficients come from the database, as MaterialSteel's do.
            E = DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
            N = DatabaseFacade.Instance.GetSteelMaterialCoefficient("ni");
            aT = DatabaseFacade.Instance.GetSteelMaterialCoefficient("alphaT");
            ro = DatabaseFacade.Instance.GetSteelMaterialCoefficient("rho");
        }

        public override object Clone()
        {
            // The new instance starts with fresh database values, so the assignments below replace
            // them with this object's values.
            MaterialStud mat = new MaterialStud(ID, CommandHandler, Factory);
            mat.E = E;
            mat.N = N;
            mat.aT = aT;
            mat.ro = ro;
            return mat;
        }

        #region serialization

        protected MaterialStud(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("MaterialStudVersion");
            // For example, a stored "1.0" passes and "2.0" throws, naming this type in the
            // message.
            if (String.Compare(version, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MaterialStudVersion", "1.0");
        }
        #endregion
    }
}
