/*
 * Plain data holders for a cross-section and its extra attributes. A Section carries an id, a type
 * value, and name and material values kept as strings, and it owns a list of SectionAttribute
 * entries; each entry is a field/value/unit triple tagged with a section id string.
 */
using System.Collections.Generic;
using CalveVia;


namespace InfragisticsReports
{
    public class Section
    {
        public string Id { get; set; }

        public STYPE TypeEnum { get; set; }
        public string Material { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string E { get; set; }
        public string G { get; set; }
        public string fy { get; set; }
        public string fu { get; set; }
        /// <summary>
        /// This is null after the parameterless constructor, and only the full constructor creates
        /// an empty list, so code using object initializers must assign it before adding.
        /// </summary>
        public List<SectionAttribute> Attributes { get; set; }
        public Section()
        {

        }

        public Section(string id, STYPE typeEnum, string material,string name, string description, string _e, string _g, string _fy, string _fu)
        {
            Id = id;
            TypeEnum = typeEnum;
            Material = material;
            Name = name;
            Description = description;
            E = _e;
            G = _g;
            fy = _fy;
            fu = _fu;
            Attributes = new List<SectionAttribute>();
        }
    }

    public class SectionAttribute
    {
        public int Id { get; set; }
        public string Field { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Stored as given; nothing here checks that it matches an existing Section's Id.
        /// </summary>
        public string SectionId { get; set; }
        public string Unit { get; set; }

        public SectionAttribute()
        {
            
        }
        public SectionAttribute(int id, string field, string value, string sectionId, string unit)
        {
            Id = id;
            Field = field;
            Value = value;
            SectionId = sectionId;
            Unit = unit;
        }
    }
}
