/*
 * Reads binary modal-analysis results. The header holds the mode count, six total masses and a
 * flag that selects 32- or 40-byte records. Each mode then takes a block of nNodes + 1 records: a
 * summary record with eigenvalue, frequency, period, error and modal masses, followed by one
 * record per node. ReadFile must run first, because the other methods use the mode count and the
 * summary array it fills. ReadEigenVector loads one mode's node vectors into a shared array.
 * PassCalculation marks modes whose share of the total mass in X, Y or Z is at least 1%, and the
 * GetSum, GetNumPassed and HasPassed methods report that result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BowstringStaticAnalysis.Static_Analysis.Readers_Writers
{
    public class FVIReader
    {
        #region Structures
        /// <summary>
        /// MRx, MRy and MRz are filled only from 40-byte records and stay 0 otherwise; index is the
        /// mode's 0-based position in the file.
        /// </summary>
        public struct EIGENVALUE {
            public int index;
            public float EigenValue;
            public float Freq;
            public float Period;
            public float Error;
            public float Mx, My, Mz;
            public float MRx, MRy, MRz;
        };
        #endregion Structures
        #region Whole eigenvectors
        public class E_VECTOR
        {
            public int node;
            public float[] f6;
            public E_VECTOR()
            {
                node = 0;
                f6 = new float[6];
            }
        };
        #endregion Whole eigenvectors
        /// <summary>
        /// Indexes into totals, in the order the header stores the six totals.
        /// </summary>
        public static readonly int FVI_X = 0;
        public static readonly int FVI_Y = 1;
        public static readonly int FVI_Z = 2;
        public static readonly int FVI_RX = 3;
        public static readonly int FVI_RY = 4;
        public static readonly int FVI_RZ = 5;

        int nNodes = 0;
        int nEigenValues = 0;
        EIGENVALUE[] eigenValues; 
        /// <summary>
        /// One flag per mode, allocated by ReadFile and set by PassCalculation. Before ReadFile
        /// they are null, but HasPassed* still returns false because nEigenValues is 0.
        /// </summary>
        bool[] passedX, passedY, passedZ;
        int nPassedX = 0, nPassedY = 0, nPassedZ = 0;
        float[] totals; // Mx, My, Mz, Rx, Ry, Rz
        /// <summary>
        /// Raw mass sums; GetSum* turns them into percentages on request.
        /// </summary>
        float sumX = 0, sumY = 0, sumZ = 0; // percentual sum of passed Eigenvalues
        E_VECTOR[] vectors;
        string FVIfile;
        /// <summary>
        /// nNodes must match the node count in the file, because it sets the block stride; one
        /// E_VECTOR per node is allocated here and reused on every read.
        /// </summary>
        public FVIReader(string filename, int nNodes)
        {
            FVIfile = filename;
            this.nNodes = nNodes;
            totals = new float[6];
            vectors = new E_VECTOR[nNodes];
            for (int i = 0; i < nNodes; ++i)
            {
                vectors[i] = new E_VECTOR();
            }
        }
        public bool ReadFile()
        {
            try
            {
                BinaryReader reader = new BinaryReader(new FileStream(FVIfile, System.IO.FileMode.Open));
                Int32 nBytes = 32;
                nEigenValues = reader.ReadInt32();
                totals[FVI_X] = reader.ReadSingle();
                totals[FVI_Y] = reader.ReadSingle();
                totals[FVI_Z] = reader.ReadSingle();
                totals[FVI_RX] = reader.ReadSingle();
                totals[FVI_RY] = reader.ReadSingle();
                totals[FVI_RZ] = reader.ReadSingle();
                Int32 nDerivation = reader.ReadInt32();
                // A nonzero flag means 40-byte records that carry the three rotational masses.
                if (nDerivation != 0)
                    nBytes = 40;
                eigenValues = new EIGENVALUE[nEigenValues];
                passedX = new bool[nEigenValues];
                passedY = new bool[nEigenValues];
                passedZ = new bool[nEigenValues];

                // The Int64 cast makes the stride arithmetic run in long, so large models do not
                // overflow int.
                long vectorLength = (Int64)nBytes * (nNodes + 1), start;
                for (int i = 0; i < nEigenValues; i++)
                {
                    // With nBytes = 32 and nNodes = 10, vectorLength is 352, so mode 0 starts at
                    // byte 32 and mode 1 at byte 384.
                    start = nBytes + (Int64)i * vectorLength;
                    reader.BaseStream.Seek(start, SeekOrigin.Begin);
                    eigenValues[i].index = i;
                    eigenValues[i].EigenValue = reader.ReadSingle();
                    eigenValues[i].Freq = reader.ReadSingle();
                    eigenValues[i].Period = reader.ReadSingle();
                    eigenValues[i].Error = reader.ReadSingle();
                    eigenValues[i].Mx = reader.ReadSingle();
                    eigenValues[i].My = reader.ReadSingle();
                    eigenValues[i].Mz = reader.ReadSingle();
                    if (nBytes > 32)
                    {
                        eigenValues[i].MRx = reader.ReadSingle();
                        eigenValues[i].MRy = reader.ReadSingle();
                        eigenValues[i].MRz = reader.ReadSingle();
                    }
                }
                reader.Close();
                // Returns false on any exception, possibly with the counts and arrays only partly
                // filled.
                return true;
            }
            catch { }
            return false;
        }
        public int ReadEigenVector(int nMode)
        {
            try
            {
                // nMode is 1-based. The method returns -2 when nMode is out of range (including
                // before ReadFile, when nEigenValues is 0), -1 on a read or parse failure, and 0
                // on success.
                if (nMode < 1 || nMode > nEigenValues) return -2; // can't read eigenvector
                BinaryReader reader = new BinaryReader(new FileStream(FVIfile, System.IO.FileMode.Open));
                Int32 nBytes = 32;
                // Rereads the flag at byte 28 so the record size does not depend on an earlier
                // ReadFile.
                reader.BaseStream.Seek(nBytes - 4 /*EIGENVALUE Structure*/, SeekOrigin.Begin);
                Int32 nDerivation = reader.ReadInt32();
                if (nDerivation != 0)
                    nBytes = 40;
                long vectorLength = (Int64)nBytes * (nNodes + 1), start;
                for (int i = 0; i < nNodes; ++i)
                {
                    // Skips the header and the mode's summary record. With nBytes = 32, nNodes =
                    // 10, nMode = 2 and i = 0: 32 + 352 + 0 + 32 = 416. Each record holds 8 name
                    // characters and six floats; in 40-byte records the seek skips the unread
                    // tail.
                    start = nBytes + (nMode - 1) * vectorLength + nBytes * i + nBytes; /// nBytes because of skipping EIGENVALUE and DERIVATION
                    reader.BaseStream.Seek(start, SeekOrigin.Begin);
                    char[] snode = new char[8];
                    snode = reader.ReadChars(8);
                    string nodeName = new string(snode);
                    // Drops the leading letter and parses the rest; Convert.ToInt32 accepts
                    // surrounding spaces, so "N12" padded with spaces gives 12. A non-numeric
                    // remainder throws, and the method returns -1.
                    string nodeNum = nodeName.Substring(1); // "N1     Node_2" - switching off N-letter
                    vectors[i].node = Convert.ToInt32(nodeNum);
                    for (int j = 0; j < 6; ++j)
                        vectors[i].f6[j] = reader.ReadSingle();
                }
                // Nodes are read in file order. After sorting, GetEigenVector(n) returns node n
                // only when the nodes are numbered 1 to nNodes without gaps.
                _sortVectorsByNodes();
                reader.Close();  
                return 0;
            }
            catch { }
            return -1;
        }
        private void _sortVectorsByNodes()
        {
            vectors = vectors.OrderBy(ob => ob.node ).ToArray();
        }

        /// <summary>
        /// Returns the shared object, not a copy, so a later ReadEigenVector changes its contents;
        /// nNode outside 1 to nNodes gives null.
        /// </summary>
        public E_VECTOR GetEigenVector(int nNode)
        {
            E_VECTOR f = new E_VECTOR();
            if (nNode >= 1 && nNode <= nNodes)
            {
                return vectors[nNode - 1];
            }
            else
                return null;
        }
        /// <summary>
        /// Checks existence of Eulerian vectors in FVI file
        /// </summary>
        /// <returns>True if eulerian vectors exist</returns>
        public bool CheckEulerValuesExist()
        {
            // Requires ReadFile first, because Any throws on a null array.
            return eigenValues.Any(v => !Single.IsNaN(v.Period)); // any period that is not NaN => eulerian vectors exist
        }
        /// <summary>
        /// True only when no period is NaN, so it is also true when there are no modes.
        /// </summary>
        public bool FreqCorrect()
        {
            var check = eigenValues.Select(v => v.Period).ToList();
            if (eigenValues.Any(v => Single.IsNaN(v.Period)))
            {
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Resets the sums and counts. Modes above the cutoff frequency are skipped and keep their
        /// previous pass flags. For example, if the X total is 1000, Mx = 15 gives 1.5% and passes,
        /// while Mx = 8 gives 0.8% and fails. With a zero total, a positive mass divides to
        /// Infinity and passes, and a zero mass gives NaN and fails.
        /// </summary>
        public void PassCalculation()
        {
            float epsilon_x, epsilon_y, epsilon_z;
            epsilon_x = 0.0f;
            epsilon_y = 0.0f;
            epsilon_z = 0.0f;
            sumZ = sumY = sumX = 0.0f;
            nPassedZ = nPassedY = nPassedX = 0;
            for (int i = 0; i < nEigenValues; i++)
            {
                if (eigenValues[i].Freq > CalveVia.ConfigurationAdapter.AnalysisAdapter.EigenvalueCutoffFreq)
                {
                    continue;
                }
                epsilon_x = eigenValues[i].Mx / totals[FVI_X] * 100.0f;
                if (epsilon_x >= 1.0f)
                {
                    sumX += eigenValues[i].Mx;
                    ++nPassedX;
                    passedX[i] = true;
                }
                else
                {
                    passedX[i] = false;
                }
                epsilon_y = eigenValues[i].My / totals[FVI_Y] * 100.0f;
                if (epsilon_y >= 1.0f)
                {
                    sumY += eigenValues[i].My;
                    ++nPassedY;
                    passedY[i] = true;
                }
                else
                {
                    passedY[i] = false;
                }
                epsilon_z = eigenValues[i].Mz / totals[FVI_Z] * 100.0f;
                if (epsilon_z >= 1.0f)
                {
                    sumZ += eigenValues[i].Mz;
                    ++nPassedZ;
                    passedZ[i] = true;
                }
                else
                {
                    passedZ[i] = false;
                }
            }
        }
        /// <summary>
        /// For example, sumX = 850 with a total of 1000 gives 85.
        /// </summary>
        public float GetSumX(bool percent)
        {
            if (percent)
                return (float)(100.0f * sumX / totals[FVI_X]);
            else
                return sumX;
        }
        public float GetSumY(bool percent)
        {
            if (percent)
                return (float)(100.0f * sumY / totals[FVI_Y]);
            else
                return sumY;
        }
        public float GetSumZ(bool percent)
        {
            if (percent)
                return (float)(100.0f * sumZ / totals[FVI_Z]);
            else
                return sumZ;
        }
        public int GetNumPassedX()
        {
            return nPassedX;
        }
        public int GetNumPassedY()
        {
            return nPassedY;
        }
        public int GetNumPassedZ()
        {
            return nPassedZ;
        }
        public int GetNumEigenValues()
        {
            return nEigenValues;
        }
        /// <summary>
        /// n is 0-based here, unlike ReadEigenVector's nMode; out-of-range n gives false.
        /// </summary>
        public bool HasPassedX(int n)
        {
            if ((n >= 0) && (n < nEigenValues)) return passedX[n]; else return false;
        }
        public bool HasPassedY(int n)
        {
            if ((n >= 0) && (n < nEigenValues)) return passedY[n]; else return false;
        }
        public bool HasPassedZ(int n)
        {
            if ((n >= 0) && (n < nEigenValues)) return passedZ[n]; else return false;
        }
        /// <summary>
        /// Out-of-range n gives an all-zero struct whose index (0) is the same as mode 0's.
        /// </summary>
        public EIGENVALUE GetEigenValue(int n)
        {
            if ((n >= 0) && (n < nEigenValues))
                return eigenValues[n];
            else
                return new EIGENVALUE();
        }
        /// <summary>
        /// Returns a new list; it is empty before ReadFile.
        /// </summary>
        public List<EIGENVALUE> GetEigenValues()
        {
            if ( eigenValues == null)
            {
                return new List<EIGENVALUE>();
            }
            else
                return eigenValues.ToList<EIGENVALUE>();
        }
        /// <summary>
        /// Taken from the file header, 0 before ReadFile.
        /// </summary>
        public double TotalMass_X
        {
            get { return totals[FVI_X]; }
        }
        public double TotalMass_Y
        {
            get { return totals[FVI_Y]; }
        }
        public double TotalMass_Z
        {
            get { return totals[FVI_Z]; }
        }
    }
}
