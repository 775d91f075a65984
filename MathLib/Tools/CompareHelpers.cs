using System;

namespace MathLib.Tools
{
    /// <summary>
    /// Range and tolerance comparisons used by the database readers.
    /// </summary>
    public static class CompareHelpers
    {
        /// <summary>
        /// Tolerance of EqualF.
        /// </summary>
        public const double Tolerance = 1e-6;

        /// <summary>
        /// True when min &lt; value &lt; max.
        /// </summary>
        public static bool Between<T>(T min, T value, T max) where T : IComparable<T>
        {
            return value.CompareTo(min) > 0 && value.CompareTo(max) < 0;
        }

        /// <summary>
        /// True when min &lt;= value &lt;= max.
        /// </summary>
        public static bool BetweenEqual<T>(T min, T value, T max) where T : IComparable<T>
        {
            return value.CompareTo(min) >= 0 && value.CompareTo(max) <= 0;
        }

        /// <summary>
        /// True when a and b differ by less than Tolerance.
        /// </summary>
        public static bool EqualF(double a, double b)
        {
            return Math.Abs(a - b) < Tolerance;
        }
    }
}
