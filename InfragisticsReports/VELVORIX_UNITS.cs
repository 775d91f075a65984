using System;
using System.Linq;
using CalveVia;
using System.IO;

namespace InfragisticsReports
{
    /// <summary>
    /// Static front end for unit handling; every call forwards to VELRANEX_UNITS_EN, so it shares
    /// that class's static tables and needs U_ReadUnitsFile to have run first.
    /// </summary>
    public class VELVORIX_UNITS
    {
        public static double KG2N
        {
            get
            {
                // Newtons per kilogram-force, so a value in kg is multiplied by this to get N,
                // e.g. 2 kg gives 19.62 N.
                return 9.81;
            }
        }

        public static double G2N
        {
            get
            {
                // Grams to newtons, derived from KG2N so both stay consistent: 1 g gives 0.00981
                // N.
                return 0.001 * KG2N;
            }
        }

        public static UnitsChangedEventHandler OnUnitsChanged;

        public static EventHandler OnUnitsDialogRequested;

        public static UnitsChangedEventHandler OnBeforeUnitsChanged;

        /// <summary>
        /// Raised with a null sender and empty EventArgs, so handlers must not rely on either to
        /// find the source.
        /// </summary>
        public static void RaiseUnitsChanged()
        {
            if (OnUnitsChanged != null)
                OnUnitsChanged(null, new EventArgs());
        }

        public static void RaiseBeforeUnitsChanged()
        {
            if (OnBeforeUnitsChanged != null)
                OnBeforeUnitsChanged(null, new EventArgs());
        }

        /// <summary>
        /// Returns the number of elementary units read, or 0 when the file gives a zero count for
        /// units or for derived quantities.
        /// </summary>
        public static short U_ReadUnitsFile(string szPath)
        {
            return VELRANEX_UNITS_EN.U_ReadUnitsFile(szPath);
        }

        public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
        {
            return VELRANEX_UNITS_EN.U_I2E(uidx, value);
        }

        public static string GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
        {
            // Every culture branch returns the same table, so the displayed unit does not depend
            // on the culture setting.
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return VELRANEX_UNITS_EN.GetCurrUnit(iUnit);
                case "en-US":
                case "en":
                    return VELRANEX_UNITS_EN.GetCurrUnit(iUnit);
                default:
                    return VELRANEX_UNITS_EN.GetCurrUnit(iUnit);
            }
        }

