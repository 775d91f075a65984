/*
 * Specialises the bridge model for road bridges. InitComposition installs road composition data,
 * and CompositionData returns it only when it has that type. Arch1 and Arch2 give direct access to
 * the first two arches. Serialization adds a version tag to the base bridge state and rejects tags
 * newer than 1.0. ClearStructuralObjects empties all nine inherited structural collections.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using BowStringApp.Struct;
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
    public class AM_RoadBridge : AM_Bridge, ICloneable, ISerializable
    {
        #region Attributes
        #endregion

        #region
        public AM_RoadBridge(
            string id
            ,MediatorBase med
            )
            : base(id,med)
        {

        }
        /// <summary>
        /// Returns null when no composition data exists and also when it has a non-road type,
        /// because the is-test fails in both cases.
        /// </summary>
        public BPRoad_Composition_Data CompositionData 
        {
            get 
            {
                if (m_composition_data is BPRoad_Composition_Data)
                    return m_composition_data as BPRoad_Composition_Data;
                else
                    return null;
            }
        }
        /// <summary>
        /// Expects Arches to hold at least two entries whose first two are Arch objects; Arch1
        /// reads index 0 and Arch2 reads index 1.
        /// </summary>
        public Arch Arch1
        {
            get 
            {
                return (Arch)Arches[0];
            }
        }
        public Arch Arch2
        {
            get
            {
                return (Arch)Arches[1];
            }
        }
        #endregion

        #region Serializations

        protected AM_RoadBridge(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The comparison is textual, so "1.1" is greater than "1.0" and throws, while "1.0"
            // and older tags load normally.
            String ver = info.GetString("AM_Road_BridgeVersion");
            if (String.Compare(ver, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("AM_Road_BridgeVersion", "1.0");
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
        /// <summary>
        /// The road composition data is created and populated by DefaultFactory before
        /// base.InitComposition runs, so the base step sees the road-specific object.
        /// </summary>
        public override void InitComposition()
        {
            Composition_data = new BPRoad_Composition_Data(this);
            DefaultFactory.DefaultTestEC4((Composition_data as BPRoad_Composition_Data));
            base.InitComposition();
        }
        #endregion
    }
}
