using System;

namespace CalveVia
{
  /// <summary>
  /// Holds a value in internal units and converts it to and from display units on demand, according
  /// to UnitType.
  /// </summary>
  public class UnitNumber
  {
    //double for internal storage
    private double m_InternalValue;

    //supporting data
    private string m_UnitDescriptionHeader;
    private DERIVATIVE_PHYSICAL_UNITS m_UnitType = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;
    private string m_UnitDescription;

    public event EventHandler ValueChanged;

    /// <summary>
    /// Mainly updated internally to appease these dumb dialogs...
    /// </summary>
    public string UnitDescription
    {
      get
      {
        return m_UnitDescription;
      }
    }

    public string UnitDescriptionHeader
    {
      get { return m_UnitDescriptionHeader; }
      set { m_UnitDescriptionHeader = value; }
    }

    public DERIVATIVE_PHYSICAL_UNITS UnitType
    {
      get { return m_UnitType; }
      set 
      { 
        m_UnitType = value;
        // The label uses the current header, so set UnitDescriptionHeader before UnitType for the
        // header to appear.
        m_UnitDescription = VELVORIX_UNITS.GetUnitsLabel(value, m_UnitDescriptionHeader); 
      }
    }

    public double InternalValue
    {
      get { return m_InternalValue; }
      set 
      { 
          m_InternalValue = value;
          if (ValueChanged != null)
              ValueChanged(this, EventArgs.Empty);
      }
    }

    public double ExternalValue
    {
      get { return ((m_UnitType == DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) ? (m_InternalValue) : (VELVORIX_UNITS.U_I2E(m_UnitType, m_InternalValue))); }
      // Setting ExternalValue goes through InternalValue, so it raises ValueChanged as well.
      set { InternalValue = ((m_UnitType == DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) ? (value) : (VELVORIX_UNITS.U_E2I(m_UnitType, value))); }
    }

    public UnitNumber(DERIVATIVE_PHYSICAL_UNITS unitType)
    {
      m_InternalValue = 0.0;
      m_UnitDescriptionHeader = "";
      // The constructor assigns the field directly and computes UnitDescription with the empty
      // header.
      m_UnitType = unitType;
      m_UnitDescription = VELVORIX_UNITS.GetUnitsLabel(unitType, m_UnitDescriptionHeader);
    }
  }
}
