using System;
using System.Collections;
using System.IO;
using System.Text;
using BowstringStaticAnalysis.Static_Analysis;
using BowstringStaticAnalysis.Static_Analysis.Readers_Writers;
using BowstringStaticAnalysis.StaticAnalysis;
using Xunit;

namespace BowstringPRO.Tests
{
    // 041: reading the solver's result files (.TOP, .RES, .ENV, .FVI) of a run, written here
    // in the layout the readers read.
    public class AnalysisResultsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ana_" + Guid.NewGuid().ToString("N"));

        public AnalysisResultsTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        private static void Text(BinaryWriter w, string s, int n)
        {
            w.Write(Encoding.ASCII.GetBytes(s.PadRight(n, '\0').Substring(0, n)));
        }

        // A 52-byte node record: 8-char name, six floats, 20-char tail.
        private static void NodeRecord(BinaryWriter w, string name, params float[] f6)
        {
            Text(w, name, 8);
            foreach (float f in f6) w.Write(f);
            Text(w, "", 20);
        }

        // Two nodes, one beam from node 1 to node 2, a support at node 1, one plain section.
        private string WriteTop()
        {
            string top = Path.Combine(dir, "JOB.TOP");
            using (var w = new BinaryWriter(File.Create(top)))
            {
                Text(w, "eng", 16); Text(w, "date", 16); Text(w, "proj", 16);
                foreach (short v in new short[] { 2, 1, 1, 1, 0, 1, 0, 1, 0, 0 }) w.Write(v);
                Text(w, "", 60);
                w.Write((short)1); w.Write((short)0); w.Write(0f); w.Write(0f); w.Write(0f); w.Write((short)1);
                w.Write((short)2); w.Write((short)0); w.Write(10f); w.Write(0f); w.Write(0f); w.Write((short)0);
                w.Write((short)1); w.Write((short)1); w.Write((short)1); w.Write((short)2);
                w.Write((short)1); for (int i = 0; i < 6; i++) w.Write((short)1);
                Text(w, "S1", 16); w.Write((short)0); w.Write((short)0);
                w.Write(0f);
            }
            return top;
        }

        [Fact]
        public void StaticRunResultsAreReadByNodeSupportAndBeam()
        {
            var topReader = new TOPReader(WriteTop());
            topReader.ReadFile();
            Assert.Equal(2, topReader.NNodes);
            Assert.Equal(1, topReader.NSupports);
            TOPReader.Beam beam = topReader.FindBeamByNodes(topReader.GetNode("1"), topReader.GetNode("2"));
            Assert.Equal(10f, beam.N2.x);

            // One load case: header (count first), then displacements of the two nodes (file
            // order reversed, stored by the number in the name), the reaction, the beam forces
            // and the beam stresses.
            string res = Path.Combine(dir, "JOB.RES");
            using (var w = new BinaryWriter(File.Create(res)))
            {
                w.Write(1); w.Write(new byte[48]);
                NodeRecord(w, "N2", 0.001f, -0.025f, 0f, 0f, 0f, 0.004f);
                NodeRecord(w, "N1", 0f, 0f, 0f, 0f, 0f, 0f);
                NodeRecord(w, "N1", 0f, 125f, 0f, 0f, 0f, 0f);
                w.Write(new byte[4]);
                foreach (float v in new float[] { 0, -125, 0, 0, 0, 1250, 0, -125, 0, 0, 0, 0 }) w.Write(v);
                w.Write(new byte[52]);
            }
            var resReader = new ResReader(res, null, null, null, null, null, null,
                topReader.NNodes, topReader.NBeams, topReader.NSupports);
            Assert.Equal(1, resReader.LCCount);

            resReader.ReadResults(ResReader.ResultsType.DISPLACEMENTS, 1);
            ArrayList disp = resReader.GetResults(ResReader.ResultsType.DISPLACEMENTS);
            var d2 = (ResReader.DisplacementsResults)disp[1];
            Assert.Equal(2, d2.NodeIndex);
            Assert.Equal(-0.025f, d2.Dy);
            Assert.Equal(0.004f, d2.Rz);

            resReader.ReadResults(ResReader.ResultsType.REACTIONS, 1);
            var r1 = (ResReader.ReactionsResults)resReader.GetResults(ResReader.ResultsType.REACTIONS)[0];
            Assert.Equal(125f, r1.Fy);

            resReader.ReadResults(ResReader.ResultsType.FORCES, 1);
            var f = (ResReader.ForcesResults)resReader.GetResults(ResReader.ResultsType.FORCES)[0];
            Assert.Equal(1250f, f.MzSN);
            Assert.Equal(-125f, f.FyEN);
        }

