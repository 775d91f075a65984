/*
 * A steel section with a name, family link, class, strength values and a key-to-number data table,
 * plus serialisation and a copying Clone. Only the scalar fields travel through binary
 * serialisation; the data table and the two int lists are rebuilt empty on load.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TP_Models.CustomExceptions;

namespace TP_Models.Sections
{
    [Serializable]
    public class Section : ModelBase
    {
        public string Name { get; set; }
        public int FamilyId { get; set; }
        public string FamilyName { get; set; }
        public int Class { get; set; }
        public double Fy { get; set; }
        public double Fu { get; set; }
        public Dictionary<string, double> Data { get; set; }
        public List<int> SData { get; set; }
        public List<int> DData { get; set; }

        public Section()
        {
            Name = string.Empty;
            FamilyId = -1;
            FamilyName = string.Empty;
            Class = 1;
            Fy = 0;
            Fu = 0;
            Data = new Dictionary<string, double>();
            SData = new List<int>();
            DData = new List<int>();

            // Setting Valid from its default of false raises PropertyChanged, so a new Section
            // also starts with RequiresUpdate true.
            Valid = true;
        }

        #region ISerializable

        /// <summary>
        /// Base fields are read first. A newer SectionVersion throws, and an older one leaves every
        /// field except the collections at its default. Valid is not set here, so a loaded section
        /// keeps false, unlike one built by the public constructor.
        /// </summary>
        protected Section(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            var SectionFileVS = info.GetString("SectionVersion");
            Data = new Dictionary<string, double>();
            SData = new List<int>();
            DData = new List<int>();

            if (string.Compare(SectionFileVS, m_Version) > 0)
            {
                throw new FileVersionException("Invalid file version!");
            }

            if (string.Compare(SectionFileVS, m_Version) >= 0)
            {
                Name = info.GetString("Name");
                FamilyId = info.GetInt16("FamilyId");
                FamilyName = info.GetString("FamilyName");
                Class = info.GetInt16("Class");
                Fy = info.GetDouble("Fy");
                Fu = info.GetDouble("Fu");
                // Data, SData and DData are not serialized, so after loading they keep the empty
                // collections created at the start of this constructor.
                Selected = false;
            }
        }

        /// <summary>
        /// Calls the base first so the base version and Id are written alongside these fields.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // Use the AddValue method to specify serialized values.
            info.AddValue("SectionVersion", m_Version);
            info.AddValue("Name", Name);
            info.AddValue("FamilyId", FamilyId);
            info.AddValue("FamilyName", FamilyName);
            info.AddValue("Class", Class);
            info.AddValue("Fy", Fy);
            info.AddValue("Fu", Fu);
        }

        private readonly string m_Version = "1.0";

        #endregion

        /// <summary>
        /// The copy keeps the same Id and gets its own lists and dictionary, so edits to the copy's
        /// collections leave the source untouched; a null source collection leaves the copy with
        /// the empty one from the constructor. Valid on the copy is always true, set by the
        /// constructor.
        /// </summary>
        public override object Clone()
        {
            Section data = new Section
            {
                Id = Id,
                Name = Name,
                FamilyId = FamilyId,
                FamilyName = FamilyName,
                Class = Class,
                Fy = Fy,
                Fu = Fu
            };

            if (SData != null)
            {
                data.SData = new List<int>(SData);
            }

            if (DData != null)
            {
                data.DData = new List<int>(DData);
            }

            if (Data != null)
            {
                foreach (KeyValuePair<string, double> entry in Data)
                    data.Data.Add(entry.Key, entry.Value);
            }

            return data;
        }
    }
}
