/*
 * Specialises the bridge model for railway bridges by adding a dynamic-analysis data object that
 * is created with the bridge and saved with it. InitComposition installs rail composition data,
 * and CompositionData returns it only when it has that type. Serialization is versioned: a stream
 * tagged 1.1 carries the dynamic data, an older stream gets a fresh default object, and a newer
 * one is rejected.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using System.Runtime.Serialization.Formatters.Binary;
using BuildingApp.Structure.AM.Dynamic;
using BowStringApp;
using System.Windows;
using System.Data;
using System.Windows.Forms;
using PelraNex;



namespace BowStringApp.Struct
{
    [Serializable]
    public class AM_RailBridge : AM_Bridge, ICloneable, ISerializable
    {
        #region Attributes
        /// <summary>
        /// Both constructors shown assign this field, so it starts non-null. The Dyn setter can
        /// replace it with any value, including null.
        /// </summary>
        private BuildingApp.Structure.AM.Dynamic.Rail_DynData m_dyn;
        #endregion
        #region Properties & Methods
        public AM_RailBridge(
            string id
            ,MediatorBase med
            )
            : base(id, med)
        {
            m_dyn = new BuildingApp.Structure.AM.Dynamic.Rail_DynData();
        }
        /// <summary>
        /// Returns null when the composition data is missing or has a non-rail type, because the
        /// is-test fails in both cases.
        /// </summary>
        public BPRail_Composition_Data CompositionData 
        {
            get 
            {
                if (m_composition_data is BPRail_Composition_Data)
                    return Composition_data as BPRail_Composition_Data;
                else
                    return null;
            }
        }
        public BuildingApp.Structure.AM.Dynamic.Rail_DynData Dyn
        {
            get => m_dyn; 
            set => m_dyn = value;
        }
        #endregion
        #region Serializations

        protected AM_RailBridge(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String ver = info.GetString("AM_RailBridgeVersion");
            // Version tags compare as text. "1.2" throws, "1.1" reads m_dyn from the stream, and
            // "1.0" skips that key and builds a default Rail_DynData instead.
            if (String.Compare(ver, "1.1") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }

            if (string.Compare(ver, "1.1") >= 0)
                m_dyn = (BuildingApp.Structure.AM.Dynamic.Rail_DynData)info.GetValue("m_dyn", typeof(BuildingApp.Structure.AM.Dynamic.Rail_DynData));
            else
                m_dyn = new BuildingApp.Structure.AM.Dynamic.Rail_DynData();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The tag written here must not exceed the highest version the deserialising
            // constructor accepts, or a saved file could not be loaded again.
            info.AddValue("AM_RailBridgeVersion", "1.1");
            //Serialize additional fields
            info.AddValue("m_dyn", m_dyn);
        }
        #endregion
        #region
        public void ClearStructuralObjects()
        {
            Decks.DeleteAll();
            Arches.DeleteAll();
            Ties.DeleteAll();
            Braces.DeleteAll();
            CrossBeams.DeleteAll();
            Hangers.DeleteAll();
            Dimensions.DeleteAll();
            FootWays.DeleteAll();
            Supports.DeleteAll();
        }
        public override void InitComposition()
        {
            // The rail composition object is created and given its defaults before
            // base.InitComposition runs, so the base step works on populated rail data.
            Composition_data = new BPRail_Composition_Data(this);
            DefaultFactory.DefaultTestEC4((Composition_data as BPRail_Composition_Data));
            base.InitComposition();
        }
        #endregion
    }
}
