/*
 * Builds one IR02 member record per beam in BeamRoot and appends the records to the IR02 file or
 * files. A_Write_IR02 writes either one file with all accedence eccentricities cleared, or four
 * files with one eccentricity pass each. For each beam, A_WriteMembers fills the single shared
 * ir02 record and then writes it. Lookup helpers supply the beam's structural eccentricity, its
 * end nodes' accedence eccentricities as filtered for the pass by GetAccEccComb, and its BEF data.
 * A_AssignConnections fills the connection matrices, and a final pass converts the mm-based values
 * to metres.
 */
using System;
using System.Linq;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    public class X_r02
    {
        private VIGN_REC Vign;
        /// <summary>
        /// One record instance is reused for every beam, so a field that only some branches assign
        /// keeps its last assigned value on beams that take another branch.
        /// </summary>
        private IR02_REC ir02;

        public X_r02(VIGN_REC vignRec)
        {
            ir02 = new IR02_REC();
            Vign = vignRec;
        }

        public void A_Write_IR02()
        {
            // For eccentric jobs the files are suffixed _1 to _4, and each one is written with
            // nEcc equal to its suffix. Otherwise one unsuffixed file is written with nEcc 0,
            // which zeroes every accedence eccentricity.
            if (Source_Files.X_main.bJobEccen > 0)
            {
                for (int l = 1; l <= 4; l++)
                {
                    string path = String.Format("{0}_{1}", Source_Files.X_declar.IR02Name, l);
                    Tools.CreateFile(path);
                    A_WriteMembers(l, path);
                }
            }
            else
            {
                Tools.CreateFile(Source_Files.X_declar.IR02Name);
                A_WriteMembers(0, Source_Files.X_declar.IR02Name);
            }
        }
        /// <param name="nEcc">Nodal eccentricity match accedence number.
        /// 0 - Straightforward or none
        /// 1 - About minus X
        /// 2 - About minus Y
        /// 3 - About plus X
        /// 4 - About plus Y</param>
        private void A_WriteMembers(int nEcc, string path)
        {
            int mat;
            int sec;
            int j = 0;
            foreach (BEAM_REC BeamPtr in Vign.BeamRoot)
            {
                mat = BeamPtr.Material;
                sec = BeamPtr.Section;
                // Labels are the beam or node number with an M or N prefix, so beam 12 gives
                // "M12", passed to Tools.StringToCharArray with length 8.
                ir02.IBAR = Tools.StringToCharArray(String.Format("M{0}", BeamPtr.IntNum), 8);
                ir02.ISTART = Tools.StringToCharArray(String.Format("N{0}", BeamPtr.Nptr1.IntNum), 8);
                ir02.IEND = Tools.StringToCharArray(String.Format("N{0}", BeamPtr.Nptr2.IntNum), 8);
                ir02.INTS = BeamPtr.Nptr1.IntNum;
                ir02.INTE = BeamPtr.Nptr2.IntNum;
                // Every eccentricity field is zeroed first, so a beam without structural or
                // accedence eccentricity writes zeros rather than the previous beam's values.
                ir02.MEFLG = 0;
                ir02.XS = ir02.YS = ir02.ZS = 0.0f;
                ir02.XE = ir02.YE = ir02.ZE = 0.0f;
                ir02.SEX = ir02.SEY = ir02.SEZ = 0.0f;
                ir02.EEX = ir02.EEY = ir02.EEZ = 0.0f;
                // Structural eccentricity if not null
                STRUCT_ECC_REC ecc = GetStructEccByBeamNum(BeamPtr.IntNum);
                // SingleOrDefault gives null when no record names this beam and throws if more
                // than one does.
                if (ecc != null)
                {
                    ir02.MEFLG = ecc.cAttrib;
                    ir02.XS = X_ANASIS.mmTom(ecc.SE_Start.x);
                    ir02.YS = X_ANASIS.mmTom(ecc.SE_Start.y);
                    ir02.ZS = X_ANASIS.mmTom(ecc.SE_Start.z);
                    ir02.XE = X_ANASIS.mmTom(ecc.SE_End.x);
                    ir02.YE = X_ANASIS.mmTom(ecc.SE_End.y);
                    ir02.ZE = X_ANASIS.mmTom(ecc.SE_End.z);
                }
                // -Accedence number eccentricity START
                ACC_ECC_REC nAccEcc1 = GetAccEccComb(BeamPtr.Nptr1.IntNum, nEcc);
                // The start node supplies the SE* offsets and the end node supplies the EE*
                // offsets, each already filtered for this pass.
                if (nAccEcc1 != null)
                {
                    ir02.SEX = X_ANASIS.mmTom(nAccEcc1.Ex);
                    ir02.SEY = X_ANASIS.mmTom(nAccEcc1.Ey);
                    ir02.SEZ = X_ANASIS.mmTom(nAccEcc1.Ez);
                }
                // -Accedence number eccentricity END
                ACC_ECC_REC nAccEcc2 = GetAccEccComb(BeamPtr.Nptr2.IntNum, nEcc);
                if (nAccEcc2 != null)
                {
                    ir02.EEX = X_ANASIS.mmTom(nAccEcc2.Ex);
                    ir02.EEY = X_ANASIS.mmTom(nAccEcc2.Ey);
                    ir02.EEZ = X_ANASIS.mmTom(nAccEcc2.Ez);
                }
                A_AssignConnections(BeamPtr);
                // Global data arrays
                ir02.E = Vign.MatArr[mat].E;
                ir02.G = Vign.MatArr[mat].E / (2 * (1 + Vign.MatArr[mat].Nu));
                ir02.DENS = Vign.MatArr[mat].Rho / 1000000;
                ir02.BETA = BeamPtr.Beta;
                // Sections with a positive Code add their bint value to the beam's own Beta.
                if (Vign.SecArr[sec].Code > 0)
                    (ir02.BETA) += Vign.SecArr[sec].bint;
                // Env and Buckling factors
                if (SecIsConstant(sec))
                {
                    // Constant section
                    ir02.SX = Vign.SecArr[sec].Ax;
                    ir02.SY = 0.0f;
                    ir02.SZ = 0.0f;
                    ir02.XI = 0.0f;
                    ir02.YI = 0.0f;
                    ir02.ZI = 0.0f;

                    // FormatType 1 keeps only the axial area. FormatType 2 adds the shear areas Ay
                    // and Az plus the inertias. Any other value writes the inertias without the
                    // shear areas.
                    if (Source_Files.X_main.FormatType != 1) // 1 input for context menu
                    {
                        if (Source_Files.X_main.FormatType == 2) // 2 input for context menu
                        {
                            ir02.SY = Vign.SecArr[sec].Ay;
                            ir02.SZ = Vign.SecArr[sec].Az;
                        }
                        ir02.XI = Vign.SecArr[sec].Ix;
                        ir02.YI = Vign.SecArr[sec].Iy;
                        ir02.ZI = Vign.SecArr[sec].Iz;
                    }
                    BEF_REC befPtr = GetBEFByBeamNum(BeamPtr.IntNum);
                    // With a BEF record, INFL is 6 and the face sizes and stiffnesses are
                    // converted. Without one, INFL is 1 and M is 1.
                    if (befPtr != null)
                    {
                        // Input BEF
                        ir02.FACEZ = X_ANASIS.mmTom(befPtr.H);
                        ir02.FACEY = X_ANASIS.mmTom(befPtr.w);
                        ir02.BY = X_ANASIS.N_mm3ToKN_m3(befPtr.Ky);
                        ir02.BZ = X_ANASIS.N_mm3ToKN_m3(befPtr.Kz);
                        ir02.INFL = 6;
                    }
                    else
                    {
                        // No BEF
                        ir02.INFL = 1;
                        ir02.M = 1;
                    }
                }
                else if (SecIsCompositeOrFiller(sec))
                {
                    // Composite or filler beam
                    ir02.SX = 0.0f;
                    // Only Type 2 sections come here. Type 1 and every other nonzero type fall to
                    // the variable branch with INFL 4.
                    ir02.INFL = 2;
                    // CompositeSec and VarSec are indexed by beam number, so they must cover every
                    // beam IntNum that reaches these branches.
                    ir02.M = Source_Files.X_declar.CompositeSec[BeamPtr.IntNum];
                    ir02.YI = 0.0f;
                    ir02.ZI = 0.0f;
                    ir02.MEQ = Vign.MEQ;
                }
                else
                {
                    // Variable section
                    ir02.SX = 0.0f;
                    ir02.INFL = 4;
                    ir02.M = Source_Files.X_declar.VarSec[BeamPtr.IntNum];
                    ir02.YI = 0.0f;
                    ir02.ZI = 0.0f;
                }
                // E is multiplied by 1000 and G is rebuilt from it. Areas go from mm2 to m2 and
                // inertias from mm4 to m4, and fields set to zero above stay zero.
                ir02.E *= 1000;
                ir02.G = ir02.E / (2 * (1 + Vign.MatArr[mat].Nu));
                ir02.DENS *= 1000000000;
                ir02.SX = X_ANASIS.mm2Tom2(ir02.SX);
                ir02.SY = X_ANASIS.mm2Tom2(ir02.SY);
                ir02.SZ = X_ANASIS.mm2Tom2(ir02.SZ);
                ir02.XI = X_ANASIS.mm4Tom4(ir02.XI);
                ir02.YI = X_ANASIS.mm4Tom4(ir02.YI);
                ir02.ZI = X_ANASIS.mm4Tom4(ir02.ZI);
                j++;
                // Each call appends one record, so the file lists the beams in BeamRoot order.
                Tools.WriteObjectToFile(ir02, path);   //Writing into IR02 file
            }
        }
        
        private STRUCT_ECC_REC GetStructEccByBeamNum(int num)
        {
            return Vign.StructEccArr.SingleOrDefault(e => e.pBeam.Equals(num));
        }

        private int GetAccEccByNodeNum(int num)
        {
            if (Vign.AccEccArr.Count() > 0)
                for (int n = 0; n < Vign.NAccEcc; n++)
                    if (Vign.AccEccArr[n].pNode.IntNum == num)
                        return n;
            return -1;
        }
        /// <summary>
        /// Looks up the node's record by node number, giving null if none and throwing on
        /// duplicates. It returns a copy holding only the component this pass keeps. Pass 1 keeps
        /// Ex, pass 2 keeps Ex negated, pass 3 keeps Ez and pass 4 keeps Ez negated. 0 or any other
        /// value clears all three, and Ey always ends as 0. For example, Ex 5 gives 5 on pass 1 and
        /// -5 on pass 2.
        /// </summary>
        private ACC_ECC_REC GetAccEccComb(int idx, int nEcc)
        {
            ACC_ECC_REC acc = Vign.AccEccArr.SingleOrDefault(e => e.pNode.IntNum.Equals(idx));
            if (acc != null)
            {
                // The node's record is shared by every beam at the node, by the four passes and by
                // the IR18 writer, so each pass works on a copy.
                acc = new ACC_ECC_REC { pNode = acc.pNode, Ex = acc.Ex, Ey = acc.Ey, Ez = acc.Ez };
                switch (nEcc)
                {
                    case 0: // Straightforward or none
                    default:
                        acc.Ex = 0.0f;
                        acc.Ey = 0.0f;
                        acc.Ez = 0.0f;
                        break;
                    case 1: // About Minus X
                        acc.Ez = acc.Ey = 0.0f;
                        break;
                    case 2: // About Minus Y
                        acc.Ex *= -1;
                        acc.Ez = acc.Ey = 0.0f;
                        break;
                    case 3: // About Plus X
                        acc.Ey = acc.Ex = 0.0f;
                        break;
                    case 4: // About Plus Y
                        acc.Ez *= -1;
                        acc.Ey = acc.Ex = 0.0f;
                        break;
                }
            }
            return acc;
        }

        /// <summary>
        /// CA and CB each hold a 6x6 matrix in 36 slots. Every slot is set to -1, and only the
        /// diagonal slots 0, 7, 14, 21, 28 and 35 (7j) are then filled. FormatType 1 leaves them
        /// all at -1.
        /// </summary>
        private void A_AssignConnections(BEAM_REC BeamPtr)
        {
            short j;
            float[] diagonal = new float[6];

            for (j = 0; j < 36; j++)
                ir02.CA[j] = ir02.CB[j] = -1.0f;
             // For F [1] format is not necessary
            if (Source_Files.X_main.FormatType == 1)
                return;

            if (BeamPtr.Cptr1 != null) // Start connection
            {
                // A Dof of 0 takes the Ela stiffness, which becomes 0 when its magnitude is at
                // most 0.001. Rotational entries j 3 to 5 are scaled by 1e-6, so 2e6 becomes 2. A
                // nonzero Dof writes -1. Each diagonal slot is rewritten here, so start values
                // never reach CB.
                for (j = 0; j < 6; j++)
                {
                    if (BeamPtr.Cptr1.Dof[j] == 0)
                    { // Use input value
                        if (Math.Abs(BeamPtr.Cptr1.Ela[j]) > 0.001)
                        {
                            diagonal[j] = BeamPtr.Cptr1.Ela[j];
                            if (j > 2) diagonal[j] *= 0.000001f;
                        }
                        else
                            diagonal[j] = 0.0f;
                    }
                    else
                    { // Use fixity provided
                        diagonal[j] = -1.0f;
                    }
                }
                ir02.CA[0] = diagonal[0];
                ir02.CA[7] = diagonal[1];
                ir02.CA[14] = diagonal[2];
                ir02.CA[21] = diagonal[3];
                ir02.CA[28] = diagonal[4];
                ir02.CA[35] = diagonal[5];
            }

            if (BeamPtr.Cptr2 != null) // End connection
            {
                for (j = 0; j < 6; j++)
                {
                    if (BeamPtr.Cptr2.Dof[j] == 0)
                    { // Use input value
                        if (Math.Abs(BeamPtr.Cptr2.Ela[j]) > 0.001)
                        {
                            diagonal[j] = BeamPtr.Cptr2.Ela[j];
                            if (j > 2) diagonal[j] *= 0.000001f;
                        }
                        else
                            diagonal[j] = 0.0f;
                    }
                    else
                    { // Use fixity provided
                        diagonal[j] = -1.0f;
                    }
                }
                ir02.CB[0] = diagonal[0];
                ir02.CB[7] = diagonal[1];
                ir02.CB[14] = diagonal[2];
                ir02.CB[21] = diagonal[3];
                ir02.CB[28] = diagonal[4];
                ir02.CB[35] = diagonal[5];
            }
        }

        private BEF_REC GetBEFByBeamNum(int num)
        {
            return Vign.BEFsArr.SingleOrDefault(b => b.nBeam.Equals(num));
        }

        private bool SecIsCompositeOrFiller(int sec) => (Vign.SecArr[sec].Type == 2);
        private bool SecIsConstant(int sec) => (Vign.SecArr[sec].Type == 0);
        private bool SecIsUser(int Sec) => (Vign.SecArr[Sec].Type == 1);
    }
}
