using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BowstringStaticAnalysis.StaticAnalysis;
using CalveVia;
using PelraNex;
using CS_Exports.RunAnalysis;
using CS_Exports.Source_Files;
using CS_Exports.Structures;
using static CalveVia.ConfigurationAdapter;

namespace CS_Exports
{
    /// <summary>
    /// The solver runs: exports the model's records (VIGN_REC) to the solver's files through
    /// X_main and runs the solver stages through StaticAnalyzer, in the job folder of the
    /// document (DirectoriesManager).
    /// </summary>
    public static class RunAnalysisFacade
    {
        private const int NAMELEN = 32;

        public static bool ExportAndRunInstant(BowStringDocument doc, Resourcer m_Rm)
        {
            return RunAnalysisFacadeComposite.ExportAndRunInstant(doc, m_Rm);
        }

        public static bool ExportAndRunInstant_Euler(BowStringDocument doc, Resourcer m_Rm)
        {
            return RunAnalysisFacadeComposite.ExportAndRunInstant_Euler(doc, m_Rm);
        }

        /// <summary>
        /// Deletes the job's UDEFEND file left by an earlier run.
        /// </summary>
        public static void _Udefend()
        {
            string file = DirectoriesManager.Instance.GetJobFilePath("UDEFEND");
            if (File.Exists(file))
                File.Delete(file);
        }

        /// <summary>
        /// Sets the export up for the job in dir (the document's T3L folder when null): 3-D, work
        /// of shear as configured, node tolerance, and points StaticAnalyzer at the same job.
        /// </summary>
        public static X_main PrepareAnasisExport(Resourcer m_Rm, string dir)
        {
            string path = dir ?? DirectoriesManager.Instance.T3LDir;
            string job = DirectoriesManager.Instance.T3L_FileName;
            short export_wos = (short)(AnalysisAdapter.EnableWorkOfShear ? 2 : 0);

            X_main X = new X_main();
            X.PrepareForExport(3, path, path, job, path, job, export_wos, 0, 6000000, 1, 0,
                (float)AnalysisAdapter.NodeTolerance, 0, 0, 0);

            StaticAnalyzer.SetAnasisDir(DirectoriesManager.Instance.AnasisDir);
            StaticAnalyzer.SetPaths(path, job);
            return X;
        }

        /// <summary>
        /// Writes the solver's files for the records and runs the static analysis.
        /// </summary>
        public static bool RunInstant(X_main X, VIGN_REC vign, Resourcer m_Rm, bool isCompRun, string dir)
        {
            if (!X.ExportForAnasis(vign, isCompRun))
                return false;

            StaticAnalyzer.OnProgress += StaticAnalyzer_OnProgress;
            bool ok = StaticAnalyzer.RunStaticAnalysis(DirectoriesManager.Instance.InstantDataFile, false, false, false, vign.IFLD);
            StaticAnalyzer.OnProgress -= StaticAnalyzer_OnProgress;
            return ok;
        }

        /// <summary>
        /// Writes the files of one convoy run (its load cases named after the convoy) and runs it.
        /// </summary>
        public static bool RunInstantConvoy(X_main X, VIGN_REC vign, int nodes, int supports, int beams, int beamMin,
            string convoyName, bool isEuler, Resourcer m_Rm)
        {
            if (!X.ExportForAnasis(vign, false, convoyName, false, false, 0, 0, isEuler))
                return false;

            StaticAnalyzer.OnProgress += StaticAnalyzer_OnProgress;
            bool ok = StaticAnalyzer.RunStaticAnalysisConvoy(DirectoriesManager.Instance.InstantDataFile, false, false, false,
                convoyName.ToCharArray(), convoyName.Length, nodes, supports, beams, vign.NLoCases, isEuler);
            StaticAnalyzer.OnProgress -= StaticAnalyzer_OnProgress;
            return ok;
        }

        /// <summary>
        /// Modes and, unless only the modes are asked for, the seismic spectrum run. modcount gets
        /// the count StaticAnalyzer reports (-1 when it has none).
        /// </summary>
        public static bool RunSpectral(X_main X, VIGN_REC vign, Resourcer m_Rm, ref int modcount, bool outputMods, int inirmodecount)
        {
            if (!X.ExportForAnasis(vign, false, null, true))
                return false;

            StaticAnalyzer.OnProgress += StaticAnalyzer_OnProgress;
            bool ok = StaticAnalyzer.RunSpectral(vign.QuakeData, ref modcount, outputMods, inirmodecount);
            StaticAnalyzer.OnProgress -= StaticAnalyzer_OnProgress;
            return ok;
        }

