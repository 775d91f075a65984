using System;
using System.Linq;
using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    public class X_r01
    {
        private VIGN_REC Vign;
        private IR01_LIST_REC ir01_list;

        public X_r01(VIGN_REC vignRec)
        {
            this.Vign = vignRec;
            ir01_list = new IR01_LIST_REC();
        }


        //Method to create IR01.NOD in the workspace folder
        public void A_Write_IR01()
        {
            Tools.CreateFile(X_declar.IR01Name);
            A_WriteNodes();
            Tools.WriteObjectToFile(ir01_list, X_declar.IR01Name);
        }

        /// <summary>
        /// Builds one IR01 record per node, in NodeRoot order, with coordinates converted from
        /// millimetres to metres.
        /// </summary>
        private void A_WriteNodes()
        {
            foreach (NODE_REC node in Vign.NodeRoot)
            {
                //Create an extended version of XNODE record from GlobalStracts.cs
                //, to read required data for the needs of subr corresponding to r01
                IR01_REC ir01_rec = new IR01_REC();
                // Convert the node's name to a character array
                ir01_rec.INOD = Tools.StringToCharArray($"N{node.IntNum}", 8);
                ir01_rec.X = node.x;
                ir01_rec.Y = node.y;
                ir01_rec.Z = node.z;
                if (node.Sptr != null)
                {
                    for (var j = 0; j < 6; j++)
                    {
                        ir01_rec.NDDL[j] = node.Sptr.Dof[j];
                        ir01_rec.CRS[j] = node.Sptr.Ela[j];
                        // Only rotational spring stiffnesses (dof 3 to 5) get the unit conversion;
                        // translational ones are passed unchanged.
                        if (j > 2)
                            ir01_rec.CRS[j] = X_ANASIS.NmmToKNm(ir01_rec.CRS[j]);
                    }
                    ir01_rec.TH1 = node.Sptr.Th[0];
                    ir01_rec.TH2 = node.Sptr.Th[1];
                    ir01_rec.TH3 = node.Sptr.Th[2];
                }
                //else all are zero NDDLK and CRS
                //Fix Record
                if (X_main.StructureDims == 2)
                {
                    ir01_rec.NDDL[2] = -1;
                    ir01_rec.NDDL[3] = -1;
                    ir01_rec.NDDL[4] = -1;
                }
                if (X_main.FormatType == 1)
                {
                    ir01_rec.NDDL[3] = -1;
                    ir01_rec.NDDL[4] = -1;
                    ir01_rec.NDDL[5] = -1;
                }
                ir01_rec.X = X_ANASIS.mmTom(ir01_rec.X);
                ir01_rec.Y = X_ANASIS.mmTom(ir01_rec.Y);
                ir01_rec.Z = X_ANASIS.mmTom(ir01_rec.Z);
                ir01_list.Data.Add(ir01_rec);
            }
        }
    }
}
