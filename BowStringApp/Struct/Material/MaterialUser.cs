/*
 * Defines a material whose coefficients are entered by the user. It starts with nothing loaded.
 * Clone copies E, N, aT and ro onto a new instance. Serialization adds and checks its own version
 * tag after the base class data.
 */
using System;
using System.Runtime.Serialization;
using PelraNex;
using PelraNex.Database_Access;

namespace BowStringApp.Struct.Material
{
    /// <summary>
    /// A material whose values the user gives; it starts at zero.
    /// </summary>
    [Serializable()]
    public class MaterialUser : Material, ISerializable, ICloneable
    {
        public MaterialUser(string id, CommandHandler h, FactoryBase f)
            : base(id, h, f)
        {
        }

        public override object Clone()
        {
            // The constructor leaves the coefficients unset, so the copies below are the only way
            // the clone gets them.
            MaterialUser mat = new MaterialUser(ID, CommandHandler, Factory);
            mat.E = E;
            mat.N = N;
            mat.aT = aT;
            mat.ro = ro;
            return mat;
        }

        #region serialization

        protected MaterialUser(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("MaterialUserVersion");
            // Only tags that sort after "1.0" are refused.
            if (String.Compare(version, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MaterialUserVersion", "1.0");
        }
        #endregion
    }
}
