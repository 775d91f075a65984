using System;
using System.Text;

namespace CyteRen.Classes
{
    /// <summary>
    /// Thin wrapper over the Win32 private-profile functions for a single INI path.
    /// </summary>
    public class IniFile
    {
        // DLLs for writing and reading the INI file
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern Int64 WritePrivateProfileString(string section, string key, string val, string filePath);

        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        public string path; // Path to the INI file

        // Constructor
        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        // Method to write a specified key-value pair in the specified section of the INI file
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // The Win32 return value is ignored, so a failed write is not reported.
            WritePrivateProfileString(Section, Key, Value, this.path);
        }

        // Method to read a specific key value in the specified section of the INI file
        public string IniReadValue(string Section, string Key)
        {
            // Values longer than 254 characters are truncated, because one place is kept for the
            // terminator. A missing key gives an empty string.
            StringBuilder temp = new StringBuilder(255); // Create a buffer with a maximum length of 255

            // Get the number of characters read
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);

            return temp.ToString();
        }
    }
}
