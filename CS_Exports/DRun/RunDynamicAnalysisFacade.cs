/*
 * Drives the rail bridge's modal and dynamic runs, each done once with high masses and once with
 * low masses. The modal pass exports the model through IInstantCalculationHandler, runs the
 * spectral step, and saves the working FVI file as the mass-specific file (FVIDH or FVIDL). The
 * dynamic pass copies that file back over the working FVI, builds axle loading histories along one
 * rail line, filters eigenmodes and runs StaticAnalyzer for each dynamic load case. When
 * earthquake input is on, the working FVI file is backed up first and restored before each return
 * that follows the backup.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PelraNex;
using BuildingApp.Structure.AM.Dynamic;
using BowStringApp;
using ConvoyLib;
using BowstringStaticAnalysis;
using CalveVia;
using CS_Exports.RunAnalysis;
using CS_Exports.Source_Files;
using BowstringStaticAnalysis.StaticAnalysis;
using BowstringStaticAnalysis.Static_Analysis;
using BowStringApp.Struct.Loadings;
using BowStringApp.Struct;
using AnalysisManagement;
using System.Linq;


namespace CS_Exports.DRun
{

    /// <summary>
    /// cRun for Dynamic analysis
    /// </summary>
    public static class RunDynamicAnalysisFacade
    {
        /// <summary>
        /// Runs the dynamic analysis twice, high masses first and then low, and only then
        /// post-processes the exported files. If either run fails, it stops there and returns
        /// false.
        /// </summary>
        public static bool RunDynamicAnalysis(BowStringDocument doc, Resourcer m_Rm)
        {

            // The same static handler is removed before each return below; removing a newly
            // created delegate still works because delegates to the same static method compare
            // equal.
            StaticAnalyzer.OnProgress += new StaticAnalyzer.Progress(RunAnalysisFacade.StaticAnalyzer_OnProgress);
            // The || short-circuits, so the low-mass run is never attempted once the high-mass run
            // fails.
            if (!_RunDynamicAnalysis(doc, m_Rm, LC_MASS_TYPE.HIGH) || !_RunDynamicAnalysis(doc, m_Rm, LC_MASS_TYPE.LOW))
            {
                StaticAnalyzer.OnProgress -= new StaticAnalyzer.Progress(RunAnalysisFacade.StaticAnalyzer_OnProgress);
                return false;
            }

            // Post-processing runs only after both mass passes have succeeded.
            RunDA_ExportFiles.PostProc();

            StaticAnalyzer.OnProgress -= new StaticAnalyzer.Progress(RunAnalysisFacade.StaticAnalyzer_OnProgress);

            return true;
        }
        
        
        
        /// <summary>
        /// One mass pass: swap in the input FVI, export the model, select the rail nodes, build one
        /// loading history per load case, run the spectral analysis, post-process each load case
        /// and write the summary. Every failure return restores the FVI backup when Quake is set.
        /// </summary>
        private static bool _RunDynamicAnalysis(BowStringDocument doc, Resourcer m_Rm, LC_MASS_TYPE typ)
        {
            bool Quake = ((BowStringApp.Construction)doc.Construction).QuakeInfo.UseQuake;

            string analFN = DirectoriesManager.Instance.GetJobFilePath("FVI");
            string analtmpFN = DirectoriesManager.Instance.GetJobFilePath("FVITMP");
            // Only HIGH and LOW select an input file and message here; the public entry passes
            // only those two.
            string fviInFN = "";
            string mess = "";
                                  
            if (typ == LC_MASS_TYPE.HIGH)
            {
                fviInFN = DirectoriesManager.Instance.GetJobFilePath("FVIDH");
                mess = m_Rm.GetResourceString("_MSG_HIGH_MASS_DYN");
            }
            else if (typ == LC_MASS_TYPE.LOW)
            {
                fviInFN = DirectoriesManager.Instance.GetJobFilePath("FVIDL");
                mess = m_Rm.GetResourceString("_MSG_LOW_MASS_DYN");
            }

            MessageBroadcaster.AddMessage(mess, MESSAGE_TYPE.INFORMATION);

            if (Quake)
            {
                // The working FVI is backed up before it is overwritten so the later restores can
                // bring it back; without Quake the overwrite is permanent.
                System.IO.File.Copy(analFN, analtmpFN, true);
                System.IO.File.Copy(fviInFN, analFN, true);
            }
            else
            {
                System.IO.File.Copy(fviInFN, analFN, true);
            }
            
            
            RunAnalysisFacade._Udefend();

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_STARTED"), MESSAGE_TYPE.INFORMATION);

            IInstantCalculationHandler T3 = new T3LModel(doc);
            float meq = 0;

            BPRail_Composition_Data composition_data = (doc.Construction as BowStringApp.Construction).ActiveBridge.Composition_data as BPRail_Composition_Data;
            bool isCB = (composition_data.Cb_data.Cb_kind == BP_CB_KIND.CB_250_S);
            bool isA10 = (composition_data.Cb_data.Cb_kind == BP_CB_KIND.CB_180_ArcelorMittal);

            // The CB_250_S and CB_180_ArcelorMittal kinds get a fixed MEQ of 6.162; every other
            // kind gets 0.
            if (isCB || isA10)
            {
                meq = 6.162f;
                T3.SetMEQ(meq);
            }
            else
            {
                T3.SetMEQ(0);
            }  

            if (!T3.ExportToInstant(LC_RUN_TYPE.ALL, typ))
            {
                MessageBroadcaster.AddMessage(
                    m_Rm.GetResourceString("_MSG_ANALYSIS_STEP_FAILED"),
                    MESSAGE_TYPE.ERROR);

                if (Quake)
                    System.IO.File.Copy(analtmpFN, analFN, true);

                return false;
            }

                Source_Files.X_main X = RunAnalysisFacade.PrepareAnasisExport(m_Rm, null);
                
                // The node list and the node, support and beam counts read here feed the rail-node
                // selection and the final summary.
                Structures.VIGN_REC vign_rec = T3.ReadVign();
                X.ExportForAnasis(vign_rec, false, null, true);
                

                AM_RailBridge railbridge = (doc.Construction as BowStringApp.Construction).ActiveBridge as AM_RailBridge;

                #region createResultForRail

                List<DNode> rail1 = new List<DNode>();

                double rail1Pos = 0;
                double offsetT1 = 0.0;
                var trackPos = railbridge.Dyn.Track;
                // Track 1 uses Rail_t1 and any other value uses Rail_t2; e.g. Bb = 6000 and offset
                // 750 give rail1Pos = 3000 - 750 = 2250.
                offsetT1 = trackPos == 1 ? (composition_data.Load_data.Rail_t1) : (composition_data.Load_data.Rail_t2);
                rail1Pos = (composition_data.Bb / 2.0) - offsetT1;

                foreach (Structures.NODE_REC nodes in vign_rec.NodeRoot)
                {
                    // A node lies on the rail line when z is within 1e-3 of rail1Pos and y is
                    // within 1e-3 of zero; the tolerance absorbs floating-point noise in the
                    // coordinates.
                    if (Math.Abs(nodes.z - rail1Pos) < 1e-3 && Math.Abs(nodes.y) < 1e-3)
                    {
                        rail1.Add(new DNode(nodes.IntNum, nodes.x));
                    }

                }

                // Sorting by X puts the rail nodes in order along the span; the Select is an
                // identity projection.
                List<DNode> rail1Nodes = rail1.Select(c => c).OrderBy(a => a.X).ToList();

                NodeInfo[] nodesRai1 = new NodeInfo[rail1Nodes.Count];

                for (int i = 0; i < rail1Nodes.Count; i++)
                {
                    // The node name comes from IntNum, and X is scaled by 1/1000 before it reaches
                    // the loading history.
                    NodeInfo node = new NodeInfo(rail1Nodes[i].Name.ToString(), rail1Nodes[i].X / 1000.0);
                    nodesRai1[i] = node;
                }


                string trainsDir = DirectoriesManager.Instance.ConvoysDir;
                ConvoyLib.ConvoyLib convTrains = new ConvoyLib.ConvoyLib(trainsDir);
                List<System.Collections.Generic.Dictionary<string, double>> t3railFiles = new List<Dictionary<string, double>>();
                // One loading history is built per load case, in Load_list order, which is the
                // same order the post-processing loop below walks.
                foreach (Rail_DynLoad loadCase in railbridge.Dyn.Load_list)
                {
                    var train = convTrains.GetUnitrain(loadCase.Train);
                    var lc = train.GetLongCoordList();
                    double[] xCenterPositionAxles = new double[lc.Count];
                    double[] yWeightOfAxles = new double[lc.Count];
                    double sumXs = 0;
                    for (int i = 0; i < lc.Count; i++)
                    {
                        // Each axle sits at minus the running sum of spacings up to and including
                        // itself; spacings 0, 2, 3 give positions 0, -2, -5, so the axles trail
                        // behind the first one.
                        xCenterPositionAxles[i] = -lc[i][0] - sumXs;
                        sumXs += lc[i][0];
                        yWeightOfAxles[i] = lc[i][1];
                    }
                    // Speed is converted from km/h to m/s, e.g. 180 km/h * 1000/3600 = 50 m/s.
                    double kmhToMs = 1000.0 / 3600.0;
                    TrainAxles ta = new TrainAxles(xCenterPositionAxles, yWeightOfAxles, loadCase.Vel * kmhToMs, loadCase.Step, loadCase.Time);
                    var t3railFile = ta.GetLoadingHistory(nodesRai1);
                    t3railFiles.Add(t3railFile);
                }
                #endregion

                #region runSpectralAnalysis


                EigenModesModelFacade em = new EigenModesModelFacade(FVI_TYP.NORMAL, true);
                var eigenres = em.GetEigenRes();

                int[] chechResultEigen = new int[eigenres.Count];
                int countEigen = 0;
                int indexMod = 0;
                foreach (var res in eigenres)
                {
                    // A mode is kept when its frequency 1/T is below 30: T = 0.05 gives 20 and is
                    // flagged 1, T = 0.02 gives 50 and is flagged 0. countEigen counts the kept
                    // modes, and the flags stay in eigen-result order.
                    if ((1.0 / res.T) < 30.0)
                    {
                        chechResultEigen[indexMod] = 1;
                        countEigen++;
                    }
                    else
                        chechResultEigen[indexMod] = 0;

                    indexMod++;
                }

                // The IR13 to IR16 files left by an earlier pass are removed before they are
                // exported again; File.Delete does not throw when a file is absent.
                File.Delete(X_declar.IR13Name);
                File.Delete(X_declar.IR14Name);
                File.Delete(X_declar.IR15Name);
                File.Delete(X_declar.IR16Name);

                // These exports use countEigen, the number of kept modes, not the total number of
                // eigen results.
                RunDA_ExportFiles.Export_IR13(railbridge.Dyn.Load_list.Count);
                RunDA_ExportFiles.Export_IR14(countEigen, railbridge.Dyn);
                RunDA_ExportFiles.Export_IR1516(countEigen, railbridge.Dyn, t3railFiles, rail1Nodes);
         

                // The directories and paths must be set before RunDynamic is called.
                StaticAnalyzer.SetAnasisDir(DirectoriesManager.Instance.AnasisDir);
                StaticAnalyzer.SetPaths(DirectoriesManager.Instance.T3LDir, DirectoriesManager.Instance.T3L_FileName);

                var runSpectral = StaticAnalyzer.RunDynamic(countEigen);

                if (!runSpectral)
                {
                    MessageBroadcaster.AddMessage(
                     m_Rm.GetResourceString("_MSG_ANALYSIS_STEP_FAILED"),
                     MESSAGE_TYPE.ERROR);

                    if (Quake)
                        System.IO.File.Copy(analtmpFN, analFN, true);

                    return false;
                }



                // The load-case index is 1-based and advances after each export call.
                int ii = 1;
                foreach (Rail_DynLoad loadCase in railbridge.Dyn.Load_list)
                {
                    string traintype = loadCase.Train + " (" + loadCase.Vel + " Km/h )";

                    MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_DLOAD") + "-" + traintype, MESSAGE_TYPE.INFORMATION);


                    // The mode flags are exported before each post run, and the first failing load
                    // case stops the pass, so later load cases are left unprocessed.
                    RunDA_ExportFiles.ExportPostDyn(chechResultEigen, ii++);

                    runSpectral = StaticAnalyzer.RunDynamicPost(loadCase);


                    if (!runSpectral)
                    {
                        MessageBroadcaster.AddMessage(
                         m_Rm.GetResourceString("_MSG_ANALYSIS_STEP_FAILED"),
                         MESSAGE_TYPE.ERROR);

                        if (Quake)
                            System.IO.File.Copy(analtmpFN, analFN, true);

                        return false;
                    }
                }

                #endregion


                // The summary is written only after every load case has been post-processed, and
                // it records which mass type produced it.
                RunDA_ExportFiles.WriteSummary(vign_rec.NNodes, vign_rec.NRigSup, vign_rec.NBeams, railbridge.Dyn, rail1Nodes, typ);


                if (Quake)
                    System.IO.File.Copy(analtmpFN, analFN, true);
                
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), MESSAGE_TYPE.INFORMATION);
                               
                return true;         
        }



        /// <summary>
        /// Runs the modal analysis for high masses and then for low masses. masses.txt is backed up
        /// before each pass and restored after it, on failure as well as on success, so both passes
        /// start from the same file. On success, whatever the pass left in masses.txt is kept as
        /// masses_high.txt or masses_low.txt.
        /// </summary>
        public static bool RunModalAnalysis(BowStringDocument doc, Resourcer m_Rm)
        {
            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_HIGH_MASS"), MESSAGE_TYPE.INFORMATION);
            

            string FileMass = DirectoriesManager.Instance.AJFDir + "//testing//masses.txt";
            string FileMassTmp = DirectoriesManager.Instance.AJFDir + "//testing//masses_tmp.txt";
            string FileMassHigh = DirectoriesManager.Instance.AJFDir + "//testing//masses_high.txt";
            File.Copy(FileMass, FileMassTmp, true);

            bool result = RunModalAnalysis(doc, m_Rm, LC_MASS_TYPE.HIGH);

            if (!result)
            {
                File.Copy(FileMassTmp, FileMass, true);
                return false;
            }
            File.Copy(FileMass, FileMassHigh, true);
            File.Copy(FileMassTmp, FileMass, true);


            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_LOW_MASS"), MESSAGE_TYPE.INFORMATION);

            // FileMassHigh is reused here to hold the low-mass path.
            FileMassHigh = DirectoriesManager.Instance.AJFDir + "//testing//masses_low.txt";
            File.Copy(FileMass, FileMassTmp, true);

            result = RunModalAnalysis(doc, m_Rm, LC_MASS_TYPE.LOW);
            
            if (!result)
            {
                File.Copy(FileMassTmp, FileMass, true);
                return false;
            }
            File.Copy(FileMass, FileMassHigh, true);
            File.Copy(FileMassTmp, FileMass, true);

            return true;
        }





        /// <summary>
        /// One modal pass. It mirrors the dynamic pass in reverse: the working FVI produced here is
        /// copied out to FVIDN, FVIDH or FVIDL, which _RunDynamicAnalysis later copies back in.
        /// </summary>
        public static bool RunModalAnalysis(BowStringDocument doc, Resourcer m_Rm, LC_MASS_TYPE mt)
        {

            // The cast here is to CommonComposition_Data, but the mode count below is read through
            // a BPRail_Composition_Data cast.
            CommonComposition_Data composition_data = (doc.Construction as BowStringApp.Construction).ActiveBridge.Composition_data as CommonComposition_Data;
            bool Quake = ((BowStringApp.Construction)doc.Construction).QuakeInfo.UseQuake;

            string analFN = DirectoriesManager.Instance.GetJobFilePath("FVI");
            string analtmpFN = DirectoriesManager.Instance.GetJobFilePath("FVITMP");
            string fviFN = DirectoriesManager.Instance.GetJobFilePath("FVIDN");

            if (mt == LC_MASS_TYPE.HIGH)
                fviFN = DirectoriesManager.Instance.GetJobFilePath("FVIDH");
            else if (mt == LC_MASS_TYPE.LOW)
                fviFN = DirectoriesManager.Instance.GetJobFilePath("FVIDL");

            // Here the working FVI is only backed up, not replaced, before the run.
            if (Quake)
                System.IO.File.Copy(analFN, analtmpFN, true);


            RunAnalysisFacade._Udefend();

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_STARTED"), MESSAGE_TYPE.INFORMATION);

            IInstantCalculationHandler T3 = new T3LModel(doc);
            if ((composition_data.Cb_data.Cb_kind == BP_CB_KIND.CB_250_S) || (composition_data.Cb_data.Cb_kind == BP_CB_KIND.CB_180_ArcelorMittal))
            {
                float meq = 6.162f;
                T3.SetMEQ(meq);
            }
            else
                T3.SetMEQ(0);

            int nmodesCount = ((doc.Construction as BowStringApp.Construction).ActiveBridge.Composition_data as BPRail_Composition_Data).Dyn_data.Nmodes;

            // The same mode count goes to the model and to RunSpectral as the initial mode count.
            T3.SetNmodes(nmodesCount);


            if (!T3.ExportToInstant(LC_RUN_TYPE.ALL, mt))
            {
                MessageBroadcaster.AddMessage(
                    m_Rm.GetResourceString("_MSG_ANALYSIS_STEP_FAILED"),
                    MESSAGE_TYPE.ERROR);

                if (Quake)
                    System.IO.File.Copy(analtmpFN, analFN, true);

                return false;
            }

            X_main X = RunAnalysisFacade.PrepareAnasisExport(m_Rm, null);

            Structures.VIGN_REC vign_rec = T3.ReadVign();

            int modcount = 0;
            bool result = RunAnalysisFacade.RunSpectral(X, vign_rec, m_Rm, ref modcount, outputMods: true, inirmodecount: nmodesCount);


            // A mode count of -1 is treated as a failure even when RunSpectral returns true.
            if (modcount == -1 || !result)
            {

                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_MODES_ERROR"), MESSAGE_TYPE.ERROR);

                if (Quake)
                    System.IO.File.Copy(analtmpFN, analFN, true);

                return false;

            }

            // On success, the working FVI is saved as the mass-specific file first and only then
            // restored from the backup.
            if (Quake)
            {
                System.IO.File.Copy(analFN, fviFN, true);
                System.IO.File.Copy(analtmpFN, analFN, true);
            }
            else
            {
                System.IO.File.Copy(analFN, fviFN, true);
            }

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("_MSG_RUN_FINISHED"), MESSAGE_TYPE.INFORMATION);

            return true;
        }
    }
}
