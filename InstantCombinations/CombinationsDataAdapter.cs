/*
 * Reads combination definitions from the Combinations table of a typed DataSet and exposes each
 * row's type, a generated name and its numeric columns by zero-based row index.
 */
using System;
using System.Data;

namespace InstantCombinations
{
    /// <summary>
    /// Класс для преобразования из DataSet'a 
    /// </summary>
    public class CombinationsDataAdapter : ICombinationsDataAdapter
    {
        /// <summary>
        /// Only a reference is stored, so every getter reads the current rows and later edits to
        /// the table show through.
        /// </summary>
        CombinationsDataSet comb;

        public CombinationsDataAdapter(CombinationsDataSet combds)
        {
            comb = combds;
        }
        
        public int GetCombinationsDefinitionsCount()
        {
            // Valid indices for the getters run from 0 to this count minus one.
            return comb.Combinations.Rows.Count;
        }

        public string GetCombType(int c)
        {
            // The direct cast throws if the cell holds DBNull.
            return (string)comb.Combinations.Rows[c]["Type"];
        }
        public string GetCombName(int c)
        {
            // The one-based index is padded to three digits: type "A" at index 4 gives "A005", and
            // indices of 999 and above give four or more digits.
            return string.Format("{0}{1:D3}", GetCombType(c), c + 1);
        }
        public double GetQ(int c)
        {
            // Like the getters below, this cast needs a boxed double, so DBNull or another numeric
            // type throws.
            return (double)comb.Combinations.Rows[c]["Q"];
        }
        public double GetG(int c)
        {
            return (double)comb.Combinations.Rows[c]["G"];
        }
        public double GetSn(int c)
        {
            return (double)comb.Combinations.Rows[c]["Sn"];
        }
        public double GetT(int c)
        {
            return (double)comb.Combinations.Rows[c]["T"];
        }
        public double GetWx(int c)
        {
            return (double)comb.Combinations.Rows[c]["Wx"];
        }
        public double GetWy(int c)
        {
            return (double)comb.Combinations.Rows[c]["Wy"];
        }
        public double GetSpectral(int c)
        {
            return (double)comb.Combinations.Rows[c]["Spectral"];
        }

    }
}
