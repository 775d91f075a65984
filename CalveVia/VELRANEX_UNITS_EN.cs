using System;
using System.IO;

namespace CalveVia
{
    /// <summary>
    /// The class responsible for unit conversions and unit setting and storing
    /// </summary>
    public class VELRANEX_UNITS_EN
    {

        /// <summary>
        /// MAXCONV limits the conv array, so a unit line may declare at most this many conversions.
        /// </summary>
        const int MAXPQ = 25;            // Maximum Physical Quantity arrays
        const int MAXFUNITS = 25;        // Maximum physical Units
        const int MAXCONV = 8;           // Maximum conversions of each unit

        /// <summary>
        /// PhQuArr and UArr are 1-based: slot 0 is allocated but never filled by the reader.
        /// </summary>
        protected static PQVAL_REC[] PhQuArr;
        protected static short NPq = 0;


        protected static PUNIT_REC[] UArr;
        protected static short NUnits = 0;   // Number of Units

        ///  <summary>
        /// This function converts a string to a short and returns the result.
        /// In case of failure it returns the value 0
        /// </summary>
        /// <param name="s">The value to convert</param>
        /// <returns>A short representing the typed string</returns>
        private static Int16 GetShort(String s)
        {
            Int16 rVal = 0;
            if (Int16.TryParse(s, out rVal))
                return rVal;
            return 0;
        }

        /// <summary>
        /// This function converts a string to a double and returns the result.
        /// In case of failure it returns the value 0
        /// </summary>
        /// <param name="s">The value to convert</param>
        /// <returns>A double representing the typed string</returns>
        private static Double GetDouble(String s)
        {
            Double rVal = 0;

            if (Double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out rVal))
                return rVal;
            return 0;
        }

        /// <summary>
        /// Reads units configuration file "PHYUNITS.CFG"
        /// </summary>
        public static Int16 U_ReadUnitsFile(String sPath)
        {
            // With a null path the file is looked up relative to the current working directory.
            String UnitFile = "PHYUNITS.CFG";
            if (sPath != null)
                UnitFile = sPath + "\\" + "PHYUNITS.CFG";
            try
            {
                using (StreamReader f = new StreamReader(UnitFile))
                {
                    if (f == null) return 0;
                    String value = f.ReadLine();
                    // The first line holds the unit count. A missing or non-numeric line gives 0,
                    // and the method returns 0 without allocating the tables.
                    NUnits = GetShort(value);                                                   // # of units:= 7    
                    if (NUnits == 0) return 0;

                    UArr = new PUNIT_REC[NUnits + 1];

                    for (int i = 1; (value != null) && (i <= NUnits); ++i)
                    {
                        UArr[i] = new PUNIT_REC();
                        value = f.ReadLine();
                        if (value != null)
                        {
                            String[] value_arr = value.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            // Each unit line has this layout: name, conversion count, operation,
                            // interface index, then pairs of conversion name and factor.
                            UArr[i].name = value_arr[0];                                               // Unit      N
                            UArr[i].cc = GetShort(value_arr[1]);                                      // Conversions 3
                            UArr[i].operation = GetShort(value_arr[2]);                               // Operation 0
                            UArr[i]._interface = GetShort(value_arr[3]);                              // Interface 1	:= 	kN
                            for (int j = 0; j < UArr[i].cc; ++j)                                      // conv:	kN	0.0001	1 1 N	10	3
                            {
                                // Conversions are stored starting at index 0 here, where
                                // GetConvIdx searches too.
                                UArr[i].conv[j].name = value_arr[4 + j * 2];
                                UArr[i].conv[j].factor = GetDouble(value_arr[4 + j * 2 + 1]);
                            }
                        }
                    }
                    // One line between the unit block and the quantity block is read and
                    // discarded, so the file must always contain it.
                    f.ReadLine();//conversion matrix - silently skip it...
                    value = f.ReadLine();                                                       // Interface
                    NPq = GetShort(value);                                                     // Interface	= 	2
                    if (NPq == 0) return 0;
                    PhQuArr = new PQVAL_REC[NPq + 1];
                    for (int i = 1; (value != null) && (i <= NPq); ++i)                          //dimension derivation rules	: = #4
                    {
                        PhQuArr[i] = new PQVAL_REC();
                        value = f.ReadLine();
                        if (value != null)
                        {
                            String[] value_arr = value.Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            // Each quantity line has this layout: name, component count, then
                            // pairs of unit index and power. Only 4 pairs fit, because PqIdx and
                            // PqPow have 5 slots with slot 0 unused.
                            PhQuArr[i].name = value_arr[0];                                     // Pressur  4
                            PhQuArr[i].Pq = GetShort(value_arr[1]);                           // 2  0 1 m 2 -2
                            short jj = 1;
                            for (short j = 1; j <= PhQuArr[i].Pq; ++j)
                            {
                                PhQuArr[i].PqIdx[j] = GetShort(value_arr[1 + jj]);
                                PhQuArr[i].PqPow[j] = GetShort(value_arr[1 + jj + 1]);
                                jj += 2;
                            }
                        }
                    }
                    f.Close();
                }
                return NUnits;
            }
            catch
            {
                // Any failure, including a short line that causes an index overrun, is replaced by
                // this generic exception, and the original cause is lost.
                throw new Exception("Failed to read the units configuration file");
            }
        }

