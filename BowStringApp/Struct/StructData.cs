using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using BowStringApp.Struct.Section;
using BowStringApp.Struct;


namespace BowStringApp.Struct
{
    /// <summary>
    /// Hanger layout of the arch; StiffNoChanged fires whenever the hanger type, Nh or Nst changes,
    /// which are the inputs to GetNHang.
    /// </summary>
    [Serializable]
    public class BP_Hanger_Data : ISerializable
    {
        private BP_HANGER_TYPE m_hanger_type;
        private int m_nh;			// number of hangers/nombre des suspentes
        private double m_ah1;			// Spacing of hangers / mm/ écartement des suspentes
        private double m_afs;			// Width of the sling / m/ Largeur de la suspente
        private int m_nst;		// Number of fan hangers or cable (network or triangular hangers)/Nombre de suspentes en éventail ou de cables(suspente en éventail, réseau ou triangulaire)
        private bool m_ar1;			// presence of a cable or fan hanger in the % plane containing the centers / présence d'une suspente en cable ou en éventail dans le plan contenant les centres
        private double m_b;			// length of hangers in m in m of cable or fan hangers/ longueur des suspentes en m en m des suspentes en cable ou en éventail
        private double m_and;			// Angle of the first suspension of network or triangle in relation to the curve / degree / angle de la première suspente en réseau ou en triangle par rapport à l'arc / degré
        private double m_anh;			// Angle of the suppresion ending the triangle in the plane containing hanger ends / Angle de la suspente terminant le triangle dans le plan contenant les extrémités de suspentes   

        public BP_Hanger_Data()
        {
            _init();
        }

        /// <summary>
        /// Defaults give four vertical hangers; Afs, Nst, B, And and Anh stay zero, so only
        /// vertical, radial and fan layouts pass CheckConsistency without further input.
        /// </summary>
        protected virtual void _init()
        {
            m_hanger_type = BP_HANGER_TYPE.VERTICAL;
            m_nh = 4;
            m_ah1 = 1;
            // During construction no handler can be attached yet, so this only reaches subscribers
            // when _init is called again later.
            if (StiffNoChanged != null)
                StiffNoChanged(this, new System.EventArgs());

        }

        public BP_HANGER_TYPE Hanger_type
        {
            get { return m_hanger_type; }
            set
            {
                m_hanger_type = value;
                if (StiffNoChanged != null)
                    StiffNoChanged(this, new System.EventArgs());
            }
        }

        public int Nh
        {
            get { return m_nh; }
            set
            {
                m_nh = value;
                if (StiffNoChanged != null)
                    StiffNoChanged(this, new System.EventArgs());
            }
        }

        public double Ah1
        {
            get { return m_ah1; }
            set { m_ah1 = value; }
        }

        public double Afs
        {
            get { return m_afs; }
            set { m_afs = value; }
        }

        public int Nst
        {
            get { return m_nst; }
            set
            {
                m_nst = value;
                if (StiffNoChanged != null)
                    StiffNoChanged(this, new System.EventArgs());
            }
        }

        public bool Ar1
        {
            get { return m_ar1; }
            set { m_ar1 = value; }
        }

        public double B
        {
            get { return m_b; }
            set { m_b = value; }
        }

        public double And
        {
            get { return m_and; }
            set { m_and = value; }
        }

        public double Anh
        {
            get { return m_anh; }
            set { m_anh = value; }
        }

        public event System.EventHandler StiffNoChanged;

        #region Serialization Code
        /// <summary>
        /// The version key is written first so the reading constructor can reject files produced by
        /// a newer format.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("BP_Hanger_Data_Version", "1.0");
            info.AddValue("m_hanger_type", m_hanger_type);
            info.AddValue("m_nh", m_nh);
            info.AddValue("m_ah1", m_ah1);
            info.AddValue("m_afs", m_afs);
            info.AddValue("m_nst", m_nst);
            info.AddValue("m_ar1", m_ar1);
            info.AddValue("m_b", m_b);
            info.AddValue("m_and", m_and);
            info.AddValue("m_anh", m_anh);
        }

