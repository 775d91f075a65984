/*
 * Builds the curved-load input file IINC. An index of curved loads is read from the IXXX temporary
 * file and sorted by key, and each entry's position is used to fetch the matching record from the
 * IR03 file. Each record becomes a CURV_REC, is scaled, gets its beam's length from Vign.BeamRoot,
 * and is appended after the CasIdx header. X_declar supplies the shared file names and
 * TotalCurvLoads, which sizes every array and loop here, so both must be set before A_CurvesInput
 * runs.
 */
using System;
using System.Linq;
using System.IO;
using CS_Exports.Structures;
using CS_Exports.Source_Files;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Each record is 52 bytes: Beam and LFx as 4-byte ints, then eleven 4-byte floats in the order
    /// Write emits them. A_CurvesInput never sets Fx through Mz, so they stay 0.
    /// </summary>
    public class CURV_REC : WRITEABLE_REC
    {
        public int Beam { get; set; } = 0;
        public int LFx { get; set; } = 0;
        public float P1 { get; set; } = 0;
        public float PA { get; set; } = 0;
        public float P2 { get; set; } = 0;
        public float PB { get; set; } = 0;
        public float Fx { get; set; } = 0;
        public float Fy { get; set; } = 0;
        public float Fz { get; set; } = 0;
        public float Mx { get; set; } = 0;
        public float My { get; set; } = 0;
        public float Mz { get; set; } = 0;
        public float Len { get; set; } = 0;

        public override void Write(BinaryWriter bw)
        {
            bw.Write(Beam);
            bw.Write(LFx);
            bw.Write(P1);
            bw.Write(PA);
            bw.Write(P2);
            bw.Write(PB);
            bw.Write(Fx);
            bw.Write(Fy);
            bw.Write(Fz);
            bw.Write(Mx);
            bw.Write(My);
            bw.Write(Mz);
            bw.Write(Len);
        }

    }

    /// <summary>
    /// Creates a temporary input file (called TEMPIN.BIN) stored in the workspace
    /// folder. This file contains the curved load cards from the IR03_BND.DAT file
    /// suitably modified to conform to the input requirements of subroutine X_BND 
    /// in alphabetical order.
    /// </summary>
    public class X_inc
    {
        /// <summary>
        /// Writes CasIdx first and then one CURV_REC per curved load, in ascending key order.
        /// Returns false when the curved loads cannot be read back from the IR03 file.
        /// </summary>
        public static bool A_CurvesInput(VIGN_REC Vign)
        {
            //Structure for accessing
            INT_REC[] BLoArr = new INT_REC[X_declar.TotalCurvLoads];

            //Reading from Temporary into INT_REC[]
            if (X_declar.TotalCurvLoads > 0)
            {
                BLoArr = ReadCurvesTemporaryFile(BLoArr);
                BLoArr = Bubble(BLoArr);
            }
            Tools.CreateFile(X_declar.IINCName);
            // CasIdx goes first, with no count prefix, and the curved-load records follow it.
            Tools.WriteArrayToFile(X_declar.CasIdx, X_declar.IINCName);     //prwta ta casidx

            if (X_declar.TotalCurvLoads > 0)                //kai meta ta curveload
            {
                try
                {
                    using (FileStream fs = File.Open(X_declar.IR03Name, FileMode.Open))
                    {
                        BinaryReader br = new BinaryReader(fs);
                        for (int i = 0; i < X_declar.TotalCurvLoads; i++)
                        {
                            // Each IR03 record spans 32 bytes (four ints and four floats), so pos
                            // is a record index; pos 3 seeks to byte 96.
                            int pos = (int)BLoArr[i].pos * 4 * 8;
                            br.BaseStream.Seek(pos, SeekOrigin.Begin);
                            IR03_REC Rec = new IR03_REC();
                            Rec.IND = br.ReadInt32();
                            Rec.LDC = br.ReadInt32();
                            Rec.LFT = br.ReadInt32();
                            Rec.LFS = br.ReadInt32();
                            Rec.P1 = br.ReadSingle();
                            Rec.PA = br.ReadSingle();
                            Rec.P2 = br.ReadSingle();
                            Rec.PB = br.ReadSingle();

                            CURV_REC crec = new CURV_REC();
                            
                            crec.Beam = Rec.IND;
                            crec.LFx = BLoArr[i].dir;
                            crec.P1 = Rec.P1;
                            crec.P2 = Rec.P2;
                            crec.PA = Rec.PA;
                            crec.PB = Rec.PB;
                            //Warning! there is multiplication by 1000
                            
                            BEAM_REC beam = Vign.BeamRoot.Single(beam1 => beam1.IntNum.Equals((short)(Rec.IND)));
                            // The beam above is found with Single on IntNum equal to IND cast to
                            // short. Single throws when no beam or several beams match, and the
                            // catch then makes the method return false.
                            crec.Len = beam.Len;
                            // PA and PB are always multiplied by 1000. P1 and P2 are multiplied by
                            // 1000 for LFx 1–3 and 10–12, by 1e6 for 4–6, and left as read for any
                            // other code. For example P1 = 2.5 with LFx 5 becomes 2500000.
                            crec.PA *= 1000;
                            crec.PB *= 1000;
                            switch (crec.LFx)
                            {
                                case 1:
                                case 2:
                                case 3:
                                case 10:
                                case 11:
                                case 12:
                                    crec.P1 *= 1000;
                                    crec.P2 *= 1000;
                                    break;
                                case 4:
                                case 5:
                                case 6:
                                    crec.P1 *= 1e6f;
                                    crec.P2 *= 1e6f;
                                    break;
                            }
                            Tools.WriteObjectToFile(crec, X_declar.IINCName);
                        }
                        br.Close();
                    }
                }
                catch (Exception) { return false; }
            }
            // This is also the result when there are no curved loads, in which case IINC holds
            // only CasIdx.
            return true;
        }

        /// <summary>
        /// Each index entry is 10 bytes: a 4-byte key, a 4-byte position and a 2-byte direction. If
        /// the file is missing or holds fewer entries than TotalCurvLoads, the exception is
        /// swallowed and unread entries keep their default value.
        /// </summary>
        private static INT_REC[] ReadCurvesTemporaryFile(INT_REC[] BLoArr)
        {
            try
            {
                using (FileStream fs = File.Open(X_declar.IXXXName, FileMode.Open))
                {
                    BinaryReader br = new BinaryReader(fs);
                    for (var ii = 0; ii < X_declar.TotalCurvLoads; ii++)
                    {
                        INT_REC rec = new INT_REC();  //declare as new to be certain that it will not be the reference       
                        rec.key = br.ReadInt32();
                        rec.pos = br.ReadUInt32();
                        rec.dir = br.ReadUInt16();
                        BLoArr[ii] = rec;
                    }
                    br.Close();
                }
            }
            catch (Exception) { }
            return BLoArr;
        }
        private static INT_REC[] Bubble(INT_REC[] BLoArr)
        {
            // Pass n carries the largest remaining key to the end, so the inner bound shrinks by
            // one each pass, and a pass with no swap (s = 0) ends the loop. Only strictly greater
            // keys swap, so equal keys keep their file order. For keys 3, 1, 2 the first pass
            // gives 1, 2, 3 and the second finds no swap.
            int n = 1, s = 1;
            //Then Bubble sort the arrays by key
            s = 1;
            while (n <= X_declar.TotalCurvLoads - 1 && s > 0)
            {
                s = 0;
                for (var j = 0; j < X_declar.TotalCurvLoads - n; j++)
                {
                    if (BLoArr[j].key > BLoArr[j + 1].key)
                    {
                        s = 1;
                        INT_REC temp = BLoArr[j];
                        BLoArr[j] = BLoArr[j + 1];
                        BLoArr[j + 1] = temp;
                    }
                }
                n++;
            }
            return BLoArr;
        }
    }
}
