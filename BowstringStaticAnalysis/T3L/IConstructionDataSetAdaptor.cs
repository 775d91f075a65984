/*
 * Declares the read-only queries that are needed to walk a construction data set: nodes, beams,
 * supports, connections, sections, materials, loading cases, several load kinds and AEs, plus a
 * regulation string. Many entities can be reached both by integer index and by string id. The
 * Get...Index methods map ids to indices, and the ...Count properties bound index loops. Each load
 * query is indexed per load and reports its loading case as an int next to a string LC type, so a
 * caller can group loads by case. What happens on an out-of-range index or an unknown id is left
 * to the implementations.
 */
using BuildingApp;
using System.Collections.Generic;

namespace BowstringStaticAnalysis.T3L
{
    public interface IConstructionDataSetAdaptor
    {
        List<Node> GetNodes();
        int GetSectionIndex(string sId);
        int GetNodeIndex(string nId);
        Node GetNode(int i);
        Node GetNode(string id);
        int NodesCount { get; }
        int BeamsCount { get; }
        int SupportsCount { get; }
        int ConnectionsCount { get; }
        int MaterialsCount { get; }
        int SectionsCount { get; }
        int LCCount { get; }
        int BeamLoadsCount { get; }
        int NodalLoadsCount { get; }
        int ConcentratedLoadsCount { get; }
        int TemperatureLoadsCount { get; }
        int SelfWeightsCount { get; }
        int BEFsCount { get; }
        int AEsCount { get; }
        string GetBeamSection(int i);
        string GetBeamSection(string id);
        string GetBeamMaterial(int i);
        string GetBeamMaterial(string id);
        /// <summary>
        /// The start flag chooses which end of beam i is asked about; the returned id can go to
        /// GetConnectionIndex, and the result then goes to the degree and K-value queries.
        /// </summary>
        string GetBeamConnection(bool start, int i);
        double GetBeamAngle(int i);
        string GetBeamENode(int i);
        string GetBeamENode(string id);
        string GetBeamSNode(int i);
        string GetBeamSNode(string id);
        double GetBeamLength(int i);
        double GetBeamLength(string id);
        double GetBeamLength(string s, string e);
        string GetSupportNode(int i);
        /// <summary>
        /// The degrees and K values of a support share index i, so a caller reads the bool and
        /// double arrays together for one support.
        /// </summary>
        bool[] GetSupportDegrees(int i);
        double[] GetSupportKValues(int i);
        int GetConnectionIndex(string id);
        bool[] GetConnectionDegrees(int i);
        double[] GetConnectionKValues(int i);
        List<string> GetSectionsNames();
        int GetSectionType(string s);
        double GetSectionInertialAttribute(string secId, string attrib);
        bool GetSectionHasExtraData(string id);
        double GetSectionExtraData(string id, string attrib);
        List<string> GetMaterialsNames();
        double GetMaterialAttribute(string secId, string attrib);
        int GetMaterialIndex(string mId);
        List<string> GetLoadingCasesNames();
        int GetLoadingCaseIndex(string lc);
        int GetDistributedLoadsNames(string lcId);
        int GetNodalLoadsNames(string lcId);
        int GetConcentratedLoadsNames(string lcId);
        List<string> GetSelfWeightBeams(string lc);
        int GetSelfWeightLoadsCount(string lc);
        int GetTemperatureLoadsNames(string lcId);
        double GetTemperatureLoadValue(int i);
        string GetTemperatureLoadBeam(int i);
        int GetTemperatureLoadLC(int i);
        string GetNodalLoadNode(int i);
        int GetNodalLoadLC(int i);
        string GetNodalLoadLCType(int i);
        double[] GetNodalLoadValues(int i);
        int GetBeamIndexB(string str);
        string GetBeamLoadBeam(int i);
        int GetBeamLoadLC(int i);
        string GetBeamLoadLCType(int i);
        double[] GetBeamLoadValues(int i);
        double[] GetBeamLoadLengths(int i);
        int GetBeamLoadDirection(int i);
        int GetBeamIndexC(string str);
        string GetConcentratedLoadBeam(int i);
        int GetConcentratedLoadLC(int i);
        string GetConcentratedLoadLCType(int i);
        double GetConcentratedLoadValue(int i);
        int GetConcentratedLoadDirection(int i);
        double GetConcentratedLoadPos(int i);
        List<AE> GetAEs();
        string GetRegulation();

    }
}
