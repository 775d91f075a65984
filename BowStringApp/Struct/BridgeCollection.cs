/*
 * Holds two child composites, grids and then bridges, along with a zone, an altitude, a
 * calculation status and a results-current flag. Zone and altitude live in FieldWithUndo objects
 * owned by this node. The snap point is set to the origin both on construction and on
 * deserialization, and it is never written out. Serialization stores a "1.0" version tag together
 * with the zone, the altitude and the calculation status. Reading throws on any version string
 * that compares greater than "1.0". The results-current flag is not persisted.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows.Forms;
using PelraNex;
using FenreRia;
using DalsaRo;

namespace BowStringApp.Struct
{
    [Serializable]
    public class BridgeCollection : Composite, ICloneable, ISnapContainer, ISerializable
    {
        #region data members

        /// <summary>
        /// Created empty in the public constructor and restored from the "m_calculationStatus"
        /// entry when deserialized.
        /// </summary>
        Calcul.CalculationStatus m_calculationStatus;

        #region Begin 3.3.3 extension
       
     
   

        FieldWithUndo m_Zone;
        FieldWithUndo m_Altitude;
        /// <summary>
        /// Backing field for SnapPoint; it is not serialized, so a loaded collection always starts
        /// at (0,0,0).
        /// </summary>
        Vector sVector; // Bridge Collection has no associated physical location

        /// <summary>
        /// Not serialized, so it reads false after construction or deserialization until a caller
        /// sets it.
        /// </summary>
        bool m_resultsAreCurrent;


        #endregion End 3.3.3 extension

        #endregion

        #region properties

        public Calcul.CalculationStatus CalculationStatus
        {
            get
            {
                return this.m_calculationStatus;
            }
        }

        #region Begin 3.3.3 extension

        public BasicEnums.ZONE Zone
        {
            // Unboxes the stored value, so the field must hold a ZONE; the constructor and the
            // deserializer both make sure of that.
            get { return (BasicEnums.ZONE)m_Zone.Value; }
            set { m_Zone.Value = value; }
        }

        public double Altitude
        {
            // The unboxing cast needs a boxed double, which is why the constructor stores 0.0
            // rather than the int 0.
            get { return (double)m_Altitude.Value; }
            set { m_Altitude.Value = value; }
        }

        public bool ResultsAreCurrent
        {
            get { return m_resultsAreCurrent; }
            set { m_resultsAreCurrent = value; }
        }

        #endregion End 3.3.3 extension

        public Composite Grids
        {
            // Depends on the constructor adding the grid composite before the bridge composite.
            get { return (Composite)m_Children[0]; }
        }

        public Composite Bridges

        {
            get { return (Composite)m_Children[1]; }
        }

        #endregion

        #region functions

        /// <summary>
        /// default constructor
        /// creates colections: Bridge, Grid
        /// </summary>
        public BridgeCollection(string name, MediatorBase med)
            : base(name, med)
        {
            // The calculation status object
            m_calculationStatus = new BowStringApp.Calcul.CalculationStatus();

            m_Zone = new FieldWithUndo(this);
            m_Altitude = new FieldWithUndo(this);

            m_Zone.Value = BasicEnums.ZONE.PING;
            m_Altitude.Value = 0.0;

            // define and add grid-Collection first:
            Composite gridCol = new Composite("Grid Collection", med);
            // Must be added first because Grids reads index 0 of m_Children.
            this.Add(gridCol);

            // define and add bridge collection:
            Composite bridgeCol = new Composite("Bridges", med);
            // Added second so that Bridges finds it at index 1.
            this.Add(bridgeCol);

            this.SnapPoint = new Vector(0,0,0);


            // The child functional nodes will be added to the BridgeCollection once 
            // they are previously instantiated

         }

        public override bool Move(Vector v)
        {
            return base.Move(v);

        }

        public Vector SnapPoint
        {
            get { return sVector; }
            set { sVector = value; }
        }

        #region serialization

        protected BridgeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // read version
            string version = info.GetString("BridgeCollectionVersion");

            // Any tag that sorts above "1.0", such as "1.1", makes the read fail; tags at or below
            // it, such as "0.9", are accepted.
            if (string.Compare(version, "1.0") > 0)
            {
                //
                // a higher version was read in (wheretfore the deserializer does not handle this one)
                // - just quit reading 
                //
                throw new Exception("Invalid file version! - " + this.GetType().Name);
            }

            // read all members
            m_calculationStatus = (Calcul.CalculationStatus)info.GetValue("m_calculationStatus", typeof(Calcul.CalculationStatus));
            // The public constructor does not run during deserialization, so the undo fields and
            // the snap point are rebuilt here before values are assigned.
            m_Zone = new FieldWithUndo(this);
            m_Altitude = new FieldWithUndo(this);
            this.SnapPoint = new Vector(0,0,0);

            m_Zone.Value = (BasicEnums.ZONE)info.GetValue("m_Zone", typeof(BasicEnums.ZONE));
            m_Altitude.Value = info.GetDouble("m_Altitude");
        }

        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context); // Serializing base

            // This key has to match the one read back by the deserialization constructor.
            info.AddValue("BridgeCollectionVersion", "1.0");
            info.AddValue("m_Zone", m_Zone.Value);
            info.AddValue("m_Altitude", m_Altitude.Value);

            info.AddValue("m_calculationStatus", m_calculationStatus);
        }
        #endregion

        #endregion
    }
}
