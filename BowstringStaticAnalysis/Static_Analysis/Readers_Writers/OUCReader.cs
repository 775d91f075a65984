/*
 * Loads a binary file of per-beam force and moment values into memory and answers lookups by load
 * case, beam number and integration point. The constructor opens the file and calls Read, which
 * reads a header of Int32 values and then, for each load case, the beam records in sequence, each
 * filled into one BEAM_DATA by ReadIPperBeam. The bInit flag records whether that whole pass
 * completed. Every public getter checks it first and otherwise returns 0, a default struct or an
 * empty array. Beams are found by their stored number through GetItem, not by position.
 */
using System;
using System.IO;
using CalveVia;

namespace BowstringStaticAnalysis.Static_Analysis.Readers_Writers
{
    internal class OUCReader
    {
        /// <summary>
        /// Holds one beam's values at its integration points; each array has MaxIP slots, of which
        /// only the first Nx are filled from the file and the rest stay 0.
        /// </summary>
        public struct IPoints
        {
            public Int16 Nx;
            public Single[] X; // Dx
            public Single[] N; // Fx
            public Single[] Q; // Fy
            public Single[] M; // Mz
            public Single[] Fz;
            public Single[] Mx;
            public Single[] My;
        }
        public struct BEAM_DATA
        {
            public Int64 Beam;
            public IPoints IPperBeam;
        }

        public struct LC_DATA
        {
            public Int32 nBeams;
            public BEAM_DATA[] pBD;
        }

        public struct OUC_HEADER
        {
            public Int64 LCnum;
            public Int64 MaxIP;
            /// <summary>
            /// Sized from the constructor's max_l_c_e, because Read takes that many counts from the
            /// header whatever LCnum is.
            /// </summary>
            public Int64[] BeamPerLC;
        }

        /// <summary>
        /// Selects a component in GetValue and GetData: FX maps to N, FY to Q, FZ to Fz, MX to Mx,
        /// MY to My and MZ to M.
        /// </summary>
        public enum FM
        {
            FX = 1,
            FY = 2,
            FZ = 3,
            MX = 4,
            MY = 5,
            MZ = 6
        }

        private bool bInit;
        private OUC_HEADER OUCHeader;
        private LC_DATA[] pLD;

        private int max_lce;

        ~OUCReader()
        {
            Clear();
        }

        public OUCReader(string filepath, int max_l_c_e)
        {
            if (filepath.Length == 0) return;

            Clear();
            // Any exception while opening or reading ends up in the empty catch; Clear has already
            // set bInit to false and the assignment below is skipped, so the getters treat a
            // failed read like no file.
            try
            {
                BinaryReader r = new BinaryReader(new FileStream(filepath, FileMode.Open));
                max_lce = max_l_c_e;
                OUCHeader.BeamPerLC = new Int64[max_lce];

                bInit = Read(r);
                r.Close();
            }
            catch
            {
            }
        }
        public void Clear()
        {
            bInit = false;
        }
        //- Private- methods------------------------------------------------

