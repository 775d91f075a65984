/*
 * Holds the parameters used when generating loads on the bridge: temperature range, wind inputs,
 * partial and combination factors, a convoy coefficient, hanger prestress values and toughness
 * values. A new object gets its defaults from the virtual _init, called by the public constructor.
 * A deserialized object instead gets every field from the stored data, with defaults filled in for
 * fields that older versions lack. DeepCopy makes a separate copy by running an object through
 * binary serialization and back, so the copy passes through GetObjectData and the versioned
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using CalveVia;
using System.IO;
namespace BowStringApp.Struct
{
    /// <summary>
    /// Ogólne dane związane z generacją obciążeń na obiekcie mostu
    /// </summary>
    [Serializable()]
    public abstract class BP_Common_LoadData : ISerializable
    {
        #region "Pola ogólne"
        //Globalne wielkości zmian temperatury do cech. obc.
        private double m_t_min;
        private double m_t_max;
        private double m_tk;

        //Prędkość wiatru charakterystyczna
        private double m_w_vb0;
        /// <summary>
        /// Wind speeds are kept in mm/s; _init stores 33 m/s as 33000 and the traffic speed as
        /// 23000.
        /// </summary>
        private double m_w_vb0_traffic;

        //Parametr wiatru charakterystyczny - obydwa definiują nam w którym miejscu w świecie znajduje się most
        private double m_w_cdir;
        //tak w PN ale w wizulu i doktoracie współczynnik przyjęto na stałe
        private double m_w_cseason;

        //Współczynnik ekspozycji - w PN mamy go jako proste równanie zależnte od z i kategorii terenu, w Wizualicacji i doktorze uproszczono do 1
        private double m_w_co;

        //Zmniejszenia obciążenia wiatrem
        private double m_w_kj;

        //Parametry wiatru charakterystyczne
        private double m_w_z;
        private TERRAIN_CATEGORY m_w_t;

        //Współczynniki częściowe
        protected double yG_ULS;
        /// <summary>
        /// These factors are plain values with no range checks. _init gives the ULS ones 1.35, 1.35
        /// and 1.50 and every SLS one 1.0, and each is serialized under its own field name.
        /// </summary>
        protected double yQ_ULS;
        protected double yW_ULS;
        protected double yG_SLS;
        protected double yQ_SLS;
        protected double yW_SLS;
        protected double yTe_SLS;

        protected double psi0_W;
        protected double psi0_Te;
        protected double psi1_W;
        protected double psi1_Te;
        protected double psi2_W;
        protected double psi2_Te;
        #endregion Fileds

        #region Member
        public double T_min
        {
            get { return m_t_min; }
            set { m_t_min = value; }
        }

        public double T_max
        {
            get { return m_t_max; }
            set { m_t_max = value; }
        }

        public double Tk
        {
            get { return m_tk; }
            set { m_tk = value; }
        }

        public double W_vb0
        {
            get { return m_w_vb0; }
            set { m_w_vb0 = value; }
        }
        public double W_vb0_traffic
		{
            get { return m_w_vb0_traffic;}
            set { m_w_vb0_traffic = value;}
		}

		public double W_cdir
        {
            get { return m_w_cdir; }
            set { m_w_cdir = value; }
        }
        public double W_cseason
        {
            get { return m_w_cseason;  }
            set { m_w_cseason = value; }
        }
        public double W_co
        {
            get { return m_w_co; }
            set { m_w_co = value; }
        }
        public double W_kj
        {
            get { return m_w_kj; }
            set { m_w_kj = value; }
        }
        public double W_z
        {
            get { return m_w_z; }
            set { m_w_z = value; }
        }
        public TERRAIN_CATEGORY W_t
        {
            get { return m_w_t; }
            set { m_w_t = value; }
        }

        public double YG_ULS { get => yG_ULS; set => yG_ULS = value; }
        public double YQ_ULS { get => yQ_ULS; set => yQ_ULS = value; }
        public double YW_ULS { get => yW_ULS; set => yW_ULS = value; }
        public double YG_SLS { get => yG_SLS; set => yG_SLS = value; }
        public double YQ_SLS { get => yQ_SLS; set => yQ_SLS = value; }
        public double YW_SLS { get => yW_SLS; set => yW_SLS = value; }
        public double YTe_SLS { get => yTe_SLS; set => yTe_SLS = value; }
        public double Psi0_W { get => psi0_W; set => psi0_W = value; }
        public double Psi0_Te { get => psi0_Te; set => psi0_Te = value; }
        public double Psi1_W { get => psi1_W; set => psi1_W = value; }
        public double Psi1_Te { get => psi1_Te; set => psi1_Te = value; }
        public double Psi2_W { get => psi2_W; set => psi2_W = value; }
        public double Psi2_Te { get => psi2_Te; set => psi2_Te = value; }

        private double m_convoyLoadPas;
        /// <summary>
        /// This is set from the general configuration adapter at construction, and also for data
        /// older than version 1.1, which has no stored value.
        /// </summary>
        public double ConvoyLoadPas { get => m_convoyLoadPas; set => m_convoyLoadPas = value; }


        private double m_hangerPrestress;
        private List<double> m_hangersPrestress;
        /// <summary>
        /// The setter keeps the given list itself, so later changes the caller makes to it show
        /// here; new objects and data older than 1.4 start with an empty list.
        /// </summary>
        public List<double> HangersPrestress { get => m_hangersPrestress; set => m_hangersPrestress = value; }

        #endregion Member

        #region Server
        protected virtual void _init()
        {
            // Defaults for a new object only; the deserializing constructor does not call this
            // method and sets every field itself.
            m_t_min = -30;
            m_t_max = +30;
            m_tk = 10;

            m_w_vb0 = 33.0*1000.0;        //[m/s] ->[mm/s] --> WARTOŚĆ WEJŚCIOWA!!!!
            m_w_vb0_traffic = 23.0*1000.0;
            m_w_cdir = 1.0;
            m_w_cseason = 1.0;
            m_w_co = 1.0;
            m_w_kj = 1.0;
            m_w_z = 10000.0;
            m_w_t = TERRAIN_CATEGORY.II;

            yG_ULS = 1.35;
            yQ_ULS = 1.35;
            yW_ULS = 1.50;
            yG_SLS = 1.0;
            yQ_SLS = 1.0;
            yW_SLS = 1.0;
            yTe_SLS = 1.0;

            psi0_W = 0.6;
            psi0_Te = 0.6;
            psi1_W = 0.2;
            psi1_Te = 0.6;
            psi2_W = 0.0;
            psi2_Te = 0.5;

            // This is read from configuration when the object is built, so objects created under
            // different settings can hold different coefficients.
            m_convoyLoadPas = ConfigurationAdapter.GeneralAdapter.ConvoyPasCoeff;
            m_hangerPrestress = 0.0;
            m_hangersPrestress = new List<double>();

            // These toughness defaults are repeated in the deserializing constructor for data
            // older than 1.3, so older files load with the values a new object gets.
            m_toughnessTmd = -20.0;
            m_toughnessDTr = -5.0;
            m_toughnessDTs = 0.0;
            m_toughnessDTR = 0.0;
            m_toughnessDTe = 0.0;
        }
        #region Constructor
        /// <summary>
        /// _init is virtual, so an override runs here, before the derived class's own constructor
        /// body.
        /// </summary>
        public BP_Common_LoadData()
        {
            _init();
        }
        #endregion Constructor

        #region Method of ISerializable
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The deserializing constructor checks this version tag. Keys are looked up by name,
            // so the write order does not matter, but each name must match the one read back.
            info.AddValue("BP_Common_LoadData_Version", "1.4");

            info.AddValue("m_t_min", m_t_min);
            info.AddValue("m_t_max", m_t_max);
            info.AddValue("m_tk", m_tk);

            info.AddValue("m_w_vb0", m_w_vb0);
            info.AddValue("m_w_vb0_traffic", m_w_vb0_traffic);
            info.AddValue("m_w_cdir", m_w_cdir);
            info.AddValue("m_w_cseason", m_w_cseason);
            info.AddValue("m_w_co", m_w_co);
            info.AddValue("m_w_kj", m_w_kj);
            info.AddValue("m_w_z", m_w_z);
            info.AddValue("m_w_t", m_w_t);

            info.AddValue("psi2_Te", psi2_Te);
            info.AddValue("psi2_W", psi2_W);
            info.AddValue("psi1_Te", psi1_Te);
            info.AddValue("psi1_W", psi1_W);
            info.AddValue("psi0_Te", psi0_Te);
            info.AddValue("psi0_W", psi0_W);
            info.AddValue("yTe_SLS", yTe_SLS);
            info.AddValue("yW_SLS", yW_SLS);
            info.AddValue("yQ_SLS", yQ_SLS);
            info.AddValue("yG_SLS", yG_SLS);
            info.AddValue("yW_ULS", yW_ULS);
            info.AddValue("yQ_ULS", yQ_ULS);
            info.AddValue("yG_ULS", yG_ULS);

            info.AddValue("m_convoyLoadPas", m_convoyLoadPas);
            info.AddValue("m_hangerPrestress", m_hangerPrestress);
            // The list is stored as an object and read back with GetValue as List<double>.
            info.AddValue("m_hangersPrestress", m_hangersPrestress);

            info.AddValue("m_toughnessTmd", m_toughnessTmd);
            info.AddValue("m_toughnessDTr", m_toughnessDTr);
            info.AddValue("m_toughnessDTs", m_toughnessDTs);
            info.AddValue("m_toughnessDTR", m_toughnessDTR);
            info.AddValue("m_toughnessDTe", m_toughnessDTe);
        }

        //Na potrzeby dziedziczenia
        protected BP_Common_LoadData(SerializationInfo info, StreamingContext context)
        {
            // GetString throws when the tag is missing, and tags that String.Compare places after
            // "1.4" are rejected.
            String vDn = info.GetString("BP_Common_LoadData_Version");

            if (String.Compare(vDn, "1.4") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }

            // Each optional block is read when the tag is not below that block's version and is
            // defaulted otherwise. Example: a "1.2" file supplies the convoy coefficient and
            // hanger prestress, while the toughness values fall back to -20, -5, 0, 0 and 0 and
            // the prestress list starts empty.
            if (!(String.Compare(vDn, "1.1") < 0))
            {
                m_convoyLoadPas = info.GetDouble("m_convoyLoadPas");
            }
            else
            {
                m_convoyLoadPas = ConfigurationAdapter.GeneralAdapter.ConvoyPasCoeff;
            }

            if (!(String.Compare(vDn, "1.2") < 0))
            {
                m_hangerPrestress = info.GetDouble("m_hangerPrestress");

            }
            else
            {
                m_hangerPrestress = 0.0;
            }

            if (!(String.Compare(vDn, "1.3") < 0))
            {
                m_toughnessTmd = info.GetDouble("m_toughnessTmd");
                m_toughnessDTr = info.GetDouble("m_toughnessDTr");
                m_toughnessDTs = info.GetDouble("m_toughnessDTs");
                m_toughnessDTR = info.GetDouble("m_toughnessDTR");
                m_toughnessDTe = info.GetDouble("m_toughnessDTe");

            }
            else
            {
                m_toughnessTmd = -20.0;
                m_toughnessDTr = -5.0;
                m_toughnessDTs = 0.0;
                m_toughnessDTR = 0.0;
                m_toughnessDTe = 0.0;
            }

            if (!(String.Compare(vDn, "1.4") < 0))
            {
                m_hangersPrestress = (List<double>)info.GetValue("m_hangersPrestress", typeof(List<double>));

            }
            else
            {
                m_hangersPrestress = new List<double>();
            }


            // These fields are read with no version check, so every accepted version must contain
            // them; a missing key makes GetDouble throw.
            m_t_min = info.GetDouble("m_t_min");
            m_t_max = info.GetDouble("m_t_max");
            m_tk = info.GetDouble("m_tk");

            m_w_vb0 = info.GetDouble("m_w_vb0");
            m_w_vb0_traffic = info.GetDouble("m_w_vb0_traffic");
            m_w_cdir = info.GetDouble("m_w_cdir");
            m_w_cseason = info.GetDouble("m_w_cseason");
            m_w_co = info.GetDouble("m_w_co");
            m_w_kj = info.GetDouble("m_w_kj");
            m_w_z = info.GetDouble("m_w_z");
            // The terrain category is read with GetValue and cast back to TERRAIN_CATEGORY.
            m_w_t = ((TERRAIN_CATEGORY)info.GetValue("m_w_t", typeof(TERRAIN_CATEGORY)));

            yG_ULS = info.GetDouble("yG_ULS");
            yQ_ULS = info.GetDouble("yQ_ULS");
            yW_ULS = info.GetDouble("yW_ULS");
            yG_SLS = info.GetDouble("yG_SLS");
            yQ_SLS = info.GetDouble("yQ_SLS");
            yW_SLS = info.GetDouble("yW_SLS");
            yTe_SLS = info.GetDouble("yTe_SLS");

            psi0_W = info.GetDouble("psi0_W");
            psi0_Te = info.GetDouble("psi0_Te");
            psi1_W = info.GetDouble("psi1_W");
            psi1_Te = info.GetDouble("psi1_Te");
            psi2_W = info.GetDouble("psi2_W");
            psi2_Te = info.GetDouble("psi2_Te");
        }
        #endregion

        public static BP_Common_LoadData DeepCopy(BP_Common_LoadData data)
        {
            // Serializing into memory and reading back gives a separate object graph of the same
            // runtime type, restored through the versioned constructor.
            MemoryStream ms = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();

            formatter.Serialize(ms, data);
            // The rewind is needed because after Serialize the position is at the end of the
            // stream, and Deserialize reads from the current position.
            ms.Seek(0, SeekOrigin.Begin);

            return (BP_Common_LoadData)formatter.Deserialize(ms);
        }

        #endregion

        #region Kopia metody x 2 w IntegralSec & PhysicalMaterial

        private double m_toughnessTmd;
        /// <summary>
        /// The toughness values default to -20, -5, 0, 0 and 0 and are serialized from version 1.3
        /// onwards.
        /// </summary>
        public double ToughnessTmd { get => m_toughnessTmd; set => m_toughnessTmd = value; }

        private double m_toughnessDTr;
        public double ToughnessDTr { get => m_toughnessDTr; set => m_toughnessDTr = value; }

        private double m_toughnessDTs;
        public double ToughnessDTs { get => m_toughnessDTs; set => m_toughnessDTs = value; }

        private double m_toughnessDTR;
        public double ToughnessDTR { get => m_toughnessDTR; set => m_toughnessDTR = value; }

        private double m_toughnessDTe;
        public double ToughnessDTe { get => m_toughnessDTe; set => m_toughnessDTe = value; }

        #endregion Kopia metody x 2 w IntegralSec & PhysicalMaterial

    }
}
