/*
 * Composite cross beam that adds stud connector data, design run data and a child composite of
 * temporary supports to a Beam. Connector settings live in FieldWithUndo wrappers. The six
 * connector dimensions are read-only and are refreshed from the connectors table, or from fixed
 * fallbacks, whenever the connector ID is set or deserialized. Run data is a Composite_MD_Info
 * plus an instant run object whose kind follows the beam type: linked for continuous beams,
 * stand-alone otherwise. Each constructor must create the undo fields before any connector
 * property is touched, since each property casts its wrapper's Value.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using PelraNex;
using PelraNex.Database_Access;
using BasicEnums;
using CCES_BasicStructuralElements;


namespace BowStringApp.Struct
{
    [Serializable]
    public class CompositeCrossBeam : Beam, ISerializable, ICloneable, IMaterialOwner, RENROTROInfo_Container
    {
        private FieldWithUndo m_studMaterial_ID;
        private FieldWithUndo m_ConnectorID;
        private FieldWithUndo m_ConnectorTotalHeight;
        private FieldWithUndo m_ConnectorBodyDiameter;
        private FieldWithUndo m_ConnectorHeadDiameter;
        private FieldWithUndo m_ConnectorWeldBaseWidth;
        private FieldWithUndo m_ConnectorHeadHeight;
        private FieldWithUndo m_ConnectorWeldHeight;
        private FieldWithUndo m_NumberOfRows;
        private FieldWithUndo m_ConnectorDistanceAlongBeam;
        private FieldWithUndo m_ConnectorDistanceTransversal;
        
        /// <summary>
        /// Instant run data; rebuilt by InitializeInstantRunData whenever BeamType changes, so any
        /// state it held is lost on a type change.
        /// </summary>
        public Instant_MD_InfoBase InstantRunData;
        public MemberDesign_InfoBase CompositeBeamRunData;

        public CompositeCrossBeam(BEAM_TYPE type, string sid, string mat, string studMat,
            Node sNode, Node eNode, string name, double rotAngle, PelraNex.MediatorBase med)
            : base(type, sid, mat, sNode, eNode, name, rotAngle, med)
        {
            // The virtual BeamType setter already ran inside the Beam constructor and may have
            // created instant run data; this call recreates both run data objects once the type is
            // final.
            InitializeRunData();
            // Undo wrappers must exist before InitializeConnectors and the stud material
            // assignment, which write through them.
            CreateFieldsWithUndo();

            InitializeConnectors();
            m_studMaterial_ID.Value = studMat; //Set value with undo
            // TemporarySupports reads child index 2, so this composite is expected to become the
            // third child.
            this.Add(new Composite("TemporarySupports", med));
        }
        
        //Fields with undo
        private void CreateFieldsWithUndo()
        {
            m_studMaterial_ID = new FieldWithUndo(this);
            m_NumberOfRows = new FieldWithUndo(this);
            m_ConnectorDistanceAlongBeam = new FieldWithUndo(this);
            m_ConnectorDistanceTransversal = new FieldWithUndo(this);
            m_ConnectorID=new FieldWithUndo(this);
            m_ConnectorTotalHeight=new FieldWithUndo(this);
            m_ConnectorBodyDiameter=new FieldWithUndo(this);
            m_ConnectorHeadDiameter= new FieldWithUndo(this);
            m_ConnectorWeldBaseWidth = new FieldWithUndo(this);
            m_ConnectorHeadHeight = new FieldWithUndo(this);
            m_ConnectorWeldHeight = new FieldWithUndo(this);

        }

        //Temporary supports
        public Composite TemporarySupports
        {
            // Casts the child at index 2; changing how many children are added before the
            // constructor's Add would make this return the wrong object or throw.
            get { return (Composite)m_Children[2]; }
        }

        public string StudMaterial_ID
        {
            get { return (string)m_studMaterial_ID.Value; }
            set { m_studMaterial_ID.Value = value; }
        }

        /// <summary>
        /// Defaults are one row, no transversal spacing, 200 along the beam and a fixed connector
        /// ID; the dimensions then come from the table lookup.
        /// </summary>
        private void InitializeConnectors()
        {
            this.NumberOfRows=1;
            this.ConnectorDistanceTransversal=0.0;
            this.ConnectorDistanceAlongBeam = 200.00;
            this.m_ConnectorID.Value = "Nelson 15-09-17";
            FillConnectorDataFromDB((string)m_ConnectorID.Value);

        }
        public string ConnectorID
        {
            get { return (string)m_ConnectorID.Value; }
            // Setting the ID always reloads all six dimensions, so they stay matched to the chosen
            // connector.
            set { m_ConnectorID.Value = value;
                FillConnectorDataFromDB((string)m_ConnectorID.Value);
            }
        }
        /// <summary>
        /// Looks the ID up by primary key in the connectors table. When no row matches, the six
        /// dimensions get fixed fallback values, for example 50 for total height and 6.35 for body
        /// diameter; otherwise each is read from its column as Double.
        /// </summary>
        private void FillConnectorDataFromDB(string id)
        {
           
            PelraNex.Database_Access.Objects.Beam_Editor_Database.ConnectorsDataTable ctsTable = PelraNex.Database_Access.DatabaseFacade.Instance.GetConnectorsTable();
            DataRow dtRow = ctsTable.Rows.Find(id);
            
            //Se ha definido fuera de la DB
            if (dtRow == null)
            {
                
                this.m_ConnectorTotalHeight.Value= 50.00;
                this.m_ConnectorBodyDiameter.Value=6.35;
                this.m_ConnectorHeadDiameter.Value=12.7;
                this.m_ConnectorWeldBaseWidth.Value=9.7;
                this.m_ConnectorHeadHeight.Value=4.7;
                this.m_ConnectorWeldHeight.Value=3.00;

            }
            else
            //El comportamiento por defecto debe ser estar dentro de la DB
            {
                this.m_ConnectorTotalHeight.Value=(Double)dtRow["TotalHeight"];
                this.m_ConnectorBodyDiameter.Value=(Double)dtRow["BodyDiameter"];
                this.m_ConnectorHeadDiameter.Value=(Double)dtRow["HeadDiameter"];
                this.m_ConnectorWeldBaseWidth.Value=(Double)dtRow["WeldBaseWidth"];
                this.m_ConnectorHeadHeight.Value=(Double)dtRow["HeadHeight"];
                this.m_ConnectorWeldHeight.Value=(Double)dtRow["WeldHeight"];

            }
            
        }
        /// <summary>
        /// The dimensions have no setters; change them only through ConnectorID.
        /// </summary>
        public Double ConnectorTotalHeight
        {
            get { return (Double)m_ConnectorTotalHeight.Value; }
        }
        public Double ConnectorBodyDiameter
        {
            get { return (Double)m_ConnectorBodyDiameter.Value; }
        }
        public Double ConnectorHeadDiameter
        {
            get { return (Double)m_ConnectorHeadDiameter.Value; }
        }
        public Double ConnectorWeldBaseWidth
        {
            get { return (Double)m_ConnectorWeldBaseWidth.Value; }
        }
        public Double ConnectorHeadHeight
        {
            get { return (Double)m_ConnectorHeadHeight.Value; }
        }
        public Double ConnectorWeldHeight
        {
            get { return (Double)m_ConnectorWeldHeight.Value; }
        }
        public int NumberOfRows
        {
            get { return (int)m_NumberOfRows.Value; }
            set { m_NumberOfRows.Value =value; }
        }
        public Double ConnectorDistanceAlongBeam
        {
            get { return (Double)m_ConnectorDistanceAlongBeam.Value; }
            set
            {
                m_ConnectorDistanceAlongBeam.Value = value;
            }
        }
        public Double ConnectorDistanceTransversal
        {
            get { return (Double)m_ConnectorDistanceTransversal.Value; }
            set { m_ConnectorDistanceTransversal.Value= value; }
        }

        
        /// <summary>
        /// Chains to the Beam copy constructor, then builds fresh run data instead of copying the
        /// source's, and clones each temporary support into a new composite.
        /// </summary>
        public CompositeCrossBeam(CompositeCrossBeam inBeam):
            base (inBeam)
        {
            InitializeRunData();
            CreateFieldsWithUndo();
            this.m_studMaterial_ID.Value = inBeam.StudMaterial_ID;

            // Must follow CreateFieldsWithUndo, since the copied values are written through the
            // new wrappers.
            CopyConnectorData(inBeam, this);

            this.Add(new Composite("TemporarySupports", this.Mediator));

            CopyTemporarySupports(inBeam);
            
            
        }

        /// <summary>
        /// Clones each support rather than adding the same instance, so the copy holds its own
        /// TemporarySupport objects.
        /// </summary>
        private void CopyTemporarySupports(CompositeCrossBeam inBeam)
        {
            foreach (TemporarySupport support in inBeam.TemporarySupports.GetChildren())
            {
                TemporarySupport newSupport =(TemporarySupport) support.Clone();
                this.TemporarySupports.Add(newSupport);
            }

        }

        //Connectors

        private static void CopyConnectorData(CompositeCrossBeam inBeam, CompositeCrossBeam destBeam)
        {
            
            destBeam.NumberOfRows = inBeam.NumberOfRows;
            destBeam.ConnectorDistanceTransversal = inBeam.ConnectorDistanceTransversal;
            destBeam.ConnectorDistanceAlongBeam = inBeam.ConnectorDistanceAlongBeam;
            // Set last: the ConnectorID setter reloads the six dimensions from the table for the
            // copied ID.
            destBeam.ConnectorID = inBeam.ConnectorID;

        }

        //Run Data
        public void InitializeRunData()
        {
            // Creates the design run data around an MD_InfoSelf built with both flags false, then
            // the instant run data for the current type.
            CompositeBeamRunData = new Composite_MD_Info(new MD_InfoSelf(false, false));

            InitializeInstantRunData();
        }

        private void InitializeInstantRunData()
        {
            INSTANT_MD_TYPE runType = INSTANT_MD_TYPE.LINKED;

            // Only CONTINUOUS_BEAM yields linked instant data; every other type, simply supported
            // included, gets stand-alone data.
            if (this.BeamType == BEAM_TYPE.CONTINUOUS_BEAM)
                runType = INSTANT_MD_TYPE.LINKED;
            else
                runType = INSTANT_MD_TYPE.STAND_ALONE;
            #region -----Instant_MD_Data_Creation
            if (runType == INSTANT_MD_TYPE.STAND_ALONE)
                InstantRunData = new StandAlone_Instant_MD_Info();
            else if (runType == INSTANT_MD_TYPE.LINKED)
                InstantRunData = new Linked_Instant_MD_Info();
            #endregion
        }

        public override BEAM_TYPE BeamType
        {
            get
            {
                return base.BeamType;
            }
            set
            {
                // Compared before calling the base setter, which overwrites the type. The base
                // setter still re-pins supports when the value is unchanged, but instant run data
                // is rebuilt only on an actual change.
                bool mustUpadteInstantRunData = false;
                if (this.BeamType != value)
                    mustUpadteInstantRunData = true;
                base.BeamType = value;
                if (mustUpadteInstantRunData)
                    InitializeInstantRunData();
            }
        }

        public override Object Clone()
        {
            // Cloning goes through the copy constructor, so run data in the clone starts fresh.
            return new CompositeCrossBeam(this);
        }

        //Serialization
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes connector ID, row count and spacings but not the six dimensions, which are
            // looked up again on load.
            base.GetObjectData(info, context);
            info.AddValue("CompositeCrossBeamVersion", "1.0");
            info.AddValue("CompositeBeamRunData",this.CompositeBeamRunData);
            
            info.AddValue("m_studMaterial_ID", m_studMaterial_ID.Value);
            
            info.AddValue("m_ConnectorID", m_ConnectorID.Value);
            info.AddValue("m_NumberOfRows", m_NumberOfRows.Value);
            info.AddValue("m_ConnectorDistanceAlongBeam", m_ConnectorDistanceAlongBeam.Value);
            info.AddValue("m_ConnectorDistanceTransversal", m_ConnectorDistanceTransversal.Value);
            info.AddValue("InstantRunData", this.InstantRunData);



        }

        protected CompositeCrossBeam(SerializationInfo info, StreamingContext context): base (info, context) 
        {
            string version = info.GetString("CompositeCrossBeamVersion");
            if (String.Compare(version, "1.0") >= 0)
            {
                // Fields are created only for streams of version 1.0 or later; the assignments
                // below all need them.
                CreateFieldsWithUndo();
                this.CompositeBeamRunData= (MemberDesign_InfoBase) info.GetValue("CompositeBeamRunData", typeof(MemberDesign_InfoBase));

                m_studMaterial_ID.Value = info.GetString("m_studMaterial_ID");

                m_ConnectorID.Value = info.GetString("m_ConnectorID");

                // The dimensions reflect the connectors table at load time, not at save time.
                FillConnectorDataFromDB((string)m_ConnectorID.Value);

                m_NumberOfRows.Value = info.GetInt32("m_NumberOfRows");
                m_ConnectorDistanceAlongBeam.Value = info.GetDouble("m_ConnectorDistanceAlongBeam");
                m_ConnectorDistanceTransversal.Value = info.GetDouble("m_ConnectorDistanceTransversal");
                this.InstantRunData = (Instant_MD_InfoBase) info.GetValue("InstantRunData", typeof(Instant_MD_InfoBase));

            }
            
           }

        /// <summary>
        /// Index 0 is the beam material and index 1 the stud material; the setter reads both
        /// indices, so it needs an array of at least two.
        /// </summary>
        public string [] MaterialList
        {
            get 
            { 
                 string [] mats= new string[2];
                 mats[0] =(string) m_material_ID.Value;
                 mats[1] = (string)m_studMaterial_ID.Value;
                 return mats; 
            }
            set { m_material_ID.Value = value[0];
                m_studMaterial_ID.Value = value[1];
            }
        }
    }
}
