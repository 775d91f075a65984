/*
 * For each static load case, computes the resultant forces and moments about the global origin of
 * all beam loads except temperature and all nodal loads except displacements. It writes them as
 * six floats, followed by a six-float zero record. Beam loads pass through ComputeBeamData,
 * FixLoadData and AccumulateEquivalent in that order, sharing the coordinate, load and Uv fields,
 * so each step relies on the one before. Accumulate adds the current FM force and moment, plus the
 * moment of that force about the origin at point (iX, iY, iZ), into LT.
 */
using System;
using System.Linq;
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    public class X_tor
    {
        /// <summary>
        /// Indices into LT, which is 0-based; FM, Uv, vp1 and vp2 are read from index 1, so they
        /// use these values plus one.
        /// </summary>
        private const int _Dx = 0;
        private const int _Dy = 1;
        private const int _Dz = 2;
        private const int _Q1 = 3;
        private const int _Q2 = 4;
        private const int _Q3 = 5;

        private VIGN_REC Vign;
        /// <summary>
        /// Working state shared between steps: the start and end node coordinates, the absolute
        /// projections, the load's application point and its resultant ip.
        /// </summary>
        private float x1, Y1, z1, x2, y2, z2, dx, dy, dz, iX, iY, iZ, p1, p2, ip;
        private float[] vp1, vp2;
        private float l1, l2, BLen;
        private short Dir;
        /// <summary>
        /// LT holds the six running sums for one load case; FM holds the contribution of one load
        /// in slots 1..6; Uv holds a 3x3 matrix in slots 1..9.
        /// </summary>
        private float[] LT, FM, Uv;

        public X_tor(VIGN_REC vignRec)
        {
            Vign = vignRec;
            vp1 = new float[4];
            vp2 = new float[4];
            LT = new float[6];
            FM = new float[7];
            Uv = new float[10];
        }

        public void WriteFile()
        {
            Tools.CreateFile(X_declar.ITORName);

            for (int i = 0; i < Vign.NLoCases; i++)
            {
                // LT must be cleared before each case because Accumulate only adds to it.
                InitLT();
                // Load cases are numbered from 1 in the loads' LodCas.
                BeamTorsor(i + 1);
                NodeTorsor(i + 1);

                Tools.WriteArrayToFile(LT, X_declar.ITORName);
                // After the sums are written, a second record of six zeros follows, so every case
                // takes two records.
                InitLT();
                Tools.WriteArrayToFile(LT, X_declar.ITORName);
            }
        }

        private void InitLT() 
        {
            for (int i = 0; i < LT.Length; i++)
            {
                LT[i] = 0;
            }
        }

        private void BeamTorsor(int LoadCase)
        {
            // Every load in BLoadRoot is scanned for each case, so the work grows as loads times
            // cases.
            foreach ( var load in Vign.BLoadRoot)
            {
                if (load.LodCas != LoadCase)
                {
                    continue;
                }

                // Temperature
                if (load.Type == X_input.TEMPERATURE)
                {
                    continue;
                }

                // Uniform, Concentrated, Trapezoidal
                ComputeBeamData(load.Bptr);

                // Local system, local diff, distance as ratio
                FixLoadData(load);
                AccumulateEquivalent(load); // stores to FM[]
            }
        }

        private void ComputeBeamData(BEAM_REC BeamPtr)
        {
            x1 = BeamPtr.Nptr1.x;
            Y1 = BeamPtr.Nptr1.y;
            z1 = BeamPtr.Nptr1.z;
            x2 = BeamPtr.Nptr2.x;
            y2 = BeamPtr.Nptr2.y;
            z2 = BeamPtr.Nptr2.z;
            // These are absolute projections only; they feed the system-3 scaling in FixLoadData.
            dx = Math.Abs(x1 - x2);
            dy = Math.Abs(Y1 - y2);
            dz = Math.Abs(z1 - z2);
            BLen = BeamPtr.Len;

            float[] ScaMto3 = new float[10];
            // Uv is read by ToLocal and ToGlobal and is filled here.
            X_calcul.BeamLocalSystem(BeamPtr, ref ScaMto3, Vign); 
            Uv = ScaMto3;
        }

        private void FixLoadData(BEAML_REC LoadPtr)
        {                                 
            Dir = LoadPtr.Dir;
            l1 = LoadPtr.L1; // distance from the left node (start)
            l2 = LoadPtr.L2; // distance from the left node (end)
            p1 = LoadPtr.P1; // load value 1 - starting
            p2 = LoadPtr.P2; // load value 2 - ending

            // Defin 2 stores positions as fractions of the length; for example, l1=0.25 with
            // BLen=8 becomes 2.
            if (LoadPtr.Defin == 2)
            {
                // distance as ratio of beam length
                l1 = l1 * BLen;
                l2 = l2 * BLen;
            }

            if (LoadPtr.System == 3)
            {
                switch (LoadPtr.Dir)
                {
                    // In system 3 each load is scaled by (square root of the sum of the two other squared
                    // projections)/length. For example, dy=3, dz=4 and L=5 give p*5/5 = p.
                    case (_Dx + 1):
                        {
                            p1 = p1 * (float)Math.Sqrt((dy * dy) + (dz * dz)) / BLen; 
                            p2 = p2 * (float)Math.Sqrt((dy * dy) + (dz * dz)) / BLen; 
                            break;
                        }
                    case (_Dy + 1):
                        {
                            p1 = p1 * (float)Math.Sqrt((dx * dx) + (dz * dz)) / BLen;
                            p2 = p2 * (float)Math.Sqrt((dx * dx) + (dz * dz)) / BLen;
                            break;
                        }
                    case (_Dz + 1):
                        {
                            p1 = p1 * (float)Math.Sqrt((dx * dx) + (dy * dy)) / BLen;
                            p2 = p2 * (float)Math.Sqrt((dx * dx) + (dy * dy)) / BLen;
                            break;
                        }
                }
            }

            // from global to local
            if (LoadPtr.System == 2 || LoadPtr.System == 3)
            {
                ToLocal(p1, Dir, ref vp1[_Dx+1], ref vp1[_Dy+1], ref vp1[_Dz+1]);
                if (LoadPtr.Type == X_input.DISTRIBUTED) // p1 and p2 for trapezoidal
                {
                    ToLocal(p2, Dir, ref vp2[_Dx+1], ref vp2[_Dy+1], ref vp2[_Dz+1]);
                }
            }
        }

        private void ToLocal(float Value, short dir, ref float x, ref float y, ref float z)
        {
            // Moment directions 4..6 are mapped onto axes 1..3, so dir 5 uses the same entries as
            // dir 2.
            if (dir > 3) dir -= 3;

            // Direction n gives (Uv[n], Uv[n+3], Uv[n+6]) times the value, the transpose of
            // ToGlobal's mapping; a dir outside 1..6 leaves x, y and z unchanged.
            switch (dir)
            {
                case (_Dx + 1):    
                    {
                        x = Value * Uv[1];
                        y = Value * Uv[4];
                        z = Value * Uv[7];
                        break;
                    }
                case (_Dy + 1):
                    {
                        x = Value * Uv[2];
                        y = Value * Uv[5];
                        z = Value * Uv[8];
                        break;
                    }
                case (_Dz + 1):
                    {
                        x = Value * Uv[3];
                        y = Value * Uv[6];
                        z = Value * Uv[9];
                        break;
                    }
            }
        }

        private void AccumulateEquivalent(BEAML_REC LoadPtr)
        {
            if (LoadPtr.Type == X_input.DISTRIBUTED)
            {
                if (LoadPtr.System == 2 || LoadPtr.System == 3)
                {
                    // Each of the three axis components gets its own resultant and point, turned
                    // back by ToGlobal along that axis; a Dir below 4 puts it in the force slots,
                    // otherwise in the moment slots.
                    for (short i = _Dx + 1; i <= _Dz + 1; i++)
                    {
                        p1 = vp1[i];
                        p2 = vp2[i];
                        IsodynamoFortio();
                        // Zero resultants are skipped, so FM and LT are untouched for that axis.
                        if (Math.Abs(ip) > 1e-20)
                        {
                            for (int j = 0; j < FM.Length; j++)
                            {
                                FM[j] = 0;
                            }
                            if (Dir < (_Q1 + 1))
                                ToGlobal(ip, i, ref FM[_Dx + 1], ref FM[_Dy + 1], ref FM[_Dz + 1]);
                            else
                                ToGlobal(ip, i, ref FM[_Q1 + 1], ref FM[_Q2 + 1], ref FM[_Q3 + 1]);
                            Accumulate();
                        }
                    }
                }
                else if (LoadPtr.System == 1)
                {
                    // System 1 uses p1 and p2 unchanged along Dir.
                    IsodynamoFortio();
                    if (Math.Abs(ip) > 1e-20)
                    {
                        for (int i = 0; i < FM.Length; i++)
                        {
                            FM[i] = 0;
                        }
                        if (Dir < (_Q1 + 1))
                            ToGlobal(ip, Dir, ref FM[_Dx + 1], ref FM[_Dy + 1], ref FM[_Dz + 1]);
                        else
                            ToGlobal(ip, Dir, ref FM[_Q1 + 1], ref FM[_Q2 + 1], ref FM[_Q3 + 1]);
                        Accumulate();
                    }
                }
            }
            // uniform or concentrated..
            else
            {
                // Concentrated and uniform loads act at l1 along the beam, using Uv[1..3] as the
                // direction from the start node.
                iX = x1 + l1 * Uv[1];
                iY = Y1 + l1 * Uv[2];
                iZ = z1 + l1 * Uv[3];               
                if (LoadPtr.System == 2 || LoadPtr.System == 3)
                {
                    for (int i = 0; i < FM.Length; i++)
                    {
                        FM[i] = 0;
                    }
                    // In systems 2 and 3, FM[Dir] takes p1 directly, without rotation.
                    FM[Dir] = p1;
                    Accumulate();
                }
                else
                {
                    for (int i = 0; i < FM.Length; i++)
                    {
                        FM[i] = 0;
                    }
                    // Dir 1..3 fills the force slots and Dir 4..6 the moment slots, rotated by
                    // ToGlobal.
                    if (Dir < (_Q1 + 1))
                        ToGlobal(p1, Dir, ref FM[_Dx + 1], ref FM[_Dy + 1], ref FM[_Dz + 1]);
                    else
                        ToGlobal(p1, Dir, ref FM[_Q1 + 1], ref FM[_Q2 + 1], ref FM[_Q3 + 1]);
                    Accumulate();
                }
            }
        }

        /// <summary>
        /// Area is 0.5(p1+p2)(l2-l1). The centroid is set (l2-l1)(2p2+p1)/(3(p1+p2)) along the
        /// beam. For example, p1=0, p2=6 and l2-l1=3 give ip=9 at offset 2. The point is measured
        /// from the start node, at l1 plus that offset.
        /// </summary>
        private void IsodynamoFortio()
        {
            float delta, z;
            delta = l2 - l1;
            // When p1+p2 is near zero, ip is 0 and iX, iY, iZ keep their previous values; callers
            // then skip Accumulate.
            if (Math.Abs(p1 + p2) < 1e-20)
            {
                ip = 0;
            }
            else
            {
                z = ((2 * p2 + p1) / (p1 + p2));
                // z runs from 1 (p2 is 0) to 2 (p1 is 0) and is 1.5 for a uniform load, which puts
                // b at the midpoint.
                float b = l1 + delta * z / 3;
                iX = x1 + (b * Uv[1]);
                iY = Y1 + (b * Uv[2]);
                iZ = z1 + (b * Uv[3]);
                ip = 0.5f * (p1 + p2) * delta;
            }
        }

        private void ToGlobal(float Value, short dir, ref float x, ref float y, ref float z)
        {
            // The value is placed on one local axis, with dir 4..6 sharing the axes of 1..3, then
            // rotated through Uv; for example, dir 2 gives (Uv[4], Uv[5], Uv[6]) times the value.
            float _x = 0, _y = 0, _z = 0;

            switch (dir)
            {
                case (_Dx + 1):
                case (_Q1 + 1):
                    _x = Value;
                    break;

                case (_Dy + 1):
                case (_Q2 + 1):
                    _y = Value;
                    break;

                case (_Dz + 1):
                case (_Q3 + 1):
                    _z = Value;
                    break;
            }

            x = _x * Uv[1] + _y * Uv[4] + _z * Uv[7];
            y = _x * Uv[2] + _y * Uv[5] + _z * Uv[8];
            z = _x * Uv[3] + _y * Uv[6] + _z * Uv[9];
        }

        private void Accumulate()
        {
            // Adds the forces, then the moments plus the cross product of the point (iX, iY, iZ)
            // with the force; for example, FM[3]=10 at iY=2 adds 20 to LT[_Q1].
            LT[_Dx] += FM[_Dx + 1];
            LT[_Dy] += FM[_Dy + 1];
            LT[_Dz] += FM[_Dz + 1];
            LT[_Q1] += FM[_Q1 + 1] + (iY * FM[_Dz + 1]) - (iZ * FM[_Dy + 1]);
            LT[_Q2] += FM[_Q2 + 1] + (iZ * FM[_Dx + 1]) - (iX * FM[_Dz + 1]);
            LT[_Q3] += FM[_Q3 + 1] + (iX * FM[_Dy + 1]) - (iY * FM[_Dx + 1]);
        }

        private void NodeTorsor(int LoadCase)
        {
            foreach (var load in Vign.NLoadRoot)
            {
                if (load.LodCas != LoadCase)
                {
                    continue;
                }
                if (load.Type == X_input.DISPLACEMENT)
                {
                    continue;
                }

                // Nodal loads act at the node's own coordinates, and Data[1..6] is taken unscaled
                // as three forces and three moments.
                iX = load.Nptr.x;
                iY = load.Nptr.y;
                iZ = load.Nptr.z;
                for (int i = 1; i <= 6; i++)
                    FM[i] = load.Data[i];
                Accumulate();
                
            }
        }
    }
}
