// Plain stand-in for the solver programs that 041 StaticAnalyzer starts from <exe dir>\Anasis
// (OPTCS, DIMSCS, LOCBCS, EQFRCS, ASSECS, STATCS, REACCS, EFFBCS, TOP2CS, TOP2PH, MASDCS, VVPDCS,
// TOP2FS, DYNDCS, MASCCS, VVPCCS, DYBCCS, DIAMCS, VVDCCS, TOPSPDEx, TOPSPREx, EULER, TOP2RD, TOP2TE,
// VVPSCS, top2cm). Each is a whole analysis program; this one program, copied under every name by
// stubs/Stubs.targets, only answers the way StaticAnalyzer checks a stage: exit code 0 and error
// code 0 in ANASIS.ERR in the working directory (the Anasis folder). DIMSCS also writes the
// headers of the job's R00 and R20 files that StaticAnalyzer.RunEuler reads next, for a model of
// no bars; the job comes from the first line of test.fls, which StaticAnalyzer copies there.
using System;
using System.IO;

static class Anasis
{
    static int Main()
    {
        string name = Path.GetFileNameWithoutExtension(Environment.GetCommandLineArgs()[0]).ToUpperInvariant();
        try
        {
            if (name == "DIMSCS" && File.Exists("test.fls"))
            {
                string job = File.ReadAllLines("test.fls")[0].Trim();
                WriteInts(job + ".R00", new int[12]);
                using (var w = new BinaryWriter(File.Create(job + ".R20")))
                {
                    for (int i = 0; i < 7; i++) w.Write(0);
                    w.Write(0f);
                }
            }
            WriteInts("ANASIS.ERR", new int[1]);
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(name + ": " + e.Message);
            return 1;
        }
    }

    static void WriteInts(string path, int[] values)
    {
        using (var w = new BinaryWriter(File.Create(path)))
            foreach (int v in values) w.Write(v);
    }
}
