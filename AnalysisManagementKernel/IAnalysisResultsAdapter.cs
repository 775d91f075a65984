/*
 * Declares the enumerations the analysis kernel uses to ask for results (load type, limit state,
 * result set and result quantity) and an interface that lists load names, reports whether results
 * are current and reads one quantity at one node for one named load.
 */
using System.Collections.Generic;

namespace AnalysisManagementKernel
{
    public enum INSTANT_LOAD_TYPE
    {
        G, Q, Sn, Wx, Wy, E, T
    }
    public enum INSTANT_LIMIT_STATE
    {
        SLS_FAT,
        SLS_CHAR,
        SLS_FREQ,
        SLS_QP,
        ULS,
        ULA,
    }
    public enum RESLOAD_TYPE
    {
        LoadingCase,
        CombinationSLS_FAT,
        CombinationSLS_CHAR,
        CombinationSLS_FREQ,
        CombinationSLS_QP,
        CombinationULS,
        CombinationULA,
        EnvelopSLS_FAT,
        EnvelopSLS_CHAR,
        EnvelopSLS_FREQ,
        EnvelopSLS_QP,
        EnvelopULS,
        EnvelopULA,
        Combination,
        Vehicles,
        User11,
        User12,
        SLSGLOB,
    }
    public enum RESULT_TYPE
    {
        Dx, Dy, Dz, Rx, Ry, Rz, RFx, RFy, RFz, RMx, RMy, RMz, Fx, Fy, Fz, Mx, My, Mz, SFx, SFy, SFz, SMx, SMy, SMz,
        MajorMax, MajorMin, MinorMax, MinorMin
    }
    public interface IAnalysisResultsAdapter
    {
        /// <summary>
        /// Callers that omit getRESX get false, and ResultsAdapter forwards the flag to its reader
        /// unchanged.
        /// </summary>
        IList<string> GetLoadList(RESLOAD_TYPE type, bool getRESX = false);
        bool Results_are_current
        {
            get;
        }
        double GetNodeResult(string node, string load, RESULT_TYPE res);
    }
}
