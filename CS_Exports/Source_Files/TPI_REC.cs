/*
 * A fixed-layout binary record: two 16-bit flags, a block of size counts, then a matching block of
 * positions. Write emits every field in declaration order, and each array element is written in
 * full. With the array lengths the constructor sets, the record is always 404,924 bytes. That
 * total is 4 bytes of shorts plus 2 × 50,615 uints × 4 bytes, where each block is 6 single values,
 * 50,001 stat entries, 5 more single values and 3 × 201 entries.
 */
using CS_Exports.Structures;
using System.IO;

namespace CS_Exports.Source_Files
{
    public class TPI_REC : WRITEABLE_REC
    {
        public short Is3D { get; set; }
        public short Type { get; set; }
        public uint NodeSize { get; set; }
        public uint BeamSize { get; set; }
        public uint SuppSize { get; set; }
        public uint ConnSize { get; set; }
        public uint SectSize { get; set; }
        public uint MateSize { get; set; }
        public uint[] StatSize { get; set; }
        public uint BStaSize { get; set; }
        public uint NStaSize { get; set; }
        public uint BMasSize { get; set; }
        public uint NMasSize { get; set; }
        public uint HaHiSize { get; set; }
        public uint[] DynaSize { get; set; }
        public uint[] NDynSize { get; set; }
        public uint[] IDynSize { get; set; }
        public uint PosNodes { get; set; }
        public uint PosBeams { get; set; }
        public uint PosSupps { get; set; }
        public uint PosConns { get; set; }
        public uint PosSects { get; set; }
        public uint PosMates { get; set; }
        public uint[] PosStats { get; set; }
        public uint PosBStas { get; set; }
        public uint PosNStas { get; set; }
        public uint PosBMass { get; set; }
        public uint PosNMass { get; set; }
        public uint PosHaHis { get; set; }
        public uint[] PosDynas { get; set; }
        public uint[] PosNDyns { get; set; }
        public uint[] PosIDyns { get; set; }

        public TPI_REC() 
        {
            // These lengths fix the record size, because Write loops over each whole array.
            // Replacing an array with one of another length changes the byte offset of every field
            // written after it.
            StatSize = new uint[50001];
            DynaSize = new uint[201];
            NDynSize = new uint[201];
            IDynSize = new uint[201];

            PosStats = new uint[50001];
            PosDynas = new uint[201];
            PosNDyns = new uint[201];
            PosIDyns = new uint[201];
        }

        /// <summary>
        /// BinaryWriter writes each short as 2 bytes and each uint as 4 bytes. The order below is
        /// the file layout, so moving any line shifts all the fields that follow it.
        /// </summary>
        public override void Write(BinaryWriter bw)
        {
            bw.Write(Is3D);
            bw.Write(Type);
            bw.Write(NodeSize);
            bw.Write(BeamSize);
            bw.Write(SuppSize);
            bw.Write(ConnSize);
            bw.Write(SectSize);
            bw.Write(MateSize);
            foreach (uint item in StatSize) bw.Write(item);
            bw.Write(BStaSize);
            bw.Write(NStaSize);
            bw.Write(BMasSize);
            bw.Write(NMasSize);
            bw.Write(HaHiSize);
            foreach (uint item in DynaSize) bw.Write(item);
            foreach (uint item in NDynSize) bw.Write(item);
            foreach (uint item in IDynSize) bw.Write(item);
            bw.Write(PosNodes);
            bw.Write(PosBeams);
            bw.Write(PosSupps);
            bw.Write(PosConns);
            bw.Write(PosSects);
            bw.Write(PosMates);
            foreach (uint item in PosStats) bw.Write(item);
            bw.Write(PosBStas);
            bw.Write(PosNStas);
            bw.Write(PosBMass);
            bw.Write(PosNMass);
            bw.Write(PosHaHis);
            foreach (uint item in PosDynas) bw.Write(item);
            foreach (uint item in PosNDyns) bw.Write(item);
            foreach (uint item in PosIDyns) bw.Write(item);
        }
    }
}