        [Fact]
        public void EnvelopeCountIsTheFirstWordAndAMissingFileGivesNone()
        {
            string env = Path.Combine(dir, "JOB.ENV");
            File.WriteAllBytes(env, BitConverter.GetBytes(3));
            var reader = new ENVReader(env);
            reader.ReadFile();
            Assert.Equal(3, reader.NumberOfEnvelopes);

            var missing = new ENVReader(Path.Combine(dir, "none.ENV"));
            missing.ReadFile();
            Assert.Equal(0, missing.NumberOfEnvelopes);
        }

        // Modes pass in a direction when their mass there is at least 1% of the total, and only
        // below the cut-off frequency; the mode shapes are read by node.
        [Fact]
        public void EigenModesPassOnMassShareAndCutoffAndShapesAreReadByNode()
        {
            string fvi = Path.Combine(dir, "JOB.FVI");
            using (var w = new BinaryWriter(File.Create(fvi)))
            {
                w.Write(3); foreach (float t in new float[] { 100, 100, 100, 1, 1, 1 }) w.Write(t); w.Write(0);
                float[][] modes = {
                    new float[] { 39.5f, 1.0f, 1.0f, 0, 60f, 0.5f, 0 },
                    new float[] { 400f, 3.2f, 0.31f, 0, 0.5f, 30f, 0 },
                    new float[] { 1e7f, 600f, 0.0017f, 0, 20f, 20f, 20f },
                };
                foreach (float[] m in modes)
                {
                    foreach (float v in m) w.Write(v);
                    w.Write(0);
                    ModeShapeRecord(w, "N2      ", 0, 1f);
                    ModeShapeRecord(w, "N1      ", 0, 0);
                }
            }
            var reader = new FVIReader(fvi, 2);
            Assert.True(reader.ReadFile());
            reader.PassCalculation();
            Assert.Equal(3, reader.GetNumEigenValues());
            Assert.True(reader.HasPassedX(0));
            Assert.False(reader.HasPassedX(1));
            Assert.False(reader.HasPassedX(2));
            Assert.Equal(60f, reader.GetSumX(true), 3);
            Assert.Equal(1, reader.GetNumPassedY());
            Assert.Equal(0.31f, reader.GetEigenValue(1).Period);

            Assert.Equal(0, reader.ReadEigenVector(1));
            Assert.Equal(1f, reader.GetEigenVector(2).f6[1]);
            Assert.Equal(2, reader.GetEigenVector(2).node);
            Assert.Equal(-2, reader.ReadEigenVector(4));
        }

        // 020: the section properties of a welded I come from the SECTION library; the plastic
        // moduli come back divided by the design strength the steel's thickness band gives; its
        // weight is the area (mm²) by the steel's density (g/mm³), in kg/m.
        [Fact]
        public void WeldedIProfileGetsItsSectionPropertiesFromTheSectionLibrary()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            PelraNex.DirectoriesManager.Instance.InitializeDirectories(baseDir);
            var sdb = new CCES.SectionsDBAccess.SectionsDBAccess(Path.Combine(baseDir, "SectionsDB.xml"), Path.Combine(baseDir, "AMDB"));
            Assert.Equal(345.0, sdb.Get_Material_Grades("S355 K2")[40.0]);

            var visitor = new SteelChars.SteelProfilesCharsVisitor_X(null, "S355 K2", sdb, false, false);
            visitor.Visit(new BowStringApp.Struct.Section.SteelProfileIWelded("I500", 460, 10, 200, 200, 20, 20));

