using System.Collections.Generic;
using BowStringApp;
using BowStringApp.Result;
using BowStringApp.Struct.Loadings;
using CalveVia;
using PelraNex;
using BowstringStaticAnalysis;
using CS_Exports.Process;
using CS_Exports.Structures;
using BowstringStaticAnalysis.Static_Analysis;
using ConvoyLib;
using GenericDataStructures;
using GenericMath;
using BowStringApp.Struct;
using BuildingApp.Struct;
using CS_Exports.PE_Beam;
using BowstringStaticAnalysis.StaticAnalysis;
using CS_Exports.Source_Files;
using BowStringApp.Struct.LoadComb;
using DalsaRo.MembersDS;
using DalsaRo.Calculations;
using AnalysisManagementKernel;
using CS_Exports.UI_Panels.Modeler;

namespace CS_Exports.RunAnalysis
{
    /// <summary>
    /// Handler that exports the model to the instant calculation and gives access to its results
    /// and counts.
    /// </summary>
    public interface IInstantCalculationHandler : IT3LConstruction
    {
        /// <summary>
        /// Defaults to normal masses and a run that is not for Euler.
        /// </summary>
        bool ExportToInstant(LC_RUN_TYPE rt,
                             LC_MASS_TYPE mt = LC_MASS_TYPE.NORMAL, 
                             bool exportForEulerRun = false);
        
        bool ResultsAreCurrent();
  
        BowStringDocument Document { get; set; }

        /// <summary>
        /// Callers pass either 6.162 for the two listed deck kinds or zero.
        /// </summary>
        void SetMEQ(float m);
        void SetNmodes(int n);

        int NodesCount { get; }
        int SupportsCount { get; }
        int BeamsCount { get; }
        /// <summary>
        /// Returns the node, support and beam records that the dynamic run scans for rail nodes.
        /// </summary>
        VIGN_REC ReadVign();


        int RunConvoyLC(SimpleConvoyLoadingCase lc);
        int RunConvoyLC_Euler(SimpleConvoyLoadingCase lc, List<string> lcNames);

        void PrepareMasses();
    }

}
