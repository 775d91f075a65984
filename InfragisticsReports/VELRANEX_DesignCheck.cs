/*
 * Two plain data holders for design-check report rows. A DesignCheck carries the design category,
 * section, coordinate, load and element text of one check. It starts with an empty list of
 * DesignCheckAttr entries. Each entry repeats its own design category and section, and adds an id,
 * a check label, an attribute with two values, a unit and a definition.
 */
using System;
using System.Collections.Generic;

namespace InfragisticsReports
{
    public class DesignCheck
    {
        public DesignCheck(AM_RepData.DesignCategory design, string section, string coord, string load,
                    string element, string elementType)
        {
            this.Design = design;
            this.Section = section;
            this.Coord = coord;
            this.Load = load;
            this.Element = element;
            this.ElementType = elementType;
            // The list starts empty, so attributes can be added at once; the public setter still
            // allows replacing it, even with null.
            this.Attributes = new List<DesignCheckAttr>();
        }

        public AM_RepData.DesignCategory Design { get; set; }
        public string Section { get; set; }
        public string Coord { get; set; }
        public string Load { get; set; }
        public string Element { get; set; }
        public string ElementType { get; set;}
        public List<DesignCheckAttr> Attributes { get; set; }
    }
    public class DesignCheckAttr
    {
        public DesignCheckAttr(int id, AM_RepData.DesignCategory design, string section, string check,
                        string attribute, string value1, string value2, string unit, string definition)
        {
            this.Id = id;
            this.Design = design;
            this.Section = section;
            // The check argument is stored in the IC property.
            this.IC = check;
            this.Attribute = attribute;
            this.Value1 = value1;
            this.Value2 = value2;
            this.Unit = unit;
            this.Definition = definition;
        }

        public int Id { get; set; }
        public AM_RepData.DesignCategory Design { get; set; }
        public string Section { get; set; }
        public string IC { get; set; }
        public string Attribute { get; set; }
        /// <summary>
        /// Both values stay as strings; nothing here parses them or relates them to Unit.
        /// </summary>
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Unit { get; set; }
        public string Definition { get; set; }
    }
}
