/*
 * Specialises the bridge model for footbridges. InitComposition swaps in footbridge composition
 * data, and CompositionData returns that data only when it has the footbridge type. Arch1 and
 * Arch2 give direct access to the first two arches. Serialization adds one version tag on top of
 * the base bridge state and rejects streams tagged newer than 1.0. ClearStructuralObjects empties
 * all nine structural collections inherited from the base.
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
    public class AM_FootBridge : AM_Bridge, ICloneable, ISerializable
    {
        #region Attributes
        #endregion

        #region
        public AM_FootBridge(
            string id
            , MediatorBase med
            )
            : base(id,med)
        {

        }
        /// <summary>
        /// Returns null when no composition data exists and also when it has another composition
        /// type, because the is-test fails in both cases.
        /// </summary>
        public BPFoot_Composition_Data CompositionData 
        {
            get 
            {
                if (m_composition_data is BPFoot_Composition_Data)
                    return m_composition_data as BPFoot_Composition_Data;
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

        protected AM_FootBridge(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // String.Compare orders the tags as text, so "1.1" compares greater than "1.0" and
            // throws, while "1.0" or an older tag such as "0.9" loads.
            String ver = info.GetString("AM_Foot_BridgeVersion");
            if (String.Compare(ver, "1.0") > 0)
            {
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("AM_Foot_BridgeVersion", "1.0");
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
        /// Order matters: the footbridge composition object is created and filled with defaults
        /// before base.InitComposition runs, so the base step sees the populated footbridge data.
        /// </summary>
        public override void InitComposition()
        {
            Composition_data = new BPFoot_Composition_Data(this);
            DefaultFactory.DefaultTestEC4((Composition_data as BPFoot_Composition_Data));
            base.InitComposition();
        }
        #endregion
    }
}