            Assert.Equal(12600.0, visitor.GetAttrib(BowStringApp.Struct.Section.ProfileAttribute_X.Ax), 1);
            Assert.Equal(542180000.0, visitor.GetAttrib(BowStringApp.Struct.Section.ProfileAttribute_X.Iy), tolerance: 1e3);
            Assert.Equal(26705000.0, visitor.GetAttrib(BowStringApp.Struct.Section.ProfileAttribute_X.Iz), tolerance: 1e3);
            Assert.Equal(2449000.0, visitor.GetAttrib(BowStringApp.Struct.Section.ProfileAttribute_X.Wply), tolerance: 1e2);
            Assert.Equal(98.91, Convert.ToDouble(visitor.Ds.tblSteelSecChars.Select("name = 'W (Kg/m)'")[0]["attribute"]), 2);
        }

        // A RES file cut short after its header: reading the forces of its case fails aloud
        // rather than giving an empty list as the case's forces.
        [Fact]
        public void ForcesOfACaseMissingFromATruncatedResFileAreNotReadAsNone()
        {
            string res = Path.Combine(dir, "JOB.RES");
            using (var w = new BinaryWriter(File.Create(res)))
            {
                w.Write(1); w.Write(new byte[48]);
            }
            var resReader = new ResReader(res, null, null, null, null, null, null, 2, 1, 1);
            Assert.ThrowsAny<IOException>(() => resReader.ReadResults(ResReader.ResultsType.FORCES, 1));
        }

        // A job file of signature 2046 holds two flags (EAK, diaphragms) before its load case
        // records: type, usage, mass factor and 8 reserved bytes.
        [Fact]
        public void JobOfSignature2046ReadsItsLoadCasesAfterItsTwoFlags()
        {
            string job = Path.Combine(dir, "JOB.JOB");
            using (var w = new BinaryWriter(File.Create(job)))
            {
                w.Write(new byte[2 * 20 + 250]);
                w.Write((short)2046);
                w.Write((byte)1); w.Write((byte)1);
                w.Write((byte)17); w.Write((byte)2); w.Write(0.5f); w.Write(new byte[8]);
            }
            var reader = new JOBReader(job, 1);
            reader.ReadFile();
            Assert.True(reader.bDiaph);
            Assert.Equal(17, reader.LdCases[0].nType);
            Assert.Equal(0.5f, reader.LdCases[0].fMassFactor);
        }

        // The SPM file hands the spectral run one EC8 behaviour factor an axis (X, vertical, Z);
        // read back, each axis keeps its own.
        [Fact]
        public void Ec8BehaviourFactorsReadBackFromTheSpmFileOnTheirOwnAxes()
        {
            string fvi = Path.Combine(dir, "JOB.FVI");
            using (var w = new BinaryWriter(File.Create(fvi)))
            {
                w.Write(0); foreach (float t in new float[] { 100, 100, 100, 1, 1, 1 }) w.Write(t); w.Write(0);
            }
            var ec8 = new QuakeData.EC8 { g1 = 1, alpha = 0.16, Sx = 1, Sv = 1, Sz = 1, qf = new double[] { 1.5, 1.0, 3.0 } };
            for (int j = 0; j < 3; j++) { ec8.Tb[j] = 0.15; ec8.Tc[j] = 0.5; ec8.Td[j] = 2.0; ec8.bo[j] = 2.5; }
            string spm = Path.Combine(dir, "JOB.SPM");
            new SPMFile(spm).WriteFile(new QuakeData { ec8 = ec8 }, new FVIReader(fvi, 2), 0);

            var read = new QuakeData();
            Assert.True(new SPMFile(spm).ReadFile(ref read));
            Assert.Equal(new[] { 1.5, 1.0, 3.0 }, read.ec8.qf);
        }

        // A 32-byte mode-shape record: 8-char node name and six floats.
        private static void ModeShapeRecord(BinaryWriter w, string name, float dx, float dy)
        {
            Text(w, name, 8);
            w.Write(dx); w.Write(dy); w.Write(0f); w.Write(0f); w.Write(0f); w.Write(0f);
        }
    }
}
