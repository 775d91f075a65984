/*
 * A named group of sections sharing type, orientation, standard, grade, label and curve, with an
 * Anet value kept within 0 to 100 and a set of selected section ids. It serialises its scalar
 * settings under its own version after the base fields, while the section list and the selection
 * are rebuilt empty on load. Clone copies the settings and, when deep, the section list and
 * selection; GetSectionAx looks up a section's area by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TP_Common.Enums;
using TP_Models.CustomExceptions;

namespace TP_Models.Sections
{
    [Serializable]
    public class SectionFamily : ModelBase
    {
        #region Constructor

        public SectionFamily()
        {
            // Default values
            Name = string.Empty;
            Type = AppTypes.SectionTypes.I;
            Orientation = AppTypes.SecOrientation.STRONG;
            iStandard = Defaults.DEF_S;
            Curve = Defaults.DEF_CURVE;
            Label = Defaults.DEF_LABEL;
            Grade = Defaults.DEF_GRADE;
            // Anet starts at the top of its allowed range.
            Anet = 100;

            Sections = new List<Section>();
            SelectedSections = new HashSet<int>();
        }

        #endregion

        #region Properties

        public string Name { get; set; } 
        public string SerialName { get => (Type == AppTypes.SectionTypes.I) ? "I" : "2L"; }
        public AppTypes.SectionTypes Type { get; set; }
        public AppTypes.SecOrientation Orientation { get; set; }

        public int iStandard { get; set; }
        public string Curve { get; set; }
        public string Label { get; set; }
        public string Grade { get; set; }
        /// <summary>
        /// Joins grade, label and curve with spaced hyphens, so G, L and C give G - L - C.
        /// </summary>
        public string SName { get => $"{Grade} - {Label} - {Curve}"; }

        private double m_Anet;
        public double Anet
        {
            get => m_Anet;
            set
            {
                // Values outside 0 to 100 are dropped silently and the previous value is kept; for
                // example, setting 150 after 80 leaves 80.
                if (value < 0 || value > 100) return;
                if (Set("Anet", ref m_Anet, value))
                {
                    RaisePropertyChanged(() => Anet);
                }
            }
        }

        public List<Section> Sections { get; set; }
        public HashSet<int> SelectedSections { get; set; }

        #endregion

        #region ISerializable

        protected SectionFamily(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_Version = "1.0";

            Sections = new List<Section>();
            SelectedSections = new HashSet<int>();

            var SecFamilyFileVS = info.GetString("SecFamilyVersion");

            if (string.Compare(SecFamilyFileVS, m_Version) > 0)
            {
                throw new FileVersionException("Invalid file version!");
            }

            if (string.Compare(SecFamilyFileVS, m_Version) >= 0)
            {
                Name = info.GetString("Name");
                Type = (AppTypes.SectionTypes)info.GetInt16("Type");
                Orientation = (AppTypes.SecOrientation)info.GetInt16("Orientation");
                iStandard = info.GetInt16("iStandard");
                Curve = info.GetString("Curve");
                Label = info.GetString("Label");
                Grade = info.GetString("Grade");
                // Because this goes through the setter, a stored Anet outside 0 to 100 is ignored
                // and the field stays at 0.
                Anet = info.GetDouble("Anet");
                Selected = false;
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // Use the AddValue method to specify serialized values.
            info.AddValue("SecFamilyVersion", m_Version);
            info.AddValue("Name", Name);
            info.AddValue("Type", Type);
            info.AddValue("Orientation", Orientation);
            info.AddValue("iStandard", iStandard);
            info.AddValue("Curve", Curve);
            info.AddValue("Label", Label);
            info.AddValue("Grade", Grade);
            info.AddValue("Anet", Anet);
        }

        private readonly string m_Version = "1.0";

        #endregion

        #region Public Methods

        /// <summary>
        /// Overrides ModelBase.Clone with a deep copy, so a call through a ModelBase or ICloneable
        /// reference also gets a new family.
        /// </summary>
        public override object Clone()
        {
            return Clone(true);
        }

        /// <summary>
        /// The new family starts from the default constructor, so Anet is assigned through its
        /// range-checked setter. With deep false the copy has empty Sections and SelectedSections;
        /// with deep true it gets a new list holding the same Section objects, not copies, plus a
        /// copy of the selected ids.
        /// </summary>
        public object Clone(bool deep)
        {
            SectionFamily data = new SectionFamily
            {
                Id = Id,
                Name = Name,
                Type = Type,
                Orientation = Orientation,
                iStandard = iStandard,
                Curve = Curve,
                Label = Label,
                Grade = Grade,
                Anet = Anet
            };

            if (deep)
            {
                foreach (Section s in Sections)
                    data.Sections.Add(s);

                if (SelectedSections != null)
                {
                    foreach (int sectId in SelectedSections)
                        data.SelectedSections.Add(sectId);
                }
            }

            return data;
        }

        /// <summary>
        /// Returns 0 when the list is null or empty, when the id is absent, or when any step
        /// throws, such as for a section with neither Ax nor A in its data. Otherwise it takes Ax,
        /// falling back to A, and scales by 100/1,000,000, so Ax 2500 gives 0.25.
        /// </summary>
        public double GetSectionAx(int SectionId)
        {
            try
            {
                double area = 0;
                if (Sections != null && Sections.Count > 0)
                {
                    Section sect = Sections.FirstOrDefault(i => i.Id == SectionId);
                    if (sect == null) return 0;

                    if (sect.Data.ContainsKey("Ax")) area = sect.Data["Ax"];
                    else area = sect.Data["A"];
                    area *= 100;
                    area /= 1000000;
                    return area;
                }
                return 0;
            }
            catch { return 0; }
        }

        #endregion
    }
}
