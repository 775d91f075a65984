using System;

namespace CalveVia
{
  public delegate void UnitsChangedEventHandler(object sender, EventArgs args);
  /// <summary>
  /// This class contains static methods and properties related to unit handling
  /// </summary>
  public class VELVORIX_UNITS
  {
    public static double KG2N
    {
      // Standard gravity in m/s², used to convert kilograms to newtons.
      get { return 9.81; }
    }

    public static double G2N
    {
      // The same gravity scaled by 1/1000, for grams.
      get { return 9.81 / 1000.0; }
    }

    /// <summary>
    /// Method that raised the OnUnitsChanged event
    /// </summary>
    public static void RaiseUnitsChanged()
    {
      // Both events are raised with a null sender and fire synchronously on the caller's thread.
      if (OnUnitsChanged != null)
        OnUnitsChanged(null, new EventArgs());
    }

    /// <summary>
    /// Method that raises the OnBeforeUnitsChanged method
    /// </summary>
    public static void RaiseBeforeUnitsChanged()
    {
      if (OnBeforeUnitsChanged != null)
        OnBeforeUnitsChanged(null, new EventArgs());
    }

    public static UnitsChangedEventHandler OnUnitsChanged;

    public static EventHandler OnUnitsDialogRequested;

    /// <summary>
    /// This event is fired against before units are changed.
    /// The data are in the OLD units.
    /// </summary>
    public static UnitsChangedEventHandler OnBeforeUnitsChanged;

    /// <summary>
    /// This method reads the most recent configuration from file!
    /// </summary>
    public static Int16 U_ReadUnitsFile(String szPath)
    {
      // Every culture branch currently calls the same VELRANEX_UNITS_EN implementation.
      switch (ConfigurationAdapter.Culture)
      {
        case "el":
        case "el-GR":
          return VELRANEX_UNITS_EN.U_ReadUnitsFile(szPath);
        case "en-US":
        case "en":
          return VELRANEX_UNITS_EN.U_ReadUnitsFile(szPath);
        default:
          return VELRANEX_UNITS_EN.U_ReadUnitsFile(szPath);
      }
    }


    /// <summary>
    /// Converts a value from EXTERNAL representation to internal.
    /// </summary>
    public static double U_E2I(DERIVATIVE_PHYSICAL_UNITS uidx,// The representation unit
                                       double value)                // The value
    {
      switch (ConfigurationAdapter.Culture)
      {
        case "el":
        case "el-GR":
          return VELRANEX_UNITS_EN.U_E2I(uidx, value);
        case "en-US":
        case "en":
          return VELRANEX_UNITS_EN.U_E2I(uidx, value);
        default:
          return VELRANEX_UNITS_EN.U_E2I(uidx, value);
      }
    }

    /// <summary>
    /// Returns the preffered units format
    /// </summary>
    ///
    public static int U_Format(DERIVATIVE_PHYSICAL_UNITS uidx)
    {
      // Returns the number of decimals to show: lengths in mm get 0, cm get 1, m get 3, and any
      // other length unit gets 0. Every non-length quantity gets 3.
      switch (uidx)
      {
        case DERIVATIVE_PHYSICAL_UNITS.ULENGTH:
          switch (GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH))
          {
            case "mm":
              return 0;
            case "cm":
              return 1;
            case "m":
              return 3;
          }
          return 0;
      }
      return 3;
    }
    /// <summary>
    /// Converts a value from internal representation to EXTERNAL.
    /// Temperature excluded
    /// </summary>
    public static double U_I2E(DERIVATIVE_PHYSICAL_UNITS uidx,// The representation unit
                                       double value)                // The value
    {
      switch (ConfigurationAdapter.Culture)
      {
        case "el":
        case "el-GR":
          return VELRANEX_UNITS_EN.U_I2E(uidx, value);
        case "en-US":
        case "en":
          return VELRANEX_UNITS_EN.U_I2E(uidx, value);
        default:
          return VELRANEX_UNITS_EN.U_I2E(uidx, value);
      }
    }
    /// <summary>
    /// Returns the current unit used for the specified physical quantity
    /// </summary>
    public static String GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit)
    {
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
    /// <summary>
    /// Sets the current unit for the specified phyisical quantity
    /// </summary>
    public static void SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS iUnit, String val)
    {
      switch (ConfigurationAdapter.Culture)
      {
        case "el":
        case "el-GR":
          VELRANEX_UNITS_EN.SetCurrUnit(iUnit, val);
          break;
        case "en-US":
        case "en":
          VELRANEX_UNITS_EN.SetCurrUnit(iUnit, val);
          break;
        default:
          VELRANEX_UNITS_EN.SetCurrUnit(iUnit, val);
          break;
      }
    }

    /// <summary>
    /// Gets a string with all unit names
    /// </summary>
    public static String GetUnitsStr()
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

    /// <summary>
    /// Returns the types of units as sectioned: [Length]/[Moment]/[Force]...
    /// </summary>
    public static String GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS unitType, String header)
    {
      switch (ConfigurationAdapter.Culture)
      {
        case "el":
        case "el-GR":
          return VELRANEX_UNITS_EN.GetUnitsLabel(unitType, header);
        case "en-US":
        case "en":
          return VELRANEX_UNITS_EN.GetUnitsLabel(unitType, header);
        default:
          return VELRANEX_UNITS_EN.GetUnitsLabel(unitType, header);
      }
    }

    /// <summary>
    /// The dialog is shown only through OnUnitsDialogRequested, and nothing happens if no handler
    /// is attached.
    /// </summary>
    public static int ShowUnitsDlg()
    {
      if (OnUnitsDialogRequested != null)
        OnUnitsDialogRequested(null, new EventArgs());
      // Always returns 0, whether or not a handler exists.
      return 0;
    }
  }
}
