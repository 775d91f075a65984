using System;

namespace FenreRia.Math
{
    public static class MathFunctions
    {
        /// <summary>
        /// Real roots of a*x^2 + b*x + c = 0 into x1 (the + root) and x2. False, with x1 and x2
        /// unchanged, when the roots are not real or a is 0.
        /// </summary>
        public static bool Trionimo(double a, double b, double c, ref double x1, ref double x2)
        {
            double disc = b * b - 4 * a * c;
            if (a == 0 || disc < 0)
                return false;
            double root = System.Math.Sqrt(disc);
            x1 = (-b + root) / (2 * a);
            x2 = (-b - root) / (2 * a);
            return true;
        }
    }
}
