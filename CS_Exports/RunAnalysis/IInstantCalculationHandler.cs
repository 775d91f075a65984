/*
 * Declares what the facades need from a calculation model such as T3LModel: set MEQ and the mode
 * count, export a run for a given scope and mass set, read back the VIGN_REC structure and its
 * counts, and run convoy load cases.
 */
using System.Collections.Generic;
using BowStringApp;
using BowStringApp.Struct.Loadings;
using CalveVia;
using PelraNex;
using BowstringStaticAnalysis;
using CS_Exports.Structures;
using BowstringStaticAnalysis.Static_Analysis;
using ConvoyLib;
using BowStringApp.Struct;
using BowstringStaticAnalysis.StaticAnalysis;
using CS_Exports.Source_Files;
using AnalysisManagementKernel;

namespace CS_Exports.RunAnalysis
{
    public interface IInstantCalculationHandler : IT3LConstruction
    {
        /// <summary>
        /// mt defaults to NORMAL; the modal and dynamic passes pass HIGH or LOW and stop on a false
        /// result.
        /// </summary>
        bool ExportToInstant(LC_RUN_TYPE rt,
                             LC_MASS_TYPE mt = LC_MASS_TYPE.NORMAL, 
                             bool exportForEulerRun = false);
        
        bool ResultsAreCurrent();
  
        BowStringDocument Document { get; set; }

        void SetMEQ(float m);
        void SetNmodes(int n);

        int NodesCount { get; }
        int SupportsCount { get; }
        int BeamsCount { get; }
        /// <summary>
        /// The returned record supplies the node list and the node, support and beam counts used
        /// after an export.
        /// </summary>
        VIGN_REC ReadVign();


        int RunConvoyLC(SimpleConvoyLoadingCase lc);
        int RunConvoyLC_Euler(SimpleConvoyLoadingCase lc, List<string> lcNames);

        void PrepareMasses();
    }

}
