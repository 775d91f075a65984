// Plain stand-in for the solver programs that 041 StaticAnalyzer starts from <exe dir>\Anasis
// (OPTCS, DIMSCS, LOCBCS, EQFRCS, ASSECS, STATCS, REACCS, EFFBCS, TOP2CS, TOP2PH, MASDCS, VVPDCS,
// TOP2FS, DYNDCS, MASCCS, VVPCCS, DYBCCS, DIAMCS, VVDCCS, TOPSPDEx, TOPSPREx, EULER, TOP2RD, TOP2TE,
// VVPSCS, top2cm). Each is a whole analysis program; this one program, copied under every name by
// stubs/Stubs.targets, does no analysis. It answers the way StaticAnalyzer checks a stage (exit
// code 0, error code 0 in ANASIS.ERR in the working directory, the Anasis folder) and writes, with
// plain values, the files the program reads next, in the layout of 041's readers. The job is the
// first line of test.fls (copied there by StaticAnalyzer) less its extension; the topology is the
// job's TOP file, which 015's export writes.
//   DIMSCS    the R00 and R20 headers that StaticAnalyzer.RunEuler reads, where the export left none.
//   ASSECS    the working files W04, W05 (stiffness), MASDCS and MASCCS W07, W08 (masses), empty,
//             where missing: StaticAnalyzer backs them up around the spectral stages.
//   TOP2CS    RES: one result block a case named in NAM (blocks already there are kept): each node's
//             and each support's record named after its node, zero displacements, reactions, forces
//             and stresses.
//   TOP2FS    FVI: three modes over the TOP's nodes (mode k: eigenvalue and frequency k, mass 1/3 of
//   EULER     the total in each direction, every node moved by 1 along axis k); EULER writes FVIEU.
//   TOPSPDEx  REM, which StaticAnalyzer patches in place, where there is none.
//   TOP2TE    DMM: after a 312-byte header, two zero blocks (maximum, minimum) for each train passage
//             run (three records a node, one a support, two a beam), as 015 RunDA_ExportFiles reads.
//   top2cm    turns each combination request (CMI_<kind> as 015 RunCombinations writes it) into the
//             CMI layout CMIReader reads and writes that kind's result file (FLS, CHR, FRQ, QPT, ULS,
//             ULA), one zero block a combination; each envelope request RunEnvelops appends to ENV
//             adds twelve blocks to its kind's file and twelve cases to RES and ENV's count.
using System;
using System.IO;
using System.Text;

static class Anasis
{
    const int Rec = 52;                                                       // one result record
    static readonly string[] Kinds = { "SLS_FAT", "SLS_QP", "SLS_CHAR", "SLS_FREQ", "ULS", "ULA" }; // CMI type 1..6
    static readonly string[] KindFiles = { "FLS", "QPT", "CHR", "FRQ", "ULS", "ULA" };
    static readonly int[] EnvKinds = { 0, 2, 3, 1, 4, 5 };                    // RunEnvelops kind 1..6 -> Kinds

    static int Main()
    {
        string name = Path.GetFileNameWithoutExtension(Environment.GetCommandLineArgs()[0]).ToUpperInvariant();
        try
        {
            string job = Job();
            if (job != null)
            {
                switch (name)
                {
                    case "DIMSCS": Dims(job); break;
                    case "ASSECS": Touch(job, ".W04", ".W05"); break;
                    case "MASDCS": case "MASCCS": Touch(job, ".W07", ".W08"); break;
                    case "TOP2CS": StaticResults(job); break;
                    case "TOP2FS": Modes(job, ".FVI"); break;
                    case "EULER": Modes(job, ".FVIEU"); break;
                    case "TOPSPDEX": if (!File.Exists(job + ".REM")) File.WriteAllBytes(job + ".REM", new byte[48]); break;
                    case "TOP2CM": Combinations(job); break;
                    case "TOP2TE": DynamicEnvelopes(job); break;
                }
            }
            File.WriteAllBytes("ANASIS.ERR", new byte[4]);
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(name + ": " + e.Message);
            return 1;
        }
    }

