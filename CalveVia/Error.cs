using System;
using System.Windows.Forms;
using System.IO;

namespace CalveVia
{
  public class MessageBroadCastedEventArgs : EventArgs
  {
    public string msg;
    public MESSAGE_TYPE type;

    public MessageBroadCastedEventArgs(string message, MESSAGE_TYPE type)
    {
      msg = message;
      this.type = type;
    }
  }
  /// <summary>
  /// Delegate type to hook methods onto this event.
  /// </summary>
  ///
  public delegate void MessageBroadCastedEventHandler(object sender, MessageBroadCastedEventArgs epf);

  

  /// <summary>
  /// Class that serves for message exchange inside a library
  /// </summary>
  public static class MessageBroadcaster
  {
    public static MessageBroadCastedEventHandler OnMessageBroadcasted;

    static string log = "";

    /// <summary>
    /// Reads application's ustring configuration file to find the filepath
    /// where the log files must be written
    /// </summary>
    static private String GetOutFile()
    {
        // A path set through Log takes precedence over the configured log file.
        String ofName = ConfigurationAdapter.LogFile;

        if (log != "")
            return log;

        return ofName;
    }
    /// <summary>
    /// Sets the path of the log file
    /// </summary>
    static public String Log
    {
        set { log = value; }
    }

    static bool isSilenced = false;

    static public bool IsSilenced
    {
        get
        {
            return isSilenced;
        }

        set
        {
            isSilenced = value;
        }
    }

    static public void AddMessage(String str, MESSAGE_TYPE type)
    {
        // A null message or a silenced broadcaster suppresses both the event and the file write.
        if ((str == null) || (IsSilenced))
            return;
        // raised the update event if any storage place was found
        if (OnMessageBroadcasted != null)
            OnMessageBroadcasted(null, new MessageBroadCastedEventArgs(str, type));

        FileStream o = null;
        try
        {
            // Append creates the file if it does not exist and adds one line per message.
            o = new FileStream(GetOutFile(), FileMode.Append);
            if (o != null)
            {
                StreamWriter stw = new StreamWriter(o);
                // The prefix is "info: " for any type other than ERROR or WARNING.
                String pref = "info: ";

                if (type == MESSAGE_TYPE.ERROR)
                    pref = "error: ";
                else if (type == MESSAGE_TYPE.WARNING)
                    pref = "warning: ";

                pref += str;

                stw.WriteLine(pref);
                stw.Flush();
                stw.Close();
                o.Close();
            }
        }
        catch (Exception)
        {
            // Write failures are swallowed, so logging never throws to the caller. Subscribers
            // have already been notified by this point.
            if (o != null) o.Close();
            return;
        }
    }
  }
}
