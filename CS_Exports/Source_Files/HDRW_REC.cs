/*
 * Groups a POS_REC array P with a count nPoints and t and y bounds; nothing here keeps them in
 * step.
 */
using CS_Exports.Structures;

namespace CS_Exports.Source_Files
{
    public class HDRW_REC
    {
        public float tmin { get; set; }
        public float tmax { get; set; }
        public float ymin { get; set; }
        public float ymax { get; set; }

        public int nPoints { get; set; }

        public POS_REC[] P { get; set; }
    }
}
