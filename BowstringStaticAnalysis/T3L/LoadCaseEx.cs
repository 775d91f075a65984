using System;

namespace BowstringStaticAnalysis.T3L
{
    /// <summary>
    /// Extra load case data. filler is null until Initialize gives it 8 bytes.
    /// </summary>
    public struct LoadCaseEx:IDisposable
    {
        public sbyte nType;          //# of load case type
        public sbyte nUsage;         //# of structural usage      
        public float mMassFactor;    //# of mass factor
        public byte[] filler ;
        public void Initialize()
        {
            filler = new byte[8];
        }
        public void Dispose()
        {
            filler = null;
        }
    }
}
