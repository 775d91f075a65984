using System.Collections.Generic;
using System.IO;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Unit conversions from the model's N and mm to the solver's kN and m.
    /// </summary>
    public static class X_ANASIS
    {
        public static float mmTom(float v) => v / 1000f;
        public static float mm2Tom2(float v) => v / 1.0e6f;
        public static float mm4Tom4(float v) => v / 1.0e12f;
        public static float NmmToKNm(float v) => v / 1.0e6f;
        /// <summary>N/mm3 to kN/m3 (a subgrade modulus): 1 N/mm3 is 1e6 kN/m3.</summary>
        public static float N_mm3ToKN_m3(float v) => v * 1.0e6f;
    }

    /// <summary>
    /// Kinds of dynamic load (DLOAD_REC.Type), in the order X_r15 converts their units.
    /// </summary>
    public enum DLO_REC
    {
        E_TIMEHIST = 1,
        E_MOMENT,
        E_GACCEL,
        E_STREBLT
    }

    /// <summary>
    /// IR00.RES: count of zero-length members and of rigid supports.
    /// </summary>
    public class IR00_RES_REC : WRITEABLE_REC
    {
        public int LZERO { get; set; }
        public int LSUPP { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(LZERO);
            bw.Write(LSUPP);
        }
    }

    /// <summary>
    /// IR00: dimensions of the job, then the rigid and spring supports, the convoy cases and the
    /// members, each list as its ints in order.
    /// </summary>
    public class IR00_REC : WRITEABLE_REC
    {
        public int IPLAN { get; set; }
        public int NUMN { get; set; }
        public int NUMB { get; set; }
        public int NUML { get; set; }
        public int NUMLB { get; set; }
        public int IFLD { get; set; }
        public int NUMS { get; set; }
        public int NUMSR { get; set; }
        public int MDBN { get; set; }
        public int NUMBE { get; set; }
        public int MAXDIM { get; set; }
        public int MDLN { get; set; }
        public List<int> RSUP { get; set; } = new List<int>();
        public List<int> SSUP { get; set; } = new List<int>();
        public List<int> CONVOYLCINT { get; set; } = new List<int>();
        public List<int> MEMBERSINT { get; set; } = new List<int>();

        public override void Write(BinaryWriter bw)
        {
            bw.Write(IPLAN);
            bw.Write(NUMN);
            bw.Write(NUMB);
            bw.Write(NUML);
            bw.Write(NUMLB);
            bw.Write(IFLD);
            bw.Write(NUMS);
            bw.Write(NUMSR);
            bw.Write(MDBN);
            bw.Write(NUMBE);
            bw.Write(MAXDIM);
            bw.Write(MDLN);
            foreach (var list in new[] { RSUP, SSUP, CONVOYLCINT, MEMBERSINT })
                foreach (int v in list)
                    bw.Write(v);
        }
    }

    /// <summary>
    /// IR01: one node, its name, coordinates (m), restrained dofs, springs and support angles.
    /// </summary>
    public class IR01_REC : WRITEABLE_REC
    {
        public char[] INOD { get; set; } = new char[8];
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public int[] NDDL { get; set; } = new int[6];
        public float[] CRS { get; set; } = new float[6];
        public float TH1 { get; set; }
        public float TH2 { get; set; }
        public float TH3 { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(INOD);
            bw.Write(X);
            bw.Write(Y);
            bw.Write(Z);
            foreach (int d in NDDL)
                bw.Write(d);
            foreach (float c in CRS)
                bw.Write(c);
            bw.Write(TH1);
            bw.Write(TH2);
            bw.Write(TH3);
        }
    }

    /// <summary>
    /// A list of records written one after the other.
    /// </summary>
    public class REC_LIST<T> : WRITEABLE_REC where T : WRITEABLE_REC
    {
        public List<T> Data { get; set; } = new List<T>();

        public override void Write(BinaryWriter bw)
        {
            foreach (T rec in Data)
                rec.Write(bw);
        }
    }

    public class IR01_LIST_REC : REC_LIST<IR01_REC> { }
    public class IR06_LIST_REC : REC_LIST<IR06_REC> { }
    public class IR08_LIST_REC : REC_LIST<IR08_REC> { }
    public class IR10B_LIST_REC : REC_LIST<IR10B_REC> { }

    /// <summary>
    /// IR02: one member in a 512-byte record. Ints take 4 bytes, so the inertias XI, YI, ZI fall
    /// at byte 372, where the static analysis reads them back.
    /// </summary>
    public class IR02_REC : WRITEABLE_REC
    {
        public int MEFLG { get; set; }
        public char[] IBAR { get; set; } = new char[8];
        public int INTS { get; set; }
        public float XS { get; set; }
        public float YS { get; set; }
        public float ZS { get; set; }
        public char[] ISTART { get; set; } = new char[8];
        public float[] CA { get; set; } = new float[36];
        public int INTE { get; set; }
        public float XE { get; set; }
        public float YE { get; set; }
        public float ZE { get; set; }
        public char[] IEND { get; set; } = new char[8];
        public float[] CB { get; set; } = new float[36];
        public float E { get; set; }
        public float G { get; set; }
        public float DENS { get; set; }
        public float SX { get; set; }
        public float SY { get; set; }
        public float SZ { get; set; }
        public float XI { get; set; }
        public float YI { get; set; }
        public float ZI { get; set; }
        public float BETA { get; set; }
        public int INFL { get; set; }
        public int M { get; set; }
        public float SEX { get; set; }
        public float SEY { get; set; }
        public float SEZ { get; set; }
        public float EEX { get; set; }
        public float EEY { get; set; }
        public float EEZ { get; set; }
        public float BY { get; set; }
        public float BZ { get; set; }
        public float FACEY { get; set; }
        public float FACEZ { get; set; }
        public float MEQ { get; set; }

        public override void Write(BinaryWriter bw)
        {
            long start = bw.BaseStream.Position;
            bw.Write(MEFLG);
            bw.Write(IBAR);
            bw.Write(INTS);
            bw.Write(XS);
            bw.Write(YS);
            bw.Write(ZS);
            bw.Write(ISTART);
            foreach (float c in CA)
                bw.Write(c);
            bw.Write(INTE);
            bw.Write(XE);
            bw.Write(YE);
            bw.Write(ZE);
            bw.Write(IEND);
            foreach (float c in CB)
                bw.Write(c);
            foreach (float v in new[] { E, G, DENS, SX, SY, SZ, XI, YI, ZI, BETA })
                bw.Write(v);
            bw.Write(INFL);
            bw.Write(M);
            foreach (float v in new[] { SEX, SEY, SEZ, EEX, EEY, EEZ, BY, BZ, FACEY, FACEZ, MEQ })
                bw.Write(v);
            bw.Write(new byte[512 - (bw.BaseStream.Position - start)]);
        }
    }

    /// <summary>
    /// IR03: one member load, 8 four-byte fields in the order X_inc reads them back.
    /// </summary>
    public class IR03_REC : WRITEABLE_REC
    {
        public int IND { get; set; }
        public int LDC { get; set; }
        public int LFT { get; set; }
        public int LFS { get; set; }
        public float P1 { get; set; }
        public float PA { get; set; }
        public float P2 { get; set; }
        public float PB { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(IND);
            bw.Write(LDC);
            bw.Write(LFT);
            bw.Write(LFS);
            bw.Write(P1);
            bw.Write(PA);
            bw.Write(P2);
            bw.Write(PB);
        }
    }

    /// <summary>
    /// Index of a curved member load: key (member + 10000 * case), record position in IR03 and
    /// direction code; 10 bytes, as X_inc reads them.
    /// </summary>
    public class INT_REC : WRITEABLE_REC
    {
        public int key { get; set; }
        public uint pos { get; set; }
        public ushort dir { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(key);
            bw.Write(pos);
            bw.Write(dir);
        }
    }

    /// <summary>
    /// IR04: count of the load cases with nodal loads, padded with blanks.
    /// </summary>
    public class IR04A_REC : WRITEABLE_REC
    {
        public int NUML { get; set; }
        public char[] filler { get; set; } = new char[24];

        public override void Write(BinaryWriter bw)
        {
            bw.Write(NUML);
            bw.Write(filler);
        }
    }

    /// <summary>
    /// IR04: a load case number and its count of nodal loads.
    /// </summary>
    public class IR04B_REC : WRITEABLE_REC
    {
        public int LNC { get; set; }
        public int NC { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(LNC);
            bw.Write(NC);
        }
    }

    /// <summary>
    /// IR04/IR05: one nodal load, the node and its six components.
    /// </summary>
    public class IR04C_REC : WRITEABLE_REC
    {
        public int IND { get; set; }
        public float[] F { get; set; } = new float[6];

        public override void Write(BinaryWriter bw)
        {
            bw.Write(IND);
            foreach (float f in F)
                bw.Write(f);
        }
    }

    /// <summary>
    /// IR06: one composite section, its type and up to 15 dimensions (m).
    /// </summary>
    public class IR06_REC : WRITEABLE_REC
    {
        public int NTYPE { get; set; }
        public float[] D { get; set; } = new float[15];

        public override void Write(BinaryWriter bw)
        {
            bw.Write(NTYPE);
            foreach (float d in D)
                bw.Write(d);
        }
    }

    /// <summary>
    /// IR08: one variable section, its 7 integer and 6 real flags and 12 dimensions (m).
    /// </summary>
    public class IR08_REC : WRITEABLE_REC
    {
        public int[] IntF { get; set; } = new int[7];
        public float[] RealF { get; set; } = new float[6];
        public float[] VD { get; set; } = new float[12];

        public override void Write(BinaryWriter bw)
        {
            foreach (int i in IntF)
                bw.Write(i);
            foreach (float r in RealF)
                bw.Write(r);
            foreach (float v in VD)
                bw.Write(v);
        }
    }

    /// <summary>
    /// IR10: count of nodal masses, mass matrix kind, excitations and the mass directions.
    /// </summary>
    public class IR10A_REC : WRITEABLE_REC
    {
        public int NMAN { get; set; }
        public int MASMA { get; set; }
        public int NUMEXC { get; set; }
        public int[] MPAR { get; set; } = new int[3];

        public override void Write(BinaryWriter bw)
        {
            bw.Write(NMAN);
            bw.Write(MASMA);
            bw.Write(NUMEXC);
            foreach (int p in MPAR)
                bw.Write(p);
        }
    }

    /// <summary>
    /// IR10: one nodal mass (t) and its rotary inertias (t m2).
    /// </summary>
    public class IR10B_REC : WRITEABLE_REC
    {
        public int IND { get; set; }
        public float COP { get; set; }
        public float PM { get; set; }
        public float PMX { get; set; }
        public float PMY { get; set; }
        public float PMZ { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(IND);
            bw.Write(COP);
            bw.Write(PM);
            bw.Write(PMX);
            bw.Write(PMY);
            bw.Write(PMZ);
        }
    }

    /// <summary>
    /// IR11: count of member masses, mass matrix kind and density factor.
    /// </summary>
    public class IR11A_REC : WRITEABLE_REC
    {
        public int NMAB { get; set; }
        public int MASMA { get; set; }
        public float DEN { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(NMAB);
            bw.Write(MASMA);
            bw.Write(DEN);
        }
    }

    /// <summary>
    /// IR11: one member mass and where on the member it lies (m).
    /// </summary>
    public class IR11B_REC : WRITEABLE_REC
    {
        public int IND { get; set; }
        public float COP { get; set; }
        public float PM { get; set; }
        public float PA { get; set; }
        public float PB { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(IND);
            bw.Write(COP);
            bw.Write(PM);
            bw.Write(PA);
            bw.Write(PB);
        }
    }

    /// <summary>
    /// IR12: the eigenvalue solution's settings.
    /// </summary>
    public class IR12_REC : WRITEABLE_REC
    {
        public int MASMA { get; set; }
        public int NROOT { get; set; }
        public int NC { get; set; }
        public int NITMA { get; set; }
        public float RTOL { get; set; }
        public int IFSS { get; set; }
        public int IFPR { get; set; }
        public int MTYPE_FV { get; set; }
        public float SHIFT_FV { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(MASMA);
            bw.Write(NROOT);
            bw.Write(NC);
            bw.Write(NITMA);
            bw.Write(RTOL);
            bw.Write(IFSS);
            bw.Write(IFPR);
            bw.Write(MTYPE_FV);
            bw.Write(SHIFT_FV);
        }
    }

    /// <summary>
    /// IR13: initial displacements and velocities of one node.
    /// </summary>
    public class IR13B_REC : WRITEABLE_REC
    {
        public int NO { get; set; }
        public float[] D { get; set; } = new float[12];

        public override void Write(BinaryWriter bw)
        {
            bw.Write(NO);
            foreach (float d in D)
                bw.Write(d);
        }
    }

    /// <summary>
    /// IR15: one harmonic load: factor, time span, amplitude, pulsation and phase.
    /// </summary>
    public class IR15A_REC : WRITEABLE_REC
    {
        public float COF { get; set; }
        public float T1 { get; set; }
        public float T2 { get; set; }
        public float AMP { get; set; }
        public float PUL { get; set; }
        public float DPH { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(COF);
            bw.Write(T1);
            bw.Write(T2);
            bw.Write(AMP);
            bw.Write(PUL);
            bw.Write(DPH);
        }
    }

    /// <summary>
    /// IR17: count of nodes of one rigid diaphragm.
    /// </summary>
    public class IR17_REC : WRITEABLE_REC
    {
        public uint nodes { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(nodes);
        }
    }

    /// <summary>
    /// IR18: a node and its accidental eccentricities (the first record holds the count in Nd).
    /// </summary>
    public class IR18_REC : WRITEABLE_REC
    {
        public int Nd { get; set; }
        public float Ex { get; set; }
        public float Ey { get; set; }
        public float Ez { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(Nd);
            bw.Write(Ex);
            bw.Write(Ey);
            bw.Write(Ez);
        }
    }

    /// <summary>
    /// IR19: count of bars of one wall (master and slaves).
    /// </summary>
    public class IR19_REC : WRITEABLE_REC
    {
        public uint WallBars { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(WallBars);
        }
    }

    /// <summary>
    /// IR20: non-linear kind and global flag.
    /// </summary>
    public class IR20_REC : WRITEABLE_REC
    {
        public int NLTYPE { get; set; }
        public int LGLOB { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(NLTYPE);
            bw.Write(LGLOB);
        }
    }

    /// <summary>
    /// Header of the topology file, in the layout TOPReader.ReadHeader reads: three 16-char
    /// texts, ten 2-byte counts and 60 filler bytes.
    /// </summary>
    public class CURDIMS_REC : WRITEABLE_REC
    {
        public char[] Engineer { get; set; } = new char[16];
        public char[] Date { get; set; } = new char[16];
        public char[] Project { get; set; } = new char[16];
        public ushort Nodes { get; set; }
        public ushort Beams { get; set; }
        public ushort Supports { get; set; }
        public ushort StaticLC { get; set; }
        public ushort DynamicLC { get; set; }
        public short is3D { get; set; }
        public short Modes { get; set; }
        public ushort Sections { get; set; }
        public ushort PhysBeams { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(Engineer);
            bw.Write(Date);
            bw.Write(Project);
            bw.Write(Nodes);
            bw.Write(Beams);
            bw.Write(Supports);
            bw.Write(StaticLC);
            bw.Write(DynamicLC);
            bw.Write(is3D);
            bw.Write(Modes);
            bw.Write(Sections);
            bw.Write((short)0);
            bw.Write(PhysBeams);
            bw.Write(new byte[60]);
        }
    }

    /// <summary>
    /// A node of the topology file, as TOPReader.ReadNodes reads it (external number 0).
    /// </summary>
    public class CURNODE_REC : WRITEABLE_REC
    {
        public ushort IntNum { get; set; }
        public float x { get; set; }
        public float y { get; set; }
        public float z { get; set; }
        public short isSupp { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(IntNum);
            bw.Write((short)0);
            bw.Write(x);
            bw.Write(y);
            bw.Write(z);
            bw.Write(isSupp);
        }
    }

    /// <summary>
    /// A member of the topology file, as TOPReader.ReadBeams reads it.
    /// </summary>
    public class CURBEAM_REC : WRITEABLE_REC
    {
        public ushort Section { get; set; }
        public ushort IntNum { get; set; }
        public ushort N1 { get; set; }
        public ushort N2 { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(Section);
            bw.Write(IntNum);
            bw.Write(N1);
            bw.Write(N2);
        }
    }

    /// <summary>
    /// A support of the topology file: the node and its six restraint codes.
    /// </summary>
    public class CURSUPPORT_REC : WRITEABLE_REC
    {
        public ushort Node { get; set; }
        public short[] Dof { get; set; } = new short[6];

        public override void Write(BinaryWriter bw)
        {
            bw.Write(Node);
            foreach (short d in Dof)
                bw.Write(d);
        }
    }

    /// <summary>
    /// A section of the topology file: 16-char name, family and catalogue profile.
    /// </summary>
    public class CURSECTION_REC : WRITEABLE_REC
    {
        public char[] Name { get; set; } = new char[16];
        public short Family { get; set; }
        public short Profil { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(Name);
            bw.Write(Family);
            bw.Write(Profil);
        }
    }
}
