/*
 * Writes the IR10 mass data: a header record giving how many nodal masses follow and which mass
 * options apply, then one record per mass node, scaled by fixed divisors. A_Write_IR10 writes the
 * header and then calls A_WriteNodalMasses. That method merges duplicate node entries and passes
 * the list to the same file name. It also mirrors each record as a semicolon-separated line in a
 * text file under AJFDir's testing folder.
 */
using System.Collections.Generic;
using System.Linq;
using PelraNex;
using CS_Exports.Source_Files;
using CS_Exports.Structures;

namespace CS_Exports.Writing_Files
{
    public class X_r10
    {
        private VIGN_REC Vign;
        public X_r10(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }   //X_r10 Constructor
        public void A_Write_IR10(bool euler_x)
        {
            Tools.CreateFile(X_declar.IR10Name);
            IR10A_REC argument = new IR10A_REC();
            argument.NMAN = Vign.D.Dp.NMass;
            // NMAN falls to 0 when there are no mass nodes or IFLD is not 1, and euler_x can
            // override it again below.
            if (Vign.D.Dp.MNodeRoot.Count == 0)
            {
                argument.NMAN = 0;
            }
            if (Vign.IFLD != 1)
            {
                argument.NMAN = 0;
            }
            
            argument.MASMA = X_declar.MASMA;
            // For an eigenvalue run the header carries no nodal masses, and MASMA is forced to 7
            // whatever X_declar.MASMA holds.
            if (euler_x)
            {
                // Eigenvalue problem
                argument.NMAN = 0;
                argument.MASMA = 7;
                argument.NUMEXC = 0;
            }


            // Each MPAR flag is 1 only for a strictly positive mass in that direction, so zero or
            // negative values give 0.
            argument.MPAR[0] = X_declar.bMassX > 0 ? 1 : 0;
            argument.MPAR[1] = X_declar.bMassY > 0 ? 1 : 0;
            argument.MPAR[2] = X_declar.bMassZ > 0 ? 1 : 0;
            Tools.WriteObjectToFile(argument, X_declar.IR10Name);
            A_WriteNodalMasses();
        }

        private void A_WriteNodalMasses()
        {
            // CreateDirectory does nothing if the folder already exists, and the StreamWriter
            // replaces any earlier masses.txt.
            System.IO.Directory.CreateDirectory(DirectoriesManager.Instance.AJFDir + "//testing");
            using (System.IO.StreamWriter masses = new System.IO.StreamWriter(DirectoriesManager.Instance.AJFDir + "//testing//masses.txt"))
            {
                masses.WriteLine(" Node; Factor;\tPM(tn); MX(tn*m2); MY(tn*m2); MZ(tn*m2)");
                // Entries on the same node are merged into one record whose Mxyz and rotary inertias
                // are their sums and whose Factor is the first entry's, so each node appears once.
                List<MNODE_REC> condensatedList = Vign.D.Dp.MNodeRoot.GroupBy(x => x.Nptr.IntNum)
                                                   .Select(g => new MNODE_REC(g.Sum(x => x.Mxyz), g.First().Nptr)
                                                   {
                                                       Factor = g.First().Factor,
                                                       Mrx = g.Sum(x => x.Mrx),
                                                       Mry = g.Sum(x => x.Mry),
                                                       Mrz = g.Sum(x => x.Mrz)
                                                   })
                                                   .ToList();
            masses.WriteLine("-----------------------------------------------------");

            IR10B_LIST_REC ir10b_list = new IR10B_LIST_REC();
            // The record list is built from every merged node, whatever NMAN was set to in the
            // header.
            foreach (MNODE_REC NodePtr in condensatedList)
            {
                IR10B_REC record = new IR10B_REC();
                record.IND = NodePtr.Nptr.IntNum;   //Int
                record.COP = NodePtr.Factor;        //Int
                // Mass is divided by 1e6 and rotary inertias by 1e12, e.g. Mxyz 2,500,000 gives PM
                // 2.5 and Mrx 3e12 gives PMX 3.
                record.PM = NodePtr.Mxyz / 1000000.0f;  //Real
                record.PMX = NodePtr.Mrx / 1.0e12f;     //Real
                record.PMY = NodePtr.Mry / 1.0e12f;
                record.PMZ = NodePtr.Mrz / 1.0e12f;
                ir10b_list.Data.Add(record);
                masses.WriteLine(
                           record.IND.ToString() + ";" +
                           record.COP.ToString() + ";" +
                           record.PM.ToString() + ";" +
                           record.PMX.ToString() + ";" +
                           record.PMY.ToString() + ";" +
                           record.PMZ.ToString());
            }
            Tools.WriteObjectToFile(ir10b_list, X_declar.IR10Name);

                masses.WriteLine("++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
            }
        }
    }   //X_r10 class
}
