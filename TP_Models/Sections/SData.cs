/*
 * Groups materials under a standard index fixed at construction; Name prefixes that index with S,
 * so 3 gives S3.
 */
using System.Collections.Generic;

namespace TP_Models.Sections
{
    public class SData : ModelBase
    {
        public string Name
        {
            get { return $"S{iStandard}"; }
        }

        public int iStandard { get; private set; }
        public List<Material> Materials { get; set; }

        public SData(int _iStandard)
        {
            iStandard = _iStandard;
            Materials = new List<Material>();
        }
    }
}
