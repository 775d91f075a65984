using System;

namespace CalveVia
{
  /// <summary>
  /// This class handles conversion between dates
  /// (DateTime, ustring, string)
  /// </summary>
  public class DateConverter
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public DateConverter()
    {
    }

    /// <summary>
    /// Converts a ustring to DateTime
    /// Not used at the moment
    /// </summary>
    public DateTime FromInnerStringToDate(string indate)
    {
      string[] myDateArray = new string[3];
      string[] myFull = new string[2];
      string toFind = "/";
      string fullFind = " ";
      // Only the part before the first space is used, so a time part is ignored.
      myFull = indate.Split(fullFind.ToCharArray(), 2);
      string partdate = myFull[0];
      myDateArray = partdate.Split(toFind.ToCharArray(), 3);


      try
      {
        // Day/month/year is tried first. If that fails, for example because the month is over 12,
        // month/day/year is tried next.
        return new DateTime(Convert.ToInt32(myDateArray[2]), Convert.ToInt32(myDateArray[1]), Convert.ToInt32(myDateArray[0]));
      }
      catch
      {
        //no success... try other combinations
        try
        {
          return new DateTime(Convert.ToInt32(myDateArray[2]), Convert.ToInt32(myDateArray[0]), Convert.ToInt32(myDateArray[1]));
        }
        catch
        {
          //no success again...use today as date...
          return DateTime.Now;
        }
      }
    }

    /// <summary>
    /// Converts a ustring to a local string
    /// This is used for the GUI (so DateTime local format --> format_20_01_01)
    /// </summary>
    public string FromInnerStringToString(string str)
    {
      return FromInnerStringToDate(str).ToShortDateString();
    }

    /// <summary>
    /// Converts a DateTime to inner format
    /// </summary>
    public string FromDateToInnerString(DateTime val)
    {
      // The inner format is d/m/yyyy with no zero padding, for example "5/3/2021".
      return val.Day + "/" + val.Month + "/" + val.Year;
    }
    /// <summary>
    /// Initialize data as DateTime.Today.Ticks is not always available
    /// </summary>
    public string InitDate()
    {
      string s = "";
      s = System.DateTime.Today.Day + "/" + System.DateTime.Today.Month + "/" + System.DateTime.Today.Year;
      return s;
    }
    /// <summary>
    /// Converts a ustring string to another ustring string
    /// Not used at the moment
    /// </summary>
    public string ConvertInnerString(string str, bool reverse)
    {
      DateTime created = FromInnerStringToDate(str);
      //if a revrse format is needed (m/d/yyyy <--> d/m/yyyy
      //then make sure that the number is only in the first position
      if (reverse)
      {
        // Day and month are swapped only when the day can also be a valid month. For example,
        // 5/3/2021 becomes 3/5/2021, while 25/3/2021 is left unchanged.
        if (created.Day <= 12)
        {
          DateTime rcreated = new DateTime(created.Year, created.Day, created.Month);
          return FromDateToInnerString(rcreated);
        }
      }
      return FromDateToInnerString(created);
    }
  }

}
