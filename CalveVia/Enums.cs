using System;
namespace CalveVia
{
  #region Units
  #region derivative, compound units
  /// <summary>
  /// units that are derived from elementary units
  /// </summary>
  public enum DERIVATIVE_PHYSICAL_UNITS
  {
    /// <summary>
    /// The ordinal of each member is used directly as an index into the physical quantity table
    /// read from the configuration file, so the order must match the file's derivation rules.
    /// </summary>
    UNDEFINED, ///<Type: Undefined, Unit:-               <br></br>  No Unit (value is as is!)
    ULENGTH,///<Type: Distance, Unit:Length               <br></br>  Length units
    UFORCE,///<Type: Force, Unit:Length                  <br></br>  Force units
    USURFACE,///<Type: Area, Unit:Length                  <br></br>  Surface units
    UMOMENT,///<Type: Moment, Unit:Force*Length           <br></br>  Moment units
    UPRESSURE,///<Type: Pressure, Unit:Force/Length^2     <br></br>  Pressure units
    USPEED,///<Type: Velocity, Unit: Length/Time          <br></br>  Velocity units
    UACCELAR,///<Type: Acceleration, Unit: Length/Time    <br></br>  Acceleration units
    UVOLUME,///<Type: Volume, Unit: Length^3               <br></br>  Volume units
    UINERTIA,///<Type: Rotational Inertia, Unit: Length^4 <br></br>  Rotational Inertia units
    UINERTIA_,///<Type: Warping Constant, Unit: Length^6  <br></br>  Warping Constant units
    UANGLE,///<Type: Angle, Unit: -                       <br></br>  Angle units
    UFORLEN,///<Type: Strength, Unit: Force/Length        <br></br>  Strength units
    UMOMANG,///<Type: Spring constant, Unit:Momemnt/Angle <br></br>  Spring constant units
    UDENSITY,///<Type: Weight, Unit: Mass/Length^3        <br></br>  Density units
    UMASS,///<Type: Mass, Unit: Mass                      <br></br>  Mass units
    UMASLEN,///<Type: Linear Mass, Unit: Mass/Length       <br></br>  Linear Mass units
    UTIME,///<Type: Time, Unit: Time                       <br></br>  Time units
    UANGACC,///<Type: Angular Acceleration, Unit: Angle/Time^2 <br></br>  Angular Acceleration units
    UANGVEL,///<Type: Angular Velocity, Unit: Angle/Time     <br></br>  Angular Velocity units
    UFREQ,///<Type: Frequency, Unit: 1/Time                  <br></br>  Frequency units
    UROTMOM,///<Type: Rotational Mass Moment, Unit: Mass*Length^2/Angle <br></br>  Rotational Mass Moment units
    UANGLEN,///<Type: Warping constant, Units: Angle^2/Time^2 <br></br> Warping constant units
    /// <summary>
    /// Must be always last!
    /// </summary>
    UNSUPORTED_UNITS
  }
  #endregion

  #region elementary units
  /// <summary>
  /// units that form the unitless coherent system of all physical
  /// derivative_units
  /// </summary>
  public enum ELEMENTARY_PHYSICAL_UNITS
  {
    /// <summary>
    /// These ordinals are used directly as indexes into the unit table. GetUnitsLabel also assumes
    /// the file lists length, angle, mass, time and force in that order.
    /// </summary>
    PQLENGTH, ///< dimension is length
    PQTIME,  ///< dimension is time
    PQMASS, ///< dimension is mass
    PQPLANEANGLE, ///< dimension is angle
    NO_PHYSIQUAL_UNIT   //> MUST BE ALWAYS LAST !!!
  }
  #endregion
  #endregion

  #region Computations
  /// <summary>
  /// Enumeration used as the result of value comparisons
  /// </summary>
  public enum COMPARISON
  {
    ///<summary>
    /// Used for X-left
    /// </summary>
    FIRST_IS_SMALLER  ,
    /// <summary>
    /// Used for X-right
    /// </summary>
    FIRST_IS_LARGER   ,
    /// <summary>
    /// Used for X-left
    /// </summary>
    SECOND_IS_SMALLER ,
    /// <summary>
    /// Used for X-right
    /// </summary>
    SECOND_IS_LARGER  ,
    /// <summary>
    /// Used for X-left
    /// </summary>
    THIRD_IS_SMALLER  ,
    /// <summary>
    /// Used for X-right
    /// </summary>
    THIRD_IS_LARGER   ,
    /// <summary>
    /// Used for X-left
    /// </summary>
    FOUR_IS_SMALLER  ,
    ///<summary>
    /// Used for X-right
    /// </summary>
    FOUR_IS_LARGER     ,
    ///<summary>
    /// Used for testing returned error codes
    /// </summary>
    EQUAL             
  };
  #endregion

  /// <summary>
  /// Error types of the tree loader
  /// </summary>
  enum ERROR_TYPE { FILE_NOT_OPENED, FILE_EMPTY, BLOCK_NOT_FOUND, BLOCK_FOUND }
}
