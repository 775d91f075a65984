/*
 * Steel material that adds a designation, a shear modulus G and a set of plain AM fields (grade,
 * quality, standard number, curve and a flag) to the base values. The short constructor and the
 * Designation setter load E, aT, N, ro and G from the database, and the new E and N properties
 * recompute G whenever either is set through a MaterialSteel reference. Name builds a display
 * string from either the AM fields or the designation. Serialization stores G as well, and
 * equality compares G, then either the AM fields or the designation, then the base values.
 */
using System;
using System.Runtime.Serialization;
using PelraNex;
using PelraNex.Database_Access;

namespace BowStringApp.Struct.Material
{
    /// <summary>
    /// Summary description for MaterialSteel.
    /// </summary>
    [Serializable()]
    public class MaterialSteel : Material, ISerializable, ICloneable
    {
        #region attributes

        private string m_AM_Quality;	// kvalita oceli podle AM tabulek
        private int m_AM_iStandard;	// cislo normy podle AM db (1... EN, 2... FE)
        private string m_AM_Grade;	// grade AM
        private string m_AM_Curve;	// designation of dynamic conditions

        /// <summary>
        /// Selects which fields Name and Equals use: the AM grade, quality and curve when true, the
        /// designation and quality otherwise.
        /// </summary>
        bool m_is_AM = false;

        private FieldWithUndo m_designation;
        private FieldWithUndo m_g;

        #endregion
        #region properties

        public bool Is_AM
        {
            get => m_is_AM;
            set => m_is_AM = value;
        }
        public string AM_Quality
        {
            get => m_AM_Quality;
            set => m_AM_Quality = value;
        }

        public int AM_iStandard
        {
            get => m_AM_iStandard;
            set => m_AM_iStandard = value;
        }

        public string AM_Grade
        {
            get => m_AM_Grade;
            set => m_AM_Grade = value;
        }
        public string AM_Curve
        {
            get => m_AM_Curve;
            set => m_AM_Curve = value;
        }

        public string Name
        {
            get
            {
                // In the AM branch a grade containing "histar" in any letter case adds the curve,
                // and an empty quality is left out of the format; other AM grades give grade and
                // quality only. A non-AM material with designation "S235" and quality "JR" gives
                // "S235 JR".
                if (m_is_AM)
                {
                    //histars
                    if (m_AM_Grade.ToLower().Contains("histar"))
                    {
                        if (m_AM_Quality == "")
                        {
                            return string.Format("{0} {1}", m_AM_Grade, AM_Curve);
                        }
                        else
                        {
                            return string.Format("{0} {1} {2}", m_AM_Grade, m_AM_Quality, AM_Curve);
                        }
                    }
                    else
                    {
                        return string.Format("{0} {1}", m_AM_Grade, m_AM_Quality);
                    }
                }
                else
                {
                    return string.Format("{0} {1}", m_designation.Value.ToString(), m_AM_Quality);
                }
            }
        }
        #endregion
        #region constructors

        public MaterialSteel(string id,
                             bool isam, string amgrad, string amcur, string amqual, int amist,
                             string designation, double E, double N, double aT, double ro,
                             CommandHandler h, FactoryBase f)
                             : base(id, E, N, aT, ro, h, f)
        {
            // The base constructor has already stored E and N through Material's properties, which
            // do not touch G, so G is computed here once its wrapper exists; for E = 210000 and N
            // = 0.3 it is 210000 / 2 / 1.3, about 80769.2.
            CreateFieldsWithUndo();
            m_g.Value = CalcG(E, N);
            m_designation.Value = designation;
            //AM data
            m_is_AM = isam;
            m_AM_Curve = amcur;
            m_AM_Grade = amgrad;
            m_AM_iStandard = amist;
            m_AM_Quality = amqual;
        }
        /// <summary>
        /// Copy constructor: G is copied from the source, so a G set by hand or loaded from the
        /// database is kept in the copy.
        /// </summary>
        public MaterialSteel(MaterialSteel data)
            : this(data.ID, data.Is_AM, data.AM_Grade, data.AM_Curve, data.AM_Quality, data.AM_iStandard,
            data.Designation, data.E, data.N, data.aT, data.ro, data.CommandHandler, data.Factory)
        {
            m_g.Value = data.G;
        }
        /// <summary>
        /// calculate modulus of elasticity in shear
        /// </summary>
        /// <param name="E"></param>
        /// <param name="N"></param>
        /// <returns></returns>
        private double CalcG(double E, double N)
        {
            return E / 2.0 / (1.0 + N);
        }
        /// <summary>
        /// Hides Material.E, so the G update happens only when E is set through a
        /// MaterialSteel-typed reference; setting it through a Material reference leaves G as it
        /// was.
        /// </summary>
        public new double E
        {
            get => base.E;
            set
            {
                base.E = value;
                m_g.Value = CalcG(E, N);
            }
        }
        public new double N
        {
            get => base.N;
            set
            {
                base.N = value;
                m_g.Value = CalcG(E, N);
            }
        }
        /// <summary>
        /// !!! temporary solution, the constructor shoud be used only by material factory class !!!
        /// </summary>
        public MaterialSteel(string id, CommandHandler h, FactoryBase f)
            : base(id, h, f)
        {
            // The base constructor has set all values to 0.0; after the wrappers are made, the
            // S235 and JR defaults are stored and the database values replace the zeros.
            CreateFieldsWithUndo();

            m_is_AM = false;
            m_designation.Value = "S235";
            m_AM_Quality = "JR";

            _SetupDBValues();
        }

