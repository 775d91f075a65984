/*
 * Holds the metadata for one project file: project name, description, engineer, date, revision,
 * location and standards, plus the culture in effect at creation, an expert-mode flag and a
 * results-current flag. Name, description, engineer and date sit in FieldWithUndo objects built
 * against Construction.Root and are read back by casting their Value to string. The rest are plain
 * strings and booleans. The object round-trips through ISerializable. GetObjectData writes a
 * version tag and every field under fixed keys, and the protected constructor reads the same keys
 * back, so a key renamed on one side must be renamed on the other.
 */
using System;
using System.Runtime.Serialization;
using PelraNex;
using CalveVia;

namespace BowStringApp
{
    /// <summary>
    /// Class containing document data like name, author etc. One document represents one file.
    /// </summary>
    [Serializable]
    public class BowStringDocument : DocumentBase, ISerializable
    {
        /// <summary>
        /// Starts false in the public constructor. It is saved and restored with the file.
        /// </summary>
        bool m_resultsAreCurrent = false;

        /// <summary>
        /// The property getters cast Value to string, so a non-string Value would throw
        /// InvalidCastException on read.
        /// </summary>
        private FieldWithUndo m_Project_Name;

        private FieldWithUndo m_Project_Description;

        private FieldWithUndo m_Engineer_Name;

        private FieldWithUndo m_Date;

        string m_revisionNo = "";

        string m_location = "";

        string m_standards = "";

        /// <summary>
        /// Set to "1.0" on creation and to the stored tag on load. GetObjectData ignores this field
        /// and writes the literal "1.0".
        /// </summary>
        string m_doc_version = "";
        //Culture of the tool on the moment of document creation
        string m_document_onCreate_culture = "en";

        bool m_document_ModeExpert = false;

        public BowStringDocument(FactoryBase f)
            : base(f)
        {
            // The wrappers must exist before their Value is assigned below.
            m_Project_Name = new FieldWithUndo(Construction.Root);
            m_Project_Description = new FieldWithUndo(Construction.Root);
            m_Engineer_Name = new FieldWithUndo(Construction.Root);
            m_Date = new FieldWithUndo(Construction.Root);

            m_Project_Name.Value = "";
            m_Project_Description.Value = "";
            m_Engineer_Name.Value = "";
            m_revisionNo = "";
            m_location = "";
            m_standards = "";

            // The date is stored as the string returned by DateConverter.InitDate, not as a
            // DateTime.
            DateConverter cvt = new DateConverter();
            m_Date.Value = cvt.InitDate();

            m_doc_version = "1.0";

            // Replaces the "en" field default with the configured culture at creation time.
            m_document_onCreate_culture = ConfigurationAdapter.Culture;

            m_resultsAreCurrent = false;
        }

        #region Properties

        public bool ResultsAreCurrent
        {
            get
            {
                return m_resultsAreCurrent;
            }
            set
            {
                m_resultsAreCurrent = value;
            }
        }

        public string Project_Name
        {
            get
            {
                return (string)(m_Project_Name.Value);
            }
            set
            {
                m_Project_Name.Value = value;
            }
        }

        public string Project_Description
        {
            get { return (string)(m_Project_Description.Value); }
            set { m_Project_Description.Value = value; }
        }

        public string Engineer_Name
        {
            get { return (string)(m_Engineer_Name.Value); }
            set { m_Engineer_Name.Value = value; }
        }

        public string Date
        {
            get { return (string)(m_Date.Value); }
            set { m_Date.Value = value; }
        }

        /// <summary>
        /// Shares storage with Date: each get parses the Date string through a new DateConverter,
        /// and each set writes a converted string back into m_Date.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                var dctcvt = new DateConverter();
                return dctcvt.FromInnerStringToDate(this.Date);
            }
            set
            {
                var dctcvt = new DateConverter();
                this.Date = dctcvt.FromDateToInnerString(value);
            }
        }

        /// <summary>
        /// Always reports VER_CURR, whatever tag the file was loaded with.
        /// </summary>
        internal BLD_DOC_VER_ENUM Doc_File_Version
        {
            get
            {
                return BLD_DOC_VER_ENUM.VER_CURR;
            }
        }
        public bool Document_ModeExpert
        {
            get
            {
                return m_document_ModeExpert;
            }
            set
            {
                m_document_ModeExpert = value;
            }
        }

        internal string Document_OnCreate_Culture
        {
            get
            {
                return m_document_onCreate_culture;
            }
            set
            {
                m_document_onCreate_culture = value;
            }
        }

        public string RevisionNo
        {
            get { return m_revisionNo; }
            set { m_revisionNo = value; }
        }

        public string Location
        {
            get { return m_location; }
            set { m_location = value; }
        }

        public string Standards
        {
            get { return m_standards; }
            set { m_standards = value; }
        }
        
        #endregion
        #region serialization
        /// <summary>
        /// Method used for serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected BowStringDocument(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The tag is read before any other field so a newer file is rejected before its keys
            // are touched.
            string version = info.GetString("AMDocumentVersion");
            m_doc_version = version;

            // Uses string ordering: "1.1" compares greater than "1.0" and throws, while "1.0" or
            // "0.9" is accepted.
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }

            // Deserialization does not run the public constructor, so the wrappers are created
            // here before they are filled.
            m_Project_Name = new FieldWithUndo(Construction.Root);
            m_Project_Description = new FieldWithUndo(Construction.Root);
            m_Engineer_Name = new FieldWithUndo(Construction.Root);
            m_Date = new FieldWithUndo(Construction.Root);

            m_Project_Name.Value = info.GetString("m_Project_Name");
            m_Project_Description.Value = info.GetString("m_Project_Description");
            m_Engineer_Name.Value = info.GetString("m_Engineer_Name");
            m_Date.Value = info.GetString("m_Date");
            // Revision, standards and location are read straight into plain fields, without
            // wrappers.
            m_revisionNo = (info.GetString("m_revisionNo"));
            m_standards = (info.GetString("m_standards"));
            m_location = (info.GetString("m_location"));


            m_document_onCreate_culture = info.GetString("m_document_onCreate_culture");
            m_document_ModeExpert = info.GetBoolean("m_document_ModeExpert");
            m_resultsAreCurrent = info.GetBoolean("m_resultsAreCurrent");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is added first, then this class's keys.
            base.GetObjectData(info, context);
            // This literal is the tag the serialization constructor compares against "1.0".
            info.AddValue("AMDocumentVersion", "1.0");
            info.AddValue("m_Project_Name", m_Project_Name.Value);
            info.AddValue("m_Project_Description", m_Project_Description.Value);
            info.AddValue("m_Engineer_Name", m_Engineer_Name.Value);
            info.AddValue("m_Date", m_Date.Value);
            info.AddValue("m_document_onCreate_culture", m_document_onCreate_culture);
            info.AddValue("m_document_ModeExpert", m_document_ModeExpert);
            info.AddValue("m_resultsAreCurrent", m_resultsAreCurrent);
            info.AddValue("m_revisionNo", m_revisionNo);
            info.AddValue("m_standards", m_standards);
            info.AddValue("m_location", m_location);

        }

        #endregion
        internal void DoBeforePublish()
        {
        }
    }
}
