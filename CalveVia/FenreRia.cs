/*
 * Compares two doubles within a tolerance band picked by the unit type and reports the result as a
 * COMPARISON value. Only UNDEFINED, ULENGTH, UFORCE and UMOMENT are accepted; every other unit
 * type throws. The values are compared as passed, with no unit conversion.
 */
using System;

namespace CalveVia
{
    /// <summary>
    /// A utility class that implements simple math functions
    /// </summary>
    public class FenreRia
    {
      /// <summary>
      /// Compares A to B within a tolerance that depends on the units
      /// </summary>
      public static COMPARISON CompareDouble(double a, double b, DERIVATIVE_PHYSICAL_UNITS units)
      {
        // Half-width of the band inside which the two values count as equal; every case that does
        // not throw assigns it.
        double DoubleZero;
        switch (units)
        {
          // UNDEFINED, ULENGTH and UFORCE share a band of 0.0001.
          case DERIVATIVE_PHYSICAL_UNITS.UNDEFINED: DoubleZero = 0.0001; break;
          case DERIVATIVE_PHYSICAL_UNITS.ULENGTH:  DoubleZero = 0.0001; break;
          case DERIVATIVE_PHYSICAL_UNITS.UFORCE:  DoubleZero = 0.0001; break;
          // Each remaining named unit type throws a plain Exception naming the type, so callers
          // must avoid these types or catch the exception.
          case DERIVATIVE_PHYSICAL_UNITS.USURFACE:
            throw new Exception("USURFACE unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UMOMENT:
            // UMOMENT uses a far wider band, so moments that differ by up to 2000.0 are reported
            // as EQUAL.
            DoubleZero = 2000.0;
            break;
          case DERIVATIVE_PHYSICAL_UNITS.UPRESSURE:
            throw new Exception("UPRESSURE unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.USPEED:
            throw new Exception("USPEED unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UACCELAR:
            throw new Exception("UACCELAR unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UVOLUME:
            throw new Exception("UVOLUME unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UINERTIA:
            throw new Exception("UINERTIA unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UINERTIA_:
            throw new Exception("UINERTIA_ unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UANGLE:
            throw new Exception("UANGLE unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UFORLEN:
            throw new Exception("UFORLEN unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UMOMANG:
            throw new Exception("UMOMANG unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UDENSITY:
            throw new Exception("UDENSITY unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UMASS:
            throw new Exception("UMASS unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UMASLEN:
            throw new Exception("UMASLEN unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UTIME:
            throw new Exception("UTIME unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UANGACC:
            throw new Exception("UANGACC unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UANGVEL:
            throw new Exception("UANGVEL unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UFREQ:
            throw new Exception("UFREQ unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UROTMOM:
            throw new Exception("UROTMOM unit type not supported for comparison!");
          case DERIVATIVE_PHYSICAL_UNITS.UANGLEN:
            throw new Exception("UANGLEN unit type not supported for comparison!");
          // Reached by UNSUPORTED_UNITS and by any integer cast to the enum that matches no
          // member.
          default:
            throw new Exception("unit type not supported for comparison!");
        }
        // Both tests are strict, so a difference exactly equal to the band is EQUAL. Example with
        // ULENGTH: a=1.00005, b=1.0 gives a-b=0.00005, which is not above 0.0001, so EQUAL;
        // a=1.001 gives FIRST_IS_LARGER.
        if ((a - b) > DoubleZero) return COMPARISON.FIRST_IS_LARGER;
        else if ((b - a) > DoubleZero) return COMPARISON.FIRST_IS_SMALLER;
        // Also reached when either value is NaN, since both comparisons are then false.
        return COMPARISON.EQUAL;
      }
    }
}
