/*
 * Writes rigid floor diaphragms to the IR17 file after rewriting their node lists. A diaphragm
 * node lying on a wall bar is replaced by that wall bar's master, and duplicates are removed. A
 * diaphragm that loses nodes this way and falls below three is marked in marks and skipped. The
 * file holds an 18-value header, one IR17_REC node count per kept diaphragm, then one 18-value row
 * per node listing beam-connected nodes outside its diaphragm. FixWallNodesInDiaphragms edits
 * Vign.DiaphArr in place, so the rewritten lists remain afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Specifies rigid floor diaphragms.
    /// </summary>
    public class X_r17
    {
        private VIGN_REC Vign;

        public X_r17(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }
        /// <summary>
        /// Prepares to write data to r17. 
        /// </summary>
        public void A_Write_IR17()
        {
            uint length = 0;
            uint eigbit;
            uint[] nodebuff = new uint[15];
            uint[] buffer = new uint[18];
            Tools.CreateFile(X_declar.IR17Name);

            IR17_REC Ir17;
            DIAPH_REC pDiaph;
            int count, i;
            // One entry per diaphragm, where 0 means skipped; Math.Max keeps a negative count from
            // throwing.
            List<int> marks = new List<int>(new int[Math.Max(0, Vign.NDiaphs)]);

            //Prepare header data
            count = FixWallNodesInDiaphragms(marks);
            eigbit = 1;
            for (i = 0; i < buffer.Length; i++) buffer[i] = 0;
            // The header row holds the kept-diaphragm count, the constant 1 and the tolerance cast
            // to uint, with the remaining 15 slots set to 0.
            buffer[0] = (uint)count;
            buffer[1] = eigbit;
            buffer[2] = (uint)X_main.DiaphTolerance;
            Tools.WriteArrayToFile(buffer, X_declar.IR17Name);

            for (i = 0; i < Vign.NDiaphs; i++)
            {
                if (!marks[i].Equals(0))
                {
                    Ir17 = new IR17_REC();
                    pDiaph = Vign.DiaphArr[i];
                    Ir17.nodes = pDiaph.nCount;
                    Tools.WriteObjectToFile(Ir17, X_declar.IR17Name);
                }
            }

            for (i = 0; i < Vign.NDiaphs; i++)
            {
                if (!marks[i].Equals(0))
                {
                    pDiaph = Vign.DiaphArr[i];
                    
                    for (int j = 0; j < (int)pDiaph.nCount; j++)
                    {
                        length = 0;
                        length = CollectDiaphConnectedNodes(pDiaph.Nodes[j], pDiaph, ref nodebuff);
                        
                        buffer[0] = pDiaph.Nodes[j];
                        // Row layout: the node, its neighbour count, then the neighbours from slot
                        // 2 on.
                        buffer[1] = Math.Min(16u, length);

                        for (int k = 0; k < buffer[1]; k++)
                        {
                            buffer[2 + k] = nodebuff[k];
                        }
                        Tools.WriteArrayToFile(buffer, X_declar.IR17Name);
                    }
                }
            }
        }
        /// <summary>
        /// Replaces diaphragm nodes lying on wall bars by the wall bar master node.
        /// </summary>
        private int FixWallNodesInDiaphragms(List<int> marks)
        {
            DIAPH_REC pDiaph;
            int suc = 0, i, j;
            NODE_REC pNode;

            for (i = 0; i < Vign.NDiaphs; i++)
            {
                bool bChanges = false;
                pDiaph = Vign.DiaphArr[i];

                for (j = 0; j < (int)pDiaph.nCount; j++)
                {
                    // SingleOrDefault returns null when no node has this number and throws when
                    // more than one does.
                    pNode = Vign.NodeRoot.SingleOrDefault(node => node.IntNum == pDiaph.Nodes[j]);

                    int wlIdx = NodeInAnyWallbar(pNode);

                    if (wlIdx >= 0)
                    {
                        // A node that is already the master stays as it is.
                        if ((short)Vign.WallBarsArr[wlIdx].Master != pNode.IntNum)
                        {
                            pDiaph.Nodes[j] = (uint)Vign.WallBarsArr[wlIdx].Master;
                            bChanges = true;
                        }
                    }
                }

                // An unchanged diaphragm is kept with mark 1; otherwise RemoveDuplicateNodes
                // decides. Example: nodes 5, 7, 9, with 9 on a wall bar whose master is 5, become
                // 5, 7, 5, then 5, 7; with only two nodes left the diaphragm is marked 0.
                if (bChanges)
                    marks[i] = RemoveDuplicateNodes(pDiaph);
                else marks[i] = 1;

                suc += (marks[i] > 0) ? 1 : 0;
            }
            return suc;
        }
        private int NodeInAnyWallbar(NODE_REC pNd)
        {
            for (int i = 0; i < Vign.NWallBars; i++)
            {
                if (NodeInWallBar(pNd, Vign.WallBarsArr[i]) > 0) return i;
            }

            // Returns the first wall bar that holds the node, or -1.
            return -1;
        }
        private int NodeInWallBar(NODE_REC pNd, WALLBAR_REC pWB)
        {
            if (pWB != null && pNd != null && pWB.Master == pNd.IntNum) return 1;
            else
            {
                for (int i = 0; i < pWB.nSlaves; i++)
                {
                    if (pWB.Slave[i] == (uint)pNd.IntNum) return 1;
                }
                return 0;
            }
        }
        private int RemoveDuplicateNodes(DIAPH_REC pD)
        {
            int suc = 1, i, j;
            bool bNotFound;
            DIAPH_REC pDtemp = new DIAPH_REC();

            if (pD == null) return 0;

            // The list is seeded with the first node, so Nodes must not be empty, and the loop,
            // which starts at 0, finds that node already present. bNotFound turns true on a match,
            // and only unmatched nodes are appended.
            pDtemp.nCount = 0;
            pDtemp.Nodes = new List<uint>();
            pDtemp.Nodes.Add(pD.Nodes[0]);
            pDtemp.nCount++;

            for (i = 0; i < pD.nCount; i++)
            {
                bNotFound = false;
                for (j = 0; j < pDtemp.nCount; j++)
                {
                    if (pD.Nodes[i] == pDtemp.Nodes[j])
                    {
                        bNotFound = true;
                        break;
                    }
                }

                if (!bNotFound)
                {
                    pDtemp.Nodes.Add(pD.Nodes[i]);
                    pDtemp.nCount++;
                }
            }

            // The diaphragm is replaced, and checked against three nodes, only when something was
            // removed, so 1 is returned when there were no duplicates.
            if (pDtemp.nCount < pD.nCount)
            {
                pD.nCount = pDtemp.nCount;
                pD.Nodes = pDtemp.Nodes;

                if (pD.nCount < 3) suc = 0;
            }
            return suc;
        }
        private uint CollectDiaphConnectedNodes(uint Node, DIAPH_REC pD, ref uint[] array)
        {
            uint length = 0;
            NODE_REC pNd;

            foreach (BEAM_REC pBm in Vign.BeamRoot)
            {
                // Checked before each beam, so at most 15 nodes are stored, matching nodebuff. A
                // node reached by two beams is stored twice.
                if (length == 15)
                    break;

                pNd = null;

                if (pBm.Nptr1.IntNum == Node)
                {
                    pNd = pBm.Nptr2;
                }
                else if (pBm.Nptr2.IntNum == Node)
                {
                    pNd = pBm.Nptr1;
                }

                if (pNd != null && !NodeInDiaphragm(pNd, pD)) array[length++] = (uint)pNd.IntNum;
            }
            return length;
        }
        private bool NodeInDiaphragm(NODE_REC pNd, DIAPH_REC pD)
        {
            for (int i = 0; i < pD.nCount; i++)
            {
                if ((int)pD.Nodes[i] == pNd.IntNum)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
