using System;
using System.Runtime.Serialization;
using PelraNex;

namespace BowStringApp.Struct.Section
{
    /// <summary>
    /// Base of the bridge's section types (beam, concrete beam and plate sections). It holds the
    /// ID under which the construction files the section; the subclasses hold the geometry.
    /// </summary>
    [Serializable()]
    public abstract class SectionType : SectionTypeBase, ISerializable
    {
        private FieldWithUndo id;

        protected SectionType(string sid, CommandHandler handler, FactoryBase factory)
        {
            id = new FieldWithUndo(this);

            r_Handler = handler;
            r_Factory = factory;

            this.ID = sid;
        }

        public override string ID
        {
            get => (string)id.Value;
            set => id.Value = value;
        }

        #region serialization

        /// <summary>
        /// Rejects files whose section type version is above "1.0"; the ID is read from the file.
        /// </summary>
        protected SectionType(SerializationInfo info, StreamingContext context)
        {
            string version = info.GetString("SectionTypeVersion");
            if (String.Compare(version, "1.0") > 0)
            {
                throw new System.Exception("Invalid file version! - " + GetType().Name);
            }

            id = new FieldWithUndo(this);
            id.Value = info.GetString("id");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SectionTypeVersion", "1.0");
            info.AddValue("id", id.Value);
        }
        #endregion
    }
}