        protected BP_Hanger_Data(SerializationInfo info, StreamingContext context)
        {
            string ver = info.GetString("BP_Hanger_Data_Version");

            // String.Compare is ordinal-by-culture text comparison, so "1.0" versus "1.1" works,
            // but a two-digit part such as "1.10" would sort below "1.2".
            if (String.Compare(ver, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }

            m_hanger_type = (BP_HANGER_TYPE)info.GetValue("m_hanger_type", typeof(BP_HANGER_TYPE));
            m_nh = info.GetInt32("m_nh");
            m_ah1 = info.GetDouble("m_ah1");
            m_afs = info.GetDouble("m_afs");
            m_nst = info.GetInt32("m_nst");
            m_ar1 = info.GetBoolean("m_ar1");
            m_b = info.GetDouble("m_b");
            m_and = info.GetDouble("m_and");
            m_anh = info.GetDouble("m_anh");
        }
        #endregion

        /// <summary>
        /// Vertical, radial and fan layouts use Nh directly; truss and network count two hangers
        /// per cable, minus two when a cable lies in the plane of the centres. Example: Nst = 5
        /// with Ar1 set gives 5 * 2 - 2 = 8.
        /// </summary>
        internal int GetNHang()
        {
            if (m_hanger_type == BP_HANGER_TYPE.VERTICAL || m_hanger_type == BP_HANGER_TYPE.RADIAL || m_hanger_type == BP_HANGER_TYPE.FAN)
                return m_nh;
            else
            {
                int n = m_nst * 2;
                if (m_ar1)
                    n -= 2;
                return n;
            }
        }
    }
    /// <summary>
    /// Serviceability deflection limits; DvCoef is the vertical span-over-deflection divisor and is
    /// recomputed from the speed V whenever V or the road/rail flag changes.
    /// </summary>
    [Serializable]
    public class BP_SLSVER_Data : ISerializable
    { //FS_08 to check deflexion calculation SLS classes modified
        private double m_V;
        private double m_DvCoef;
        private double m_DhCoef;
        private double m_D0_Tie;
        private double m_D0_CB;
        private bool isRoad_Or_Pedestrian;

        public BP_SLSVER_Data()
        {
            _init();
        }

        /// <summary>
        /// Road or pedestrian defaults: divisors 400 vertical and 800 horizontal, with zero speed
        /// and zero initial offsets.
        /// </summary>
        protected virtual void _init()
        { // ear#13
            m_V = 0;
            m_DvCoef = 400;
            m_DhCoef = 800;
            m_D0_Tie = 0d;
            m_D0_CB = 0d;
            isRoad_Or_Pedestrian = true;
            _recalc();
        }

        /// <summary>
        /// Copies by a binary round trip, so every field must survive GetObjectData and the reading
        /// constructor to appear in the copy.
        /// </summary>
        public static BP_SLSVER_Data DeepCopy(BP_SLSVER_Data data)
        {
            MemoryStream stream = new MemoryStream();
            BinaryFormatter form = new BinaryFormatter();
            form.Serialize(stream, data);
            stream.Seek(0, SeekOrigin.Begin);
            return (BP_SLSVER_Data)form.Deserialize(stream);
        }

        /// <summary>
        /// Only rail recomputes DvCoef; for road or pedestrian the current value is kept, so
        /// switching back from rail leaves the rail divisor in place. Example: V = 120 gives 15 *
        /// 120 - 400 = 1400; the bounds give 800 below 80 and 2600 above 200, matching the formula
        /// at both ends.
        /// </summary>
        private void _recalc()
        { // ear#15 EL-INC-18005284
            if (!isRoad_Or_Pedestrian) // railway or both
            {  // Tableau 7.2 => 15 x V - 400 si V entre 80 et 200 km/h
                if (m_V < 80) m_DvCoef = 800;
                else if (m_V <= 200) m_DvCoef = 15 * V - 400;
                else m_DvCoef = 2600;
            }
        }

        #region Properties

        public double V
        {
            get { return m_V; }
            set
            {
                m_V = value;
                _recalc();
            }
        }

        public double DvCoef
        {
            get { return m_DvCoef; }
            set { m_DvCoef = value; }
        }

        public double DhCoef
        {
            get { return m_DhCoef; }
            set { m_DhCoef = value; }
        }

        public double D0_Tie
        {
            get { return m_D0_Tie; }
            set { m_D0_Tie = value; }
        }

        public double D0_CB
        {
            get { return m_D0_CB; }
            set { m_D0_CB = value; }
        }

        /// <summary>
        /// Setting this to false immediately overwrites DvCoef with the speed-based rail value.
        /// </summary>
        public bool IsRoad_Or_Pedestrian
        {
            get { return isRoad_Or_Pedestrian; }
            set
            {
                isRoad_Or_Pedestrian = value;
                _recalc();
            }
        }
        #endregion
        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("BP_SLSVER_Data", "1.0");
            info.AddValue("m_V", m_V);
            info.AddValue("m_DvCoef", m_DvCoef);
            info.AddValue("m_DhCoef", m_DhCoef);
            info.AddValue("m_D0_Tie", m_D0_Tie);
            info.AddValue("m_D0_CB", m_D0_CB);
            info.AddValue("isRoad_Or_Pedestrian", isRoad_Or_Pedestrian);
        }

        /// <summary>
        /// DvCoef is read as stored and not recomputed, so a saved manual value survives loading.
        /// </summary>
        protected BP_SLSVER_Data(SerializationInfo info, StreamingContext context)
        {
            string ver = info.GetString("BP_SLSVER_Data");

            if (String.Compare(ver, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }

            m_V = info.GetDouble("m_V");
            m_DvCoef = info.GetDouble("m_DvCoef");
            m_DhCoef = info.GetDouble("m_DhCoef");
            m_D0_Tie = info.GetDouble("m_D0_Tie");
            m_D0_CB = info.GetDouble("m_D0_CB");
            isRoad_Or_Pedestrian = info.GetBoolean("isRoad_Or_Pedestrian");


        }
        #endregion
    }
}
