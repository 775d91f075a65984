/*
 * String helpers for showing numbers: one strips trailing fractional zeros using the current
 * thread culture's decimal separator, the other appends a unit suffix, by default after a space.
 */
using System;
using System.Linq;
using System.Threading;

namespace TP_Common.Extensions
{
    public static class StringExtensions
    {
        public static string TrimDouble(this string strValue)
        {
            // Convert.ToChar throws if the culture's separator is not exactly one character.
            char decimalSeparator = Convert.ToChar(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            // Zeros are trimmed only when a separator is present, so "1200" is kept; "12.500"
            // becomes "12.5" and "12.000" becomes "12".
            if (strValue.Contains(decimalSeparator))
            {
                strValue = strValue.TrimEnd('0');
                if (strValue.EndsWith(decimalSeparator.ToString()))
                    strValue = strValue.TrimEnd(decimalSeparator);
            }

            return strValue;
        }

        public static string AddUnits(this string strValue, string units, bool leaveSpace)
        {
            units = leaveSpace ? " " + units : units;

            return strValue + units;
        }

        public static string AddUnits(this string strValue, string units)
        {
            return strValue.AddUnits(units, true);
        }
    }
}
