/*
 * Writes the binary input files IR13, IR14, IR15, IR16 and MTI for a dynamic run, then builds XML
 * summaries of peak results. Each Tools call adds data to the end of a file, so the order of the
 * calls inside a method is the byte layout of that file. IR15 stores one time history per load and
 * node, taken from per-load dictionaries keyed by node name, position and time. IR16 then points
 * to those histories by their position in IR15. WriteSummary reads peaks from the DMM job file
 * into one XML file per quantity and mass type, and PostProc merges the HIGH and LOW files, so
 * WriteSummary has to run for both types first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CS_Exports.Source_Files;
using CS_Exports.Structures;
using System.IO;
using BuildingApp.Structure.AM.Dynamic;
using BuildingApp.Structure;
namespace CS_Exports.DRun
{
    /// <summary>
    /// Stateless helpers. Every file name comes from X_declar, PelraNex.DirectoriesManager or a
    /// fixed job-file key, so calls for the same job overwrite or extend the same files.
    /// </summary>
    public static class RunDA_ExportFiles
    {
        /// <summary>
        /// Writes the DataSet while the thread culture is set to invariant, so numbers use '.' as
        /// the decimal separator whatever the user's locale is; PostProc reads the file back
        /// through ReadXmlWithInvariantCulture under the same rule.
        /// </summary>
        private static void WriteXmlWithInvariantCulture<T>(T dataset, string path) where T : System.Data.DataSet
        {
            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
           {
               System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
               dataset.WriteXml(path);
           }
           finally
           {
               // Runs in finally, so the caller's culture comes back even when WriteXml throws.
               System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
           }
        }

        /// <summary>
        /// The reading twin of WriteXmlWithInvariantCulture; the two must use the same culture or
        /// decimal values would be misread.
        /// </summary>
        private static void ReadXmlWithInvariantCulture<T>(T dataset, string path) where T : System.Data.DataSet
        {
            System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                dataset.ReadXml(path);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
            }
            
        }

        /// <summary>
        /// Writes one IR13A record per load case, each with NUMNI set to 0; with NCAS of 0 or less
        /// the file is created and left without records.
        /// </summary>
        public static bool Export_IR13(int NCAS)
        {
            Tools.CreateFile(X_declar.IR13Name);
            for (short j = 0; j < NCAS; j++)
            {
                IR13A_REC rec = new IR13A_REC();
                rec.NUMNI = 0;
                Tools.WriteObjectToFile(rec, X_declar.IR13Name);
            }
            return true;
        }

        /// <summary>
        /// IR14 holds a case count, then a fixed 252-long header record, then one IR14B record per
        /// load in dyn.Load_list order.
        /// </summary>
        public static bool Export_IR14(int nmodes, Rail_DynData dyn)
        {
            Tools.CreateFile(X_declar.IR14Name);
            float DUMP;
            ushort LONAR;
            int NBNA;

            int NCAS = 1;
            // The case count is written ahead of the header record and is not counted in LONAR.
            Tools.WriteValueToFile(NCAS, X_declar.IR14Name);

            LONAR = 252;
            NBNA = nmodes;
            DUMP = (float)dyn.Dump;
            Tools.WriteValueToFile(NBNA, X_declar.IR14Name);
            Tools.WriteValueToFile(DUMP, X_declar.IR14Name);

            // The 8 taken off covers the two 4-byte values NBNA and DUMP, leaving 244 blank
            // characters to fill the header record to 252.
            LONAR -= 8;
            char[] BLANK = new char[LONAR];
            for (int k = 0; k < BLANK.Length; k++)
            {
                BLANK[k] = Convert.ToChar(32);
            }
            Tools.WriteArrayToFile(BLANK, X_declar.IR14Name);

            // Each load gives a start time of 0, its end time and its time step as floats; NOMBI
            // is always 1.
            foreach (Rail_DynLoad item in dyn.Load_list)
            {
                IR14B_REC IR14B = new IR14B_REC();
                IR14B.NOMBI = 1;
                IR14B.TA_TB_TP[0] = 0.0f;
                IR14B.TA_TB_TP[1] = (float)item.Time;
                IR14B.TA_TB_TP[2] = (float)item.Step;
                Tools.WriteObjectToFile(IR14B, X_declar.IR14Name);
            }
            return true;
        }

        /// <summary>
        /// Record length for one load: two 4-byte header values plus two 4-byte floats per history
        /// point. For example, a largest count of 10 points gives (2 + 20) * 4 = 88; with no points
        /// the result is still 8.
        /// </summary>
        private static int GetLONHIS(Dictionary<string, double> histo, Rail_DynLoad load, List<DNode> _nodes1)
        {
            return (2 + 2 * GetMaxNHP(histo, load, _nodes1)) * 4;
        }

        /// <summary>
        /// Largest point count over all nodes for one load, or 0 when _nodes1 is empty.
        /// </summary>
        private static int GetMaxNHP(Dictionary<string, double> histo, Rail_DynLoad load, List<DNode> _nodes1)
        { 
            int res = 0;
            foreach(DNode node in _nodes1)
            {
                int p = GetNHP(histo, load, node);
                res = Math.Max(p, res);
            }
            return res;
        }

        /// <summary>
        /// Counts how many sampled times of the load have a value for this node; GetHP walks the
        /// same times and keys, so its list length equals this count.
        /// </summary>
        private static int GetNHP(Dictionary<string, double> histo, Rail_DynLoad load, DNode node)
        { 
            int res = 0;
            // t grows by load.Step, so Step must be positive for the loop to end. The F6 rounding
            // in the key absorbs the small drift that comes from adding Step over and over.
            for (double t = 0.0; t <= load.Time; t += load.Step)
            {
                // The key is the node name, X divided by 1000 and t, each with six decimals and
                // separated by spaces. For example, node 12 at X = 2500 and t = 0.1 gives "12
                // 2.500000 0.100000". The numbers are formatted with the current thread culture,
                // so the dictionary must be built in the same format.
                string key = node.Name.ToString() + " " + (node.X / 1000.0).ToString("F6") + " " + t.ToString("F6");
                if (histo.ContainsKey(key))
                { 
                    res++;
                }
            }
            return res;
        }

        /// <summary>
        /// Returns the {time, value} pairs found for the node, in increasing time order.
        /// </summary>
        private static List<double[]> GetHP(Dictionary<string, double> histo, Rail_DynLoad load, DNode node)
        {
            List<double[]> res = new List<double[]>();
            for (double t = 0.0; t <= load.Time; t += load.Step)
            {
                string key = node.Name.ToString() + " " + (node.X / 1000.0).ToString("F6") + " " + t.ToString("F6");
                if (histo.ContainsKey(key))
                {
                    double[] rw = new double[] { t, histo[key] };
                    res.Add(rw);
                }
            }
            return res;
        }

        /// <summary>
        /// lhisto is read in step with dyn.Load_list, so it needs at least as many dictionaries as
        /// there are loads. IR15 gets a header record followed by one history record for each load
        /// and node, and IR16 gets the index that points into it.
        /// </summary>
        public static bool Export_IR1516(int nmodes, Rail_DynData dyn, List<Dictionary<string,double>> lhisto, List<DNode> _nodes1)
        {
            Tools.CreateFile(X_declar.IR15Name);
            int LONHIS = 252;
            int LONAR;
            int NHP;
            uint LONRES;
            float RELHIS;


            // Every IR15 record gets the length of the longest history over all loads and nodes,
            // so records can be found by index.
            int MAXHIS = 0;
            for (int i = 0; i < dyn.Load_list.Count; i++)
            {
                Dictionary<string, double> histos = lhisto[i];
                Rail_DynLoad load = dyn.Load_list[i];
                int l = GetLONHIS(histos, load, _nodes1);
                MAXHIS = Math.Max(MAXHIS, l);
            }
            const int LONMIN = 4;
            // Any load gives a MAXHIS of at least 8, so LONMIN only counts when there are no
            // loads; then the header record is just the 4-byte NHP.
            LONAR = Math.Max(LONMIN, MAXHIS);

            // The header record holds NHP = 0 followed by blanks up to LONAR.
            NHP = 0;
            Tools.WriteValueToFile(NHP, X_declar.IR15Name);
            LONRES = Convert.ToUInt32(LONAR - 4);
            char[] BLANK = new char[LONRES];
            for (int j = 0; j < BLANK.Length; j++)
            {
                BLANK[j] = Convert.ToChar(32);
            }
            Tools.WriteArrayToFile(BLANK, X_declar.IR15Name);

            NHP = _nodes1.Count;
            // Records are written load by load and, within a load, node by node; the IADR2 formula
            // in IR16C relies on this order.
            for (int ii = 0; ii < dyn.Load_list.Count; ii++)
            {
                Dictionary<string, double> histos = lhisto[ii];
                Rail_DynLoad load = dyn.Load_list[ii];
                for (int i = 1; i <= NHP; i++)
                {
                    // LONRES is reset for every record to the space left after the NBP and RELHIS
                    // values.
                    LONRES = Convert.ToUInt32(LONAR - 2 * 4);
                    List<double[]> serie = GetHP(histos, load, _nodes1[i-1]);
                    int NBPRES = serie.Count;
                    int NBP = NBPRES;
            
                    RELHIS = 1.0f;
                    Tools.WriteValueToFile(NBP, X_declar.IR15Name);
                    Tools.WriteValueToFile(RELHIS, X_declar.IR15Name);
                    // The pairs are written straight with a BinaryWriter after seeking to the end,
                    // so they follow the NBP and RELHIS values appended just before.
                    using (FileStream stream = File.Open(X_declar.IR15Name, FileMode.OpenOrCreate))
                    {
                        stream.Seek(0, SeekOrigin.End);
                        using (BinaryWriter writer = new BinaryWriter(stream))
                        {
                            for (int j = 1; j <= NBP; j++)
                            {
                                writer.Write((float)serie[j-1][0]);
                                writer.Write((float)serie[j-1][1]);
                            }
                        }
                    }
                    // Pads the record to LONAR. For example, with LONAR = 88 and a node with 7
                    // points, 80 - 56 = 24 blanks follow. NBP never exceeds the largest count used
                    // for LONAR, so the subtraction does not go below zero.
                    LONRES -= (uint)(2 * 4 * NBP);
                    if (LONRES != 0)
                    {
                        BLANK = new char[LONRES];
                        for (int jj = 0; jj < BLANK.Length; jj++)
                        {
                            BLANK[jj] = Convert.ToChar(32);
                        }
                        Tools.WriteArrayToFile(BLANK, X_declar.IR15Name);
                    }
                }
            }
            // IR16 holds a header record, then one IR16B record per load, then one IR16C record
            // per load and node, in the same load-then-node order as IR15.
            Tools.CreateFile(X_declar.IR16Name);
            IR16A_REC rec = new IR16A_REC();
            rec.LONHAR = 4;
            // With at least one load, MAXHIS equals the LONAR used for every IR15 record.
            rec.LONHIS = MAXHIS;
            rec.PLL = X_main.PLL;
            rec.PLR = X_main.PLR;
            rec.NCAS = dyn.Load_list.Count;
            rec.NUMBM = nmodes;
            rec.NUMBH = _nodes1.Count;
            Tools.WriteObjectToFile(rec, X_declar.IR16Name);

            // LCN and IADI both number the loads from 1.
            for (int j = 0; j < dyn.Load_list.Count; j++)
            {
                IR16B_REC r2 = new IR16B_REC();
                r2.LCN = j + 1;
                r2.NC = _nodes1.Count;
                r2.IADC = 0;
                r2.IADI = j + 1;
                Tools.WriteObjectToFile(r2, X_declar.IR16Name);
            }
            // Only slot 2 of each IR16C record is filled, with LI2 = 3 and a history index; the
            // other five slots stay zero.
            for (int j = 0; j < dyn.Load_list.Count; j++)
            {
                for (int i = 0; i < _nodes1.Count; i++)
                {
                    IR16C_REC r3 = new IR16C_REC();
                    r3.IND = _nodes1[i].Name;
                    r3.LI1 = 0;
                    r3.IADR1 = 0;
                    r3.LI2 = 3;
                    // This is the history index inside IR15 for load j and node i, counted from 1
                    // after the header record, as X_r15 numbers its histories; the records for one
                    // load take NhP slots in a row. For example, with 5 nodes, load j=1 and node
                    // i=2 gives 1 + 5 + 3 - 1 = 8.
                    r3.IADR2 = 1 + _nodes1.Count * (j) + (i + 1) - 1;
                    r3.LI3 = 0;
                    r3.IADR3 = 0;
                    r3.LI4 = 0;
                    r3.IADR4 = 0;
                    r3.LI5 = 0;
                    r3.IADR5 = 0;
                    r3.LI6 = 0;
                    r3.IADR6 = 0;
                    Tools.WriteObjectToFile(r3, X_declar.IR16Name);
                }
            }
            return true;
        }

        /// <summary>
        /// Deletes and recreates the MTI file, then writes id followed by each ivism value as
        /// 4-byte integers in array order.
        /// </summary>
        internal static void ExportPostDyn(int[] ivism, int id)
        {
            int n = ivism.Length;
            string path = X_declar.MTIName;
            System.IO.File.Delete(path);
            Tools.CreateFile(path);
            using (System.IO.FileStream stream = System.IO.File.Open(path, FileMode.Open))
            {
                stream.Seek(0, SeekOrigin.End);
                using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream))
                {                    
                    writer.Write(id);
                    for (int i = 0; i < n; i++)
                        writer.Write(ivism[i]);
                }
            }
        }

        /// <summary>
        /// For each of the three quantities (the DYNDISP, DYNACCE and DYNROT file names), writes
        /// one row per load, with the extremes read by _GetRes. The file name gets "_" and the mass
        /// type added, such as "_HIGH".
        /// </summary>
        internal static void WriteSummary(int nnodes, int nsup, int nbeams, Rail_DynData dyn, List<DNode> _nodes1,CS_Exports.RunAnalysis.LC_MASS_TYPE typ)
        {
            for (int dd = 1; dd <= 3; dd++)
            {
                int nsubload = 1;
                PassiveView.Results.DataSetDynLC dd1 = null;
               
                dd1 = new PassiveView.Results.DataSetDynLC();
               
                string fileName = PelraNex.DirectoriesManager.Instance.DYNDISP_FName;
                if (dd == 2)
                    fileName = PelraNex.DirectoriesManager.Instance.DYNACCE_FName;
                else if (dd == 3)
                    fileName = PelraNex.DirectoriesManager.Instance.DYNROT_FName;

                // Gives each mass type its own file, which is the pair PostProc later reads.
                fileName = fileName + "_" + typ.ToString();

                foreach (Rail_DynLoad load in dyn.Load_list)
                {
                    double max, posmax, min, posmin;
                    max = 0.0;
                    posmax = 0.0;
                    min = 0.0;
                    posmin = 0.0;
                    // nsubload is the 1-based position of the load and picks its block pair in
                    // DMM; dd picks the column read.
                    _GetRes(nsubload, dd, nnodes, nsup, nbeams, dyn.Load_list.Count, ref max, ref posmax, ref min, ref posmin);
                    PassiveView.Results.DataSetDynLC.tblDynResRow rw = dd1.tblDynRes.NewtblDynResRow();
                    rw.id = nsubload.ToString();
                    rw.Train = load.Train;
                    rw.Velocity = load.Vel;
                    // Max and Min are rounded to three decimals; the positions are stored as
                    // _GetRes returns them.
                    rw.Max = Math.Round(max, 3);
                    rw.PosMax = posmax;
                    rw.Min =Math.Round( min,3);
                    rw.PosMin = posmin;
                    dd1.tblDynRes.AddtblDynResRow(rw);
                    nsubload++;
                }
                WriteXmlWithInvariantCulture(dd1, fileName);
            }
        }


        /// <summary>
        /// Reads, for load id, the largest value of one column over all nodes from the maxima
        /// block, and the smallest from the minima block that follows it. times 1, 2 or 3 picks the
        /// column; any other value is treated as 3.
        /// </summary>
        private static void _GetRes(int id, int times, int nnodes, int nsup, int nbeams, int nloads, ref double max, ref double pmax, ref double min, ref double pmin)
        {
            max = 0.0;
            pmax = 0.0;
            min = 0.0;
            pmin = 0.0;
            string filename = PelraNex.DirectoriesManager.Instance.GetJobFilePath("DMM");

            // Size in bytes of one block: 13 four-byte values for each of 3 * nnodes + nsup + 2 *
            // nbeams entries. For example, 10 nodes, 2 supports and 9 beams give 4 * 13 * 50 =
            // 2600. The 4L makes the product long.
            long maxbreg = 4L * 13 * (3 * nnodes + nsup + 2 * nbeams);
            BinaryReader br = new BinaryReader(new FileStream(filename, FileMode.Open));
            int k, nrow;
            double scale;
            int x=0;int y=0;
            k = 0;
            nrow = 0;
            scale = 1.0;
            // Every case skips x floats, reads one and skips y, so each node takes 39 floats
            // (28+1+10, 2+1+36, 32+1+6). The value read is float 29, 3 or 33 of the node.
            if (times == 1)
            {
                x = 28; y = 10;
            }
            else if (times == 2)
            {
                scale = 0.001;
                x = 2; y = 36;
            }
            else
            {
                x = 32; y = 6;
            }
            // After a 312-byte header, each load has two blocks in a row. For example, id = 2 with
            // blocks of 2600 gives p0 = 5512 and p1 = 8112.
            long p0 = 312 + (id - 1) * 2 * maxbreg;
            long p1 = p0 + maxbreg;

            br.BaseStream.Seek(p0, SeekOrigin.Begin);
            for (int i = 1; i <= nnodes; i++)
            {
                float dato = 0;
                float dato2 = 0;
                for (int j = 1; j <= x; j++)
                    dato = br.ReadSingle();
                dato2 = br.ReadSingle();
                // Max is taken from the first node, as min is below.
                if (i == 1)
                    max = dato2;
                else
                    max = Math.Max(max, dato2);
                for (int j = 1; j <= y; j++)
                    dato = br.ReadSingle();
            }
            // The minima block is read the same way as the maxima block, node by node, from its
            // own start.
            br.BaseStream.Seek(p1, SeekOrigin.Begin);
            for (int i = 1; i <= nnodes; i++)
            {
                float dato = 0;
                float dato2 = 0;
                for (int j = 1; j <= x; j++)
                    dato = br.ReadSingle();
                dato2 = br.ReadSingle();
                if (i == 1)
                    min = dato2;
                else
                    min = Math.Min(min, dato2);
                for (int j = 1; j <= y; j++)
                    dato = br.ReadSingle();
            }
            // Only the times = 2 column is scaled, by 0.001; the others keep scale 1.
            max = max * scale;
            min = min * scale;
            br.Close();
        }


        /// <summary>
        /// For each quantity, joins the HIGH and LOW summaries row by row and writes the result
        /// under the file name without a suffix. Both files must exist, written by WriteSummary.
        /// </summary>
        internal static void PostProc()
        {
            for (int dd = 1; dd <= 3; dd++)
            {
                string filename1 = PelraNex.DirectoriesManager.Instance.DYNDISP_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.HIGH.ToString();
                string filename2 = PelraNex.DirectoriesManager.Instance.DYNDISP_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.LOW.ToString();
                string filename = PelraNex.DirectoriesManager.Instance.DYNDISP_FName;
                if (dd == 2)
                {
                    filename1 = PelraNex.DirectoriesManager.Instance.DYNACCE_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.HIGH.ToString();
                    filename2 = PelraNex.DirectoriesManager.Instance.DYNACCE_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.LOW.ToString();
                    filename = PelraNex.DirectoriesManager.Instance.DYNACCE_FName;
                }
                else if (dd == 3)
                {
                    filename1 = PelraNex.DirectoriesManager.Instance.DYNROT_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.HIGH.ToString();
                    filename2 = PelraNex.DirectoriesManager.Instance.DYNROT_FName + "_" + CS_Exports.RunAnalysis.LC_MASS_TYPE.LOW.ToString();
                    filename = PelraNex.DirectoriesManager.Instance.DYNROT_FName;
                }

                PassiveView.Results.DataSetDynLC dsF = new PassiveView.Results.DataSetDynLC();
                PassiveView.Results.DataSetDynLC ds1 = new PassiveView.Results.DataSetDynLC();
                ReadXmlWithInvariantCulture(ds1, filename1);
                PassiveView.Results.DataSetDynLC ds2 = new PassiveView.Results.DataSetDynLC();
                ReadXmlWithInvariantCulture(ds2, filename2);
               
                // Rows are matched by position and counted from the HIGH file, so the LOW file
                // needs at least as many rows in the same load order.
                for (int i = 1; i <= ds1.tblDynRes.Rows.Count; i++)
                {
                    PassiveView.Results.DataSetDynLC.tblDynResRow rw = dsF.tblDynRes.NewtblDynResRow();
                    PassiveView.Results.DataSetDynLC.tblDynResRow rw1 = (PassiveView.Results.DataSetDynLC.tblDynResRow)ds1.tblDynRes.Rows[i - 1];
                    PassiveView.Results.DataSetDynLC.tblDynResRow rw2 = (PassiveView.Results.DataSetDynLC.tblDynResRow)ds2.tblDynRes.Rows[i - 1];
                    rw.id = rw1.id;
                    rw.Train = rw1.Train;
                    rw.Velocity = rw1.Velocity;
                    // Keeps the larger maximum with its position; on a tie the LOW row wins. For
                    // example, HIGH 1.2 and LOW 1.5 give 1.5 from LOW.
                    if (rw1.Max > rw2.Max)
                    {
                        rw.Max = rw1.Max;
                        rw.PosMax = rw1.PosMax;
                    }
                    else
                    {
                        rw.Max = rw2.Max;
                        rw.PosMax = rw2.PosMax;
                    }
                    // Keeps the smaller minimum with its position; on a tie the LOW row is used.
                    if (rw1.Min < rw2.Min)
                    {
                        rw.Min = rw1.Min;
                        rw.PosMin = rw1.PosMin;
                    }
                    else
                    {
                        rw.Min = rw2.Min;
                        rw.PosMin = rw2.PosMin;
                    }
                    dsF.tblDynRes.AddtblDynResRow(rw);
                }
                WriteXmlWithInvariantCulture(dsF, filename);
            }
        }




    }



    

    /// <summary>
    /// A node with an integer name and an X coordinate. Both go into the history dictionary keys,
    /// with X divided by 1000, and Name is written to IR16C as IND.
    /// </summary>
    public class DNode
    {
        public int Name;
        public double X;
        public DNode(int  name, double x)
        {
            Name = name;
            X = x;
        }
    }
}
