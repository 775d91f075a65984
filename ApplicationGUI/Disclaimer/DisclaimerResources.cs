/*
 * Reads every resource element of an XML file into a dictionary at construction, then answers
 * lookups by key, returning the key itself when it is absent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace ApplicationGUI.Disclaimer
{
    public class DisclaimerResources
    {
        private Dictionary<string, string> _dict = new Dictionary<string, string>();

        public DisclaimerResources(string xmlPath)
        {
            XDocument doc = XDocument.Load(xmlPath);

            foreach (var el in doc.Descendants("resource"))
            {
                string key = (string)el.Attribute("key");
                string value = (string)el;   // supports multiline
                // A repeated key keeps the value read last.
                _dict[key] = value;
            }
        }

        public string Get(string key)
        {
            return _dict.ContainsKey(key) ? _dict[key] : key;
        }
    }
}