    // The callers write Windows paths (dir\job.ajf\\job.R00).
    static string Job()
    {
        if (!File.Exists("test.fls")) return null;
        string line = File.ReadAllLines("test.fls")[0].Trim().Replace('\\', '/');
        while (line.Contains("//")) line = line.Replace("//", "/");
        return line.EndsWith(".R00", StringComparison.OrdinalIgnoreCase) ? line.Substring(0, line.Length - 4) : line;
    }

    class Top
    {
        public short[] Nodes = new short[0], Supports = new short[0];
        public int Beams;
        public long Block { get { return (long)Rec * (Nodes.Length + Supports.Length + 2 * Beams); } }
    }

    // TOP: 48 text bytes, ten counts, 60 filler; nodes (number, number, x, y, z, flag), beams
    // (section, number, two nodes), supports (node, six codes).
    static Top ReadTop(string job)
    {
        var top = new Top();
        if (!File.Exists(job + ".TOP")) return top;
        using (var r = new BinaryReader(File.OpenRead(job + ".TOP")))
        {
            r.ReadBytes(48);
            short nodes = r.ReadInt16(), beams = r.ReadInt16(), supports = r.ReadInt16();
            r.ReadBytes(14 + 60);
            top.Nodes = new short[nodes];
            for (int i = 0; i < nodes; i++) { top.Nodes[i] = r.ReadInt16(); r.ReadBytes(16); }
            top.Beams = beams;
            r.ReadBytes(8 * beams);
            top.Supports = new short[supports];
            for (int i = 0; i < supports; i++) { top.Supports[i] = r.ReadInt16(); r.ReadBytes(12); }
        }
        return top;
    }

    static void Dims(string job)
    {
        int bars = 0;
        if (File.Exists(job + ".R00"))
            using (var r = new BinaryReader(File.OpenRead(job + ".R00"))) { r.ReadInt32(); r.ReadInt32(); bars = r.ReadInt32(); }
        else
            File.WriteAllBytes(job + ".R00", new byte[48]);
        if (!File.Exists(job + ".R20"))
            File.WriteAllBytes(job + ".R20", new byte[4 * (6 + bars + 2)]);
    }

    static void DynamicEnvelopes(string job)
    {
        Top top = ReadTop(job);
        long block = (long)Rec * (3 * top.Nodes.Length + top.Supports.Length + 2 * top.Beams);
        using (var fs = new FileStream(job + ".DMM", FileMode.Append))
        {
            if (fs.Length == 0) fs.SetLength(312);
            fs.SetLength(fs.Length + 2 * block);
        }
    }

    static void Touch(string job, params string[] exts)
    {
        foreach (string ext in exts)
            if (!File.Exists(job + ext)) File.WriteAllBytes(job + ext, new byte[0]);
    }

    // A result file: a 52-byte header whose first word is the count of blocks, then the blocks.
    static int Count(string file)
    {
        if (!File.Exists(file) || new FileInfo(file).Length < 4) return 0;
        using (var r = new BinaryReader(File.OpenRead(file))) return r.ReadInt32();
    }

    // Sets the count to n, keeps the header's other words and the first blocks, and writes zero
    // blocks after them.
    static void Blocks(string file, Top top, int keep, int n)
    {
        using (var fs = new FileStream(file, FileMode.OpenOrCreate))
        {
            var w = new BinaryWriter(fs);
            if (fs.Length < Rec) fs.SetLength(Rec);
            w.Write(n);
            fs.SetLength(Rec + keep * top.Block);
            fs.Seek(0, SeekOrigin.End);
            for (int b = keep; b < n; b++)
            {
                foreach (short node in top.Nodes) NodeRecord(w, node, 0, 0f);
                foreach (short node in top.Supports) NodeRecord(w, node, 0, 0f);
                w.Write(new byte[2 * Rec * top.Beams]);
            }
        }
    }