        /// <summary>
        /// Converts a value from EXTERNAL representation to internal out of a double.
        /// Normally, added for compatibility reasons
        /// </summary>
        /// <param name="uidx">The representation unit</param>
        /// <param name="value">The value</param>
        /// <returns>The converted value</returns>
        public static double U_E2I(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
        {
            // check bounds of value
            if ((value < 1e-35) && (value > 1e+35))
                return 0;
            if (uidx == DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
                return value;
            double factor = 1;
            // The index of uidx in PhQuArr comes from its enum ordinal. Before U_ReadUnitsFile
            // succeeds, PhQuArr is null and this line throws.
            PQVAL_REC unit = PhQuArr[(int)uidx];
            // A quantity with no components returns the passed value.
            if (unit.Pq == 0)
                return factor * value;

            for (short ii = 1; ii <= unit.Pq; ++ii)
            {
                short k = unit.PqIdx[ii];
                short pow = unit.PqPow[ii];
                short m = UArr[k]._interface;
                // The factor is the product of each component's current conversion factor raised
                // to its power. For example, with length in m at factor 0.001 and power 2, the
                // factor is 1e-6.
                factor = factor * Math.Pow(UArr[k].conv[m].factor, pow);
            }
            factor *= value;                                   // last is the value
            return factor;
        }

        /// <summary>
        /// Converts a value from INTERNAL representation to external out of a double.
        /// Normally, added for compatibility reasons
        /// </summary>
        /// <param name="uidx">The representation unit</param>
        /// <param name="value">The value</param>
        /// <returns>The converted value</returns>
        public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
        {
            // check bounds of value
            if ((value < 1e-35) && (value > 1e+35))
                return 0;
            if (uidx == DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
                return value;
            double factor = 1;

            PQVAL_REC unit = PhQuArr[(int)uidx];
            if (unit.Pq == 0)
                return factor * value;

            for (short ii = 1; ii <= unit.Pq; ++ii)
            {
                short k = unit.PqIdx[ii];
                short pow = unit.PqPow[ii];
                short m = UArr[k]._interface;
                // This is the inverse of U_E2I, so converting with one and then the other returns
                // the original value.
                factor = factor * Math.Pow(1 / UArr[k].conv[m].factor, pow);
            }
            factor *= value;                                   // last is the value
            return factor;
        }

        /// <summary>
        /// Returns the current unit used for the specified phyiscal quantity
        /// </summary>
        public static String GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
        {
            // The enum ordinal indexes UArr directly, so PQLENGTH (0) reads slot 0, which the
            // reader never fills.
            short k = UArr[(int)iUnit]._interface;
            return UArr[(int)iUnit].conv[k].name;
        }

        /// <summary>
        /// Sets the current unit for the specified phyisical quantity
        /// </summary>
        public static void SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit, String val)
        {
            short m = GetConvIdx(iUnit, val);
            UArr[(int)iUnit]._interface = m;
            return;
        }

        /// <summary>
        /// Returns the index of the unit with the specified name
        /// </summary>
        private static short GetConvIdx(ELEMENTARY_PHYSICAL_UNITS iUnit, String szConvName)
        {
            for (int i = 0; i < UArr[(int)iUnit].cc; ++i)
                if (szConvName.CompareTo(UArr[(int)iUnit].conv[i].name) == 0)
                    return (short)i;
            // An unknown name gives index 0, which then becomes the current conversion.
            return 0;
        }

        /// <summary>
        /// Gets a string with all unit names
        /// </summary>
        public static String GetUnitsStr()
        {
            String result = "";
            for (int i = 1; i <= NUnits; ++i)
            {
                // Each name is followed by a backtick. GetUnitsLabel splits on this, so the format
                // must not change.
                String str = String.Format(" {0} `", UArr[i].conv[UArr[i]._interface].name);
                result += str;
            }
            return result;
        }

        /// <summary>
        /// Returns the index of the unit with the specified name
        /// </summary>
        private static Int16 GetUnitIdx(String name)
        {
            for (int i = 1; i <= NUnits; ++i)
                if (name.CompareTo(UArr[i].name) == 0)
                    return (Int16)i;
            return 0;
        }
        /// <summary>
        /// Returns the types of units as sectioned: [Length]/[Moment]/[Force]...
        /// </summary>
        public static String GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS unitType, String header)
        {
            Int32 index = 0;
            String UnitsStr = VELVORIX_UNITS.GetUnitsStr();
            String Length, Angle, Mass, Time, Force;
            String add = "Untouched";
            index = UnitsStr.IndexOf("`");
            // Each entry looks like " name `". Substring(1, index - 2) drops the leading space and
            // the space before the backtick. For example, " kN `" gives "kN". The first five units
            // are taken in file order.
            Length = UnitsStr.Substring(1, index - 2);          //length
            UnitsStr = UnitsStr.Substring(index + 1);
            index = UnitsStr.IndexOf("`");
            Angle = UnitsStr.Substring(1, index - 2);          //temperature/angles
            UnitsStr = UnitsStr.Substring(index + 1);
            index = UnitsStr.IndexOf("`");
            Mass = UnitsStr.Substring(1, index - 2);          //mass
            UnitsStr = UnitsStr.Substring(index + 1);
            index = UnitsStr.IndexOf("`");
            Time = UnitsStr.Substring(1, index - 2);          //time
            UnitsStr = UnitsStr.Substring(index + 1);
            index = UnitsStr.IndexOf("`");
            Force = UnitsStr.Substring(1, index - 2);          //force
            UnitsStr = UnitsStr.Substring(index + 1);


            switch (unitType)
            {
                case DERIVATIVE_PHYSICAL_UNITS.UNDEFINED: add = "Undefined"; break;
                case DERIVATIVE_PHYSICAL_UNITS.ULENGTH: add = Length; break;
                case DERIVATIVE_PHYSICAL_UNITS.UFORCE: add = Force; break;
                case DERIVATIVE_PHYSICAL_UNITS.USURFACE: add = Length + "^2"; break;
                case DERIVATIVE_PHYSICAL_UNITS.UMOMENT: add = Force + "*" + Length; break;
                case DERIVATIVE_PHYSICAL_UNITS.UPRESSURE: add = Force + "/" + Length + "^2"; break;
                case DERIVATIVE_PHYSICAL_UNITS.USPEED: add = Length + "/" + Time; break;
                case DERIVATIVE_PHYSICAL_UNITS.UACCELAR: add = Length + "/" + Time + "^2"; break;
                case DERIVATIVE_PHYSICAL_UNITS.UVOLUME: add = Length + "^3"; break;
                case DERIVATIVE_PHYSICAL_UNITS.UINERTIA: add = Length + "^4"; break;
                case DERIVATIVE_PHYSICAL_UNITS.UINERTIA_: add = Length + "^6"; break;
                case DERIVATIVE_PHYSICAL_UNITS.UANGLE: add = Angle; break;
                case DERIVATIVE_PHYSICAL_UNITS.UFORLEN: add = Force + "/" + Length; break;
                case DERIVATIVE_PHYSICAL_UNITS.UMOMANG: add = Force + "*" + Length + "/" + Angle; break;
                case DERIVATIVE_PHYSICAL_UNITS.UDENSITY: add = Mass + "/" + Length + "^3"; break;
                case DERIVATIVE_PHYSICAL_UNITS.UMASS: add = Mass; break;
                case DERIVATIVE_PHYSICAL_UNITS.UMASLEN: add = Mass + "/" + Length; break;
                case DERIVATIVE_PHYSICAL_UNITS.UTIME: add = Time; break;
                case DERIVATIVE_PHYSICAL_UNITS.UANGACC: add = Angle + "/" + Time + "^2"; break;
                case DERIVATIVE_PHYSICAL_UNITS.UANGVEL: add = Angle + "/" + Time; break;
                case DERIVATIVE_PHYSICAL_UNITS.UFREQ: add = "1/" + Time; break;
                case DERIVATIVE_PHYSICAL_UNITS.UROTMOM: add = Mass + "*" + Length + "^2/" + Angle; break;
                case DERIVATIVE_PHYSICAL_UNITS.UANGLEN: add = Angle + "^2/" + Time + "^2"; break;
                
            }
            // An enum value not listed above, such as UNSUPORTED_UNITS, leaves the label as
            // "Untouched".
            return header + add;
        }

        /// <summary>
        /// Represents the PROPER single unit (i.e. length).
        /// It is a dimension.
        /// </summary>
        protected class PUNIT_REC
        {
            public String name = "";                              //< name of the unit     
            public PQ_REC[] conv = new PQ_REC[MAXCONV];           //< conversions used by the unit (i.e. mm,m...)   
            public short cc = 0;                                  //< number of conversions       
            public short _interface = 0;               //< current conversion id         
            public short operation = 0;  //< type of calculation (0-linear, 1-logarithmic)
        };

        /// <summary>
        /// Represents a dimension unit based on the PROPER DIMENSION !!!
        /// i.e if we have length then is a pure length unit and is unique to the
        /// system (one unit per dimension)
        /// </summary>
        protected class PQVAL_REC
        {
            public String name = "";                               //< name of the unit   
            public short Pq = 0;                                   //< # components of the unit
            public short[] PqIdx = new short[5];                  //< indexes of the components in this units
            public short[] PqPow = new short[5];                  //< powers of the components
        };

        /// <summary>
        /// Represents a set of units. The attributes are:
        /// name and factor
        /// Stores a prefix of the unit name (i.e. m,Km,mm, or t,kg,gr...)
        /// and a factor which this prefix multiplies the base unit
        /// </summary>
        protected struct PQ_REC
        {
            public String name;                                     //< name of the unit      
            public double factor;                                   //< factor to the unit, to calculate values          
        };
    };
}
