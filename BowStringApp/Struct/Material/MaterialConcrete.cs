/*
 * Concrete material that adds a strength class and further coefficients (vcCracked, vcElastic,
 * aTl, Ecu, Ecy) to the base values, all in FieldWithUndo wrappers. When a strength class is
 * chosen by the short constructors or the StrengthClass setter, _SetupDBValues overwrites E, aT,
 * N, ro and the extra coefficients from DatabaseFacade and resets Ecu and Ecy to fixed defaults.
 * The full constructor, the copy constructor and deserialization write the class wrapper directly,
 * so the values they are given are kept. Equality covers the extra fields plus the base values,
 * and ordering follows the strength class text.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using PelraNex;
using PelraNex.Database_Access;


namespace BowStringApp.Struct.Material
{
    /// <summary>
    /// Summary description for MaterialConcrete.
    /// </summary>
    [Serializable()]
    public class MaterialConcrete : Material, ISerializable, ICloneable, IComparable<MaterialConcrete>
    {
        /// <summary>
        /// Defaults for Ecu and Ecy, applied by _SetupDBValues and when reading a stream that does
        /// not carry them.
        /// </summary>
        private double _ecu_default = -0.0035;
        private double _ecy_default = -0.002;

        #region fields

        private FieldWithUndo m_ecu;
        private FieldWithUndo m_ecy;

        private FieldWithUndo m_strengthClass;
        private FieldWithUndo m_vcCracked;
        private FieldWithUndo m_vcElastic;
        private FieldWithUndo m_aTl;

        #endregion fields

        /// <summary>
        /// Base values go through the Material constructor; the strength class is written into its
        /// wrapper rather than through the StrengthClass setter, so no database lookup replaces the
        /// values passed in.
        /// </summary>
        public MaterialConcrete(string id, string StrengthClass,
            double ecu, double ecy, double vcCracked, double vcElastic, double aTl, double E, double N, double aT, double ro,
            CommandHandler h, FactoryBase f)
            : base(id, E, N, aT, ro, h, f)
        {
            CreateFieldsWithUndo();
            m_strengthClass.Value = StrengthClass;
            m_vcCracked.Value = vcCracked;
            m_vcElastic.Value = vcElastic;
            m_aTl.Value = aTl;

            m_ecu.Value = ecu;
            m_ecy.Value = ecy;
        }

        /// <summary>
        /// Copies every value, including the command handler and factory, through the full
        /// constructor, so the copy keeps the source's coefficients even where they differ from the
        /// database.
        /// </summary>
        public MaterialConcrete(MaterialConcrete data)
            : this(data.ID, data.StrengthClass, data.Ecu, data.Ecy, data.vcCracked, data.vcElastic, data.aTl,
              data.E, data.N, data.aT, data.ro, data.CommandHandler, data.Factory)
        {
        }

        #region interface

        public double Ecu
        {
            get => (double)m_ecu.Value;
            set => m_ecu.Value = value;
        }
        public double Ecy
        {
            get => (double)m_ecy.Value;
            set => m_ecy.Value = value;
        }
        public string StrengthClass
        {
            get
            {
                return (string)m_strengthClass.Value;
            }
            set
            {
                m_strengthClass.Value = value;
                // Reloading after the store makes the coefficients follow the new class; values
                // set by hand before, including Ecu and Ecy, are replaced.
                _SetupDBValues();
            }
        }
        public double vcCracked
        {
            get
            {
                return (double)m_vcCracked.Value;
            }
            set
            {
                m_vcCracked.Value = value;
            }
        }
        public double vcElastic
        {
            get
            {
                return (double)m_vcElastic.Value;
            }
            set
            {
                m_vcElastic.Value = value;
            }
        }
        public double aTl
        {
            get
            {
                return (double)m_aTl.Value;
            }
            set
            {
                m_aTl.Value = value;
            }

        }
        private void CreateFieldsWithUndo()
        {
            m_strengthClass = new FieldWithUndo(this);
            m_aTl = new FieldWithUndo(this);
            m_vcCracked = new FieldWithUndo(this);
            m_vcElastic = new FieldWithUndo(this);
            m_ecy = new FieldWithUndo(this);
            m_ecu = new FieldWithUndo(this);
        }
        #endregion

        #region CONSTRUCTORS
        public MaterialConcrete(string id, CommandHandler h, FactoryBase f)
            : base(id, h, f)
        {

            CreateFieldsWithUndo();

            // The class list is fetched to check the default before using it; an empty list or one
            // without "C20/25" throws instead of leaving the material half set up.
            System.Collections.ArrayList strClassValues = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            if (strClassValues.Count == 0)
                throw new System.Exception("Database access problem");

            string strClass = "C20/25";
            if (!strClassValues.Contains(strClass))
                throw new System.Exception("Database access problem - default value not found");

            m_strengthClass.Value = strClass;
            _SetupDBValues();
        }
        /// <summary>
        /// gets the coefficient values from DATABASE
        /// </summary>
        private void _SetupDBValues()
        {
            System.Collections.ArrayList strClassValues = DatabaseFacade.Instance.GetConcreteStrengthClassValueList();
            // The class is located by its position in the database list, and that index selects
            // the row for Ecm; the other coefficients are looked up by name only and do not depend
            // on the class.
            int indStrClass = strClassValues.IndexOf((string)m_strengthClass.Value);

            E = DatabaseFacade.Instance.GetConcreteStrengthClassCoefficients(indStrClass, "Ecm");
            aT = DatabaseFacade.Instance.GetConcreteMaterialCoefficient("alphaTnw");
            // N is a fixed 0.2 rather than a database value.
            N = 0.2;
            ro = DatabaseFacade.Instance.GetConcreteMaterialCoefficient("rhoc");
            m_vcCracked.Value = DatabaseFacade.Instance.GetConcreteMaterialCoefficient("CrackedVc");
            m_vcElastic.Value = DatabaseFacade.Instance.GetConcreteMaterialCoefficient("ElasticVc");
            m_aTl.Value = DatabaseFacade.Instance.GetConcreteMaterialCoefficient("alphaTlw");

            // Ecu and Ecy are not read from the database; every reload resets them to the defaults
            // above.
            m_ecu.Value = _ecu_default;
            m_ecy.Value = _ecy_default;
        }
        #endregion

        #region local properties

        public double Trd
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The chained constructor first loads the C20/25 values; storing the given class and
        /// loading again replaces them, so the database is queried twice.
        /// </summary>
        public MaterialConcrete(string id, string strengthClass, CommandHandler h, FactoryBase f)
            : this(id, h, f)
        {
            m_strengthClass.Value = strengthClass;
            _SetupDBValues();
        }
        #endregion

        #region serialization

        protected MaterialConcrete(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("MaterialConcreteVersion");
            if (String.Compare(version, "2.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }

            CreateFieldsWithUndo();
            // Only streams with a version after "1.0", such as "2.0", hold m_ecy and m_ecu; older
            // ones get the defaults.
            if (String.Compare(version, "1.0") > 0)
            {
                m_ecy.Value = info.GetDouble("m_ecy");
                m_ecu.Value = info.GetDouble("m_ecu");
            }
            else
            {
                m_ecy.Value = _ecy_default;
                m_ecu.Value = _ecu_default;
            }
            m_vcCracked.Value = info.GetDouble("m_vcCracked");
            m_vcElastic.Value = info.GetDouble("m_vcElastic");
            m_aTl.Value = info.GetDouble("m_aTl");
            // The wrapper is set directly, so the loaded coefficients are kept and the database is
            // not consulted.
            m_strengthClass.Value = info.GetString("m_strengthClass");
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MaterialConcreteVersion", "2.0");
            info.AddValue("m_vcCracked", m_vcCracked.Value);
            info.AddValue("m_vcElastic", m_vcElastic.Value);
            info.AddValue("m_aTl", m_aTl.Value);
            info.AddValue("m_strengthClass", m_strengthClass.Value);
            info.AddValue("m_ecy", m_ecy.Value);
            info.AddValue("m_ecu", m_ecu.Value);
        }
        #endregion
        #region ICloneable Members

        public override object Clone()
        {
            return new MaterialConcrete(this);
        }

        /// <summary>
        /// Compares through object.Equals, so null operands are handled without calling Equals on them.
        /// </summary>
        public static bool operator ==(MaterialConcrete c1, MaterialConcrete c2)
        {
            return (object.Equals(c1, c2));
        }

        public static bool operator !=(MaterialConcrete c1, MaterialConcrete c2)
        {
            return (!object.Equals(c1, c2));
        }

        public override bool Equals(object obj)
        {
            if (obj is MaterialConcrete)
            {
                MaterialConcrete other = obj as MaterialConcrete;
                bool res = true;
                res = res && this.vcCracked == other.vcCracked;
                res = res && this.vcElastic == other.vcElastic;
                res = res && this.aTl == other.aTl;
                res = res && this.StrengthClass == other.StrengthClass;
                res = res && this.Ecy == other.Ecy;
                res = res && this.Ecu == other.Ecu;

                // base.Equals then compares E, N, aT and ro; together with the lines above every
                // stored value except the ID takes part.
                res = res && base.Equals(obj);
                return res;
            }
            else
                return false;
        }
        #endregion

        #region IComparable<MaterialConcrete> Members

        /// <summary>
        /// Orders by the strength class text with string.CompareTo, so "C20/25" sorts before
        /// "C30/37" because "2" comes before "3".
        /// </summary>
        public int CompareTo(MaterialConcrete other)
        {
            string strengthThis = this.StrengthClass;
            string strengthOther = other.StrengthClass;
            return strengthThis.CompareTo(strengthOther);
        }
        #endregion
    }
}
