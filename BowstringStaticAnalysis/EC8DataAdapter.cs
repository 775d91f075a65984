/*
 * Pulls single coefficients out of an EC8DataSet: three fixed factors from the first row of
 * Factors, an importance factor looked up by category key, and horizontal and vertical factors
 * selected by type (and category), with the column chosen by the caller. Lookups that find no row
 * return 0.0 instead of throwing.
 */
using System;
using System.Linq;
using System.Data;

namespace BowstringStaticAnalysis
{
    public class EC8DataAdapter : IEC8DataAdapter
    {
        EC8DataSet ec8;

        public EC8DataAdapter(EC8DataSet ds)
        {
            ec8 = ds;
        }

        /// <summary>
        /// An empty Factors table makes Rows[0] throw, and the cast throws if the cell is not a
        /// double.
        /// </summary>
        public double GetBeta()
        {
            return (double)ec8.Factors.Rows[0]["Beta"];
        }

        public double GetCof()
        {
            return (double)ec8.Factors.Rows[0]["Cof"];
        }

        public double GetCD()
        {
            return (double)ec8.Factors.Rows[0]["cd"];
        }

        /// <summary>
        /// Rows.Find needs a primary key, so the key column is made the table's key on every call
        /// before the lookup; Find returns null when nothing matches.
        /// </summary>
        private DataRow FindRow(string item, DataTable t, string keycol)
        {
            DataColumn[] cols = { t.Columns[keycol] };
            t.PrimaryKey = cols;
            return t.Rows.Find(item);
        }

        public double GetImportance(string cat)
        {
            DataRow r = FindRow(cat, ec8.Importance, "Category");
            if (r == null)
                return 0.0;
            return (double)r["Factor"];
        }

        public double GetHorizontalFactor(string col, int type, int cat)
        {
            // For type 2 and category 1 the filter reads (Type = '2') AND (Category = '1'); only
            // the first matching row is used.
            string cond = string.Format("(Type = '{0:d}') AND (Category = '{1:d}')", type, cat);
            DataRow[] rows = ec8.Horizontal.Select(cond);
            if (rows == null || rows.Length == 0)
                return 0.0;
            return System.Convert.ToDouble(rows[0][col]);
        }

        public double GetVerticalFactor(string col, int type)
        {
            string cond = string.Format("(Type = '{0:d}')", type);
            DataRow[] rows = ec8.Vertical.Select(cond);
            if (rows == null || rows.Length == 0)
                return 0.0;
            return System.Convert.ToDouble(rows[0][col]);
        }
    }
}
