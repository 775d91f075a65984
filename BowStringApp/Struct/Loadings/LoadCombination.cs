using PelraNex;



namespace BowStringApp.Struct.Loadings
{
    /// <summary>
    /// EMPTY marks a combination with no type chosen.
    /// </summary>
    public enum COMB_TYPE { SLS_FAT, SLS_QP, SLS_CARA, SLS_FREQ, ULS, ULA, EMPTY};

    /// <summary>
    /// Specifies details of a LoadCombination
    /// </summary>
    public enum LOADCOMB_TYPE { NORMAL, MAX_MX, MIN_MX, MAX_MY, MIN_MY, MAX_MZ, MIN_MZ, MAX_QX, MIN_QX, MAX_QY, MIN_QY, MAX_QZ, MIN_QZ, SPECTRAL};

    /// <summary>
    /// Specifies material kind interpretation
    /// </summary>
    public enum LOAD_KIND_M { Steel, ShortTerm, LongTerm};
}
