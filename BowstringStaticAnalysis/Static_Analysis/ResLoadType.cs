/*
 * Enumerates result load kinds: loading cases, SLS/ULS/ULA combinations and their envelopes,
 * vehicles, user, SLSGLOB and Euler entries, numbered from zero in declaration order.
 */
namespace BowstringStaticAnalysis.Static_Analysis
{
    public enum ResLoadType { LoadingCase, CombinationSLS_FAT, CombinationSLS_CHAR, CombinationSLS_FREQ, CombinationSLS_QP, CombinationULS, CombinationULA, Envelope, EnvelopSLS_FAT, EnvelopSLS_CHAR, EnvelopSLS_FREQ, EnvelopSLS_QP, EnvelopULS, EnvelopULA, Vehicles, User11, User12, SLSGLOB, Euler }
}
