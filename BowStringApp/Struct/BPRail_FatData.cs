/*
 * Holds fatigue-check coefficients. BPRail_FatSecData keeps one set of per-section factors: λ, its
 * maximum, vertical variants, member factors and reference fatigue strengths. BPRail_FatData
 * groups eleven such sets with two global factors. Its constructor derives two equivalent span
 * lengths from its arguments and calls CalculateLmax on six sections so their λ follows the span.
 * The other five keep the default λ. Both classes persist through ISerializable with a "1.1"
 * version tag, each nested section writing itself through its own GetObjectData. DeepCopy returns
 * an independent copy by cloning every section.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace BowStringApp.Struct
{
    /// <summary>
    /// All eight fields are doubles, so the MemberwiseClone in Clone yields a copy that shares
    /// nothing with its source.
    /// </summary>
    [Serializable]
    public class BPRail_FatSecData : ISerializable
    {
        /// <summary>
        /// m_lamda is the working value and m_lamdaMax its upper limit. They start equal, and
        /// CalculateLmax overwrites both together.
        /// </summary>
        private double          m_lamda;
        private double          m_lamdaMax;
        private double          m_lamda_v;
        private double          m_gamma_mf;
        private double          m_gamma_mf_v;
        private double          m_delta_t_c;
        private double          m_delta_t_c_v;
        private double          m_delta_sigma_c;

        public BPRail_FatSecData()
        {
            // 0.65 is also the value CalculateLmax returns for spans over 25, so a section that
            // never passes through CalculateLmax behaves like a long-span one.
            m_lamda = 0.65;                                 // 等価スパンの長さに対する係数（通常は自動で再計算）
            m_lamdaMax = m_lamda;                           // 等価スパンの長さに対する係数Max（通常は自動で再計算）
            m_lamda_v = 1.85;                               // 等価スパンの長さに対する係数（鉛直方向）
            m_gamma_mf = 1.35;                              // 部材係数
            m_gamma_mf_v = 1.0;                             // 部材係数（鉛直方向）
            m_delta_t_c = 100;                              // せん断応力範囲の基準疲労強度
            m_delta_t_c_v = 90;                             // せん断応力範囲の基準疲労強度（鉛直方向）
            m_delta_sigma_c = 80;                           // 直応力範囲の基準疲労強度
        }

        /// <summary>
        /// 支間長に応じて係数λの上限に可変性を持たせる
        /// </summary>
        /// <param name="Lfat">等価支間長[m]</param>
        public void CalculateLmax(double Lfat)
        {
            double lmda;

            // λ is piecewise linear in the span: one formula capped at 1.4 below 4.5, a second
            // formula from 4.5 to 25 inclusive, and a constant 0.65 above 25. Both formulas are
            // rounded to two decimals.
            if (Lfat < 4.5)
            {
                // Example with Lfat 3.0: 2.37 − 0.8601 = 1.5099, rounded to 1.51, then capped to
                // 1.4. Lfat 4.0 gives 1.2232 → 1.22. Without the cap, short, zero or negative
                // spans would push the value up to 2.37 or beyond.
                lmda = 2.37 - 0.2867 * Lfat;
                // Math.Round with two digits uses the default to-even rule for exact midpoints.
                lmda = Math.Round(lmda, 2);
                lmda = Math.Min(lmda, 1.4);
            }
            else if (Lfat > 25.0)
            {
                // The middle formula gives 0.6494 → 0.65 at exactly 25, so the two branches meet
                // at that boundary.
                lmda = 0.65;
            }
            else
            {
                // Example with Lfat 10: 1.1744 − 0.21 = 0.9644 → 0.96. At 4.5 this gives 1.07985 →
                // 1.08, the same value the short-span formula gives at that point, so λ has no
                // jump at the boundary.
                lmda = 1.1744 - 0.021 * Lfat;
                lmda = Math.Round(lmda, 2);
            }

            // Both fields are overwritten, so a λ or λ max set earlier through the properties is
            // lost when this method runs.
            m_lamda = lmda;
            m_lamdaMax = lmda;
        }

        /// <summary>
        /// 複製を作る
        /// </summary>
        internal BPRail_FatSecData Clone()
        {
            // A shallow copy is enough because every field is a double. BPRail_FatData.DeepCopy
            // relies on this to copy each section.
            return (BPRail_FatSecData)MemberwiseClone();
        }

        public double Lamda
        {
            set { m_lamda = value; }
            get { return m_lamda; }
        }

        public double LamdaMax
        {
            set { m_lamdaMax = value; }
            get { return m_lamdaMax; }
        }

        public double Lamda_v
        {
            set { m_lamda_v = value; }
            get { return m_lamda_v; }
        }

        public double Gamma_mf
        {
            set { m_gamma_mf = value; }
            get { return m_gamma_mf; }
        }

        public double Gamma_mf_v
        {
            set { m_gamma_mf_v = value; }
            get { return m_gamma_mf_v; }
        }

        public double Delta_t_c
        {
            set { m_delta_t_c = value; }
            get { return m_delta_t_c; }
        }

        public double Delta_t_c_v
        {
            set { m_delta_t_c_v = value; }
            get { return m_delta_t_c_v; }
        }
    
        public double Delta_sigma_c
        {
            set { m_delta_sigma_c = value; }
            get { return m_delta_sigma_c; }
        }

        #region シリアライズ用
        /// <summary>
        /// ISerializableインターフェイスのメンバ
        /// </summary>
        /// 独自シリアライズ用
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Nested sections carry their own tag, so this class can change version independently
            // of BPRail_FatData.
            info.AddValue("BPRail_FatSecData_Version", "1.1");
            info.AddValue("m_lamda", m_lamda);
            info.AddValue("m_lamdaMax", m_lamdaMax);
            info.AddValue("m_lamda_v", m_lamda_v);
            info.AddValue("m_gamma_mf", m_gamma_mf);
            info.AddValue("m_gamma_mf_v", m_gamma_mf_v);
            info.AddValue("m_delta_t_c", m_delta_t_c);
            info.AddValue("m_delta_t_c_v", m_delta_t_c_v);
            info.AddValue("m_delta_sigma_c", m_delta_sigma_c);
        }

        /// <summary>
        /// 逆シリアル化コンストラクタ
        /// </summary>
        /// 独自シリアルでの復元用
        protected BPRail_FatSecData(SerializationInfo info, StreamingContext context)
        {
            string Version = info.GetString("BPRail_FatSecData_Version");
            // Tags are compared as strings. A tag sorting after "1.1" is rejected, while "1.0" and
            // "1.1" are read.
            if (String.Compare(Version, "1.1") > 0)
            {
                throw (new Exception("Invalid file version! - " + this.GetType().Name));
            }

            // m_lamdaMax is not read in this unconditional block because streams tagged before
            // "1.1" do not contain it.
            m_lamda = info.GetDouble("m_lamda");
            m_lamda_v = info.GetDouble("m_lamda_v");
            m_gamma_mf = info.GetDouble("m_gamma_mf");
            m_gamma_mf_v = info.GetDouble("m_gamma_mf_v");
            m_delta_t_c = info.GetDouble("m_delta_t_c");
            m_delta_t_c_v = info.GetDouble("m_delta_t_c_v");
            m_delta_sigma_c = info.GetDouble("m_delta_sigma_c");
            if (String.Compare(Version, "1.1") >= 0)
            {
                m_lamdaMax = info.GetDouble("m_lamdaMax");
            }
            else
            {
                // For older data λ max is set equal to λ, the same relation the public constructor
                // sets up.
                m_lamdaMax = m_lamda;
            }
        }

        #endregion
    }

    [Serializable]
    public class BPRail_FatData : ISerializable
    {
        private double              m_phi2;                             // 衝撃を考慮に入れた係数
        private double              m_gamma_ff;                         // 部分係数
        /// <summary>
        /// Each section field gets its own BPRail_FatSecData instance in the constructor, so
        /// changing one section does not affect another.
        /// </summary>
        private BPRail_FatSecData   m_sdata_tie;                        // 主桁用の断面性能データ
        private BPRail_FatSecData   m_sdata_tie_s;                      // 主桁補剛材用の断面性能データ
        private BPRail_FatSecData   m_sdata_arch;                       // アーチ用の断面性能データ
        private BPRail_FatSecData   m_sdata_arch_s;                     // アーチ補剛材用の断面性能データ
        private BPRail_FatSecData   m_sdata_cb;                         // 対傾構主材用の断面性能データ
        private BPRail_FatSecData   m_sdata_ecb;                        // 端対傾構主材用の断面性能データ
        private BPRail_FatSecData   m_sdata_brace1;                     // 横構主材:組材の腹材用の断面性能データ
        private BPRail_FatSecData   m_sdata_brace2;                     // 横構主材:組材の弦材用の断面性能データ
        private BPRail_FatSecData   m_sdata_brace3;                     // 横構主材:鋼管材用の断面性能データ
        private BPRail_FatSecData   m_sdata_hanger;                     // ハンガーロープ用の断面性能データ
        private BPRail_FatSecData   m_sdata_cb2t;                       // 対傾構主材用の断面性能データ

        /// <summary>
        /// Lb and Bb are divided by 1000 to give the metre lengths that CalculateLmax documents for
        /// its argument.
        /// </summary>
        public BPRail_FatData(double Lb, double Bb)
        {
            m_phi2 = 1.30;                                          // 衝撃を考慮に入れた係数
            m_gamma_ff = 1.00;                                      // 部分係数

            // Example: Lb 40000 gives L = 20, so the four tie and arch sections get λ = 1.1744 −
            // 0.42 = 0.7544 → 0.75.
            double L = Lb / 1000.0 / 2.0;                           // 等価支間長
            m_sdata_tie = new BPRail_FatSecData();
            m_sdata_tie.CalculateLmax(L);                           // 支間長に応じて係数の上限を設定
            m_sdata_tie_s = new BPRail_FatSecData();
            m_sdata_tie_s.CalculateLmax(L);                         // 支間長に応じて係数の上限を設定
            m_sdata_arch = new BPRail_FatSecData();
            m_sdata_arch.CalculateLmax(L);                          // 支間長に応じて係数の上限を設定
            m_sdata_arch_s = new BPRail_FatSecData();
            m_sdata_arch_s.CalculateLmax(L);                        // 支間長に応じて係数の上限を設定

            // L is reassigned to twice Bb in metres for the cb and ecb sections. For example Bb
            // 2000 gives L = 4.0, which falls in the short-span branch and yields 1.22.
            L = 2.0 * Bb / 1000.0;                                  // 等価支間長
            m_sdata_cb = new BPRail_FatSecData();
            m_sdata_cb.CalculateLmax(L);                            // 支間長に応じて係数の上限を設定
            m_sdata_ecb = new BPRail_FatSecData();
            m_sdata_ecb.CalculateLmax(L);                           // 支間長に応じて係数の上限を設定
            // The brace1–3, hanger and cb2t sections skip CalculateLmax and keep λ = λ max = 0.65.
            m_sdata_brace1 = new BPRail_FatSecData();             
            m_sdata_brace2 = new BPRail_FatSecData();             
            m_sdata_brace3 = new BPRail_FatSecData();
            m_sdata_hanger = new BPRail_FatSecData();
            // hanger and cb2t use 71.0 for Delta_sigma_c instead of the default 80. The
            // deserializing constructor repeats this for cb2t when it reads older data.
            m_sdata_hanger.Delta_sigma_c = 71.0;
            m_sdata_cb2t = new BPRail_FatSecData();
            m_sdata_cb2t.Delta_sigma_c = 71.0;
        }

        public double Phi2
        {
            set { m_phi2 = value; }
            get { return m_phi2; }
        }

        public double Gamma_ff
        {
            set { m_gamma_ff = value; }
            get { return m_gamma_ff; }
        }

        /// <summary>
        /// The section setters accept any reference, including null. DeepCopy carries a null
        /// section over as null.
        /// </summary>
        public BPRail_FatSecData Sdata_tie
        {
            set { m_sdata_tie = value; }
            get { return m_sdata_tie; }
        }

        public BPRail_FatSecData Sdata_tie_s
        {
            set { m_sdata_tie_s = value; }
            get { return m_sdata_tie_s; }
        }

        public BPRail_FatSecData Sdata_arch
        {
            set { m_sdata_arch = value; }
            get { return m_sdata_arch; }
        }

        public BPRail_FatSecData Sdata_arch_s
        {
            set { m_sdata_arch_s = value; }
            get { return m_sdata_arch_s; }
        }

        public BPRail_FatSecData Sdata_cb
        {
            set { m_sdata_cb = value; }
            get { return m_sdata_cb; }
        }

        public BPRail_FatSecData Sdata_ecb
        {
            set { m_sdata_ecb = value; }
            get { return m_sdata_ecb; }
        }

        public BPRail_FatSecData Sdata_brace1
        {
            set { m_sdata_brace1 = value; }
            get { return m_sdata_brace1; }
        }

        public BPRail_FatSecData Sdata_brace2
        {
            set { m_sdata_brace2 = value; }
            get { return m_sdata_brace2; }
        }

        public BPRail_FatSecData Sdata_brace3
        {
            set { m_sdata_brace3 = value; }
            get { return m_sdata_brace3; }
        }

        public BPRail_FatSecData Sdata_hanger
        {
            set { m_sdata_hanger = value; }
            get { return m_sdata_hanger; }
        }

        public BPRail_FatSecData Sdata_cb2t
        {
            set { m_sdata_cb2t = value; }
            get { return m_sdata_cb2t; }
        }

        #region シリアライズ用
        /// <summary>
        /// ISerializableインターフェイスのメンバ
        /// </summary>
        /// 独自シリアライズ用
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Sections are added as objects, so each is written through
            // BPRail_FatSecData.GetObjectData with its own version tag.
            info.AddValue("BPRail_FatData_Version", "1.1");
            info.AddValue("m_phi2", m_phi2);
            info.AddValue("m_gamma_ff", m_gamma_ff);
            info.AddValue("m_sdata_tie", m_sdata_tie);
            info.AddValue("m_sdata_tie_s", m_sdata_tie_s);
            info.AddValue("m_sdata_arch", m_sdata_arch);
            info.AddValue("m_sdata_arch_s", m_sdata_arch_s);
            info.AddValue("m_sdata_cb", m_sdata_cb);
            info.AddValue("m_sdata_ecb", m_sdata_ecb);
            info.AddValue("m_sdata_brace1", m_sdata_brace1);
            info.AddValue("m_sdata_brace2", m_sdata_brace2);
            info.AddValue("m_sdata_brace3", m_sdata_brace3);
            info.AddValue("m_sdata_hanger", m_sdata_hanger);
            info.AddValue("m_sdata_cb2t", m_sdata_cb2t);
        }

        /// <summary>
        /// オブジェクトのコピーを作る
        /// </summary>
        public static BPRail_FatData DeepCopy(BPRail_FatData data)
        {
            if (data == null)
            {
                return null;
            }
            // MemberwiseClone copies phi2 and gamma_ff but leaves every section reference shared
            // with the source. The eleven assignments below replace each one with a clone, so no
            // section is shared.
            BPRail_FatData deepCopyObj = (BPRail_FatData)data.MemberwiseClone();
            deepCopyObj.m_sdata_tie = CopySecData(data.m_sdata_tie);
            deepCopyObj.m_sdata_tie_s = CopySecData(data.m_sdata_tie_s);
            deepCopyObj.m_sdata_arch = CopySecData(data.m_sdata_arch);
            deepCopyObj.m_sdata_arch_s = CopySecData(data.m_sdata_arch_s);
            deepCopyObj.m_sdata_cb = CopySecData(data.m_sdata_cb);
            deepCopyObj.m_sdata_ecb = CopySecData(data.m_sdata_ecb);
            deepCopyObj.m_sdata_brace1 = CopySecData(data.m_sdata_brace1);
            deepCopyObj.m_sdata_brace2 = CopySecData(data.m_sdata_brace2);
            deepCopyObj.m_sdata_brace3 = CopySecData(data.m_sdata_brace3);
            deepCopyObj.m_sdata_hanger = CopySecData(data.m_sdata_hanger);
            deepCopyObj.m_sdata_cb2t = CopySecData(data.m_sdata_cb2t);
            return deepCopyObj;
        }

        private static BPRail_FatSecData CopySecData(BPRail_FatSecData sdata)
        {
            return sdata == null ? null : sdata.Clone();
        }

        /// <summary>
        /// 逆シリアル化コンストラクタ
        /// </summary>
        /// 独自シリアルでの復元用
        protected BPRail_FatData(SerializationInfo info, StreamingContext context)
        {
            string Version = info.GetString("BPRail_FatData_Version");
            if (String.Compare(Version, "1.1") > 0)
            {
                throw (new Exception("Invalid file version! - " + this.GetType().Name));
            }

            m_phi2 = info.GetDouble("m_phi2");
            m_gamma_ff = info.GetDouble("m_gamma_ff");
            // Each section is rebuilt through BPRail_FatSecData's deserializing constructor, which
            // applies its own version check and may throw.
            m_sdata_tie = (BPRail_FatSecData)info.GetValue("m_sdata_tie", typeof(BPRail_FatSecData));
            m_sdata_tie_s = (BPRail_FatSecData)info.GetValue("m_sdata_tie_s", typeof(BPRail_FatSecData));
            m_sdata_arch = (BPRail_FatSecData)info.GetValue("m_sdata_arch", typeof(BPRail_FatSecData));
            m_sdata_arch_s = (BPRail_FatSecData)info.GetValue("m_sdata_arch_s", typeof(BPRail_FatSecData));
            m_sdata_cb = (BPRail_FatSecData)info.GetValue("m_sdata_cb", typeof(BPRail_FatSecData));
            m_sdata_ecb = (BPRail_FatSecData)info.GetValue("m_sdata_ecb", typeof(BPRail_FatSecData));
            m_sdata_brace1 = (BPRail_FatSecData)info.GetValue("m_sdata_brace1", typeof(BPRail_FatSecData));
            m_sdata_brace2 = (BPRail_FatSecData)info.GetValue("m_sdata_brace2", typeof(BPRail_FatSecData));
            m_sdata_brace3 = (BPRail_FatSecData)info.GetValue("m_sdata_brace3", typeof(BPRail_FatSecData));
            m_sdata_hanger = (BPRail_FatSecData)info.GetValue("m_sdata_hanger", typeof(BPRail_FatSecData));
            // m_sdata_cb2t exists only in streams tagged "1.1" or later. Reading it from older
            // data would throw.
            if (String.Compare(Version, "1.1") >= 0)
            {
                m_sdata_cb2t = (BPRail_FatSecData)info.GetValue("m_sdata_cb2t", typeof(BPRail_FatSecData));
            }
            else
            {
                // Older data gets a fresh section built as the public constructor builds it:
                // Delta_sigma_c of 71.0 and λ left at 0.65.
                m_sdata_cb2t = new BPRail_FatSecData();
                m_sdata_cb2t.Delta_sigma_c = 71.0;
            }
        }
        #endregion
    }
}
