using System.IO;

namespace CS_Exports.Structures
{
    /// <summary>
    /// A record of the solver's binary input files. Tools.WriteObjectToFile appends a record by
    /// calling Write, so the order of the writes in each override is the record's byte layout.
    /// </summary>
    public abstract class WRITEABLE_REC
    {
        public abstract void Write(BinaryWriter bw);
    }

    /// <summary>
    /// Number of initial conditions of one dynamic load case (IR13).
    /// </summary>
    public class IR13A_REC : WRITEABLE_REC
    {
        public int NUMNI { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(NUMNI);
        }
    }

    /// <summary>
    /// Integration times of one dynamic load case (IR14): NOMBI (TA, TB, TP) triples. The record
    /// takes the 252 bytes of the IR14 damping block: one int and 62 floats.
    /// </summary>
    public class IR14B_REC : WRITEABLE_REC
    {
        public int NOMBI { get; set; }
        public float[] TA_TB_TP { get; set; }

        public IR14B_REC()
        {
            TA_TB_TP = new float[62];
        }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(NOMBI);
            foreach (float t in TA_TB_TP)
                bw.Write(t);
        }
    }

    /// <summary>
    /// Head of the dynamic loads file IR16: record lengths, limits and counts.
    /// </summary>
    public class IR16A_REC : WRITEABLE_REC
    {
        public int LONHAR { get; set; }
        public int LONHIS { get; set; }
        public float PLL { get; set; }
        public float PLR { get; set; }
        public int NCAS { get; set; }
        public int NUMBM { get; set; }
        public int NUMBH { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(LONHAR);
            bw.Write(LONHIS);
            bw.Write(PLL);
            bw.Write(PLR);
            bw.Write(NCAS);
            bw.Write(NUMBM);
            bw.Write(NUMBH);
        }
    }

    /// <summary>
    /// One dynamic load case of IR16: its number, count of loaded nodes and offsets.
    /// </summary>
    public class IR16B_REC : WRITEABLE_REC
    {
        public int LCN { get; set; }
        public int NC { get; set; }
        public int IADC { get; set; }
        public int IADI { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(LCN);
            bw.Write(NC);
            bw.Write(IADC);
            bw.Write(IADI);
        }
    }

    /// <summary>
    /// One loaded node of IR16 (IND 0 for the ground acceleration): for each of the six
    /// directions the load kind LIn (0 none, 1 cosine, 2 sine, 3 history) and the load's address
    /// IADRn, written as pairs in direction order.
    /// </summary>
    public class IR16C_REC : WRITEABLE_REC
    {
        public int IND { get; set; }
        public int LI1 { get; set; }
        public int IADR1 { get; set; }
        public int LI2 { get; set; }
        public int IADR2 { get; set; }
        public int LI3 { get; set; }
        public int IADR3 { get; set; }
        public int LI4 { get; set; }
        public int IADR4 { get; set; }
        public int LI5 { get; set; }
        public int IADR5 { get; set; }
        public int LI6 { get; set; }
        public int IADR6 { get; set; }

        public override void Write(BinaryWriter bw)
        {
            bw.Write(IND);
            bw.Write(LI1);
            bw.Write(IADR1);
            bw.Write(LI2);
            bw.Write(IADR2);
            bw.Write(LI3);
            bw.Write(IADR3);
            bw.Write(LI4);
            bw.Write(IADR4);
            bw.Write(LI5);
            bw.Write(IADR5);
            bw.Write(LI6);
            bw.Write(IADR6);
        }
    }
}
