/*
 * Runs the staged structural analysis of a bowstring bridge and then computes its combinations and
 * envelopes. For each stage the public methods set a modular ratio on a T3LModel handler, export
 * the model with a given run type, and start the external run through RunAnalysisFacade. Results
 * from earlier runs feed later steps: the steel run sets up hanger prestress, the convoy runs
 * reuse the export arguments, and combinations read the loading case names from the results.
 * _addStresses passes cross-beam data to the native ARCSTR routine through by-reference locals and
 * a FILEN.txt file in the basic directory. The order of runs inside each method matters, because
 * each step reads results that the step before it wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BasicEnums;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BowStringApp.Struct.Section;
using BowStringShell.Run;
using BowstringStaticAnalysis.Static_Analysis;
using CalveVia;
using CCES_BasicStructuralElements;
using PelraNex;
using AnalysisManagementKernel;
using PelraNex.Database_Access;
using CS_Exports.RunAnalysis;
using CS_Exports.Source_Files;
using CS_Exports.Structures;
using static CalveVia.ConfigurationAdapter;

namespace CS_Exports
{
    /// <summary>
    /// Holds no state of its own; every value is passed between runs through the handler, the
    /// results readers and the directories held by DirectoriesManager.
    /// </summary>
    public static class RunAnalysisFacadeComposite
    {
        /// <summary>
        /// Native entry point in GARLEDOR.dll, declared with Cdecl and ANSI strings. It takes nine
        /// int arguments followed by nineteen float arguments, all by reference, so the caller must
        /// supply them as typed locals in exactly this order.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("GARLEDOR.dll", EntryPoint = "ARCSTR", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern void ARCSTR(
        [System.Runtime.InteropServices.In] ref int NUMN,
        [System.Runtime.InteropServices.In] ref int NUBE,
        [System.Runtime.InteropServices.In] ref int IBSTART,
        [System.Runtime.InteropServices.In] ref int IBEND,
        [System.Runtime.InteropServices.In] ref int NUML1,
        [System.Runtime.InteropServices.In] ref int NUML2,
        [System.Runtime.InteropServices.In] ref int NUML3,
        [System.Runtime.InteropServices.In] ref int NC,
        [System.Runtime.InteropServices.In] ref int ISEC,
        [System.Runtime.InteropServices.In] ref float BL,
        [System.Runtime.InteropServices.In] ref float TFL,
        [System.Runtime.InteropServices.In] ref float H,
        [System.Runtime.InteropServices.In] ref float TW,
        [System.Runtime.InteropServices.In] ref float BU,
        [System.Runtime.InteropServices.In] ref float TFU,
        [System.Runtime.InteropServices.In] ref float E,
        [System.Runtime.InteropServices.In] ref float ENE,
        [System.Runtime.InteropServices.In] ref float B,
        [System.Runtime.InteropServices.In] ref float C,
        [System.Runtime.InteropServices.In] ref float D,
        [System.Runtime.InteropServices.In] ref float E1,
        [System.Runtime.InteropServices.In] ref float E2,
        [System.Runtime.InteropServices.In] ref float AS1,
        [System.Runtime.InteropServices.In] ref float AS2,
        [System.Runtime.InteropServices.In] ref float COEF,
        [System.Runtime.InteropServices.In] ref float PMEQ1,
        [System.Runtime.InteropServices.In] ref float PMEQ2,
        [System.Runtime.InteropServices.In] ref float PMEQ3);

        /// <summary>
        /// Runs the staged analysis for the bridge returned by EulerBridge: steel, then short term,
        /// then grouped convoys, then long term, then ULS combinations only. It returns false at
        /// the first failed check or run. Every run passes T3LDir as its directory.
        /// </summary>
        public static bool ExportAndRunInstant_Euler(BowStringDocument doc, Resourcer m_Rm)
        {
            // The analysis runs on this bridge, but _getEcm below reads the modulus from the first
            // deck of ActiveBridge.
            AM_Bridge br = (doc.Construction as Construction).EulerBridge;

            // Works out the modular ratios for the three stages. For example, with E = 210000 and
            // Ecm = 35000, fET is 6 and fEL is 18. If Ecm is zero, fET keeps 6.162 and fEL becomes
            // 18.486.
            float fE = (float)DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
            float fEcm = _getEcm(doc.Construction as Construction);
            float fEST = 1500.0f;
            float fET = 6.162f;
            if (fEcm != 0.0f)
                fET = fE / fEcm;
            float fEL = 3.0f * fET;

            // vymazani UDEFEND
            RunAnalysisFacade._Udefend();

            // Export do INSTANT - beton
            IInstantCalculationHandler handler = new T3LModel(doc);
            var checker = new RunValidityChecker(doc.Construction as Construction);

            // The steel ratio is set on the handler before the validity check. When the check
            // finds errors, the method returns before anything is exported.
            handler.SetMEQ(fEST);

            if (checker.PerformErrorChecks() == RUN_CHECK_STATE.Errors)
                return false;

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_EXPORTING_TO_INSTANT"), CalveVia.MESSAGE_TYPE.INFORMATION);
            // The Euler variant passes true as the last export argument, and the
            // ExportAndRunInstant method passes false.
            if (!handler.ExportToInstant(LC_RUN_TYPE.STEEL, LC_MASS_TYPE.NORMAL, true))
                return false;

            // Reads the exported data once so that NodesCount is filled in before the node limit
            // is checked.
            handler.ReadVign();

            if (handler.NodesCount > AnalysisAdapter.MaxNodes)
            {
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_MAXNODES_EXCEEDED"), CalveVia.MESSAGE_TYPE.ERROR);
                return false;
            }

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_STARTED"), CalveVia.MESSAGE_TYPE.INFORMATION);
            // The arguments prepared here are passed again to every RunInstantConvoy call in the
            // loop below.
            var arg = RunAnalysisFacade.PrepareAnasisExport(m_Rm, DirectoriesManager.Instance.T3LDir);
            // The first run passes false as the fourth argument, and every later stage run passes
            // true.
            if (!(RunAnalysisFacade.RunInstant(arg, handler.ReadVign(), m_Rm, false, DirectoriesManager.Instance.T3LDir)))
                return false;
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), CalveVia.MESSAGE_TYPE.INFORMATION);

            // Nutne pouze pro beton
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_EXPORTING_TO_INSTANT"),CalveVia.MESSAGE_TYPE.INFORMATION);
            // The short-term stage reuses the same handler with the ratio fET and exports the
            // SHORT run type.
            handler.SetMEQ(fET);
            if (!handler.ExportToInstant(LC_RUN_TYPE.SHORT, LC_MASS_TYPE.NORMAL, true))
                return false;

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_STARTED"), CalveVia.MESSAGE_TYPE.INFORMATION);
            arg = RunAnalysisFacade.PrepareAnasisExport(m_Rm, DirectoriesManager.Instance.T3LDir);
            if (!(RunAnalysisFacade.RunInstant(arg, handler.ReadVign(), m_Rm, true, DirectoriesManager.Instance.T3LDir)))
                return false;
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), CalveVia.MESSAGE_TYPE.INFORMATION);

            // Creates the testing folder and truncates noGloads.txt to an empty file before the
            // convoy runs. The using block writes nothing to it.
            Directory.CreateDirectory(DirectoriesManager.Instance.AJFDir + "//testing");
            using (var wtr = new StreamWriter(DirectoriesManager.Instance.AJFDir + "//testing//noGloads.txt"))
            {
            }

            // LC CONVOY
            var groupedConvoyLCs = br.LoadingCases.GetChildren().Where(lc => !(lc is LinearLoadingCase))
                .Select(o => o as SimpleConvoyLoadingCase).GroupBy(lc => lc.LoadType).ToList();
            var convLCs = groupedConvoyLCs.Select(group => group.First()).ToList();

            // Convoy cases are grouped by LoadType. One run is made per group, driven by the first
            // case of the group, and the names of all cases in the group are passed along. Three
            // cases that share a LoadType therefore give a single run.
            foreach (var LCgroup in groupedConvoyLCs)
            {
                SimpleConvoyLoadingCase clc = LCgroup.First();
                // The message shows the case name with the " (0.25 L)" suffix removed.
                MessageBroadcaster.AddMessage(clc.Name.Replace(" (0.25 L)", ""), CalveVia.MESSAGE_TYPE.INFORMATION);
                int beamMin = handler.RunConvoyLC_Euler(clc, LCgroup.Select(g => g.Name).ToList());
                // The run returns a beam count. If it is above AnalysisAdapter.MaxBL, the whole
                // analysis stops with an error.
                if (beamMin > AnalysisAdapter.MaxBL)
                {
                    MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_MAXBL_EXCEEDED"), CalveVia.MESSAGE_TYPE.ERROR);
                    return false;
                }

                // Uses arg from the short-term run, together with the node, support and beam
                // counts the handler holds after the convoy export.
                if (!RunAnalysisFacade.RunInstantConvoy(arg, handler.ReadVign(), handler.NodesCount, handler.SupportsCount, handler.BeamsCount,  beamMin, clc.NameRESX, true, m_Rm))
                    return false;
            }

            //Profile
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_EXPORTING_TO_INSTANT"),CalveVia.MESSAGE_TYPE.INFORMATION);
            // The long-term stage uses fEL, which is three times fET.
            handler.SetMEQ(fEL);
            if (!handler.ExportToInstant(LC_RUN_TYPE.LONG, LC_MASS_TYPE.NORMAL, true))
                return false;

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_STARTED"), CalveVia.MESSAGE_TYPE.INFORMATION);
            arg = RunAnalysisFacade.PrepareAnasisExport(m_Rm, DirectoriesManager.Instance.T3LDir);
            if (!(RunAnalysisFacade.RunInstant(arg, handler.ReadVign(), m_Rm, true, DirectoriesManager.Instance.T3LDir)))
                return false;
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), CalveVia.MESSAGE_TYPE.INFORMATION);

            // The reader is created after the long-term run, so the case names it returns include
            // every stage run above.
            var resReader = new ResultsReader(m_Rm, FVI_TYP.NORMAL);

            var comNamesULS = resReader.GetLoadingCaseNames();
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("NAME_COMB_ULS"), CalveVia.MESSAGE_TYPE.INFORMATION);
            // The Euler variant runs only the ULS combinations and computes no SLS combinations,
            // envelopes, stresses or quake analysis.
            RunAnalysisFacade.RunCombinations(br.CombinationsULS.GetChildren().Select(c => (BrCombination)c).ToList(), comNamesULS, COMB_TYPE.ULS, handler.NodesCount);

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), CalveVia.MESSAGE_TYPE.INFORMATION);
            return true;
        }

        /// <summary>
        /// Runs the full staged analysis on ActiveBridge: steel, hanger prestress fix, short term,
        /// each convoy on its own, long term, cross-beam stresses and an optional spectral quake
        /// run, then SLS, ULS and ULA combinations and envelopes. Rail bridges end with a modal
        /// analysis. It returns false at the first failed check or run.
        /// </summary>
        public static bool ExportAndRunInstant(BowStringDocument doc, Resourcer m_Rm)
        {
            AM_Bridge br = (doc.Construction as Construction).ActiveBridge;

            float fE = (float)DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
            float fEcm = _getEcm(doc.Construction as Construction);
            float fEST = 1500.0f;
            float fET = 6.162f;
            if (fEcm != 0.0f)
                fET = fE / fEcm;
            float fEL = 3.0f * fET;
            
            // The paths are generated here, and the runs below pass null instead of a directory.
            DirectoriesManager.Instance.GenerateInstantPaths();

            // vymazani UDEFEND
            RunAnalysisFacade._Udefend();

            // Export do INSTANT - beton
            IInstantCalculationHandler handler = new T3LModel(doc);
            var checker = new RunValidityChecker(doc.Construction as Construction);
            
            handler.SetMEQ(fEST);

            if (checker.PerformErrorChecks() == RUN_CHECK_STATE.Errors)
                return false;

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_EXPORTING_TO_INSTANT"), CalveVia.MESSAGE_TYPE.INFORMATION);
            if (!handler.ExportToInstant(LC_RUN_TYPE.STEEL, LC_MASS_TYPE.NORMAL, false))
                return false;

            handler.ReadVign();

            if (handler.NodesCount > AnalysisAdapter.MaxNodes)
            {
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_MAXNODES_EXCEEDED"), CalveVia.MESSAGE_TYPE.ERROR);
                return false;
            }

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_STARTED"), CalveVia.MESSAGE_TYPE.INFORMATION);
            var arg = RunAnalysisFacade.PrepareAnasisExport(m_Rm, null);
            if (!(RunAnalysisFacade.RunInstant(arg, handler.ReadVign(), m_Rm, false, null)))
                return false;
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), CalveVia.MESSAGE_TYPE.INFORMATION);

            // Reads the results of the steel run, which are needed to match hangers to beams in
            // the results.
            var resReader = new ResultsReader(m_Rm, FVI_TYP.NORMAL);

            // The two lists stay aligned by hanger order. hangerIDs holds the result beam of each
            // hanger's first meshed member and confirmIDs holds the beam of its last member.
            var confirmIDs = new List<int>();
            var hangerIDs = new List<int>();
            foreach (Hanger hanger in br.Hangers.GetChildren())
            {
                // Each beam is found by the coordinates of its start and end nodes, so a hanger
                // must have at least one meshed member.
                Node n = (Node)hanger.MeshedData.Members.First().SNode;
                Node n2 = (Node)hanger.MeshedData.Members.First().ENode;
                int beamIndex = resReader.FindBeam(n.X, n.Y, n.Z, n2.X, n2.Y, n2.Z);
                hangerIDs.Add(beamIndex);
                n = (Node)hanger.MeshedData.Members.Last().SNode;
                n2 = (Node)hanger.MeshedData.Members.Last().ENode;
                beamIndex = resReader.FindBeam(n.X, n.Y, n.Z, n2.X, n2.Y, n2.Z);
                confirmIDs.Add(beamIndex);
            }
            // The prestress is applied to the steel-run results before the short-term export.
            // Later stages therefore start from the corrected values.
            resReader.FixHangerPrestress(hangerIDs, confirmIDs,
                (br.Composition_data as CommonComposition_Data).LoadData.HangersPrestress);

            // Nutne pouze pro beton
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_EXPORTING_TO_INSTANT"), CalveVia.MESSAGE_TYPE.INFORMATION);
            handler.SetMEQ(fET);
            if (!handler.ExportToInstant(LC_RUN_TYPE.SHORT, LC_MASS_TYPE.NORMAL, false))
                return false;

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_STARTED"), CalveVia.MESSAGE_TYPE.INFORMATION);
            arg = RunAnalysisFacade.PrepareAnasisExport(m_Rm, null);
            if (!(RunAnalysisFacade.RunInstant(arg, handler.ReadVign(), m_Rm, true, null)))
                return false;
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), CalveVia.MESSAGE_TYPE.INFORMATION);

            Directory.CreateDirectory(DirectoriesManager.Instance.AJFDir + "//testing");
            using (var wtr = new StreamWriter(DirectoriesManager.Instance.AJFDir + "//testing//noGloads.txt"))
            {
            }

            // LC CONVOY
            foreach (var convoyLCbase in (doc.Construction as Construction).ActiveBridge.LoadingCases.GetChildren().Where(lc => !(lc is LinearLoadingCase)))
            {
                // Every non-linear loading case is cast to SimpleConvoyLoadingCase and run on its
                // own, unlike the grouping in the Euler variant.
                var clc = (BowStringApp.Struct.Loadings.SimpleConvoyLoadingCase)convoyLCbase;
                MessageBroadcaster.AddMessage(clc.Name, CalveVia.MESSAGE_TYPE.INFORMATION);
                int beamMin = handler.RunConvoyLC(clc);
                if (beamMin > AnalysisAdapter.MaxBL)
                {
                    MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_MAXBL_EXCEEDED"), CalveVia.MESSAGE_TYPE.ERROR);
                    return false;
                }

                // Passes false where the Euler variant passes true, and reuses arg from the
                // short-term run.
                if (!RunAnalysisFacade.RunInstantConvoy(arg, handler.ReadVign(), handler.NodesCount, handler.SupportsCount, handler.BeamsCount, beamMin, clc.NameRESX, false, m_Rm))
                    return false;
            }

            //Profile
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_EXPORTING_TO_INSTANT"), CalveVia.MESSAGE_TYPE.INFORMATION);
            handler.SetMEQ(fEL);
            if (!handler.ExportToInstant(LC_RUN_TYPE.LONG, LC_MASS_TYPE.NORMAL, false))
                return false;

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_STARTED"), CalveVia.MESSAGE_TYPE.INFORMATION);
            arg = RunAnalysisFacade.PrepareAnasisExport(m_Rm, null);
            if (!(RunAnalysisFacade.RunInstant(arg, handler.ReadVign(), m_Rm, true, null)))
                return false;
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), CalveVia.MESSAGE_TYPE.INFORMATION);

            // Sorts the loading cases for _addStresses: convoy cases go to convoyTypes, Steel
            // cases to perm0_lc, LongTerm cases to perm1_lc, and all other kinds to char_lc.
            int char_lc = 0;
            int perm0_lc = 0;
            int perm1_lc = 0;
            int convoyTypes = 0;
            foreach (ModelComponent lc in br.LoadingCases.GetChildren())
            {
                LoadingCase l = (LoadingCase)lc;
                if (l is SimpleConvoyLoadingCase)
                    convoyTypes++;
                else
                {
                    if (l.M_kind == LOAD_KIND_M.Steel)
                        perm0_lc++;
                    else if(l.M_kind == LOAD_KIND_M.LongTerm)
                        perm1_lc++;
                    else
                        char_lc++;
                }
            }

            // The counts are passed in the order characteristic, steel, long term, convoy. If
            // char_lc is above zero, _addStresses reads the RES job file.
            if (!_addStresses(doc.Construction as Construction, br, handler, char_lc, perm0_lc, perm1_lc, convoyTypes))
                return false;

            // The local flag is kept apart from QuakeInfo, because a failed spectral run below
            // clears both of them.
            bool useQuake = (doc.Construction as Construction).QuakeInfo.UseQuake;
            if (useQuake)
            {
                // Truncates both files to empty before the quake export.
                using (var wtr = new StreamWriter(DirectoriesManager.Instance.AJFDir + "//testing//noGloads.txt"))
                {
                }
                using (var wtr = new StreamWriter(DirectoriesManager.Instance.AJFDir + "//testing//masses.txt"))
                {
                }

                handler.SetMEQ(fET);
                // The quake export uses fET and the ALL run type.
                if(!handler.ExportToInstant(LC_RUN_TYPE.ALL, LC_MASS_TYPE.NORMAL, false))
                    return false;

                // Re-runs each convoy case on the new export to prepare the handler before the
                // masses are computed. The returned beam count is not checked here.
                foreach (var convoyLCbase in (doc.Construction as Construction).ActiveBridge.LoadingCases.GetChildren().Where(lc => !(lc is LinearLoadingCase)))
                {
                    var clc = (BowStringApp.Struct.Loadings.SimpleConvoyLoadingCase)convoyLCbase;
                    int beamMin = handler.RunConvoyLC(clc);
                }

                handler.PrepareMasses();

                int numModes = 0;
                // The spectral run reports the number of modes it found through numModes, capped
                // by AnalysisAdapter.MaxModes.
                bool ok = RunAnalysisFacade.RunSpectral(arg, handler.ReadVign(), m_Rm, ref numModes, false, AnalysisAdapter.MaxModes);
                // A mode count of -1 or a failed run turns quake off for the construction. The ULA
                // combinations and envelopes below are then skipped, and the method keeps going.
                if (numModes == -1 || !ok)
                {
                    MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_MODES_ERROR"), CalveVia.MESSAGE_TYPE.ERROR);
                    (doc.Construction as Construction).QuakeInfo.UseQuake = false;
                    useQuake = false;
                }
                else
                {
                    // Passing 0, 24, 0, 0 makes NUML1 zero, so _addStresses reads the REM job file
                    // instead of RES.
                    if (!_addStresses(doc.Construction as Construction, br, handler, 0, 24, 0, 0))
                        return false;
                }
            }

            
            // The SLS combinations are split by kind, and each kind runs below only when it has at
            // least one combination.
            var slsRareCombins = RunAnalysisFacade._getSLSCombins(br, COMB_TYPE.SLS_CARA);
            int rareCount = slsRareCombins.Count();

            var slsFreqCombins = RunAnalysisFacade._getSLSCombins(br, COMB_TYPE.SLS_FREQ);
            int freqCount = slsFreqCombins.Count();

            var slsQPCombins = RunAnalysisFacade._getSLSCombins(br, COMB_TYPE.SLS_QP);
            int qpCount = slsQPCombins.Count();

            var slsFatCombins = RunAnalysisFacade._getSLSCombins(br, COMB_TYPE.SLS_FAT);
            int fatCount = slsFatCombins.Count();

            // slsCount is the total number of SLS combinations. It gates the whole SLS envelope
            // block, and the per-kind counts gate each envelope inside it.
            int slsCount = br.CombinationsSLS.NumberOfChildren;
            int ulsCount = br.CombinationsULS.NumberOfChildren;
            int ulaCount = br.CombinationsULA.NumberOfChildren;

            // A fresh reader is created after all runs, so the case names it returns cover every
            // stage, convoy and quake run. The same name list is used for SLS, ULS and ULA.
            resReader = new ResultsReader(m_Rm, FVI_TYP.NORMAL);
            var comNamesULS = resReader.GetLoadingCaseNames();
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("NAME_COMB_SLS"), CalveVia.MESSAGE_TYPE.INFORMATION);

            if (rareCount > 0)
                RunAnalysisFacade.RunCombinations(slsRareCombins, comNamesULS, COMB_TYPE.SLS_CARA, handler.NodesCount);
            
            if (freqCount > 0)
                RunAnalysisFacade.RunCombinations(slsFreqCombins, comNamesULS, COMB_TYPE.SLS_FREQ, handler.NodesCount);
            
            if (qpCount > 0)
                RunAnalysisFacade.RunCombinations(slsQPCombins, comNamesULS, COMB_TYPE.SLS_QP, handler.NodesCount);

            if (fatCount > 0)
                RunAnalysisFacade.RunCombinations(slsFatCombins, comNamesULS, COMB_TYPE.SLS_FAT, handler.NodesCount);

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("NAME_COMB_ULS"), CalveVia.MESSAGE_TYPE.INFORMATION);
            // ULS combinations always run, even when the bridge has none.
            RunAnalysisFacade.RunCombinations(br.CombinationsULS.GetChildren().Select(c => (BrCombination)c).ToList(), comNamesULS, COMB_TYPE.ULS, handler.NodesCount);

            // Runs the ULA combinations only when quake is still on after the spectral run.
            if(useQuake)
            {
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("NAME_COMB_ULA"), CalveVia.MESSAGE_TYPE.INFORMATION);
                RunAnalysisFacade.RunCombinations(br.CombinationsULA.GetChildren().Select(c => (BrCombination)c).ToList(), comNamesULS, COMB_TYPE.ULA, handler.NodesCount);
            }

            if(slsCount > 0)
            {
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("NAME_ENVS_SLS"), CalveVia.MESSAGE_TYPE.INFORMATION);

                if (rareCount > 0)
                {
                    // Each envelope kind is chosen by the integer passed here: 2 for
                    // characteristic, 3 for frequent, 4 for quasi-permanent and 1 for fatigue.
                    RunAnalysisFacade.RunEnvelops(handler.NodesCount, handler.SupportsCount, handler.BeamsCount, 2,
                        CalveVia.Resourcer.GetRESXEncodedName("NAME_ENV_SLS_CHAR", 0));
                }
                if (freqCount > 0)
                {
                    RunAnalysisFacade.RunEnvelops(handler.NodesCount, handler.SupportsCount, handler.BeamsCount, 3,
                        CalveVia.Resourcer.GetRESXEncodedName("NAME_ENV_SLS_FREQ", 0));
                }
                if (qpCount > 0)
                {
                    RunAnalysisFacade.RunEnvelops(handler.NodesCount, handler.SupportsCount, handler.BeamsCount, 4,
                        CalveVia.Resourcer.GetRESXEncodedName("NAME_ENV_SLS_QP", 0));
                }
                if (fatCount > 0)
                {
                    RunAnalysisFacade.RunEnvelops(handler.NodesCount, handler.SupportsCount, handler.BeamsCount, 1,
                        CalveVia.Resourcer.GetRESXEncodedName("NAME_ENV_SLS_FAT", 0));
                }
                
            }

            // The ULS envelope uses 5 and the ULA envelope below uses 6.
            if (ulsCount > 0)
            {
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("NAME_ENVS_ULS"), CalveVia.MESSAGE_TYPE.INFORMATION);
                RunAnalysisFacade.RunEnvelops(handler.NodesCount, handler.SupportsCount, handler.BeamsCount, 5,
                    CalveVia.Resourcer.GetRESXEncodedName("NAME_ENV_ULS", 0));
            }
            if (useQuake && ulaCount > 0)
            {
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("NAME_ENVS_ULA"), CalveVia.MESSAGE_TYPE.INFORMATION);
                RunAnalysisFacade.RunEnvelops(handler.NodesCount, handler.SupportsCount, handler.BeamsCount, 6,
                    CalveVia.Resourcer.GetRESXEncodedName("NAME_ENV_ULA", 0));
            }

            // A rail bridge returns the result of the modal analysis and skips the finished
            // message.
            if ((doc.Construction as Construction).ActiveBridge is AM_RailBridge)
            {
                return DRun.RunDynamicAnalysisFacade.RunModalAnalysis(doc, m_Rm);
            }
            else
            {
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), CalveVia.MESSAGE_TYPE.INFORMATION);
                return true;
            }
        }

        /// <summary>
        /// This computes cross-beam stresses through the native ARCSTR routine, called once per
        /// cross beam. n1, n2 and n3 are loading case counts and nc is the convoy count. It returns
        /// false when the routine fails for a cross beam.
        /// </summary>
        private static bool _addStresses(Construction con, AM_Bridge bridge, IInstantCalculationHandler handler, int n1, int n2, int n3, int nc)
        {
            // Reads the exported data so that the node and beam counts reflect the last export
            // made by the caller.
            VIGN_REC vig = handler.ReadVign();
            int NUMN = handler.NodesCount;
            int NUBE = handler.BeamsCount;

            int NUML1 = n1;
            int NUML2 = n2;
            int NUML3 = n3;

            //filename
            string _filen;
            // Picks the job file from the characteristic count. For example, n1 = 3 gives the RES
            // file and n1 = 0 gives the REM file.
            if (NUML1 > 0)
                _filen = DirectoriesManager.Instance.GetJobFilePath("RES");
            else
                _filen = DirectoriesManager.Instance.GetJobFilePath("REM");

            // Copies at most 256 characters into a buffer, while len keeps the full path length
            // that is written to FILEN.txt.
            char[] filen = new char[256];
            int len = _filen.Length;
            for (int i = 0; i < Math.Min(_filen.Length, 256); i++)
                filen[i] = _filen[i];

            var curr = DirectoriesManager.Instance.BasicDir;
            var last = System.IO.Directory.GetCurrentDirectory();
            // The working directory is switched to the basic directory before the native routine
            // runs, and it is restored after the loop. FILEN.txt is written there for the routine
            // to pick up. If anything other than the native call throws in between, the directory
            // is not restored.
            System.IO.Directory.SetCurrentDirectory(curr);
            // FILEN.txt holds two lines: "FILEN" followed by the path length, then the path
            // itself.
            var path = curr + @"\FILEN.txt";
            using (var fs = File.Open(path, FileMode.Create))
            {
                fs.Seek(0, SeekOrigin.Begin);

                using (var dialog = new StreamWriter(fs))
                {
                    dialog.WriteLine($"FILEN {len}");
                    dialog.WriteLine(_filen);
                }
            }

            int NC = nc;

            var dirData = bridge.Composition_data as CommonComposition_Data;
            // COEF is computed from the composition data once and used for every cross beam.
            float COEF = (float)dirData.Lds_data.Hcmean(dirData.Bb);

            // These values stay at zero for every call.
            float PMEQ1 = 0.0f;
            float PMEQ2 = 0.0f;
            float PMEQ3 = 0.0f;

            float ENE = 0.0f;
            float AS1 = 0.0f;
            float AS2 = 0.0f;
            float ISEC2 = 0.0f;
            float COEF2 = 0.0f;

            // Uses the same modular ratio derivation as the public methods, so the steel, short
            // and long-term ratios passed to ARCSTR match the ratios those runs used.
            float fE = (float)DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
            float fEcm = _getEcm(con);
            float fEST = 1500.0f;
            float fET = 6.162f;
            if (fEcm != 0.0f)
                fET = fE / fEcm;
            float fEL = 3.0f * fET;

            var reader = new AnalysisManagementKernel.ResultsAdapter(bridge.Mediator.ResourcesAccess, FVI_TYP.NORMAL);
            var resReader = reader.ResReader;
            // Calls ARCSTR once per cross beam, in the order of the collection. The first failure
            // returns at once, so the cross beams after it are not processed.
            int crossCount = bridge.CrossBeams.NumberOfChildren;
            for (int k = 0; k < crossCount; k++)
            {
                CrossBeam crossBeam = (bridge.CrossBeams[k]) as CrossBeam;
                NodeCollection cbModel = crossBeam.MeshedData;
                // The first result beam is found from the first two meshed nodes and the last one
                // from the final two nodes, so each cross beam needs at least two meshed nodes.
                int IBSTART = resReader.FindBeam(cbModel[0].X, cbModel[0].Y, cbModel[0].Z,
                    cbModel[1].X, cbModel[1].Y, cbModel[1].Z);
                int count = cbModel.Count;
                int IBEND = resReader.FindBeam(cbModel[count - 2].X, cbModel[count - 2].Y, cbModel[count - 2].Z,
                    cbModel[count - 1].X, cbModel[count - 1].Y, cbModel[count - 1].Z);

                // The effective width is looked up by the same index k as the cross beam.
                float E1 = (float)bridge.GetEffectiveWidth(k);
                
                // A profile that is neither rolled nor welded leaves ISEC and all dimensions at
                // zero for that call.
                int ISEC = 0;
                float BL = 0, TFL = 0, H = 0, TW = 0, BU = 0, TFU = 0;

                // The section is taken only from the first section region, using its start
                // profile.
                SteelProfile spc = (con.Informer.GetSection(((crossBeam.SectionRegions[0]) as SectionRegion).Section_ID) as ISteelProfileContainer).ProfileStart;
                if(spc is SteelProfileIRolled)
                {
                    // A rolled I-profile has equal flanges, so the upper width and thickness copy
                    // the lower ones.
                    SteelProfileIRolled sp = spc as SteelProfileIRolled;
                    BL = (float)sp.B;
                    BU = BL;
                    TFL = (float)sp.Tflange;
                    TFU = TFL;
                    TW = (float)sp.Tweb;
                    H = (float)sp.H;
                    
                    // The section code depends on the profile type and on whether the cross beams
                    // are composite.
                    if (dirData.Cb_data.Cb_kind == BP_CB_KIND.Composite)
                        ISEC = 23;
                    else
                        ISEC = 21; 
                }
                else if (spc is SteelProfileIWelded)
                {
                    // A welded profile gives separate lower and upper flange widths and
                    // thicknesses.
                    SteelProfileIWelded sp = spc as SteelProfileIWelded;
                    BL = (float)sp.Blf;
                    BU = (float)sp.Buf;
                    TFL = (float)sp.Tlf;
                    TFU = (float)sp.Tuf;
                    TW = (float)sp.Tw;
                    H = (float)sp.H;

                    if (dirData.Cb_data.Cb_kind == BP_CB_KIND.Composite)
                        ISEC = 24;
                    else
                        ISEC = 22;
                }

                try
                {
                    // Every argument goes by reference with the Cdecl convention, so each value
                    // must sit in a local of the exact declared type (int or float). Literals and
                    // properties cannot be passed here. Any exception from the native call is
                    // reported, the working directory is restored and false is returned.
                    ARCSTR(ref NUMN, ref NUBE, ref IBSTART, ref IBEND, ref NUML1, ref NUML2, ref NUML3, ref NC, ref ISEC, ref BL,
                            ref TFL, ref H, ref TW, ref BU, ref TFU, ref ISEC2, ref ENE, ref E1, ref COEF, ref PMEQ1, ref PMEQ2, ref PMEQ3,
                            ref AS1, ref AS2, ref COEF2, ref fEST, ref fET, ref fEL);
                }
                catch (Exception ex)
                {
                    // Reports the exception message as an error and restores the working directory
                    // before returning false.
                    MessageBroadcaster.AddMessage(ex.Message, CalveVia.MESSAGE_TYPE.ERROR);
                    System.IO.Directory.SetCurrentDirectory(last);
                    return false;
                }
            }
            System.IO.Directory.SetCurrentDirectory(last);
            return true;
        }

        /// <summary>
        /// Returns the concrete modulus of the first deck of the active bridge as a float. The
        /// callers treat zero as no value and fall back to their default ratio.
        /// </summary>
        internal static float _getEcm(Construction con)
        {
            Deck deck = (con.ActiveBridge.Decks[0]) as Deck;
            // The cast expects the deck material to be a concrete material; any other material
            // type throws here.
            var matEcm = (BowStringApp.Struct.Material.MaterialConcrete)con.GetMaterial(deck.Material_ID);
            return (float)matEcm.E;
        }
    }
}
