/*
 * Bridges to a native load-generation routine in a separate DLL. `_make` places three crossbeams
 * at 0, 10000 and 30000 along a deck of width B and converts each crossbeam's two end nodes with
 * `_makePalNodeFromNormal`. It then fills fixed point-load and step inputs and calls ARCCON_MV,
 * which writes into five preallocated output buffers.
 */
using System;
using System.Runtime.InteropServices;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using PelraNex;
using BowStringApp.Struct.Material;
using BowStringShell;

namespace BowStringShell.Classes
{
    internal static class MV_T
    {
       /// <summary>
       /// Scalars go by reference and arrays as pointers to their first element under cdecl, so the
       /// native side receives addresses; the last five arrays are In/Out because the routine
       /// writes into them.
       /// </summary>
       [DllImport("ARCELOR.dll",CharSet = CharSet.Ansi,CallingConvention = CallingConvention.Cdecl)]
       public static extern void ARCCON_MV(
        [In] ref Single LB,
        [In] ref Single BB,
        [In] ref Single AB,
        [In] ref Int32 NCB,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)]Single[] XCBS,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] ZCBS,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] ZCBE,
        [In] ref Int32 NC,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] XC,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] YC,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] PC,
        [In] ref Single DIS,
        [In] ref Int32 ND,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] XD1,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] XD2,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] YD1,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] YD3,
        [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] PD,
        [In] ref Single CA,
        [In] ref Single CB,
        [In] ref Single XPAS,
        [In] ref Int32 LDC,
        [In] ref Int32 LDA,
        [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I4)] Int32[] INDG,
        [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I4)] Int32[] LDCG,
        [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] FG,
        [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] PAG,
        [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R4)] Single[] PBG);
        /// <summary>
        /// Each crossbeam is given by two end nodes at y = -4000 and y = +4000 with the same x; the
        /// transform turns them into one x (XCBS) plus a start and an end transverse offset (ZCBS,
        /// ZCBE).
        /// </summary>
        internal static void _make(double xscew,double B)
        {
            float LB = 30000;
            float BB = (float)B;
            float AB = 0;
            int NCB = 3;
            double x1_0=0, y1_0=0,z1_0=0;
            _makePalNodeFromNormal(xscew,B, 0,-4000,   0,out x1_0, out y1_0,out z1_0);
            
            double x2_0=0,y2_0=0,z2_0=0;
            _makePalNodeFromNormal(xscew,B, 00, 4000,   0,out x2_0,out y2_0,out z2_0);
            
            double x1_1=0,y1_1=0,z1_1=0;
            _makePalNodeFromNormal(xscew,B,10000,-4000, 0,out x1_1,out y1_1,out z1_1);
            
            double x2_1=0,y2_1=0,z2_1=0;
            _makePalNodeFromNormal(xscew,B,10000, 4000, 0,out x2_1,out y2_1,out z2_1);
            
            double x1_2=0,y1_2=0,z1_2=0;
            _makePalNodeFromNormal(xscew,B,30000,-4000, 0,out x1_2,out y1_2,out z1_2);
            
            double x2_2=0,y2_2=0,z2_2=0;
            _makePalNodeFromNormal(xscew,B,30000, 4000, 0,out x2_2,out y2_2,out z2_2);
            
            // Only the -4000 nodes feed XCBS, because the transformed x does not depend on y, so
            // both ends share it; with xscew = 200 the values are 100, 10100 and 30100.
            float[] XCBS=new float[]{(Single)x1_0,(Single)x1_1,(Single)x1_2};
            float[] ZCBS=new float[]{(Single)z1_0,(Single)z1_1,(Single)z1_2};
            float[] ZCBE=new float[]{(Single)z2_0,(Single)z2_1,(Single)z2_2};
            
            int NC = 3;
            
            float[] XC = new float[3];
            float[] YC = new float[]{0,550,660}; //vertical
            float[] PC = new float[]{-110,-330,-50}; //in the plane of the crossbeam.
            
            float DIS = 6000;
            int ND = 0;
            
            float[] XD1 = new float[3];
            float[] XD2 = new float[3];
            float[] YD1 = new float[3];
            float[] YD3 = new float[3];
            float[] PD = new float[3];
            
            float CA = 0;
            float CB = 0;
            float XPAS = 1000;
            
            int LDC = 0;
            int LNPS = 10000;
            int LPSCE = 0;
            
            // Each output buffer holds LNPS (10000) entries and is filled in place by the native
            // call.
            int[] INDG=new int[LNPS];
            int[] LDCG=new int[LNPS];
            float[] FG=new float[LNPS];
            float[] PAG=new float[LNPS];
            float[] PBG=new float[LNPS];
            // P/Invoke binds arguments by position, so this order must match the extern
            // declaration exactly.
            ARCCON_MV(ref LB,ref BB,ref AB,ref NCB,XCBS,ZCBS,ZCBE,ref NC,XC,YC,PC,ref DIS,ref ND,XD1,XD2,YD1,YD3,PD,ref CA,ref CB,ref XPAS,ref LDC,ref LPSCE,INDG,LDCG,FG,PAG,PBG);
        }
        /// <summary>
        /// Moves the node along the girder by half the skew, carries input z over as y1 and turns
        /// input y into the offset z1 = -B/2 - y; with B = 8000, y = -4000 gives z1 = 0 and y =
        /// 4000 gives z1 = -8000.
        /// </summary>
        private static void _makePalNodeFromNormal(double xscew,double B,double x, double y, double z, out double x1,out double y1,out double z1)
        {
            //这个沿主梁线路的偏差
            x1 = x+ xscew/2;
            //垂直偏差
            y1 =  z;
            //与主梁法向的偏差 
            z1 =  -B/2-y;
        }
    }
}