        /// <summary>
        /// Elastic critical buckling of the bridge under the configured ULS combination (0: all).
        /// </summary>
        public static bool Euler(BowStringDocument doc, Resourcer m_Rm, bool eulerBridge)
        {
            _Udefend();

            IInstantCalculationHandler handler = new T3LModel(doc);
            if (!handler.ExportToInstant(LC_RUN_TYPE.ALL, LC_MASS_TYPE.NORMAL, eulerBridge))
                return false;

            X_main X = PrepareAnasisExport(m_Rm, null);
            if (!X.ExportForAnasis(handler.ReadVign(), false, null, false, true, GeneralAdapter.EulerComb, 0))
                return false;

            StaticAnalyzer.OnProgress += StaticAnalyzer_OnProgress;
            bool ok = StaticAnalyzer.RunEuler();
            StaticAnalyzer.OnProgress -= StaticAnalyzer_OnProgress;
            return ok;
        }

        /// <summary>
        /// The SLS combinations of the bridge of one kind.
        /// </summary>
        public static List<BrCombination> _getSLSCombins(AM_Bridge br, COMB_TYPE type)
        {
            return br.CombinationsSLS.GetChildren().Cast<BrCombination>().Where(c => c.CombType == type).ToList();
        }

        /// <summary>
        /// Writes the combinations of one kind to the job's CMI file of that kind: the count of
        /// combinations, of result cases and of nodes, then for each combination its name (32
        /// chars) and one factor a result case, in the order of caseNames. Each combination's
        /// name joins the job's case names; then the combining program runs.
        /// </summary>
        public static bool RunCombinations(List<BrCombination> combins, IList<string> caseNames, COMB_TYPE type, int nodes)
        {
            string file = _getCMIName(type);
            Tools.CreateFile(file);
            Tools.WriteValueToFile(combins.Count, file);
            Tools.WriteValueToFile(caseNames.Count, file);
            Tools.WriteValueToFile(nodes, file);
            foreach (BrCombination comb in combins)
            {
                Tools.WriteArrayToFile(Tools.StringToCharArray(comb.Name, NAMELEN), file);
                float[] factors = new float[caseNames.Count];
                foreach (LoadEntry entry in comb.LoadEntries)
                {
                    int i = _findCase(caseNames, entry.LoadDesc);
                    if (i >= 0)
                        factors[i] += (float)entry.Coeff;
                }
                Tools.WriteArrayToFile(factors, file);
                X_lca.AddCombinationName(comb.NameRESX);
            }
            return StaticAnalyzer.RunCombinationsComputation();
        }

        /// <summary>
        /// Envelope of the combinations of one kind (1 fatigue, 2 characteristic, 3 frequent,
        /// 4 quasi-permanent, 5 ULS, 6 ULA), written to the job's ENV file with the model's
        /// counts; its twelve extreme cases join the job's case names under name.
        /// </summary>
        public static bool RunEnvelops(int nodes, int supports, int beams, int kind, string name)
        {
            Tools.CreateFile(X_declar.IENVName);
            Tools.WriteValueToFile(kind, X_declar.IENVName);
            Tools.WriteValueToFile(nodes, X_declar.IENVName);
            Tools.WriteValueToFile(supports, X_declar.IENVName);
            Tools.WriteValueToFile(beams, X_declar.IENVName);
            Tools.WriteArrayToFile(Tools.StringToCharArray(name, NAMELEN), X_declar.IENVName);
            X_lca.AddEnvelopNames(name);
            return StaticAnalyzer.RunCombinationsComputation();
        }

        /// <summary>
        /// Passes the solver's progress to the message window.
        /// </summary>
        public static void StaticAnalyzer_OnProgress(int currentValue, int MaxValue, StaticAnalyzer.SA_MESSAGE type, string Message)
        {
            MESSAGE_TYPE mt = type == StaticAnalyzer.SA_MESSAGE.ERROR ? MESSAGE_TYPE.ERROR
                : type == StaticAnalyzer.SA_MESSAGE.WARNING ? MESSAGE_TYPE.WARNING : MESSAGE_TYPE.INFORMATION;
            MessageBroadcaster.AddMessage(Message, mt);
        }

        private static string _getCMIName(COMB_TYPE type)
        {
            switch (type)
            {
                case COMB_TYPE.SLS_FAT: return X_declar.ICMIName_SLS_FAT;
                case COMB_TYPE.SLS_CARA: return X_declar.ICMIName_SLS_CHAR;
                case COMB_TYPE.SLS_FREQ: return X_declar.ICMIName_SLS_FREQ;
                case COMB_TYPE.SLS_QP: return X_declar.ICMIName_SLS_QP;
                case COMB_TYPE.ULA: return X_declar.ICMIName_ULA;
                default: return X_declar.ICMIName_ULS;
            }
        }

        /// <summary>
        /// A case named "X (Max Fx)" in a combination is the result case "X#(Max Fx)".
        /// </summary>
        private static int _findCase(IList<string> caseNames, string desc)
        {
            for (int i = 0; i < caseNames.Count; i++)
                if (caseNames[i] == desc || caseNames[i].Replace("#(", " (") == desc)
                    return i;
            return -1;
        }
    }
}
