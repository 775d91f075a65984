/*
 * Builds groups of weighted load entries called combinations, and describes the loading cases they
 * draw on. GenULACommon reads each case's name and type and returns 24 ULA combinations. Each one
 * may hold every G-type case at factor 1.0, and always ends with one spectral entry. Equals
 * compares two combinations entry by entry. The enums label combinations, entries and loads.
 */
using CalveVia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tool_CombinationGeneration
{
    public class T_Combination
    {        
        public List<T_LoadEntry> LoadEntries { get; set; }
        public T_COMB_TYPE Type { get; set; }
        String m_name;

        /// <summary>
        /// Example: with nog false and loads of types G, Q, G, comb5 holds both G cases in list
        /// order, then spectral entry "5". With nog true, or when no case has type G, each
        /// combination holds only its spectral entry.
        /// </summary>
        public static List<T_Combination> GenULACommon(List<T_LoadingCase> loads, Boolean nog)
        {
            List<T_Combination> ULA = new List<T_Combination>();

            for (int i = 1; i <= 24; i++)
            {
                String name = "comb" + i.ToString();

                T_Combination comb = new T_Combination(name, T_COMB_TYPE.ULA);

                if (!nog)
                    foreach (T_LoadingCase l in loads)
                        if (l.Ltype == T_LOAD_TYPE.G)
                            comb.LoadEntries.Add(new T_LoadEntry(l.Name, T_LOADCOMB_TYPE.NORMAL, 1.0, LOADENTRY_CATEGORY.G, T_LOAD_TYPE.G));

                // The spectral entry's name is the loop index, so names run from "1" to "24". It
                // is always tagged with the G category and G load type.
                comb.LoadEntries.Add(new T_LoadEntry(i.ToString(), T_LOADCOMB_TYPE.SPECTRAL, 1.0, LOADENTRY_CATEGORY.G, T_LOAD_TYPE.G));

                ULA.Add(comb);                
            }

            return ULA;
        }

        public T_Combination(String name, T_COMB_TYPE t)
        {
            LoadEntries = new List<T_LoadEntry>();
            m_name = name;
            Type = t;
        }

        /// <summary>
        /// Combinations made by this constructor start with type EMPTY and no entries.
        /// </summary>
        public T_Combination(String name)
        {
            LoadEntries = new List<T_LoadEntry>();
            m_name = name;
            Type = T_COMB_TYPE.EMPTY;
        }

        /// <summary>
        /// Order matters, so the same entries in a different order compare unequal. This overloads
        /// Equals rather than overriding it, and a null argument throws when its LoadEntries is
        /// read.
        /// </summary>
        public Boolean Equals(T_Combination c)
        {
            if (c.LoadEntries.Count != LoadEntries.Count)
                return false;

            for (int i = 0; i < c.LoadEntries.Count; i++)
            {
                if (!c.LoadEntries[i].Equals(LoadEntries[i]))
                    return false;
            }

            return true;
        }
    }

    public class T_LoadingCase
    {
        public T_LoadingCase(String name, T_LOAD_TYPE t, Boolean isConvoy)
        {
            Name = name;
            Ltype = t;
            IsConvoy = isConvoy;
        }

        public String Name { get; set; }
        public T_LOAD_TYPE Ltype { get; set; }
        public Boolean IsConvoy { get; set; }
    }

    public enum T_COMB_TYPE { SLS_FAT, SLS_CARA, SLS_QP, SLS_FREQ, ULS, ULA, EMPTY };
    public enum T_LOADCOMB_TYPE { NORMAL, MAX_MX, MIN_MX, MAX_MY, MIN_MY, MAX_MZ, MIN_MZ, MAX_QX, MIN_QX, MAX_QY, MIN_QY, MAX_QZ, MIN_QZ, SPECTRAL };
    public enum LOADENTRY_CATEGORY { G, Q_TS, Q_UDL, W, ΤΕ, Q };
    public enum T_LOAD_TYPE
    {
        CP, G, Q, Wy_Avec, Wz_Avec, Wy_Sans, Wz_Sans, TNEG, LM11, LM12, LM13, LM21, LM22, LM23, LM4, LM31, LM32, LM33, UDL11, UDL12, UDL13, UDL31,
        UDL32, UDL33, UDLAB1, UDLAB2, UDLAB3, Trot, TRAM_V1, TRAM_V2, TRAM_HUNTING_V1, TRAM_HUNTING_V2, TRAM_BRAKING_V1, TRAM_BRAKING_V2, ABN1, ABN2, ABN3, LMF1,
        LMF2, LMF3, BRAKING_ACCEL1, BRAKING_ACCEL2, BRAKING_ACCEL3, SV1, SV2, LM71_V1, LM71_V2, SW0_V1, SW0_V2, SW2_V1, SW2_V2, UNLOADED_V1, UNLOADED_V2, NOSING_V1,
        NOSING_V2, BRAKING_LM71SW0_V1, BRAKING_LM71SW0_V2, BRAKING_SW2_V1, BRAKING_SW2_V2, TRACTION_V1, TRACTION_V2, DERAIL_LM71_V1, DERAIL_LM71_V2
    };
}
