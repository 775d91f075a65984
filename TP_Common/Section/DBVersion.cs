/*
 * Parses a database version string into System.Version and returns null when it cannot.
 */
using System;

namespace TP_Common.Section
{
    public class DBVersion
    {
        public static Version GetDbVerion(string version)
        {
            try
            { 
                string[] parts;

                // Only the first separator found is used, checked in the order underscore, hyphen,
                // dot, space; "2_1_3" becomes "2.1.3".
                if (version.Contains("_"))
                    parts = version.Split('_');

                else if (version.Contains("-"))
                    parts = version.Split('-');

                else if (version.Contains("."))
                    parts = version.Split('.');

                else if (version.Contains(" "))
                    parts = version.Split(' ');

                else
                    parts = new string[] { };

                if (parts.Length == 0) return null;

                return new Version(string.Join(".", parts));
            }
            catch { }
            // Reached when any step throws, such as on a null input, a non-numeric part or more
            // than four parts.
            return null;
        }
    }
}
