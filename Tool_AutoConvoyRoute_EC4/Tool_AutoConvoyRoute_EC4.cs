/*
 * Computes eccentricity reactions on the left (g) and right (d) outer beams of a deck for several
 * traffic load models and a footway load, and holds a fixed table of axle convoys. Each
 * calculation reads the cross-section from a Titre2_Data object. It places a point load or a strip
 * load at a distance measured from one side's edge offset (Extg + Trg + Bng, or the d
 * counterpart). It then applies one lever expression divided by Dmb * Total and returns the left
 * and right results through ref parameters. Several methods stop early with zeros when Dmb * Total
 * is below the shared tolerance. Convoys are looked up by index or by exact name, and each convoy
 * can expand itself into per-axle positions and loads.
 */
using System;
using Titre2Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Tool_AutoConvoyRoute_EC4
{
    // this is a container for defining the LM3 type, a new struct
    public struct CL3_Type
    {
        /// <summary>
        /// Describes one convoy as a first group of n1 axles and an optional second group of n2
        /// axles, all of force F. Axles within a group are e0 apart, and the gap eI runs from the
        /// last axle of the first group to the first axle of the second. When fh is set, only the
        /// first group is halved.
        /// </summary>
        public string str ;         // name of the lm3 type
        public double F ;       // Force per axle
        public double n1, n2;   // number of axle
        public double eI;       // uniform distance between first and second load group
        public double e0;       // uniform distance within a group
        public bool fh;         // if trap load, half the number of axle to get the distributed load?

        public CL3_Type( string str, double F,
                            double n1, double n2, double eI, double e0, bool firstishalf )
        {
            this.str =str ;
            this.F = F;
            this.n1 = n1;
            this.n2 = n2;
            this.eI = eI;
            this.e0 = e0;
            this.fh = firstishalf;
        }
        // each load is associated to a unique long coord
        // in an array of four double[]: long coord, per axle area.x, per axle area.y, per axle load
        public List<double[]> GetLongCoordList()
        {
            // Axles are laid out from position 0 in the negative direction. Each array holds the
            // position, the axle load divided by 4 or 6, the value 2 or 3, and a width of 2700 or
            // 4200. Which set is used depends on whether the axle load is below 240000.
            List<double[]> rv = new List<double[]>();

            double long_x = 0;
            for (int i = 1; i <= n1; i++)
            {
                double[] retval = new double[4];
                retval[0] = long_x;

                // load
                double q_load = F;
                // Halving happens before the 240000 test. So in the 240000 entry with fh set, the
                // first axle (120000) takes the narrow 2700 branch, while its second group takes
                // the 4200 branch.
                if (fh)
                    q_load /= 2;

                // elongated area per tire
                if (q_load < 240000)
                {
                    retval[1] = q_load / 4;
                    retval[2] = 2;
                    retval[3] = 2700;
                }
                else
                {
                    retval[1] = q_load / 6;
                    retval[2] = 3;
                    retval[3] = 4200;
                }

                // After each axle, the next position moves e0 further back, so axle k of the group
                // sits at -(k-1)*e0.
                long_x -= e0;

                rv.Add(retval);
            }

            // The first loop leaves long_x one step past the last axle. Adding e0 returns to that
            // axle before the inter-group gap is applied. Example for 1x(P/2)+7xP (n1=1, e0=1500,
            // eI=1500): the first axle is at 0, long_x becomes -1500, then 0, then -1500. The
            // seven full axles then sit at -1500, -3000 … -10500.
            long_x += e0; // go back to previous position
            long_x -= eI; // move the load as stated in EC1

            // The second group always uses full F, and the loop does not run when n2 is 0.
            for (int i = 1; i <= n2; i++)
            {
                double[] retval = new double[4];
                retval[0] = long_x;

                // load
                double q_load = F;

                // elongated area per tire
                if (q_load < 240000)
                {
                    retval[1] = q_load / 4;
                    retval[2] = 2;
                    retval[3] = 2700;
                }
                else
                {

                    retval[1] = q_load / 6;
                    retval[2] = 3;
                    retval[3] = 4200;
                }

                long_x -= e0;

                rv.Add(retval);
            }

            return rv;
        }

        // width of load model
        public double MaxWidth      // for inner facing load (i.e. normal loading)
        {
            get
            {
                // Uses the full force F, not the halved first-axle load, so fh entries with F
                // 240000 still report 4200.
                if (F < 240 * 1000)
                    return 2700;
                else
                    return 4200;
            }
        }
        public double RegWidth      // for regular  loading
        {
            get
            {
                return 2700;
            }
        }

        // distance (applicable to contra-flow only)
        public static double InterDist
        {
            get
            {
                // Same value as the pos literal used for the two-lane layout in CalculateCL3_P.
                return 300;
            }
        }
        public static double Dist
        {
            get
            {
                // Same value as the 1200 literal added to every lane position in CalculateCL3_P.
                return 1200;
            }
        }
    } // struct CL3_Type

    // core class for autoroute
    public static class AutoConvoyRoute_EC4
    {
        /// <summary>
        /// Threshold for Dmb * Total below which the reaction methods return before dividing.
        /// </summary>
        private static double tolerance = 1e-3;

        /// <summary>
        /// Tandem system: up to three lanes, each with its own axle load (300000*aq1, 200000*aq2,
        /// 100000*aq3). Lane i is centred at the edge offset + width/2 + i*width, counted from each
        /// side independently.
        /// </summary>
        public static void CalculateCL1_TS1(Titre2_Data data, double aq1, double aq2, double aq3, ref double _Rg, ref double _Rd)
        {
            _Rg = _Rd = 0;

            int Nt = data.Lane_no;
            double width = data.Lane_width;

            // Tandem System TS - Prescribed Axle Loads
            double[] Qi = new double[3];
            Qi[0] = (double)(300 * 1000) * aq1;
            Qi[1] = (double)(200 * 1000) * aq2;
            Qi[2] = (double)(100 * 1000) * aq3;

            double[] dg = new double[3];
            double[] Rg = new double[3];
            double[] dtg = new double[3];
            double[] dgi = new double[3];
            double[] dgd = new double[3];
            double[] Rd = new double[3];
            double[] dd = new double[3];
            double[] dtd = new double[3];
            double[] ddd = new double[3];

            // Total length of al. bridge
            double Total = data.Total;
            double DmbTotal = data.Dmb * Total;

            // The early return leaves both outputs at the zeros set above.
            if (DmbTotal < tolerance)
                return;

            // Lanes beyond the third get no load, and with zero lanes every array stays 0, so both
            // results are 0.
            int nover = Math.Min(3, Nt);

            for (int i = 0; i < nover; i++)
            {
                dg[i] = (data.Extg + data.Trg + data.Bng) + width / 2 + width * i;
                dtg[i] = Total - dg[i];
                dd[i] = (data.Extd + data.Trd + data.Bnd) + width / 2 + width * i;
                dtd[i] = Total - dd[i];

                //Reaction in outer beam due to eccentricity
                Rg[i] = (-dtg[i] * (data.Dmb + data.Exw1) + dg[i] * data.Exw2) * Qi[i];
                // Lever expression shared by the whole class: (dg*Exw2 - dtg*(Dmb+Exw1)) times the
                // load, divided by Dmb*Total. It is negative when the load sits near that side's
                // edge.
                Rd[i] = (-dtd[i] * (data.Dmb + data.Exw2) + dd[i] * data.Exw1) * Qi[i];

                dgi[i] = Rg[i] / DmbTotal;
                dgd[i] = Rd[i] / DmbTotal;
            }


            // The first lane is always counted. Further lanes are added only when their far edge
            // does not pass beyond the beam line Exw1+Dmb (or Exw2+Dmb).
            _Rg = dgi[0];
            _Rd = dgd[0];

            // Example: with an edge offset of 500 and width 3000, the second lane's far edge is
            // 500 + 4500 = 5000. It is added on the left only if Exw1 + Dmb is at least 5000.
            if (Nt == 2)
            {
                // second lane only if it lies within the outer beam
                if ((data.Extg + data.Trg + data.Bng) + 1.5 * width <= data.Exw1 + data.Dmb)
                    _Rg += dgi[1];
                if ((data.Extd + data.Trd + data.Bnd) + 1.5 * width <= data.Exw2 + data.Dmb)
                    _Rd += dgd[1];
            }

            if (Nt >= 3)
            {
                // left beam
                if ((data.Extg + data.Trg + data.Bng) + 1.5 * width <= data.Exw1 + data.Dmb)
                    _Rg += dgi[1];
                if ((data.Extg + data.Trg + data.Bng) + 2.5 * width <= data.Exw1 + data.Dmb)
                    _Rg += dgi[2];

                // right beam
                if ((data.Extd + data.Trd + data.Bnd) + 1.5 * width <= data.Exw2 + data.Dmb)
                    _Rd += dgd[1];
                if ((data.Extd + data.Trd + data.Bnd) + 2.5 * width <= data.Exw2 + data.Dmb)
                    _Rd += dgd[2];
            }

        }


        public static List<string> GetLM3List()
        {
            List<string> rv = new List<string>();

            // Inside this class, CL3_Type names the static list field, not the struct type. The
            // names come back in table order, so a list position matches the index that
            // CalculateCL3_P expects.
            for (int i = 0; i < CL3_Type.Count; i++)
                rv.Add(CL3_Type[i].str);

            return rv;
        }

        /// <summary>
        /// indx must be a valid index into the 17-entry table; otherwise the collection indexer
        /// throws.
        /// </summary>
        public static void CalculateCL3_P(Titre2_Data data, int indx, ref double pg, ref double pd)
        {
            pg = 0;
            pd = 0;

            double Qtk = CL3_Type[indx].F;

            int lanes = 2;
            // Indices 13 to 16 are exactly the entries with F = 240000. These are the ones whose
            // MaxWidth is 4200, and they get the wider three-lane layout here.
            if (indx >= 13)
                lanes = 3;

            double pos, pos2;
            double distload = 2700 / 2;
            pos = 300;
            pos2 = 0;
            if (lanes == 3)
            {
                pos = 1200;
                pos2 = 300;
                distload = 4200 / 2;
            }

            // The span check on data.L happens before the tolerance check, and both leave zeros.
            double Total = data.Total;
            // only calculate for L larger than the lm width
            if (data.L < distload * 2)
                return;

            // The load centre sits half the model width in from the edge offset. For two lanes
            // this is 300/2 + 1200 + 0 = 1350 = 2700/2, and for three lanes it is 1200/2 + 1200 +
            // 300 = 2100 = 4200/2.
            double dg = (data.Extg + data.Trg + data.Bng) + pos / 2 + 1200 + pos2;
            double dtg = Total - dg;
            double dd = (data.Extd + data.Trd + data.Bnd) + pos / 2 + 1200 + pos2;
            double dtd = Total - dd;

            double DmbTotal = data.Dmb * Total;
            if (DmbTotal < tolerance)
                return;

            //Reaction in outer beam due to eccentricity
            double Rg = Qtk * (-dtg * (data.Dmb + data.Exw1) + dg * data.Exw2);
            double Rd = Qtk * (-dtd * (data.Dmb + data.Exw2) + dd * data.Exw1);

            double dgi = Rg / DmbTotal;
            double dgd = Rd / DmbTotal;

            pg = dgi;
            pd = dgd;
        }

        public static void CalculateCL2(Titre2_Data data, double betaQ, int sel, ref double pg, ref double pd)
        {
            // the load is always positioned at the center of the lane
            double dg = 600 + 600;
            double dd = 600 + 600;
            // Any sel other than 1 keeps the 1200 centre distance. sel == 1 moves the load to
            // 1300.
            if (sel == 1)
            {
                dg = 650 + 650;
                dd = 650 + 650;
            }

            pg = 0;
            pd = 0;

            // A single point load of betaQ * 400000 is applied at the same distance from both
            // edges.
            double Qtk = betaQ * (400 * 1000);

            //Eccentricity for a single lane
            double Total = data.Total;
            double DmbTotal = data.Dmb * Total;

            dg += (data.Extg + data.Trg + data.Bng);
            double dtg = Total - dg;
            dd += (data.Extd + data.Trd + data.Bnd);
            double dtd = Total - dd;

            // Positions are computed first, but the outputs stay at zero when Dmb*Total is too
            // small.
            if (DmbTotal < tolerance)
                return;

            //Reaction in outer beam due to eccentricity
            double Rg = Qtk * (-dtg * (data.Dmb + data.Exw1) + dg * data.Exw2);
            double Rd = Qtk * (-dtd * (data.Dmb + data.Exw2) + dd * data.Exw1);

            double dgi = Rg / DmbTotal;
            double dgd = Rd / DmbTotal;

            pg = dgi;
            pd = dgd;
        }

        // calculate additional reactions due to LMF
        public static void CalculateLMF(Titre2_Data data, double dg, double dd, ref double pg, ref double pd)
        {
            // dg and dd come in as distances from each side's edge offset and are shifted by it
            // here. The load is a fixed 120000 on both sides.
            pg = pd = 0;

            double Total = data.Total;
            dg += (data.Extg + data.Trg + data.Bng);
            double dtg = Total - dg;
            dd += (data.Extd + data.Trd + data.Bnd);
            double dtd = Total - dd;

            double DmbTotal = data.Dmb * Total;

            if (DmbTotal < tolerance)
                return;

            double Eq = (120 * 1000);
            double Rg = (dg * data.Exw2 - dtg * (data.Dmb + data.Exw1)) * Eq;
            double Rd = (-dtd * (data.Dmb + data.Exw2) + dd * data.Exw1) * Eq;

            pg += Rg / DmbTotal;
            pd += Rd / DmbTotal;
        }

        public static void Calculate_CL4(Titre2_Data data, double aq4, ref double pg, ref double pd)
        {
            pg = 0;
            pd = 0;

            double Total = data.Total;

            // dg works out to 0.5*(Exw1+Dmb), the midpoint of a load spread from 0 to the beam
            // line. The total load on that side is (Dmb+Exw1)*qepk*aq4.
            double dtg = Total - 0.5 * (data.Exw1 + data.Dmb);
            double dg = Total - dtg;

            double dtd = Total - 0.5 * (data.Exw2 + data.Dmb);
            double dd = Total - dtd;

            // qep,k
            double qepk = 0.005;


            double DmbTotal = data.Dmb * Total;

            if (DmbTotal < tolerance)
                return;

            // Written with signs opposite to the shared lever expression. The negation below
            // brings the result back to the same convention as the other methods.
            double pgap = (-dg * data.Exw2 + dtg * (data.Dmb + data.Exw1)) * (data.Dmb + data.Exw1) * qepk * aq4;
            double pdam = (dtd * (data.Dmb + data.Exw2) - dd * data.Exw1) * (data.Dmb + data.Exw2) * qepk * aq4;

            double rg = pgap / DmbTotal;
            double rd = pdam / DmbTotal;

            pg = -1 * rg;
            pd = -1 * rd;
        }

        // calculate load per m2 in section 2
        static void GetQ2_SUP(Titre2_Data data, ref double qg, ref double qd, ref double Lqg, ref double Lqd,
                    double wl_g, double wl_d, double coeff)
        {
            // The strip starts at the beam line Dmb+Exw1 and ends wl_g short of the opposite edge
            // offset, with its resultant at its midpoint. Lqg is not clamped. Both sides are
            // computed on every call, and this method has no tolerance check of its own, so
            // callers do that check first.
            double Total = data.Total;
            double DmbTotal = data.Dmb * Total;

            double dg_bc = data.Dmb + data.Exw1;
            Lqg = Total - dg_bc - data.Trd - data.Extd - data.Bnd - wl_g;

            double dd_bc = data.Dmb + data.Exw2;
            Lqd = Total - dd_bc - data.Trg - data.Extg - data.Bng - wl_d;

            double dg = dg_bc + 0.5 * Lqg;
            double dtg = Total - dg;

            double dd = dd_bc + 0.5 * Lqd;
            double dtd = Total - dd;

            double Rg = -coeff * dg * Lqg * data.Exw2 + coeff * dtg * (data.Dmb + data.Exw1) * Lqg;
            double Rd = coeff * dtd * Lqd * (data.Dmb + data.Exw2) - coeff * dd * Lqd * data.Exw1;

            qg = Rg / DmbTotal;
            qd = Rd / DmbTotal;
        }

        private static void CalculateCL1_UDL_SUP(Titre2_Data data, double aq1, double aq2, ref double qg, ref double qd)
        {
            qg = qd = 0;

            // Bearing variant: lane 1 (intensity 0.009*aq1) is placed against the opposite edge. A
            // q2 strip (0.0025*aq2) fills the space from this side's beam line up to that lane.
            double UiQ = 0.009 * aq1; // assumes 3 lane
            int Nt = data.Lane_no;
            double width = data.Lane_width;

            // Total length of al. bridge
            double Total = data.Total;
            double DmbTotal = data.Dmb * Total;

            if (DmbTotal < tolerance)
                return;

            // dg is lane 1's centre measured from the left when the lane hugs the right edge
            // offset. dtg is therefore the right edge offset plus half a width.
            double dg = Total - (data.Extd + data.Trd + data.Bnd) - 0.5 * width;
            double dtg = Total - dg;

            double dd = Total - (data.Extg + data.Trg + data.Bng) - 0.5 * width;
            double dtd = Total - dd;

            double Rg = -UiQ * dg * width * data.Exw2 + UiQ * dtg * width * (data.Dmb + data.Exw1);
            double Rd = UiQ * dtd * width * (data.Dmb + data.Exw2) - UiQ * dd * width * data.Exw1;

            double dgi = Rg / DmbTotal;
            double dgd = Rd / DmbTotal;

            double ft = 0.0025 * aq2; // assumes 3 lane
            double qg2, qd2;
            double LQG = 0, Lqd = 0;

            // q2 reaction on outer beam due to eccentricity
            qg2 = qd2 = 0;
            // With one lane or none, qg2 and qd2 stay 0, so only the lane-1 term counts.
            if (Nt > 1)
                GetQ2_SUP(data, ref qg2, ref qd2, ref LQG, ref Lqd, width, width, ft);
            // q2 reaction on beam
            qg = dgi + qg2;
            qd = dgd + qd2;

            // overwrite if a side only has 1 lane
            if ( dg - 0.5*width <= (data.Exw1 + data.Dmb) )
            {
                // Applies when the inner edge of that opposite-edge lane falls on or inside this
                // side's beam line. The lane term is then dropped, and lane-1 intensity is spread
                // over the whole strip from the beam line to the edge offset. Each such call
                // replaces both qg2 and qd2, but only one side is kept from it.
                ft = 0.009 * aq1;
                GetQ2_SUP(data, ref qg2, ref qd2, ref LQG, ref Lqd, 0, width, ft);
                // q2 reaction on beam
                qg = qg2;
            }

            if (dd - 0.5 * width <= (data.Exw2 + data.Dmb))
            {
                ft = 0.009 * aq1;
                GetQ2_SUP(data, ref qg2, ref qd2, ref LQG, ref Lqd, width, 0, ft);
                // q2 reaction on beam
                qd = qd2;
            }

            // inner facing: -ve
            qg = -1 * qg;
            // Results are negated so that inner-facing reactions come out negative, matching the
            // other methods.
            qd = -1 * qd;
        }
        static void GetQ2(Titre2_Data data, ref double qg, ref double qd, ref double Lqg, ref double Lqd,
                    double wl_g, double wl_d, double coeff)
        {
            double Total = data.Total;
            double DmbTotal = data.Dmb * Total;

            // Example: edge offset 500, width 3000, Dmb 8000, Exw1 = Exw2 = 1000. dg_bc = 3500,
            // and Lqg = 10000 - 3500 - 500 = 6000. The clamp lowers this to 9000 - 3500 = 5500, so
            // dg = 6250. A negative Lqg signals that the second lane cannot fit.
            double dg_bc = (data.Extg + data.Trg + data.Bng) + wl_g;
            Lqg = (data.Dmb + data.Exw1 + data.Exw2) - dg_bc - data.Trd - data.Extd - data.Bnd;
            // limit Lqg to the left beam
            if (data.Dmb + data.Exw1 - dg_bc < Lqg)
                Lqg = data.Dmb + data.Exw1 - dg_bc;

            double dg = dg_bc + 0.5 * Lqg;
            double dtg = Total - dg;

            double dd_bc = (data.Extd + data.Trd + data.Bnd) + wl_d;
            Lqd = (data.Dmb + data.Exw1 + data.Exw2) - dd_bc - data.Trg - data.Extg - data.Bng;
            // limit Lqd to the right beam
            if (data.Dmb + data.Exw2 - dd_bc < Lqd)
                Lqd = data.Dmb + data.Exw2 - dd_bc;

            double dd = dd_bc + 0.5 * Lqd;
            double dtd = Total - dd;

            double Rg = -coeff * dg * Lqg * data.Exw2 + coeff * dtg * (data.Dmb + data.Exw1) * Lqg;
            double Rd = coeff * dtd * Lqd * (data.Dmb + data.Exw2) - coeff * dd * Lqd * data.Exw1;

            qg = Rg / DmbTotal;
            qd = Rd / DmbTotal;
        }

        // a rule for UDL is it must be placed exactly when the adjacent lane is also loaded
        // even if the width is not a multiple of the lane width.
        // returns global eccentricity and sup eccentricity (for UDL bearings along the road edges)
        public static void CalculateCL1_UDL(Titre2_Data data, double aq1, double aq2, ref double qg, ref double qd, 
            ref double qg_sup, ref double qd_sup)
        {
            // Only the sup outputs are zeroed up front. On the tolerance return, qg and qd keep
            // whatever the caller passed in. Past that check, both are always assigned.
            qg_sup = qd_sup = 0;

            double UiQ = 0.009 * aq1; // assumes 3 lane
            double width = data.Lane_width;

            // Total length of al. bridge
            double Total = data.Total;
            double DmbTotal = data.Dmb * Total;

            if (DmbTotal < tolerance)
                return;

            int Nt = data.Lane_no;
            // Lane 1 is placed against this side's own edge, unlike the bearing variant, which
            // uses the opposite edge.
            double dg_bc = data.Extg + data.Trg + data.Bng + 0.5 * width;
            double dtg = Total - dg_bc;

            double dd_bc = data.Extd + data.Trd + data.Bnd + 0.5 * width;
            double dtd = Total - dd_bc;

            double Rg = -UiQ * dg_bc * width * data.Exw2 + UiQ * dtg * width * (data.Dmb + data.Exw1);
            double Rd = UiQ * dtd * width * (data.Dmb + data.Exw2) - UiQ * dd_bc * width * data.Exw1;
            double dgi = Rg / DmbTotal;
            double dgd = Rd / DmbTotal;

            double ft = 0.0025 * aq2;
            bool g1, d1; // true if it is `solved'
            g1 = d1 = false;
            double qg2, qd2;
            double Lqg = 0, Lqd = 0;

            qg2 = qd2 = 0;
            GetQ2(data, ref qg2, ref qd2, ref Lqg, ref Lqd, width, width, ft);
            // The lane plus q2 combination is used only with two or more lanes and a non-negative
            // strip length. g1 and d1 record this.
            if (Nt >= 2 && Lqg >= 0)
            {
                g1 = true;
                // q2 reaction on beam
                qg = dgi + qg2;
            }
            if (Nt >= 2 && Lqd >= 0)
            {
                d1 = true;
                // q2 reaction on beam
                qd = dgd + qd2;
            }

            // overwrite if a side only has 1 lane
            if (Nt == 1 || !g1)
            {
                // Reached only when g1 is false. If lane 1 ends strictly inside the beam line, its
                // own term is used. Otherwise lane-1 intensity is spread from the edge offset to
                // the beam line (wl_g = 0).
                if (data.Extg + data.Trg + data.Bng + width < data.Exw1 + data.Dmb && !g1)
                {
                    qg = dgi;
                }
                else
                {
                    ft = 0.009 * aq1;
                    GetQ2(data, ref qg2, ref qd2, ref Lqg, ref Lqd, 0, width, ft);
                    qg = qg2;
                }
            }
            if (Nt == 1 || !d1)
            {
                if (data.Extd + data.Trd + data.Bnd + width < data.Exw2 + data.Dmb && !d1)
                {
                    qd = dgd;
                }
                else
                {
                    // Mirror of the left case. The call also recomputes qg2, but qg is already
                    // fixed by now.
                    ft = 0.009 * aq1;
                    GetQ2(data, ref qg2, ref qd2, ref Lqg, ref Lqd, width, 0, ft);
                    qd = qd2;
                }
            }

            // inner facing: -ve
            qg = -1 * qg;
            // The negation happens before the sup call, which applies its own negation to qg_sup
            // and qd_sup.
            qd = -1 * qd;

            // calculation of q sup
            CalculateCL1_UDL_SUP(data, aq1, aq2, ref qg_sup, ref qd_sup);
        }

        // calculate the reactions on outer beam by applying the load on footway
        public static void Calculate_Trottoir(Titre2_Data data, double Q, ref double trg, ref double trd)
        {
            // Q is a load per unit area, multiplied by the footway width Trg or Trd. Each footway
            // acts at its centre, Ext + Tr/2 from its own edge.
            trg = 0;
            trd = 0;

            double dg = data.Extg + data.Trg / 2;
            double dtg = (data.Dmb + data.Exw1 + data.Exw2) - dg;
            double dd = data.Extd + data.Trd / 2;
            double dtd = (data.Dmb + data.Exw1 + data.Exw2) - dd;

            // denominator
            double DmbTotal = data.Dmb * (data.Dmb + data.Exw1 + data.Exw2);

            // reactions on outer beam due to load on footway
            double RXtrg = dtg * (data.Dmb + data.Exw1) - dg * data.Exw2;
            double RXtrd = dtd * (data.Dmb + data.Exw2) - dd * data.Exw1;

            // The own-footway reaction enters with a minus sign, following the inner-facing
            // negative convention.
            trg += -(RXtrg / DmbTotal) * Q * data.Trg;
            trd += -(RXtrd / DmbTotal) * Q * data.Trd;

            // reactions outer beam due to load on the opposite footway
            double dli = data.Extg + data.Trg + data.Bng + data.L + data.Bnd + data.Trd / 2;
            double dtli = (data.Dmb + data.Exw1 + data.Exw2) - dli;
            double RlXtrg = (Q * dtli * data.Trd * (data.Dmb + data.Exw1) - Q * dli * data.Trd * data.Exw2);

            double rt = data.Extd + data.Trd + data.Bnd + data.L + data.Bng + data.Trg / 2;
            double rtt = (data.Dmb + data.Exw1 + data.Exw2) - rt;
            double RlXtrd = (Q * rtt * data.Trg * (data.Dmb + data.Exw2) - Q * rt * data.Trg * data.Exw1);

            double rlg = RlXtrg / DmbTotal;
            double rld = RlXtrd / DmbTotal;

            // The opposite footway is included only when its centre does not pass beyond this
            // side's beam line. Its term is also subtracted.
            if (dli <= data.Dmb + data.Exw1)
                trg -= rlg;
            if (rt <= data.Dmb + data.Exw2)
                trd -= rld;
        }

        // get the lm3 information from its name
        public static CL3_Type GetLM3(string lm3_load)
        {
            // Linear search with an exact, case-sensitive match; the first match wins. An unknown
            // name returns the default struct, with a null name, zero force and zero counts.
            CL3_Type rv = new CL3_Type();

            for (int i = 0; i < CL3_Type.Count; i++)
                if (CL3_Type[i].str == lm3_load)
                {
                    rv = CL3_Type[i];
                    break;
                }

            return rv;
        }
        // just get the load width
        public static double GetLM3Width(string lm3_load)
        {
            // Unlike GetLM3, an unknown name is detected through b and gives width 0.
            CL3_Type cl3 = new CL3_Type();
            bool b = false;

            for (int i = 0; i < CL3_Type.Count; i++)
                if (CL3_Type[i].str == lm3_load)
                {
                    cl3 = CL3_Type[i];
                    b = true;
                    break;
                }

            if (!b) return 0;

            // Returns MaxWidth (2700 or 4200, chosen by F), not RegWidth.
            return cl3.MaxWidth;
        }


        // This is the normal load type
        public static readonly IList<CL3_Type> CL3_Type =
                    new ReadOnlyCollection<CL3_Type>(
                    new CL3_Type[] {
                        new CL3_Type("4xP (e=1,5m - P0=150kN)",          150000,   4, 0, 0,    1500, false),
                        new CL3_Type("6xP (e=1,5m - P0=150kN)",          150000,   6, 0, 0,    1500, false),
                        new CL3_Type("8xP (e=1,5m - P0=150kN)",          150000,   8, 0, 0,    1500, false),
                        new CL3_Type("10xP (e=1,5m - P0=150kN)",         150000,  10, 0, 0,    1500, false),
                        new CL3_Type("12xP (e=1,5m - P0=150kN)",         150000,  12, 0, 0,    1500, false),
                        new CL3_Type("6xP (e=1,5m - P0=200kN)",          200000,   6, 0, 0,    1500, false),
                        new CL3_Type("1x(P/2)+7xP (e=1,5m - P0=200kN)",  200000,   1,  7, 1500, 1500, true),
                        new CL3_Type("9xP (e=1,5m - P0=200kN)",          200000,   9, 0, 0,    1500, false),
                        new CL3_Type("12xP (e=1,5m - P0=200kN)",         200000,  12, 0, 0,    1500, false),
                        new CL3_Type("6xP+12m+6xP (e=1,5m - P0=200kN)",  200000,    6,  6, 12000, 1500, false),
                        new CL3_Type("15xP (e=1,5m - P0=200kN)",         200000,  15, 0, 0,    1500, false),
                        new CL3_Type("8xP+12m+7xP (e=1,5m - P0=200kN)",  200000,    8,  7, 12000, 1500, false),
                        new CL3_Type("18xP (e=1,5m - P0=200kN)",         200000,  18, 0, 0,    1500, false),
                        new CL3_Type("10xP (e=1,5m - P0=240kN)",         240000,  10, 0, 0,    1500, false),
                        new CL3_Type("1x(P/2)+12xP (e=1,5m - P0=240kN)", 240000,   1,  12, 1500, 1500, true),
                        new CL3_Type("15xP (e=1,5m - P0=240kN)",         240000,  15, 0, 0,    1500, false),
                        new CL3_Type("8xP+12m+7xP (e=1,5m - P0=240kN)",  240000,    8,  7, 12000, 1500, false),
                       }
                    );
        // UK NA reduction coefficient for u2
        public static double Coeff_UDL_13 = 0.4;
    }; // class AutoConvoyRoute_EC4
}
