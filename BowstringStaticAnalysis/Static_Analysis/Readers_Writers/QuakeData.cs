/*
 * Holds the parameters for two seismic code blocks, either of which may be null; SPMFile uses each
 * class's OK check to decide which block it writes.
 */
using System;

using CalveVia;

namespace BowstringStaticAnalysis.Static_Analysis.Readers_Writers
{
    public class QuakeData
    {
        public EC8 ec8 = null;
        public EAK2003 eak2003 = null;

        /// <summary>
        /// SPMFile writes index 0 of the three-element arrays with Sx, index 2 with Sz and index 1
        /// with Sv.
        /// </summary>
        public class EC8
        {
            public double Sx;
            public double Sz;
            public double Sv;
            public double[] qf;
            public double[] Tb;
            public double[] Tc;
            public double[] Td;
            public double[] bo;
            public double g1;
            public double alpha;
            public double beta;
            public double cof;
            public double cd;

            public EC8()
            {
                beta = 0.20;
                cof = 0.30;

                qf = new double[3];
                Tb = new double[3];
                Tc = new double[3];
                Td = new double[3];
                bo = new double[3];
            }
            /// <summary>
            /// True only when beta and cof are positive, at least one qf is positive and all twelve
            /// Tb, Tc, Td and bo entries are positive, so a new instance fails until those arrays
            /// are filled.
            /// </summary>
            public bool OK()
            {
                bool bRes = beta > 0.0 && cof > 0.0;
                bRes &= qf[0] > 0.0 || qf[1] > 0.0 || qf[2] > 0.0;
                for (int j = 0; j <= 2; j++)
                {
                    bRes &= Tb[j] > 0.0;
                    bRes &= Tc[j] > 0.0;
                    bRes &= Td[j] > 0.0;
                    bRes &= bo[j] > 0.0;
                }
                return bRes;
            }
        }
        public class EAK2003
        {
            public double a;
            public double g1;
            public double theta;
            public double q;
            public Int32 isite;

            public EAK2003()
            {
            }
            /// <summary>
            /// a, g1, theta and q must all be positive, and isite is not checked, so a new all-zero
            /// instance fails.
            /// </summary>
            public bool OK()
            {
                bool bRes = a > 0.0;
                bRes &= g1 > 0.0;
                bRes &= theta > 0.0;
                bRes &= q > 0.0;
                return bRes;
            }
        }
    }
}