        public static string GetUnitsStr()
        {
            switch (ConfigurationAdapter.Culture)
            {
                case "el":
                case "el-GR":
                    return VELRANEX_UNITS_EN.GetUnitsStr();
                case "en-US":
                case "en":
                    return VELRANEX_UNITS_EN.GetUnitsStr();
                default:
                    return VELRANEX_UNITS_EN.GetUnitsStr();
            }
        }
    }

    /// <summary>
    /// This class deals with units. For now two languages are supported, English
    /// and Greek. However homogeneous handling is retained for future extensions.
    /// </summary>
    public class VELRANEX_UNITS_EN
    {
        /// <summary>
        /// Elementary units are stored from index 1 up to NUnits, and slot 0 is never filled.
        /// </summary>
        private const int MAXPQ = 25;
        private const int MAXFUNITS = 25;
        /// <summary>
        /// Each unit holds at most this many alternative expressions; a file line with a larger
        /// count overruns the conv array and fails the read.
        /// </summary>
        private const int MAXCONV = 8;

        #region protected and private members
        /// <summary>
        /// Internal structure that holds the possible unit conversions for each quantity
        /// </summary>
        protected struct PQ_REC
        {
            public string name;
            public double factor;
        }

        /// <summary>
        /// Internal structure that defines a unit. Each unit can be stated in different ways
        /// e.g. the length may be in inch, foot, mter, cm etc. The different ways will be
        /// stored in the conv field as an array of PQ_REC structures.
        /// </summary>
        protected class PUNIT_REC
        {
            public string name;
            /// possible ways of expression
            public PQ_REC[] conv;
            /// total alternative ways of expression for that unit
            public short cc;
            /// current way of expression ( index in conv )
            public short _interface;
            /// (  algorithm id OBSOLETE )
            public short operation;

            /// <summary>
            /// Default Constructor
            /// </summary>
            public PUNIT_REC()
            {
                name = "";
                conv = new PQ_REC[MAXCONV];
                _interface = operation = cc = 0;
            }
        }

        protected class PQVAL_REC
        {
            public string name;
            public short Pq;
            public short[] PqIdx, PqPow;
            public PQVAL_REC()
            {
                name = "";
                Pq = 0;
                // The components are read into indices 1 to Pq, so with five slots a quantity can
                // hold at most four elementary units.
                PqIdx = new short[5];
                PqPow = new short[5];
            }
        }

        /// Array holding all possible derivative physical units
        /// e.g. Stress, Force , Speed etc.
        protected static PQVAL_REC[] PhQuArr;
        /// total number of physical quantities
        protected static short NPq;
        /// Array holding all possible derived units
        /// e.g. Length, Mass ,Force etc. and their ways of representation
        /// e.g. cm, meter, mm, inch etc.
        protected static PUNIT_REC[] UArr;
        /// total number of derived units
        protected static short NUnits;
        #endregion

        private static short GetShort(string s)
        {
            short val = 0;
            // A missing or malformed number becomes 0, and a zero count makes the file read stop
            // early.
            if (Int16.TryParse(s, out val) == true)
                return val;
            else
                return 0;
        }

        private static double GetDouble(string s)
        {
            double val = 0.0;
            // The invariant culture is used so a factor such as "2.54" parses the same on machines
            // whose decimal mark is a comma.
            if (Double.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out val) == true)
                return val;
            else
                return 0.0;
        }

        /// <summary>
        /// This static function reads the configuration file and initializes both the
        /// <see cref="UArr"/> structures array and the <see cref="PhQuArr">PhQuArrr</see>
        /// structures array.
        /// </summary>
        ///<param name="sPath">the relative path where the configuration file resides</param>
        /// <returns>the number of units read</returns>
        public static short U_ReadUnitsFile(string sPath)
        {

            string fname = "PHYUNITS.CFG";

            // A null path reads PHYUNITS.CFG from the working directory; otherwise the file name
            // is joined to the path with a backslash.
            if (sPath != null)
                fname = string.Format("{0}\\PHYUNITS.CFG", sPath);

            // Any failure, including a short line that leaves scres too small, surfaces only as
            // this one generic exception, and the original cause is lost.
            try
            {
                StreamReader cmi = new StreamReader(fname);
                if (cmi == null)
                    return (0);

                string stemp;
                string[] scres;

                // First read the available units
                stemp = cmi.ReadLine();
                // The first line holds the unit count; each following line reads "name cc
                // operation interface" and then cc pairs of conversion name and factor.
                NUnits = GetShort(stemp);
                // When this returns early, the reader stays open and PhQuArr keeps its previous
                // contents.
                if (NUnits == 0) return (0);
                UArr = new PUNIT_REC[NUnits + 1];
                for (short i = 1; stemp != null && i <= NUnits; ++i)
                {
                    UArr[i] = new PUNIT_REC();
                    stemp = cmi.ReadLine();
                    if (stemp != null)
                    {
                        scres = stemp.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        UArr[i].name = scres[0];
                        UArr[i].cc = GetShort(scres[1]);
                        UArr[i].operation = GetShort(scres[2]);
                        UArr[i]._interface = GetShort(scres[3]);
                        // Conversions are stored from index 0, and GetConvIdx searches indices 0
                        // to cc-1, so the two index the conv array the same way.
                        for (int j = 0; j < UArr[i].cc; j++)
                        {
                            UArr[i].conv[j].name = scres[4 + j * 2];
                            UArr[i].conv[j].factor = GetDouble(scres[4 + j * 2 + 1]);
                        }
                    }
                }

                // Now read the derived units
                stemp = cmi.ReadLine();

                // The line after the unit block is skipped, and the next line must hold the
                // derived-quantity count.
                stemp = cmi.ReadLine();
                NPq = GetShort(stemp);
                if (NPq == 0) return (0);
                // The array slot for each quantity matches the numeric value of
                // DERIVATIVE_PHYSICAL_UNITS, so lines in the file must follow the enum order
                // starting at 1.
                PhQuArr = new PQVAL_REC[NPq + 1];
                for (short i = 1; stemp != null && i <= NPq; ++i)
                {
                    PhQuArr[i] = new PQVAL_REC();
                    stemp = cmi.ReadLine();
                    if (stemp != null)
                    {
                        scres = stemp.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        PhQuArr[i].name = scres[0];
                        PhQuArr[i].Pq = GetShort(scres[1]);
                        int k = 1;
                        // A quantity line reads "name Pq" and then Pq pairs of unit index and
                        // power, e.g. "UPRESSURE 2 5 1 1 -2" means force^1 · length^-2.
                        for (short j = 1; j <= PhQuArr[i].Pq; j++)
                        {
                            PhQuArr[i].PqIdx[j] = GetShort(scres[1 + k]);
                            PhQuArr[i].PqPow[j] = GetShort(scres[2 + k]);
                            k = k + 2;
                        }
                    }
                }
                // Close is reached only on the full path, so the early returns and the exception
                // path leave the file handle open.
                cmi.Close();
            }
            catch
            {
                throw new Exception("Failed to read the units configuration file");
            }
            return NUnits;
        }

        /// <summary>
        /// This static function converts a value coming from a derived physical
        /// unit from its current representation (named also "external" in the
        /// <see cref="PUNIT_REC"/>  to the intrinsic CCSTEEL unit representation.
        /// </summary>
        /// <param name="uidx">
        /// Index of the enum that holds the current quantity to calculate
        /// e.g. Stress, Force, Moment etc.
        /// </param>
        /// <param name="value">the value to convert</param>
        /// <returns>The converted value</returns>
        public static double U_E2I(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
        {
            double du = 1;

            if (value < 1e-35 && value > 1e35)
                return 0.0;

            // UNDEFINED passes the value through unchanged, with no table lookup.
            if (uidx == DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)					// Undefined unit - return
                return value;

            // Retreive the physical quantity value by index
            PQVAL_REC pqValRec = PhQuArr[(short)uidx];
            // If the physical quantity does not contain physical units
            // (like index) only, simply return the value.
            if (pqValRec.Pq == 0)
                return du * value;

            // Loop through all the physical units
            // that constitute the desired quantity
            for (short j = 1; j <= pqValRec.Pq; j++)
            {
                // Retreive the physical unit per index from the collection
                short i = pqValRec.PqIdx[j];
                // Retreive the corresponding power for the physical unit
                short p = pqValRec.PqPow[j];
                // Get the index of the interface (system of units) the current
                // physical unit is defined by
                short l = UArr[i]._interface;

                // Calculate the proper conversion factor of the current physical unit
                // and multiply it by the total factor
                du *= Math.Pow(UArr[i].conv[l].factor, p);
            }
            // Multiply by the requested value to retrieve the converted value
            return du * value;

        }

        /// <summary>
        /// This static function converts a value coming from the CI unit
        /// representation to the local units representation.
        /// </summary>
        /// <param name="uidx">
        /// Index of the enum that holds the desired quantity for the calculation
        /// e.g. Stress, Force, Moment etc.
        /// </param>
        /// <param name="value">Value to convert</param>
        /// <returns></returns>
        public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx, double value)
        {
            double du = 1;

            if (value < 1e-35 && value > 1e35)
                return 0.0;

            if (uidx == DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)					// Undefined unit - return
                return value;

            // Retreive the physical quantity value by index
            PQVAL_REC pqValRec = PhQuArr[(short)uidx];
            // If the physical quantity does not contain physical units
            // (like index) only, simply return the value.
            if (pqValRec.Pq == 0)
                return du * value;

            // Loop through all the physical units
            // that constitute the desired quantity
            for (short j = 1; j <= pqValRec.Pq; j++)
            {
                // Retreive the physical unit per index from the collection
                short i = pqValRec.PqIdx[j];
                // Retreive the corresponding power for the physical unit
                short p = pqValRec.PqPow[j];
                // Get the index of the interface (system of units) the current
                // physical unit is defined by
                short l = UArr[i]._interface;

                // Calculate the proper conversion factor of the current physical unit
                // and multiply it by the total factor
                du *= Math.Pow(1 / UArr[i].conv[l].factor, p);
            }
            // Multiply by the requested value to retrieve the converted value
            return du * value;
        }

        /// <summary>
        /// This static function returns the current unit expression
        /// according to the elementary physical quantity <see cref="ELEMENTARY_PHYSICAL_UNITS">ELEMENTARY_PHYSICAL_UNITS</see>.
        /// </summary>
        /// <param name="iUnit">
        /// The desired basic physical quantity
        /// </param>
        /// <returns>
        /// The name of the current string unit expression
        /// </returns>
        public static string GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
        {
            // Reads the table directly, so it throws if the file has not been read or if iUnit is
            // out of range.
            return UArr[(short)iUnit].conv[UArr[(short)iUnit]._interface].name;
        }

        /// <summary>
        /// Sets the current unit based on the string value comes with.
        /// </summary>
        /// <param name="iUnit">
        /// The desired basic physical quantity
        /// </param>
        /// <param name="val">
        /// The name of the current string unit expression
        /// </param>
        public static void SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit, string val)
        {
            // An unknown name gives index 0, which makes conv[0] the current expression instead of
            // leaving the current choice unchanged.
            short cIdx = GetConvIdx(iUnit, val);
            UArr[(short)iUnit]._interface = cIdx;
        }
        /// <summary>
        /// Returns the index in the conv array for the given conversion name (e.g. cm)
        /// </summary>
        /// <param name="iUnit">
        /// The desired <see cref="ELEMENTARY_PHYSICAL_UNITS">basic physical quantity</see>
        /// </param>
        /// <param name="szConvName">
        /// The string name of the desired unit expression e.g. "cm" , "inch" etc.
        /// </param>
        /// <returns></returns>
        private static short GetConvIdx(ELEMENTARY_PHYSICAL_UNITS iUnit,string szConvName)
        {   
            short i;
            for (i=0; i < UArr[(short)iUnit].cc; i++)
                if(szConvName.CompareTo(UArr[(short)iUnit].conv[i].name) == 0)
                    return i;
            return 0;
        }

        /// <summary>
        /// This static function produces a string containing all the 
        /// standard physical units, each followed by a backtick.
        /// </summary>
        /// <returns>
        /// The string containing the units like
        /// " cm ` kn ` deg ` kg ` sec `"
        /// </returns>
        public static string GetUnitsStr()
        {
            string t = "";
            // The order follows the file's unit order; GetUnitsLabel expects length, angle, mass,
            // time, force, in that order.
            for (short i = 1; i <= NUnits; i++)
            {
                // Each entry is written as space, name, space, backtick, e.g. " cm `", so the name
                // is the text between the leading and trailing single space.
                string s = string.Format(" {0} `", UArr[i].conv[UArr[i]._interface].name);
                t += s;
            }
            return t;
        }
        /// <summary>
        /// This static function gets the index for a given named physical unit
        /// e.g. "ULENGTH", "UFORCE" etc.
        /// </summary>
        /// <param name="name">
        /// The name of the desired unit type.
        /// </param>
        /// <returns></returns>
        private static short GetUnitIdx(string name)
        {
            short i;

            for (i = 1; i <= NUnits; i++)
                if (name.CompareTo(UArr[i].name) == 0)
                    return i;

            return 0;
        }

        /// <summary>
        /// This static function gets a String with the unit abbreviation of the unit type.
        /// </summary>
        /// <param name="unitType">The unit type</param>
        /// <param name="header">The string prefix that is attached to the unit abbreviation</param>
        public static string GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS unitType, string header)
        {
            int idx = 0;
            string units = VELVORIX_UNITS.GetUnitsStr();		// Get the current units
            // The five labels come from positions in the units string, not from names, so changing
            // the file's unit order swaps them.
            string uLength, uAngle, uMass, uTime, uForce;

            // Any unit type not handled in the switch returns the header followed by this marker
            // text.
            string szUnits = "Untouched";				// Set the item to "Untouched"

            //position of the "first" '`'
            idx = units.IndexOf("`");
            //uLength holds the "distance" abbreviation
            uLength = units.Substring(1, idx - 2);
            // The rest after the backtick starts with the next entry's leading space, so the same
            // offsets work for every entry.
            units = units.Substring(idx + 1);

            //position of the "second" '`'
            idx = units.IndexOf("`");
            //uAngle holds the "angle" abbreviation
            uAngle = units.Substring(1, idx - 2);
            units = units.Substring(idx + 1);

            //position of the "third" '`'
            idx = units.IndexOf("`");
            //uMass holds the "mass" abbreviation
            uMass = units.Substring(1, idx - 2);
            units = units.Substring(idx + 1);

            //position of the "fourth" '`'
            idx = units.IndexOf("`");
            //uTime holds the "time" abbreviation
            uTime = units.Substring(1, idx - 2);
            units = units.Substring(idx + 1);

            //position of the "fifth" '`'
            idx = units.IndexOf("`");
            //uForce holds the "force" abbreviation
            uForce = units.Substring(1, idx - 2);
            units = units.Substring(idx + 1);

            switch (unitType)
            {
                case DERIVATIVE_PHYSICAL_UNITS.UNDEFINED:
                    szUnits = "Undefined";
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.ULENGTH:
                    szUnits = uLength;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UFORCE:
                    szUnits = uForce;
                    break;


                case DERIVATIVE_PHYSICAL_UNITS.USURFACE:
                    szUnits = uLength + "^2";
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UMOMENT:
                    szUnits = uForce + "*" + uLength;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UPRESSURE:
                    szUnits = uForce + "/" + uLength + "^2";
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.USPEED:
                    szUnits = uLength + "/" + uTime;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UACCELAR:
                    szUnits = uLength + "/" + uTime + "^2";
                    break;


                case DERIVATIVE_PHYSICAL_UNITS.UVOLUME:
                    szUnits = uLength + "^3";
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UINERTIA:
                    szUnits = uLength + "^4";
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UINERTIA_:
                    szUnits = uLength + "^6";
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UANGLE:
                    szUnits = uAngle;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UFORLEN:
                    szUnits = uForce + "/" + uLength;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UMOMANG:
                    szUnits = uForce + "*" + uLength + "/" + uAngle;
                    break;


                case DERIVATIVE_PHYSICAL_UNITS.UDENSITY:
                    szUnits = uMass + "/" + uLength + "^3";
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UMASS:
                    szUnits = uMass;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UMASLEN:
                    szUnits = uMass + "/" + uLength;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UTIME:
                    szUnits = uTime;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UANGACC:
                    szUnits = uAngle + "/" + uTime + "^2";
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UANGVEL:
                    szUnits = uAngle + "/" + uTime;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UFREQ:
                    szUnits = "1/" + uTime;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UROTMOM:
                    szUnits = uMass + "*" + uLength + "^2/" + uAngle;
                    break;

                case DERIVATIVE_PHYSICAL_UNITS.UANGLEN:
                    // The label is built from angle and time even though the case name refers to
                    // length.
                    szUnits = uAngle + "^2/" + uTime + "^2"; ;
                    break;



                default:
                    break;
            }
            return header + szUnits;
        }
    }
}
