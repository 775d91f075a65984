/*
 * Enumerates FVI_TYP kinds with explicit values zero to eight, so int casts stay fixed.
 */
namespace BowstringStaticAnalysis.Static_Analysis
{
  public enum FVI_TYP
  {
    NORMAL = 0,
    EULER = 1,
    DNORMAL = 2,
    DHIGH = 3,
    DLOW = 4,
    NORMAL_EULER = 5,
    SEISMIC = 6,
    WIND = 7,
    CONSTRUCTION = 8,
  }
}
