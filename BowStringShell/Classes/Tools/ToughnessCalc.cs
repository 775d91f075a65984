using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace BowStringShell.Classes.Tools
{
    public class ToughnessCalc
    {
        public Dictionary<string, double[]> MaterialRow = new Dictionary<string, double[]>();

        /// <summary>
        /// Loads the whole table at construction, so a missing or malformed file fails here.
        /// </summary>
        public ToughnessCalc(string T)
        {
            LoadValuesFromFile(T);
        }
        public double GetThicknessForToughness(double StressRatio, double Ted, string GradeQuality)
        {
            double ret = 0;
            try
            {
                int k = 0;
                double k0 = 0;
                double k1 = 0;
                double y0 = 0;
                double y1 = 0;
                string gradeq = GradeQuality;

                // If there is no exact key, the longest table key that is a prefix of the grade
                // string is used. With no prefix match, the grade string is kept and the lookup
                // below throws KeyNotFoundException, which the catch below handles.
                if (!MaterialRow.ContainsKey(gradeq))
                {
                    gradeq = (from key in (from key in MaterialRow.Keys where GradeQuality.StartsWith(key) select key) orderby key.Length descending select key).FirstOrDefault() ?? GradeQuality;
                }
                // Each row holds 27 values in three groups of 9, one per temperature column, for
                // stress ratios 0.75, 0.5 and 0.25.
                double[] material_row = MaterialRow[gradeq];


                double[] thicks = new double[9];
                if (StressRatio > 0.75 || StressRatio < 0.25)
                {
                    return 0.0;
                }
                //setup k0 and k1 for interoplation
                if (StressRatio <= 0.75 && StressRatio > 0.5)
                {
                    k0 = 0.75;
                    k1 = 0.5;
                    k = 0;
                }
                if (StressRatio <= 0.5 && StressRatio >= 0.25)
                {
                    k0 = 0.5;
                    k1 = 0.25;
                    k = 9;
                }
                //calculate interoplation for stress ratios
                for (int i = 0; i < 9; i++)
                {
                    y0 = material_row[k + i];
                    y1 = material_row[k + 9 + i];

                    // Linear interpolation between the two stress-ratio rows. Example: ratio 0.6
                    // with y0 = 40 at 0.75 and y1 = 60 at 0.5 gives 40 + 20/(-0.25)*(-0.15) = 52.
                    thicks[i] = y0 + (y1 - y0) / (k1 - k0) * (StressRatio - k0);

                }
                //setup interval for Ted and make interoplation
                double[] Teds = new double[9] { 10, 0, -10, -20, -30, -40, -50, -80, -120 };
                if (Ted > Teds[0] || Ted < Teds[8])
                {
                    return 0.0;
                }
                for (int i = 0; i < Teds.Length - 1; i++)
                {
                    // Each band includes its upper temperature, so Ted = 10 uses the 10/0 band.
                    // Ted = -120 matches no band and reuses values left from the stress step, so
                    // the result is not a table value.
                    if (Ted <= Teds[i] && Ted > Teds[i + 1])
                    {
                        k0 = Teds[i];
                        k1 = Teds[i + 1];
                        y0 = thicks[i];
                        y1 = thicks[i + 1];
                        break;
                    }
                }
                ret = y0 + (y1 - y0) / (k1 - k0) * (Ted - k0);
            }
            catch (KeyNotFoundException)
            {
                // treba ostaviti da ne pisemo nista na output, jer ce ovaj metod biti pozivan za preseke za koje nemam Mat row
                return 0.0;
            }
            return ret;
        }
        public bool LoadValuesFromFile(string TextFile)
        {
            StreamReader file = new StreamReader(TextFile);
            string line = file.ReadLine();
            while (line != null)
            {
                // Format is a key followed by 27 numbers separated by ';'. Empty fields are
                // skipped, fewer than 27 numbers throws, a repeated key throws on Add, and numbers
                // are parsed using the current culture.
                string[] ln = line.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                string Mat = ln[0];
                double[] row = new double[27];
                for (int jj = 0; jj < 27; jj++)
                    row[jj] = double.Parse(ln[jj + 1]);
                MaterialRow.Add(Mat, row);

                line = file.ReadLine();
            }
            file.Close();

            return true;
        }
    }
}
