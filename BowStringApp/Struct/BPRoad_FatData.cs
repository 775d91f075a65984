using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BowStringApp.Struct
{
    /// <summary>
    /// Fatigue data for a specific block
    /// </summary>
    [Serializable]
    public class BPRoad_FatSecData:System.Runtime.Serialization.ISerializable
    {
        #region Variabili membro
        /// <summary>
        /// lamda
        /// </summary>
        private Double m_lamda;
        /// <summary>
        /// lamdaMax
        /// </summary>
        private Double m_lamdaMax;
        /// <summary>
        /// Coefficienti lamda per verifica a fatica (velocità)
        /// </summary>
        private Double m_lamda_v;
        /// <summary>
        /// Coefficiente gamma_mf per verifica a fatica (max portata)
        /// </summary>
        private Double m_gamma_mf;
        /// <summary>
        /// Coefficiente gamma_mf per verifica a fatica (velocità)
        /// </summary>
        private Double m_gamma_mf_v;
        /// <summary>
        /// Coefficiente di regolarità per verifica a fatica (max portata)
        /// </summary>
        private Double m_delta_t_c;
        /// <summary>
        /// Coefficiente di regolarità per verifica a fatica (velocità)
        /// </summary>
        private Double m_delta_t_c_v;
        /// <summary>
        /// Dimensione dell'elemento di riferimento per fatica
        /// </summary>
        private Double m_delta_sigma_c;
        #endregion Variabili membro

        #region Costruttori

        /// <summary>Costruttore di default</summary>
        public BPRoad_FatSecData()
        {
            // Default coefficients for a new block. lamdaMax starts equal to lamda.
            m_lamda = 2;            
            m_lamdaMax = m_lamda;
            m_lamda_v = 1.85;
            m_gamma_mf = 1.35;
            m_gamma_mf_v = 1;
            m_delta_t_c = 100;
            m_delta_t_c_v = 90;
            m_delta_sigma_c = 80;
        }
        /// <summary>
        /// Calculates maximum value of lamda
        /// </summary>
        /// <param name="Lfat">Fatigue length in meters (10 &lt; Lfat &lt; 25)</param>
        public void CalculateLmax(Double Lfat)
        {
            // lamda falls linearly from 2.5 at Lfat 10 to 2.0 at Lfat 25. For example, Lfat 16
            // gives 2.3.
            double value = 2.5 - 0.5 * (Lfat - 10) / 15;
            value = Math.Round(value, 2);
            // Below 2 is clamped, so any Lfat of 25 or more gives 2. Lfat under 10 is not capped
            // and gives values above 2.5.
            value = Math.Max(value, 2);
            // This sets lamda and lamdaMax together, so any lamda edited earlier is overwritten.
            m_lamda = value;
            m_lamdaMax = value;
        }
        #endregion Costruttori

        #region Proprietà
        /// <summary>
        /// Coefficiente lamda per verifica a fatica
        /// </summary>
        public double Lamda
        {
            get { return m_lamda; }
            set { m_lamda = value; }
        }
        /// <summary>
        /// Coefficiente lamdaMax per verifica a fatica
        /// </summary>
        public double LamdaMax
        {
            get { return m_lamdaMax; }
            set { m_lamdaMax = value; }
        }

        /// <summary>
        /// Coefficienti lamda per verifica a fatica (velocità)
        /// </summary>
        public double Lamda_v
        {
            get { return m_lamda_v; }
            set { m_lamda_v = value; }
        }
        /// <summary>
        /// Coefficiente gamma_mf per verifica a fatica (max portata)
        /// </summary>
        public double Gamma_mf
        {
            get { return m_gamma_mf; }
            set { m_gamma_mf = value; }
        }
        /// <summary>
        /// Coefficiente gamma_mf per verifica a fatica (velocità)
        /// </summary>
        public double Gamma_mf_v
        {
            get { return m_gamma_mf_v; }
            set { m_gamma_mf_v = value; }
        }
        /// <summary>
        /// Coefficiente di regolarità per verifica a fatica (max portata)
        /// </summary>
        public double Delta_t_c
        {
            get { return m_delta_t_c; }
            set { m_delta_t_c = value; }
        }
        /// <summary>
        /// Coefficiente di regolarità per verifica a fatica (velocità)
        /// </summary>
        public double Delta_t_c_v
        {
            get { return m_delta_t_c_v; }
            set { m_delta_t_c_v = value; }
        }
        /// <summary>
        /// Dimensione dell'elemento di riferimento per fatica
        /// </summary>
        public double Delta_sigma_c
        {
            get { return m_delta_sigma_c; }
            set { m_delta_sigma_c = value; }
        }
        #endregion Proprietà

        #region Serializzazione

        /// <summary>
        /// Serializza i dati BPRoad_FatSecData
        /// </summary>
        /// <param name="info">Oggetto di serializzazione</param>
        /// <param name="context">Contesto di streaming</param>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Raise this version whenever a field is added, and give the deserializing constructor
            // a fallback for older files.
            info.AddValue("BPRoad_FatSecData_Version", "1.1");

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
        /// Costruttore per la deserializzazione
        /// </summary>
        /// <param name="info">Info di serializzazione</param>
        /// <param name="context">Contesto di streaming</param>
        protected BPRoad_FatSecData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            String version = info.GetString("BPRoad_FatSecData_Version");
            // Controlla la versione
            if (String.Compare(version, "1.1") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }

            // These fields are present in every version, so they are read without a version check.
            m_lamda = info.GetDouble("m_lamda");
            m_lamda_v = info.GetDouble("m_lamda_v");
            m_gamma_mf = info.GetDouble("m_gamma_mf");
            m_gamma_mf_v = info.GetDouble("m_gamma_mf_v");
            m_delta_t_c = info.GetDouble("m_delta_t_c");
            m_delta_t_c_v = info.GetDouble("m_delta_t_c_v");
            // m_lamdaMax is read separately because it exists only from version 1.1 on.
            m_delta_sigma_c = info.GetDouble("m_delta_sigma_c");
            // Added in version 1.1
            if (String.Compare(version, "1.1") >= 0)
                m_lamdaMax = info.GetDouble("m_lamdaMax");
            else
                m_lamdaMax = m_lamda;

            // Controlla se ci sono dei valori non compresi nei campi
            ResetIfNotInRange();
        }

        /// <summary>
        /// Restituisce una copia dei dati, con i valori fuori range riportati ai valori di default
        /// </summary>
        /// <returns>Copia dei dati</returns>
        internal BPRoad_FatSecData Clone()
        {
            // A shallow copy is enough because every field is a double. The copy is also
            // normalised, so out-of-range values are reset in it and left as they are in the
            // source.
            BPRoad_FatSecData clone = (BPRoad_FatSecData)MemberwiseClone();
            clone.ResetIfNotInRange();
            return clone;
        }

        /// <summary>
        /// Resetta i parametri nel caso ci siano dei valori non compresi nel range qualenix disponibile da XML
        /// (se il file XML viene modificato)
        /// </summary>
        protected void ResetIfNotInRange()
        {
            // Only gamma_mf, delta_t_c and delta_sigma_c are checked. The lamda values and the
            // speed coefficients are kept whatever they hold.
            List<double> fat_gamma_fj = new List<double>() { 1, 1.15, 1.35};
            List<double> fat_delta_t_c = new List<double>() { 80, 100 };
            List<double> fat_delta_sigma_c = new List<double>() { 36, 40, 45, 50, 56, 63, 71, 80, 90, 100, 112, 125, 140, 160 };
            // Resetta a valori di default se non rientra nei valori richiesti
            if (!fat_gamma_fj.Contains(m_gamma_mf)) m_gamma_mf = 1.35;
            // The match is exact on doubles, so a value such as 99.9999 is treated as out of range
            // and reset.
            if (!fat_delta_t_c.Contains(m_delta_t_c)) m_delta_t_c = 100;
            // Each rejected value falls back to its constructor default: 1.35, 100 and 80.
            if (!fat_delta_sigma_c.Contains(m_delta_sigma_c)) m_delta_sigma_c = 80;
        }
        #endregion Serializzazione
    }

    /// <summary>
    /// Fatigue data for a specific composition
    /// </summary>
    [Serializable]
    public class BPRoad_FatData : System.Runtime.Serialization.ISerializable
    {        
        #region Variabili membro

        /// <summary>
        /// Phi2 (stessa cosa che moltiplicare (Qfatk,i) (0.4&lt;phi2&lt;1.0))
        /// </summary>
        private double m_phi2;
        /// <summary>
        /// Coefficiente gamma_ff (força dinamica)
        /// </summary>
        private double m_gamma_ff;

        /// <summary>
        /// Dati dei profili per i tiranti
        /// </summary>
        private BPRoad_FatSecData m_sdata_tie;
        /// <summary>
        /// Dati dei profili per i tiranti doppi
        /// </summary>
        private BPRoad_FatSecData m_sdata_tie_s;
        /// <summary>
        /// Dati dei profili per i correnti dell'arco
        /// </summary>
        private BPRoad_FatSecData m_sdata_arch;
        /// <summary>
        /// Dati dei profili per i correnti dell'arco doppi
        /// </summary>
        private BPRoad_FatSecData m_sdata_arch_s;
        /// <summary>
        /// Dati dei profili per i correnti inferiori
        /// </summary>
        private BPRoad_FatSecData m_sdata_cb;
        /// <summary>
        /// Dati dei profili per i correnti inferiori d'estremità
        /// </summary>
        private BPRoad_FatSecData m_sdata_ecb;
        /// <summary>
        /// Dati dei profili per il controvento 1
        /// </summary>
        private BPRoad_FatSecData m_sdata_brace1;
        /// <summary>
        /// Dati dei profili per il controvento 2
        /// </summary>
        private BPRoad_FatSecData m_sdata_brace2;
        /// <summary>
        /// Dati dei profili per il controvento 3
        /// </summary>
        private BPRoad_FatSecData m_sdata_brace3;
        /// <summary>
        /// Dati dei profili per l'asta 
        /// </summary>
        private BPRoad_FatSecData m_sdata_hanger;
        /// <summary>
        /// Dati dei profili per i correnti inferiori delle travi Vierendeel
        /// </summary>
        private BPRoad_FatSecData m_sdata_cb2t;

        #endregion Variabili membro

        #region Costruttori

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="Lb">Luce netta</param>
        /// <param name="Bb">Larghezza netta</param>
        public BPRoad_FatData(Double Lb, Double Bb)
        {            
            // Phi2 and gamma_ff both start at 1.
            m_phi2 = 1;            
            m_gamma_ff = 1;
            
            // Lb is in millimetres. The tie and arch blocks use half the span in metres, so Lb
            // 40000 gives Lfat 20 and lamda 2.17.
            double Lfat = Lb / 1000.0 / 2;
            m_sdata_tie = new BPRoad_FatSecData();
            m_sdata_tie.CalculateLmax(Lfat);
            
            m_sdata_tie_s = new BPRoad_FatSecData();
            m_sdata_tie_s.CalculateLmax(Lfat);
            
            m_sdata_arch = new BPRoad_FatSecData();
            m_sdata_arch.CalculateLmax(Lfat);

            m_sdata_arch_s = new BPRoad_FatSecData();
            m_sdata_arch_s.CalculateLmax(Lfat);

            // The cross-beam blocks use the full width in metres instead, so Bb 10000 gives Lfat
            // 10 and lamda 2.5.
            Lfat = Bb / 1000;
            m_sdata_cb = new BPRoad_FatSecData();
            m_sdata_cb.CalculateLmax(Lfat);

            m_sdata_ecb = new BPRoad_FatSecData();
            m_sdata_ecb.CalculateLmax(Lfat);

            // The brace blocks keep the constructor default lamda of 2, with no length adjustment.
            m_sdata_brace1 = new BPRoad_FatSecData();
            m_sdata_brace2 = new BPRoad_FatSecData();
            m_sdata_brace3 = new BPRoad_FatSecData();

            m_sdata_hanger = new BPRoad_FatSecData();
            // The hanger and cb2t blocks default to category 71 instead of 80, and their lamda is
            // not derived from a length.
            m_sdata_hanger.Delta_sigma_c = 71;

            m_sdata_cb2t = new BPRoad_FatSecData();
            m_sdata_cb2t.Delta_sigma_c = 71;
        }

        #endregion Costruttori

        #region Proprietà

        /// <summary>
        /// Phi2 (stessa cosa che moltiplicare (Qfatk,i) (0.4&lt;phi2&lt;1.0))
        /// </summary>
        public double Phi2
        {
            get { return m_phi2; }
            set { m_phi2 = value; }
        }
        /// <summary>
        /// Coefficiente gamma_ff (força dinamica)
        /// </summary>
        public double Gamma_ff
        {
            get { return m_gamma_ff; }
            set { m_gamma_ff = value; }
        }
        
        #region Variabili profili

        /// <summary>
        /// Dati dei profili per i tiranti
        /// </summary>
        public BPRoad_FatSecData Sdata_tie
        {
            get { return m_sdata_tie; }
            set { m_sdata_tie = value; }
        }
        /// <summary>
        /// Dati dei profili per i tiranti doppi
        /// </summary>
        public BPRoad_FatSecData Sdata_tie_s
        {
            get { return m_sdata_tie_s; }
            set { m_sdata_tie_s = value; }
        }
        /// <summary>
        /// Dati dei profili per i correnti dell'arco semplici
        /// </summary>
        public BPRoad_FatSecData Sdata_arch
        {
            get { return m_sdata_arch; }
            set { m_sdata_arch = value; }
        }
        /// <summary>
        /// Dati dei profili per i correnti dell'arco doppi
        /// </summary>
        public BPRoad_FatSecData Sdata_arch_s
        {
            get { return m_sdata_arch_s; }
            set { m_sdata_arch_s = value; }
        }
        /// <summary>
        /// Dati dei profili per i correnti inferiori
        /// </summary>
        public BPRoad_FatSecData Sdata_cb
        {
            get { return m_sdata_cb; }
            set { m_sdata_cb = value; }
        }
        /// <summary>
        /// Dati dei profili per i correnti inferiori d'estremità
        /// </summary>
        public BPRoad_FatSecData Sdata_ecb
        {
            get { return m_sdata_ecb; }
            set { m_sdata_ecb = value; }
        }
        /// <summary>
        /// Dati dei profili per il controvento 1
        /// </summary>
        public BPRoad_FatSecData Sdata_brace1
        {
            get { return m_sdata_brace1; }
            set { m_sdata_brace1 = value; }
        }
        /// <summary>
        /// Dati dei profili per il controvento 2
        /// </summary>
        public BPRoad_FatSecData Sdata_brace2
        {
            get { return m_sdata_brace2; }
            set { m_sdata_brace2 = value; }
        }
        /// <summary>
        /// Dati dei profili per il controvento 3
        /// </summary>
        public BPRoad_FatSecData Sdata_brace3
        {
            get { return m_sdata_brace3; }
            set { m_sdata_brace3 = value; }
        }

        /// <summary>
        /// Dati dei profili per l'asta 
        /// </summary>
        public BPRoad_FatSecData Sdata_hanger
        {
            get { return m_sdata_hanger; }
            set { m_sdata_hanger = value; }
        }
        /// <summary>
        /// Dati dei profili per i correnti inferiori delle travi Vierendeel
        /// </summary>
        public BPRoad_FatSecData Sdata_cb2t
        {
            get { return m_sdata_cb2t; }
            set { m_sdata_cb2t = value; }
        }

        #endregion Variabili profili

        #endregion Proprietà

        #region Serializzazione

        /// <summary>
        /// Serializza i dati BPRoad_FatData
        /// </summary>
        /// <param name="info">Oggetto di serializzazione</param>
        /// <param name="context">Contesto di streaming</param>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Raise this version whenever a block is added, and give the deserializing constructor
            // a fallback for older files.
            info.AddValue("BPRoad_FatData_Version", "1.1");

            info.AddValue("m_phi2", m_phi2);
            info.AddValue("m_gamma_ff", m_gamma_ff);
            // Profili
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
        /// Esegue una clonazione profonda dell'oggetto
        /// </summary>
        /// <param name="data">Classe da clonare</param>
        /// <returns>Classe clonata</returns>
        public static BPRoad_FatData DeepCopy(BPRoad_FatData data)
        {
            // The shallow copy carries phi2 and gamma_ff over. Each block is then replaced, so the
            // copy shares no block with the source.
            BPRoad_FatData clone = (BPRoad_FatData)data.MemberwiseClone();
            clone.m_sdata_tie = _cloneSec(data.m_sdata_tie);
            clone.m_sdata_tie_s = _cloneSec(data.m_sdata_tie_s);
            clone.m_sdata_arch = _cloneSec(data.m_sdata_arch);
            clone.m_sdata_arch_s = _cloneSec(data.m_sdata_arch_s);
            clone.m_sdata_cb = _cloneSec(data.m_sdata_cb);
            clone.m_sdata_ecb = _cloneSec(data.m_sdata_ecb);
            clone.m_sdata_brace1 = _cloneSec(data.m_sdata_brace1);
            clone.m_sdata_brace2 = _cloneSec(data.m_sdata_brace2);
            clone.m_sdata_brace3 = _cloneSec(data.m_sdata_brace3);
            clone.m_sdata_hanger = _cloneSec(data.m_sdata_hanger);
            clone.m_sdata_cb2t = _cloneSec(data.m_sdata_cb2t);
            return clone;
        }

        private static BPRoad_FatSecData _cloneSec(BPRoad_FatSecData sec)
        {
            // A null block stays null in the copy. Copied blocks come back with out-of-range
            // values reset.
            return sec == null ? null : sec.Clone();
        }

        /// <summary>
        /// Costruttore per la deserializzazione
        /// </summary>
        /// <param name="info">Info di serializzazione</param>
        /// <param name="context">Contesto di streaming</param>
        protected BPRoad_FatData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            String version = info.GetString("BPRoad_FatData_Version");
            // Controlla la versione
            if (String.Compare(version, "1.1") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }

            // Phi2 and gamma_ff are restored as stored, with no range check.
            m_phi2 = info.GetDouble("m_phi2"); 
            m_gamma_ff = info.GetDouble("m_gamma_ff");
            // Profili
            m_sdata_tie = (BPRoad_FatSecData)info.GetValue("m_sdata_tie", typeof(BPRoad_FatSecData));
            m_sdata_tie_s = (BPRoad_FatSecData)info.GetValue("m_sdata_tie_s", typeof(BPRoad_FatSecData));
            m_sdata_arch = (BPRoad_FatSecData)info.GetValue("m_sdata_arch", typeof(BPRoad_FatSecData));
            m_sdata_arch_s = (BPRoad_FatSecData)info.GetValue("m_sdata_arch_s", typeof(BPRoad_FatSecData));
            m_sdata_cb = (BPRoad_FatSecData)info.GetValue("m_sdata_cb", typeof(BPRoad_FatSecData));
            m_sdata_ecb = (BPRoad_FatSecData)info.GetValue("m_sdata_ecb", typeof(BPRoad_FatSecData));
            m_sdata_brace1 = (BPRoad_FatSecData)info.GetValue("m_sdata_brace1", typeof(BPRoad_FatSecData));
            m_sdata_brace2 = (BPRoad_FatSecData)info.GetValue("m_sdata_brace2", typeof(BPRoad_FatSecData));
            m_sdata_brace3 = (BPRoad_FatSecData)info.GetValue("m_sdata_brace3", typeof(BPRoad_FatSecData));
            m_sdata_hanger = (BPRoad_FatSecData)info.GetValue("m_sdata_hanger", typeof(BPRoad_FatSecData));
            // Version 1.1
            if (String.Compare(version, "1.1") >= 0)
            {
                // The cb2t block was added in version 1.1.
                m_sdata_cb2t = (BPRoad_FatSecData)info.GetValue("m_sdata_cb2t", typeof(BPRoad_FatSecData));
            }
            else
            {
                // Older files get the same default as a new object, category 71, so a file loads
                // the same as freshly built data.
                m_sdata_cb2t = new BPRoad_FatSecData();
                m_sdata_cb2t.Delta_sigma_c = 71;
            }
        }
        #endregion Serializzazione
    }

}
