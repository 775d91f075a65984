/*
 * Abstract base for material records: identifier, E, N, aT and ro, each held in a FieldWithUndo
 * wrapper owned by this object. The public constructor creates the wrappers, stores the command
 * handler and factory, then sets the values through the properties; subclasses call it and then
 * add their own wrappers. Static GetNewMat_ methods build the subclasses through their (name,
 * handler, factory) constructors. Serialization writes a "MaterialVersion" of "1.0" plus the five
 * values, and the shown subclasses extend it by calling these members first.
 */
using System;
using System.Runtime.Serialization;
using PelraNex;

namespace BowStringApp.Struct.Material
{
    /// <summary>
    /// Summary description for Material.
    /// </summary>
    [Serializable()]
    public abstract class Material : MaterialBase, ISerializable
    {

        private FieldWithUndo id;

        private FieldWithUndo m_E;
        private FieldWithUndo m_N;
        private FieldWithUndo m_aT;
        private FieldWithUndo m_ro;

        // --------------------------------------CONSTRUCTORS--------------------------------------

        public Material(string id,
                            double E, double N, double aT, double ro,
                            CommandHandler h, FactoryBase f)
        {
            // Wrappers are created before the property setters below, which write into them.
            CreateFieldsWithUndo();

            r_Handler = h;
            r_Factory = f;

            this.ID = id;
            this.N = N;
            this.E = E;
            this.aT = aT;
            this.ro = ro;
        }
        /// <summary>
        /// Starts every numeric value at 0.0; MaterialSteel and MaterialConcrete then replace them
        /// from the database.
        /// </summary>
        protected Material(string id, CommandHandler h, FactoryBase f)
            : this(id, 0.0, 0.0, 0.0, 0.0, h, f)
        {
        }

        public double E
        {
            get => (double)m_E.Value;
            set => m_E.Value = value;
        }
        public double N
        {
            get => (double)m_N.Value;
            set => m_N.Value = value;
        }
        public double aT
        {
            get => (double)m_aT.Value;
            set => m_aT.Value = value;
        }
        public double ro
        {
            get => (double)m_ro.Value;
            set => m_ro.Value = value;
        }

        public override string ID
        {
            get => (string)id.Value;
            set => id.Value = value;
        }

        private void CreateFieldsWithUndo()
        {
            id = new FieldWithUndo(this);
            m_ro = new FieldWithUndo(this);
            m_aT = new FieldWithUndo(this);
            m_E = new FieldWithUndo(this);
            m_N = new FieldWithUndo(this);
        }

        #region serialization

        /// <summary>
        /// The command handler and factory are not part of the stream and are not set here.
        /// </summary>
        protected Material(SerializationInfo info, StreamingContext context)
        {
            string version = info.GetString("MaterialVersion");
            // Versions sorting after "1.0" are refused before any value is read.
            if (String.Compare(version, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }

            CreateFieldsWithUndo();

            id.Value = info.GetString("id");
            m_N.Value = info.GetDouble("m_N");
            m_ro.Value = info.GetDouble("m_ro");
            m_aT.Value = info.GetDouble("m_aT");
            m_E.Value = info.GetDouble("m_E");
        }
        /// <summary>
        /// Virtual so subclasses can override it; each shown override calls this first and then
        /// adds its own keys.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("MaterialVersion", "1.0");
            info.AddValue("id", id.Value);
            info.AddValue("m_N", m_N.Value);
            info.AddValue("m_E", m_E.Value);
            info.AddValue("m_aT", m_aT.Value);
            info.AddValue("m_ro", m_ro.Value);
        }
        #endregion

        /// <summary>
        /// Each factory method only passes the name, handler and factory on; for steel and concrete
        /// the defaults, S235 and C20/25, are chosen by the subclass constructors.
        /// </summary>
        public static Material GetNewMat_Steel(string name, CommandHandler h, FactoryBase f)
        {
            return new MaterialSteel(name, h, f);
        }
        public static Material GetNewMat_Concrete(string name, CommandHandler h, FactoryBase f)
        {
            return new MaterialConcrete(name, h, f);
        }
        public static Material GetNewMat_SteelSheet(string name, CommandHandler h, FactoryBase f)
        {
            return new MaterialSteelSheet(name, h, f);
        }
        public static Material GetNewMat_SteelStud(string name, CommandHandler h, FactoryBase f)
        {
            return new MaterialStud(name, h, f);
        }
        public static Material GetNewMat_SteelReinf(string name, CommandHandler h, FactoryBase f)
        {
            return new MaterialReinforcement(name, h, f);
        }

        public static Material GetNewMat_User(string name, CommandHandler h, FactoryBase f)
        {
            return new MaterialUser(name, h, f);
        }

        /// <summary>
        /// Compares only E, N, aT and ro, so two materials with different IDs but the same four
        /// values are equal; the &amp;&amp; chain stops at the first difference.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Material)
            {
                Material other = obj as Material;
                bool res = true;
                res = res && this.E == other.E;
                res = res && this.N == other.N;
                res = res && this.aT == other.aT;
                res = res && this.ro == other.ro;
                return res;
            }
            else
                return false;
        }

    }
}