        private void _SetupDBValues()
        {
            double E = DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
            double aT = DatabaseFacade.Instance.GetSteelMaterialCoefficient("alphaT");
            double N = DatabaseFacade.Instance.GetSteelMaterialCoefficient("ni");
            double ro = DatabaseFacade.Instance.GetSteelMaterialCoefficient("rho");

            // Each of E and N set here recomputes G through the hiding setters, and the database G
            // then overwrites that result, so the stored G is the database value, not the computed
            // one.
            this.E = E;
            this.aT = aT;
            this.N = N;
            this.ro = ro;
            m_g.Value = DatabaseFacade.Instance.GetSteelMaterialCoefficient("G");
        }

        #endregion
        #region interface

        public string Designation
        {
            get => (string)m_designation.Value;
            set
            {
                // Storing the designation reloads all coefficients and G; the lookups use fixed
                // names and do not read the designation, and the AM fields are not changed.
                m_designation.Value = value;
                this._SetupDBValues();
            }
        }

        public double G
        {
            get => (double)m_g.Value;
            set => m_g.Value = value;
        }

        private void CreateFieldsWithUndo()
        {
            m_designation = new FieldWithUndo(this);
            m_g = new FieldWithUndo(this);
        }
        #endregion

        #region serialization

        protected MaterialSteel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

            string version = info.GetString("MaterialSteelVersion");
            if (String.Compare(version, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }
            CreateFieldsWithUndo();
            // G is read from the stream rather than computed, so a value set by hand survives a
            // save and load.
            m_g.Value = info.GetDouble("m_g");
            m_designation.Value = info.GetString("m_designation");
            //AM data
            m_is_AM = info.GetBoolean("m_is_AM");
            m_AM_Quality = info.GetString("m_AM_Quality");
            m_AM_iStandard = info.GetInt32("m_AM_iStandard");
            m_AM_Grade = info.GetString("m_AM_Grade");
            m_AM_Curve = info.GetString("m_AM_Curve");
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MaterialSteelVersion", "1.0");
            info.AddValue("m_g", m_g.Value);
            info.AddValue("m_designation", m_designation.Value);
            //AM data
            info.AddValue("m_is_AM", m_is_AM);
            info.AddValue("m_AM_Quality", m_AM_Quality);
            info.AddValue("m_AM_iStandard", m_AM_iStandard);
            info.AddValue("m_AM_Grade", m_AM_Grade);
            info.AddValue("m_AM_Curve", m_AM_Curve);
        }
        #endregion
        #region ICloneable Members

        public override object Clone()
        {
            return new MaterialSteel(this);
        }

        public static bool operator ==(MaterialSteel c1, MaterialSteel c2)
        {
            // A null left operand equals only another null; otherwise the test goes to Equals,
            // which returns false for a null right operand because null is not a MaterialSteel.
            if (ReferenceEquals(c1, null))
                return ReferenceEquals(c2, null);
            return (c1.Equals(c2));
        }

        public static bool operator !=(MaterialSteel c1, MaterialSteel c2)
        {
            // Defined through == so both operators share the same null handling.
            return !(c1 == c2);
        }

        public override bool Equals(object obj)
        {

            if (obj is MaterialSteel)
            {
                MaterialSteel other = obj as MaterialSteel;
                bool res = true;

                res = res && this.G == other.G;
                res = res && this.Is_AM == other.Is_AM;

                // Only the branch matching this object's flag is compared; if the flags differ,
                // res is already false and the chain stops.
                if (this.Is_AM)
                {
                    res = res && this.AM_iStandard == other.AM_iStandard;
                    res = res && this.AM_Quality == other.AM_Quality;
                    res = res && this.AM_Grade == other.AM_Grade;
                    res = res && this.AM_Curve == other.AM_Curve;
                }
                else
                {
                    res = res && this.Designation == other.Designation;
                    res = res && this.AM_Quality == other.AM_Quality;
                }
                // Adds the comparison of E, N, aT and ro from Material.Equals.
                res = res && base.Equals(obj);
                return res;
            }
            else
                return false;
        }
        #endregion

        /// <summary>
        /// Designation is set first because its setter reloads the database coefficients; the
        /// source coefficients and the AM fields are copied afterwards.
        /// </summary>
        public void CopyFrom(MaterialSteel mat1)
        {
            Designation = mat1.Designation;
            // E and N pass through the hiding setters and recompute G, but G is assigned from mat1
            // afterwards, so the copied G is the one kept.
            E = mat1.E;
            N = mat1.N;
            aT = mat1.aT;
            ro = mat1.ro;
            G = mat1.G;
            m_is_AM = mat1.m_is_AM;
            m_AM_Curve = mat1.AM_Curve;
            m_AM_Grade = mat1.AM_Grade;
            m_AM_iStandard = mat1.AM_iStandard;
            m_AM_Quality = mat1.AM_Quality;
        }
    }
}
