/*
 * Writes the job parameter file IJOB. Define_MASMA first stores a mass-matrix code in the shared
 * X_declar.MASMA, and the rest of WriteFile depends on it: it checks the mass data, may zero the
 * root count NROOT, and sets flags in the 20-entry MCA array. The run mode in X_main decides what
 * goes into the file. Spectral and Euler runs write nothing to it, and convoy runs write 12
 * default loading cases. Other runs write the header, followed by the loading cases when bJobEAK
 * is non-zero.
 */
using System;
using System.IO;
using CS_Exports.Structures;
using CS_Exports.Source_Files;
using CS_Exports.Properties;
using CCES_BasicStructuralElements;
using FenreRia;
using static CalveVia.ConfigurationAdapter;

namespace CS_Exports.Writing_Files
{
    /// <summary>
    /// Create a file called IR20.PARAM in the WorkSpace folder containing 
    /// the JOB parameters such as IDC etc as described in section 8 of 
    /// Page 2 of that characteristic in the Anasis manual.
    /// </summary>
    public class X_job
    {
        private VIGN_REC Vign;


        public X_job(VIGN_REC vignRec)
        {
            this.Vign = vignRec;
        }

        /// <summary>
        /// Writes IR20.PARAM
        /// </summary>
        public void WriteFile()
        {
            // MCA is 20 shorts, 40 bytes in the file. Index 1 marks loading cases, index 2 or 3 a
            // root count by MASMA group, and index 4 or 5 the same groups when every loading case
            // has time data.
            short[] MCA = new short[20];
            short IFLD = 2050;        
            int NROOT, NMass, BMass, Density;
            Define_MASMA();

            for (var i = 0; i < MCA.Length; i++)
                MCA[i] = 0;
            if (Vign.NLoCases > 0) MCA[1] = 1;

            NROOT = Vign.D.Dp.Nroot;
            NMass = Vign.D.Dp.NMass;
            BMass = Vign.D.Dp.BMass;
            Density = Vign.D.Dp.Density;

            //MASMA must be consistent with mass data:
            if (NROOT > 0)
            {
                // NROOT is cleared when the chosen MASMA has no mass to use. Code 1 needs nodal
                // masses, codes 2–5 need a density or any nodal or beam mass, and any other code
                // keeps NROOT. For example MASMA 2 with Density, NMass and BMass all 0 gives NROOT
                // 0, so no MCA flag from 2 to 5 is set.
                switch (X_declar.MASMA)
                {
                    case 1:
                        if (NMass == 0) NROOT = 0;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        if (Density == 0 && NMass + BMass == 0) NROOT = 0;
                        break;
                }
            }
            if (NROOT > 0)
            {
                // Codes below 4 use MCA[2] and MCA[4]; codes 4 and above, including 6, use MCA[3]
                // and MCA[5].
                if (X_declar.MASMA < 4) MCA[2] = 1; else MCA[3] = 1;
                if (Vign.D.NLoCases > 0 && Vign.D.Modes > 0 && HasTimes())
                {
                    if (X_declar.MASMA < 4) MCA[4] = 1; else MCA[5] = 1;
                }
            }
            
            Tools.CreateFile(X_declar.IJOBName);
            if (!X_main.IsSpectralRun && !X_main.IsEulerRun)
            {
                if (!X_main.IsConvoyRun)
                {
                    Tools.WriteArrayToFile(MCA, X_declar.IJOBName);
                    // InputSource is padded or cut to a 250-char field.
                    char[] lAS = Tools.StringToCharArray(X_main.InputSource, 250);
                    Tools.WriteArrayToFile(lAS, X_declar.IJOBName);
                    Tools.WriteValueToFile(IFLD, X_declar.IJOBName);
                    Tools.WriteValueToFile(X_main.bJobEAK, X_declar.IJOBName);
                    Tools.WriteValueToFile(X_main.bJobDiaph, X_declar.IJOBName);
                    Tools.WriteValueToFile(X_main.bJobEccen, X_declar.IJOBName);
                    Tools.WriteValueToFile(X_main.bStructEccen, X_declar.IJOBName);
                    Tools.WriteValueToFile(X_main.bTGVResults, X_declar.IJOBName);
                    // With bJobEAK non-zero, the header just appended is written again from offset
                    // 0, using BinaryWriter overloads chosen by each value's static type. The
                    // loading cases are then appended at the end of the file, and they are
                    // appended even if that rewrite fails.
                    if (X_main.bJobEAK != 0)
                    {
                        try
                        {
                            using (FileStream fs = File.Open(X_declar.IJOBName, FileMode.Open, FileAccess.Write))
                            {
                                fs.Seek(0, SeekOrigin.Begin);
                                using (BinaryWriter bw = new BinaryWriter(fs))
                                {
                                    foreach (var item in MCA)
                                    {
                                        bw.Write(item);
                                    }
                                    bw.Write(lAS);
                                    bw.Write(IFLD);
                                    bw.Write(X_main.bJobEAK);
                                    bw.Write(X_main.bJobDiaph);
                                    bw.Write(X_main.bJobEccen);
                                    bw.Write(X_main.bStructEccen);
                                    bw.Write(X_main.bTGVResults);
                                }
                            }
                        }
                        catch (Exception) { }
                        // LCEx must hold at least NLoCases entries. Each is written by
                        // WriteObjectToFile, so an entry that is not a WRITEABLE_REC becomes a
                        // 4-byte 0.
                        for (var i = 0; i < Vign.NLoCases; i++)
                        {
                            Tools.WriteObjectToFile(Vign.LCEx[i], X_declar.IJOBName);
                        }

                    }

                }
                else
                {
                    //Write 12 blank Loading Cases
                    for (int i = 0; i < 12; i++)
                    {
                        LoadingCaseEx LceDef = new LoadingCaseEx();
                        Tools.WriteObjectToFile(LceDef, X_declar.IJOBName);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the matrix type to MASMA: type 1 gives 1, type 2 gives 2 with density or 6 without,
        /// type 3 gives 4 or 5, type 4 gives 2 or 3, and any other type gives 1. For example matrix
        /// type 3 with Density 0 gives 5.
        /// </summary>
        private void Define_MASMA()
        {
            switch (Vign.D.Dp.Matrix)
            {
                case 1:
                    X_declar.MASMA = 1;
                    break;
                case 2:
                    if (Vign.D.Dp.Density > 0) X_declar.MASMA = 2; else X_declar.MASMA = 6;
                    break;
                case 3:
                    if (Vign.D.Dp.Density > 0) X_declar.MASMA = 4; else X_declar.MASMA = 5;
                    break;
                case 4:
                    if (Vign.D.Dp.Density > 0) X_declar.MASMA = 2; else X_declar.MASMA = 3;
                    break;
                default:
                    X_declar.MASMA = 1; //default value
                    break;
            }
        }

        /// <summary>
        /// Returns true only when every loading case in Vign.D.LcaArr has a non-zero NTimes. With
        /// no cases it returns true, but the caller already requires NLoCases &gt; 0.
        /// </summary>
        private bool HasTimes()
        {
            for (int i = 0; i < Vign.D.NLoCases; i++)
            {
                if (Vign.D.LcaArr[i].NTimes == 0) return false;
            }
            return true;
        }
    }

}
