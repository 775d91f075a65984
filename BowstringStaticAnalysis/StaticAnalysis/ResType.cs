/*
 * Lists result kinds: static loading cases, SLS combinations, and ULS and ULA combinations.
 */
using BowstringStaticAnalysis.T3L;

namespace BowstringStaticAnalysis.StaticAnalysis
{
    public enum ResType { StaticLC, CombSLS_Fat, CombSLS_Char, CombSLS_Freq, CombSLS_QP, CombULS, CombULA };
}
