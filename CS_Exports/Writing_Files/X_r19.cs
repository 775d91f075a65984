/*
 * Writes the wall bars to the IR19 file as rows of 18 unsigned values. A header row with the wall
 * bar count comes first, then one IR19_REC per wall bar with its node count (slaves plus master).
 * Then, for each wall bar, a row with its master node is followed by one row per slave. A slave
 * row holds the slave number, the number of beam-connected nodes outside the wall bar, and those
 * nodes from slot 2 on.
 */
using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Specifies the plane walls present in the model.
    /// </summary>
    public class X_r19
    {
        private VIGN_REC Vign;

        public X_r19(VIGN_REC vignRec)
        {
            Vign = vignRec;
        }
        /// <summary>
        /// Writes wallbars
        /// </summary>
        public void A_Write_IR19()
        {
            uint length = 0;
            uint[] nodebuf = new uint[17];
            uint[] buffer = new uint[18];
            WALLBAR_REC pWall;

            Tools.CreateFile(X_declar.IR19Name);

            // Only slot 0 is set; the other 17 stay 0.
            buffer[0] = (uint)Vign.NWallBars;
            Tools.WriteArrayToFile(buffer, X_declar.IR19Name);

            for (int i = 0; i < Vign.NWallBars; i++)
            {
                IR19_REC Ir19 = new IR19_REC();
                pWall = Vign.WallBarsArr[i];
                Ir19.WallBars = (uint)(pWall.nSlaves + 1);
                Tools.WriteObjectToFile(Ir19,X_declar.IR19Name);
            }

            for (int i = 0; i < Vign.NWallBars; i++)
            {
                pWall = Vign.WallBarsArr[i];
                buffer = new uint[18];
                // The master row lists no connected nodes; only its slaves are searched.
                buffer[0] = (uint)pWall.Master;
                Tools.WriteArrayToFile(buffer,X_declar.IR19Name);

                for (int j = 0; j < pWall.nSlaves; j++)
                {
                    buffer = new uint[18];
                    // The buffers are reallocated for each slave, so no neighbours from the
                    // previous row leak into this one. The count stops at 16, matching the slots
                    // that remain after slot 1.
                    nodebuf = new uint[17];
                    buffer[0] = (uint)pWall.Slave[j];

                    length = 0;
                    length = CollectWallConnectedNodes(pWall.Slave[j], pWall, ref nodebuf);
                    
                    buffer[1] = length;

                    for (int k = 0; k < buffer[1]; k++)
                    {
                        buffer[2 + k] = nodebuf[k];
                    }

                    Tools.WriteArrayToFile(buffer, X_declar.IR19Name);
                }
            }
        }
        /// <summary>
        /// Collects beam elements nodes connected to master wallbar nodes
        /// </summary>
        private uint CollectWallConnectedNodes(int Node,WALLBAR_REC pWB, ref uint[] array)
        {
            uint length = 0;
            NODE_REC pNd;

            foreach (BEAM_REC pBm in Vign.BeamRoot)
            {
                // Checked before each beam, so collection stops at 16 and nodebuf's last slot
                // stays empty. A node linked by two beams is listed twice.
                if (length == 16)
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

                if (pNd != null && !NodeInWallBar(pNd, pWB)) array[length++] = (uint)pNd.IntNum;
            }
            return length;
        }
        private bool NodeInWallBar(NODE_REC pNd, WALLBAR_REC pWB)
        {
            // True when the node is the master or any of the first nSlaves slaves.
            if (pWB != null && pNd != null && pWB.Master == pNd.IntNum) return true;
            else
            {
                for (int i = 0; i < pWB.nSlaves; i++)
                {
                    if (pWB.Slave[i] == (uint)pNd.IntNum) return true;
                }
                return false;
            }
        }
    }
}
