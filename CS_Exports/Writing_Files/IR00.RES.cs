using System;
using System.Linq;
using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Create a file called IR00.RES in the workspace containing the 
    /// numbers of primary and secondary nodes for beams of fixed 
    /// cross section analysed using subroutine X0055. See Note 4 on 
    /// Page 3 of that characteristic in the Anasis manual.
    /// </summary>
    public class X_r00
    {
        private VIGN_REC Vign;
        private short NRigSup, NSprSup;
        private IR00_RES_REC res;
        private IR00_REC ir00;

        public X_r00(VIGN_REC vignRec)
        {
            this.Vign = vignRec;
            res = new IR00_RES_REC();
            ir00 = new IR00_REC();
        }

        /// <summary>
        /// LSUPP takes Vign.NRigSup, not the count made in CountAndMarkSupports.
        /// </summary>
        public void A_Write_RES()
        {
            Tools.CreateFile(X_declar.IRESName);
            res.LZERO = 0;
            res.LSUPP = Vign.NRigSup;
            Tools.WriteObjectToFile(res, X_declar.IRESName);
        }

        public void A_Write_IR00()
        {
            Tools.CreateFile(X_declar.IR00Name);
            //1 - Find asking dimensions for herr ANASIS , and count supports
            CountAndMarkSupports();
            A_Initialise_IR00_REC();
            //2 - Set RSUP, SSUP as  NumN
            if (NRigSup > 0 || NSprSup > 0)
            {
                // SupType 2 and 4 go to the rigid list and 3 to the spring list; type 1 (no fixed
                // dof and no spring) goes to neither.
                foreach (NODE_REC node in Vign.NodeRoot.Where(n => n.Sptr != null))
                {
                    int valueToAdd = node.IntNum;
                    switch (node.Sptr.SupType)
                    {
                        case 2:
                        case 4:
                            ir00.RSUP.Add(valueToAdd);
                            break;
                        case 3:
                            ir00.SSUP.Add(valueToAdd);
                            break;
                    }
                }
            }
            // One-based case numbers 1..MDLN; MDLN is nonzero only when IFLD is 4.
            for (int i = 1; i <= ir00.MDLN; i++)
                ir00.CONVOYLCINT.Add(i);
            //3 - Set MEMBERSINT as IntNum for each MEMBER, in order(Do it while reading Nodes)
            foreach (BEAM_REC beam in Vign.BeamRoot)
            {
                // 1 based
                int value = beam.IntNum;
                ir00.MEMBERSINT.Add(value);
            }

            //4 - kai grapse

            Tools.WriteObjectToFile(ir00, X_declar.IR00Name);
        }

        private void CountAndMarkSupports()
        {
            NRigSup = NSprSup = 0;
            foreach (var node in Vign.NodeRoot)
            {
                // SupType ends as 1 plain, 2 fixed dof, 3 spring only, 4 fixed dof plus spring.
                if (node.Sptr != null)    //while reading MD, if xsup,ysup,zsup,htrans,dhans then create a new support
                {
                    node.Sptr.SupType = 1;          //First classify support's category to 1 by default
                    bool doExist = false;            //Exist in Anasis language, is actually xtheseis+1 in C language
                    doExist = node.Sptr.Dof.Any(d => d > 0);
                    if (doExist)    //if adc>0 then adc exists, if something is x then that specific dimension exists
                    {
                        NRigSup++;
                        node.Sptr.SupType = 2;    //Classify in category 2 as joint with vertical degree only
                    }
                    doExist = false;
                    // Spring stiffness below 1e-5 in magnitude counts as zero.
                    doExist = node.Sptr.Ela.Any(e => Math.Abs(e) > 1e-5);   //Either single spring stiffness exists at dof 0-5 of joint (only way that events a single elasticity of 0 is at dofs 3,4,5)
                    if (doExist)        //ela different from zero means that dof of joint is elastic, so sprsup exists and its type is specified
                    {
                        NSprSup++;
                        node.Sptr.SupType += 2;   //Classify in category 3 if spring or 4 if joint with vertical degree and spring
                    }
                }
            }
        }

        private void A_Initialise_IR00_REC()
        {
            // A three-dimensional structure gives IPLAN 1, anything else 2.
            var IPlan = X_main.StructureDims == 3 ? 1 : 2;
            //3 - dimensions for ANASIS in IR00 record      Explanation in IR00_RES functions
            ir00.IPLAN = IPlan;
            ir00.NUMN = Vign.NNodes;
            ir00.NUMB = Vign.NBeams;
            ir00.NUML = Vign.NLoCases;
            ir00.NUMLB = X_declar.TotalBeamLoads;
            ir00.IFLD = Vign.IFLD;
            ir00.NUMS = NRigSup;
            ir00.NUMSR = NSprSup;
            ir00.MDBN = 0;
            ir00.NUMBE = Vign.NBeams;   //Anasis wants Beam1/2 as input
            ir00.MAXDIM = X_main.Anasis_MAXDIM;
            ir00.MDLN = Vign.IFLD == 4 ? Vign.NLoCases : 0;
        }
    }

}