        private bool InitOK()
        {
            return bInit;
        }
        private bool Read(BinaryReader r)
        {
            if (r.BaseStream == null) return false;

            OUCHeader.LCnum = r.ReadInt32();
            // MaxIP is raised to at least 2, so each beam gets at least two slots per array even
            // when the header holds a smaller count.
            OUCHeader.MaxIP = Math.Max(r.ReadInt32(), 2);

            for (int j = 0; j < max_lce; j++)
                OUCHeader.BeamPerLC[j] = r.ReadInt32();

            // Beam records start right after the header's two Int32 fields and max_lce counts,
            // e.g. max_lce = 10 gives (2 + 10) * 4 = 48 bytes.
            Int64 uBlockPos = (2 + max_lce) * 4;
            r.BaseStream.Seek(uBlockPos, SeekOrigin.Begin);

            pLD = new LC_DATA[OUCHeader.LCnum];

            for (int j = 0; j < OUCHeader.LCnum; j++)
            {
                pLD[j].nBeams = (Int32)OUCHeader.BeamPerLC[j];
                pLD[j].pBD = null;

                // Load cases with zero beams keep pBD null, which the getters test before
                // searching.
                if (pLD[j].nBeams > 0)
                {
                    pLD[j].pBD = new BEAM_DATA[pLD[j].nBeams];

                    // Records lie back to back with no padding, so beams must be read in file
                    // order; one record takes 4 + 2 + 7 * 4 * Nx bytes, e.g. Nx = 3 gives 90
                    // bytes.
                    for (int k = 0; OUCHeader.MaxIP > 0 && k < pLD[j].nBeams; k++)
                    {
                        pLD[j].pBD[k].IPperBeam.X = new Single[OUCHeader.MaxIP];
                        pLD[j].pBD[k].IPperBeam.N = new Single[OUCHeader.MaxIP];
                        pLD[j].pBD[k].IPperBeam.Q = new Single[OUCHeader.MaxIP];
                        pLD[j].pBD[k].IPperBeam.M = new Single[OUCHeader.MaxIP];
                        pLD[j].pBD[k].IPperBeam.Fz = new Single[OUCHeader.MaxIP];
                        pLD[j].pBD[k].IPperBeam.Mx = new Single[OUCHeader.MaxIP];
                        pLD[j].pBD[k].IPperBeam.My = new Single[OUCHeader.MaxIP];
                        ReadIPperBeam(r, ref pLD[j].pBD[k]);
                    }
                }
            }
            return true;
        }
        private void ReadIPperBeam(BinaryReader r, ref BEAM_DATA BD)
        {
            if (r == null) return;

            BD.Beam = r.ReadInt32();

            // Nx comes from the file and must not exceed MaxIP, the length of the arrays allocated
            // in Read.
            Int16 nX = BD.IPperBeam.Nx = r.ReadInt16();

            // The seven arrays are stored one after another, each as Nx Single values, in the
            // order X, N, Q, M, Fz, Mx, My.
            for (int j = 0; j < nX; j++)
                BD.IPperBeam.X[j] = r.ReadSingle();

            for (int j = 0; j < nX; j++)
                BD.IPperBeam.N[j] = r.ReadSingle();

            for (int j = 0; j < nX; j++)
                BD.IPperBeam.Q[j] = r.ReadSingle();

            for (int j = 0; j < nX; j++)
                BD.IPperBeam.M[j] = r.ReadSingle();

            for (int j = 0; j < nX; j++)
                BD.IPperBeam.Fz[j] = r.ReadSingle();

            for (int j = 0; j < nX; j++)
                BD.IPperBeam.Mx[j] = r.ReadSingle();

            for (int j = 0; j < nX; j++)
                BD.IPperBeam.My[j] = r.ReadSingle();
        }
        /// <summary>
        /// Searches the load case linearly for beam number bm; with no match a default BEAM_DATA
        /// with Nx 0 and null arrays comes back. The struct is copied, but its arrays are the same
        /// objects as the stored ones.
        /// </summary>
        public BEAM_DATA GetItem(int lc, int bm)
        {
            if (!InitOK()) return new BEAM_DATA();
            if (lc < 0 || lc >= OUCHeader.LCnum) return new BEAM_DATA();

            for (int j = 0; j < pLD[lc].nBeams; j++)
            {
                if (pLD[lc].pBD[j].Beam == bm)
                    return pLD[lc].pBD[j];
            }
            return new BEAM_DATA();
        }
        public float GetValue(int lc, int bm, int ip, FM type)
        {
            if (!InitOK()) return 0.0F;
            if (pLD == null || lc < 0 || lc >= OUCHeader.LCnum) return 0.0F;

            if (pLD[lc].pBD == null || bm < 0) return 0.0F;

            BEAM_DATA bm_data = GetItem(lc, bm);

            // A beam that GetItem did not find has Nx 0, so every ip fails this test and the
            // result is 0.
            if (ip < 0 || ip >= bm_data.IPperBeam.Nx) return 0.0F;

            switch (type)
            {
                case FM.FX: return bm_data.IPperBeam.N[ip];
                case FM.FY: return bm_data.IPperBeam.Q[ip];
                case FM.FZ: return bm_data.IPperBeam.Fz[ip];
                case FM.MX: return bm_data.IPperBeam.Mx[ip];
                case FM.MY: return bm_data.IPperBeam.My[ip];
                case FM.MZ: return bm_data.IPperBeam.M[ip];
            }
            return 0.0F;
        }
        public int GetNumIPs(int lc, int bm)
        {
            if (!InitOK()) return 0;
            if (pLD == null || lc < 0 || lc > OUCHeader.LCnum - 1) return 0;

            if (pLD[lc].pBD == null || bm < 0) return 0;

            BEAM_DATA bm_data = GetItem(lc, bm);
            return bm_data.IPperBeam.Nx;
        }
        public float GetDistance(int lc, int bm, int ip)
        {
            if (!InitOK()) return 0;
            if (pLD == null || lc < 0 || lc >= OUCHeader.LCnum) return 0.0F;

            if (pLD[lc].pBD == null || bm < 0) return 0.0F;

            BEAM_DATA bm_data = GetItem(lc, bm);

            if (ip < 0 || ip >= bm_data.IPperBeam.Nx) return 0.0F;

            return bm_data.IPperBeam.X[ip];
        }
        /// <summary>
        /// Returns the stored array itself, MaxIP long with zeros past Nx, so a caller's changes
        /// alter the loaded data; for an unknown beam number it returns the default item's array
        /// reference, which is null.
        /// </summary>
        public Single[] GetData(int lc, int bm, FM type)
        {
            if (!InitOK()) return new Single[] { };
            if (pLD == null || lc < 0 || lc >= OUCHeader.LCnum) return new Single[] { };

            if (pLD[lc].pBD == null || bm < 0) return new Single[] { };
            BEAM_DATA bm_data = GetItem(lc, bm);
            switch (type)
            {
                case FM.FX:
                    return bm_data.IPperBeam.N;
                case FM.FY:
                    return bm_data.IPperBeam.Q;
                case FM.FZ:
                    return bm_data.IPperBeam.Fz;
                case FM.MX:
                    return bm_data.IPperBeam.Mx;
                case FM.MY:
                    return bm_data.IPperBeam.My;
                case FM.MZ:
                    return bm_data.IPperBeam.M;
            }
            return new Single[] { };
        }
    }
}
