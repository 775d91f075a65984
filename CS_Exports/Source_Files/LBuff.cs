/*
 * Bundles six integer codes and four double values into one mutable record with public get and
 * set.
 */
namespace CS_Exports.Source_Files
{
    public class LBuff
    {
        public int Sys { get; set; }
        public int Num { get; set; }
        public int Lca { get; set; }
        public int Dir { get; set; }
        public int Typ { get; set; }
        public int Act { get; set; }
        public double L1 { get; set; }
        public double L2 { get; set; }
        public double P1 { get; set; }
        public double P2 { get; set; }

        /// <summary>
        /// Sets every field to zero explicitly, the same values the fields would get by default, so
        /// a new LBuff starts as all zeros.
        /// </summary>
        public LBuff()
        {
            Sys = 0;
            Num = 0;
            Lca = 0;
            Dir = 0;
            Typ = 0;
            Act = 0;
            L1 = 0.0;
            L2 = 0.0;
            P1 = 0.0;
            P2 = 0.0;
        }
    }
}