    // 8-char name, six values (value at axis), tail of 20 bytes (32-byte records: none).
    static void NodeRecord(BinaryWriter w, short node, int axis, float value, int tail = 20)
    {
        w.Write(Encoding.ASCII.GetBytes(("N" + node).PadRight(8, tail == 20 ? '\0' : ' ')));
        for (int k = 0; k < 6; k++) w.Write(k == axis ? value : 0f);
        w.Write(new byte[tail]);
    }

    static void StaticResults(string job)
    {
        int cases = File.Exists(job + ".NAM") ? File.ReadAllLines(job + ".NAM").Length : 0;
        string res = job + ".RES";
        Blocks(res, ReadTop(job), Math.Min(Count(res), cases), cases);
    }

    static void Modes(string job, string ext)
    {
        const int n = 3;
        Top top = ReadTop(job);
        using (var w = new BinaryWriter(File.Create(job + ext)))
        {
            w.Write(n);
            for (int k = 0; k < 6; k++) w.Write(1f);
            w.Write(0);
            for (int m = 1; m <= n; m++)
            {
                foreach (float v in new[] { m, m, 1f / m, 0f, 1f / n, 1f / n, 1f / n }) w.Write(v);
                w.Write(0);
                foreach (short node in top.Nodes) NodeRecord(w, node, m - 1, 1f, 0);
            }
        }
    }

    static void Combinations(string job)
    {
        Top top = ReadTop(job);
        for (int kind = 0; kind < Kinds.Length; kind++)
        {
            string cmi = job + ".CMI_" + Kinds[kind];
            if (!File.Exists(cmi)) continue;
            byte[] req = File.ReadAllBytes(cmi);
            if (req.Length < 12) continue;
            int n = BitConverter.ToInt32(req, 0), cases = BitConverter.ToInt32(req, 4);
            if (req.Length != 12 + (long)n * (32 + 4 * cases)) continue;   // already in CMIReader's layout
            using (var w = new BinaryWriter(File.Create(cmi)))
            {
                foreach (int v in new[] { n, cases, cases, 0, 0, 0, 0, kind + 1 }) w.Write(v);
                for (int c = 0; c < n; c++)
                {
                    w.Seek(3204 * (c + 1), SeekOrigin.Begin);
                    int at = 12 + c * (32 + 4 * cases) + 32, parts = 0;
                    var lcs = new MemoryStream(); var factors = new MemoryStream();
                    for (int i = 0; i < cases && parts < 400; i++)
                    {
                        float f = BitConverter.ToSingle(req, at + 4 * i);
                        if (f == 0) continue;
                        lcs.Write(BitConverter.GetBytes(i + 1), 0, 4);
                        factors.Write(BitConverter.GetBytes(f), 0, 4);
                        parts++;
                    }
                    w.Write(parts); w.Write(lcs.ToArray()); w.Write(factors.ToArray());
                }
                w.BaseStream.SetLength(3204 * (n + 1));
            }
            Blocks(job + "." + KindFiles[kind], top, 0, n);
        }

        string env = job + ".ENV";
        if (!File.Exists(env)) return;
        byte[] all = File.ReadAllBytes(env);
        int start = all.Length - all.Length % 1604, added = 0;
        for (int at = start; at + 48 <= all.Length; at += 48, added += 12)
        {
            string file = job + "." + KindFiles[EnvKinds[BitConverter.ToInt32(all, at) - 1]];
            int have = Count(file);
            Blocks(file, top, have, have + 12);
            Blocks(job + ".RES", top, Count(job + ".RES"), Count(job + ".RES") + 12);
        }
        using (var fs = new FileStream(env, FileMode.Open))
        {
            fs.SetLength(start);
            new BinaryWriter(fs).Write((start >= 4 ? BitConverter.ToInt32(all, 0) : 0) + added);
        }
    }
}
