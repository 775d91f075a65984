/*
 * Holds twelve paired high and low double factors and an integer Nmodes, exposed as plain get/set
 * properties that check nothing, and saves and restores them through ISerializable. GetObjectData
 * writes a version tag and then each field under its own field name. The protected constructor
 * reads the values back under the same key strings, so the keys in the two methods must stay
 * identical. Data written under an older tag has no m_Nmodes entry and gets 60, the default the
 * public constructor also uses.
 */
using System;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    /// <summary>
    /// 設計データを保持するクラス。
    /// </summary>
    [Serializable]
    public class BPRail_DynData : ISerializable
    {
        /// <summary>
        /// No range is enforced on this value; the setter accepts any int, including zero or
        /// negative.
        /// </summary>
        private int             m_Nmodes;
        private double          m_high_ssw;
        private double          m_high_csw;
        private double          m_high_sdl1_ins;
        private double          m_high_sdl1_bal;
        private double          m_high_sdl1_walk;
        private double          m_high_sdl2;
        private double          m_low_ssw;
        private double          m_low_csw;
        private double          m_low_sdl1_ins;
        private double          m_low_sdl1_bal;
        private double          m_low_sdl1_walk;
        private double          m_low_sdl2;



        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public BPRail_DynData()
        {
            // Most defaults are 1.0. Only the sdl1_ins and sdl1_bal pairs differ: the high value
            // is above 1 and the low value below it (1.2/0.8 and 1.3/0.7).
            m_high_ssw = 1.0;
            m_high_csw = 1.0;
            m_high_sdl1_ins = 1.2;
            m_high_sdl1_bal = 1.3;
            m_high_sdl1_walk = 1.0;
            m_high_sdl2 = 1.0;
            m_low_ssw = 1.0;
            m_low_csw = 1.0;
            m_low_sdl1_ins = 0.8;
            m_low_sdl1_bal = 0.7;
            m_low_sdl1_walk = 1.0;
            m_low_sdl2 = 1.0;
            m_Nmodes = 60;
        }

        public double High_ssw {
            get { return m_high_ssw; }
            set { m_high_ssw = value; }
        }

        public double High_csw {
            get { return m_high_csw; }
            set { m_high_csw = value; }
        }

        public double High_sdl1_ins {
            get { return m_high_sdl1_ins; }
            set { m_high_sdl1_ins = value; }
        }

        public double High_sdl1_bal {
            get { return m_high_sdl1_bal; }
            set { m_high_sdl1_bal = value; }
        }

        public double High_sdl1_walk {
            get { return m_high_sdl1_walk; }
            set { m_high_sdl1_walk = value; }
        }

        public double High_sdl2 {
            get { return m_high_sdl2; }
            set { m_high_sdl2 = value; }
        }

        public double Low_ssw {
            get { return m_low_ssw; }
            set { m_low_ssw = value; }
        }

        public double Low_csw {
            get { return m_low_csw; }
            set { m_low_csw = value; }
        }

        public double Low_sdl1_ins {
            get { return m_low_sdl1_ins; }
            set { m_low_sdl1_ins = value; }
        }

        public double Low_sdl1_bal {
            get { return m_low_sdl1_bal; }
            set { m_low_sdl1_bal = value; }
        }

        public double Low_sdl1_walk {
            get { return m_low_sdl1_walk; }
            set { m_low_sdl1_walk = value; }
        }

        public double Low_sdl2 {
            get { return m_low_sdl2; }
            set { m_low_sdl2 = value; }
        }

        public int Nmodes
        {
            get { return m_Nmodes; }
            set { m_Nmodes = value; }
        }

        #region シリアライズ用
        /// <summary>
        /// 独自のシリアライズ化処理
        /// </summary>
        /// <param name="info">格納先</param>
        /// <param name="context">格納元</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The tag is written under its own key and read first on restore, where it decides
            // whether the data is accepted and whether m_Nmodes is present. Any key added later
            // needs a matching change to this tag and to the comparisons in the deserializing
            // constructor.
            info.AddValue("BPRail_DynData_Version", "1.1");
            info.AddValue("m_high_ssw", m_high_ssw);
            info.AddValue("m_high_csw", m_high_csw);
            info.AddValue("m_high_sdl1_ins", m_high_sdl1_ins);
            info.AddValue("m_high_sdl1_bal", m_high_sdl1_bal);
            info.AddValue("m_high_sdl1_walk", m_high_sdl1_walk);
            info.AddValue("m_high_sdl2", m_high_sdl2);
            info.AddValue("m_low_ssw", m_low_ssw);
            info.AddValue("m_low_csw", m_low_csw);
            info.AddValue("m_low_sdl1_ins", m_low_sdl1_ins);
            info.AddValue("m_low_sdl1_bal", m_low_sdl1_bal);
            info.AddValue("m_low_sdl1_walk", m_low_sdl1_walk);
            info.AddValue("m_low_sdl2", m_low_sdl2);
            info.AddValue("m_Nmodes", m_Nmodes);
        }

        /// <summary>
        /// 独自のデシリアライズ化処理
        /// </summary>
        /// <param name="info">格納元</param>
        /// <param name="context">格納元</param>
        protected BPRail_DynData(SerializationInfo info, StreamingContext context)
        {
            // If the stream has no tag entry, GetString throws a SerializationException and the
            // object is not built.
            string Version = info.GetString("BPRail_DynData_Version");
            // Tags are compared as strings, not numbers. A tag that sorts after "1.1", such as
            // "1.2", is rejected with a plain Exception naming the type. "1.0" and "1.1" pass.
            if (String.Compare(Version, "1.1") > 0)
            {
                throw (new Exception("Invalid file version! - " + this.GetType().Name));
            }

            // These twelve keys are read unconditionally. A stream missing any of them makes
            // GetDouble throw.
            m_high_ssw = info.GetDouble("m_high_ssw");
            m_high_csw = info.GetDouble("m_high_csw");
            m_high_sdl1_ins = info.GetDouble("m_high_sdl1_ins");
            m_high_sdl1_bal = info.GetDouble("m_high_sdl1_bal");
            m_high_sdl1_walk = info.GetDouble("m_high_sdl1_walk");
            m_high_sdl2 = info.GetDouble("m_high_sdl2");
            m_low_ssw = info.GetDouble("m_low_ssw");
            m_low_csw = info.GetDouble("m_low_csw");
            m_low_sdl1_ins = info.GetDouble("m_low_sdl1_ins");
            m_low_sdl1_bal = info.GetDouble("m_low_sdl1_bal");
            m_low_sdl1_walk = info.GetDouble("m_low_sdl1_walk");
            m_low_sdl2 = info.GetDouble("m_low_sdl2");
            // Only tags that sort at or after "1.1" carry m_Nmodes. For "1.0" the value falls back
            // to 60, which matches the public constructor, so old and new data start from the same
            // default.
            if (String.Compare(Version, "1.1") >= 0)
            {
                m_Nmodes = info.GetInt32("m_Nmodes");
            }
            else
            {
                m_Nmodes = 60;
            }
        }
        #endregion
    }
}
