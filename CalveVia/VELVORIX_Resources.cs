using System;
using System.Text;
using ResourceMan.Resources;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace CalveVia
{
  /// <summary>
  /// Handles the semi-automatic retrieval of resources
  /// </summary>
  public class Resourcer
  {
    /// <summary>
    /// This static manager is used only by the static decoding methods, and it always reads
    /// MainResources whatever type an instance uses.
    /// </summary>
    private static ResourceManager rm = new ResourceManager("ResourceMan.Resources.MainResources", Assembly.GetAssembly(typeof(ResourcerDriverClass)));

    /// <summary>
    /// The resource manager associated with this instance
    /// </summary>
    private ResourceManager m_ResourceManager;
    private ResourceManager Resources
    {
      get { return m_ResourceManager; }
    }

    /// <summary>
    /// Cultural info for this culture
    /// </summary>
    private CultureInfo m_CInfo;

    /// <summary>
    /// The sentinel culture string "kokolenian" means "use the configured culture".
    /// </summary>
    public Resourcer(RESOURCE_TYPE type)
      : this(type, "kokolenian")
    {

    }

    /// <summary>
    /// Constructor initializing the resource manager
    /// </summary>
    public Resourcer(RESOURCE_TYPE type, string culture)
    {
      string cult = culture;
      // Any other value, including an empty string, is passed to CultureInfo as it is.
      if (cult == "kokolenian")
        cult = ConfigurationAdapter.Culture;

      //one resource will be for component, one for analyeses, one for code, etc.
      switch (type)
      {
        case RESOURCE_TYPE.FULL:
          m_ResourceManager = new ResourceManager("ResourceMan.Resources.MainResources", Assembly.GetAssembly(typeof(ResourcerDriverClass)));
          break;
        case RESOURCE_TYPE.COMPONENT:
          m_ResourceManager = new ResourceManager("ResourceMan.Resources.ComponentRes", Assembly.GetAssembly(typeof(ResourcerDriverClass)));
          break;
        case RESOURCE_TYPE.ANALYSIS:
          m_ResourceManager = new ResourceManager("ResourceMan.Resources.AnalysisRes", Assembly.GetAssembly(typeof(ResourcerDriverClass)));
          break;
        case RESOURCE_TYPE.UI_NON_LOCALIZABLE:
          m_ResourceManager = new ResourceManager("ResourceMan.Resources.UI_NonLocalizable_Resource",
                                                  Assembly.GetAssembly(typeof(ResourcerDriverClass)));
          break;
        case RESOURCE_TYPE.REPORTS:
          m_ResourceManager = new ResourceManager("ResourceMan.Resources.ReportsRes", Assembly.GetAssembly(typeof(ResourcerDriverClass)));
          break;
        case RESOURCE_TYPE.VPROF:
          m_ResourceManager = new ResourceManager("ResourceMan.Resources.MVPRes", Assembly.GetAssembly(typeof(ResourcerDriverClass)));
          break;
        default:
          m_ResourceManager = new ResourceManager("ResourceMan.Resources.MainResources", Assembly.GetAssembly(typeof(ResourcerDriverClass)));
          break;
      }
      // The culture is fixed at construction. Later changes to the configured culture do not
      // affect this instance.
      m_CInfo = new CultureInfo(cult, true);
    }


    /// <summary>
    /// Decodes one-per-one encoded strings in the parameter list. Encoding looks like this:
    /// RESX[ResourceId]#[num]#[unit_descr]...
    /// </summary>
    public static string GetRESXDecodedName(string name, string culture = "")
    {
      // An empty culture argument means the configured culture is used.
      if (culture == "")
      {
        culture = ConfigurationAdapter.Culture;
      }

      if (name.StartsWith("RESX"))
      {
        // After "RESX" comes the resource key, then an optional number, unit and extra part,
        // separated by '#'. For example, "RESXBeam#2#m" decodes to "<Beam text> 2 m".
        string s1 = name.Substring(4);//brings btw anything after "RESX"
        string[] restName = s1.Split('#');//splits it by the #: first part is the applicable resx...
        string toBeResxed = restName[0];
        // An unknown key gives null from GetString, so only the appended parts remain.
        string decoded = Resourcer.rm.GetString(toBeResxed, new CultureInfo(culture, true));

        if (restName.Length > 1)
        {
          //second part is the number appended
          string num = restName[1];
          // A number of "0" is not appended. GetRESXEncodedName produces "#0" by default.
          if (num != "0")
          {
            decoded += " " + num;
          }
          //third part is the units...
          if (restName.Length > 2)
          {
            decoded += " " + restName[2];
          }
          //fourth is an extra nibble...
          if (restName.Length > 3)
          {
            decoded += " " + restName[3];
          }
        }
        return decoded;
      }
      else
        return name;
    }

    /// <summary>
    /// Encodes one-per-one encoded strings in the parameter list. Encoding looks like this:
    /// RESX[ResourceId]#[num]#[unit_descr]
    /// </summary>
    public static string GetRESXEncodedName(string name, int iter = 0)
    {
      // For example, ("Beam", 3) gives "RESXBeam#3". A decoded name then shows the number 3, but
      // the default iter of 0 adds nothing.
      return String.Format("RESX{0}#{1}", name, iter);
    }

    /// <summary>
    /// In case the desc string is RESXwtfhappenedhereRESXDLhappenedhere it is translated into "<desc><DL>
    /// </summary>
    /// <param name="desc"></param>
    /// <param name="culture"></param>
    /// <returns></returns>
    public static string GetRESXDecodedDescription(string desc, string culture = "")
    {
      if (culture == "")
      {
        culture = ConfigurationAdapter.Culture;
      }

      if (desc.StartsWith("RESX"))
      {
        //example handled for iterator:  RESXWavesRESXDL#0#1.5*RESXWavesLoad
        string[] chopped = desc.Split('#');
        // The main part may itself chain RESX names, and each of them is decoded in turn.
        string mainDescr = chopped[0];
        string mainText = "";
        foreach (string mainPart in mainDescr.Split(new string[] { "RESX" }, StringSplitOptions.RemoveEmptyEntries))
        {
          mainText += GetRESXDecodedName("RESX" + mainPart, culture);
        }

        string iterstr = "";
        if (chopped.Length > 1)
        {
          string iter = chopped[1];
          if (iter != "0")
          {
            iterstr = iter + " ";//no option for this...? hardcode space...
          }
        }

        string funcs = "";
        if (chopped.Length > 2)
        {
          try
          {
            // Everything from the third part onward is rejoined with '#', because function names
            // may themselves contain '#'. The first and last characters are treated as a wrapper
            // and removed.
            string rfuncs = chopped[2];//it is surrounded by "('s
            for (int i = 3; i < chopped.Length; i++)
            {
              rfuncs += "#" + chopped[i];
            }
            rfuncs = rfuncs.Substring(1, rfuncs.Length - 2);

            string[] fpairs = rfuncs.Split('+');
            // A sum of "coeff*func" terms, or a single such term, is decoded. A single term
            // without '*' is kept as raw text, not decoded.
            if (fpairs.Length > 1 || rfuncs.Contains("*"))
            {
              string[] decpairs = new string[fpairs.Length];
              int counter = 0;
              foreach (string fpair in fpairs)//for each coeff*func parse
              {
                string[] coefwrap = fpair.Split('*');
                string coeff = coefwrap[0].Trim();
                // A term without '*' throws here. The catch leaves funcs empty, so the whole
                // function part is dropped.
                string func = coefwrap[1].Trim();

                decpairs[counter++] = String.Format("{0}*{1}", coeff, GetRESXDecodedName(func,culture));
              }
              funcs = String.Join(" + ", decpairs);
            }
            else
            {
              funcs = fpairs[0];
            }
          }
          catch (Exception)
          {
            
          }

        }
        if (funcs.Length > 0)
        {
          funcs = String.Format("({0})", funcs);
        }

        // Without an iterator or functions, the result still has a trailing space after the main
        // name.
        return String.Format("{0} {1}{2}", mainText, iterstr, funcs);
      }
      else
        return desc;
    }

    /// <summary>
    /// Given a name id this method returns the respective string in
    /// the current culture
    /// </summary>
    public string GetResourceString(string str)
    {
      return m_ResourceManager.GetString(str, m_CInfo);
    }

    /// <summary>
    /// Given a name id and a culture, this method returns the respective string.
    /// [11/04/2007] Used in the names evaluation.  
    /// </summary>
    public string GetResourceString(string str, string culture)
    {
      // A new CultureInfo is built on every call, and an invalid culture name throws.
      CultureInfo ci = new CultureInfo(culture, true);
      return m_ResourceManager.GetString(str, ci);
    }


  }
}
