/*
 * Abstract base for a named loading case in the composite model. It keeps the load type in an
 * undo-aware field, a flag for automatic creation, and a material kind derived from the load type.
 * The constructor and the LoadType setter both run _setupKind. It maps snow, wind, thermal,
 * seismic, fatigue and similar actions to ShortTerm, GENERIC and SELF_WEIGHT to Steel, and
 * DEAD_LOAD to LongTerm. Saving writes version "1.1" together with the type, flag and kind.
 * Loading rejects versions above "1.1" and takes the saved kind when the version is exactly "1.1".
 */
using System;
using System.Text;

namespace BowStringApp.Struct.Loadings
{
    /// <summary>
    /// Represents a single situation/load originating from a non - living source, like snow, wind etc.
    /// </summary>
    [Serializable]
    public abstract class LoadingCase : PelraNex.Composite, System.Runtime.Serialization.ISerializable,ILoadFamily
    {

        /// <summary>
        /// The load type is stored as a value in this field, and LoadType casts it back. Both
        /// constructors create the field before anything reads it.
        /// </summary>
        private PelraNex.FieldWithUndo m_LoadType;
        
        private bool automatic;

        /// <summary>
        /// _setupKind sets this from the load type. M_kind can overwrite it, but a later LoadType
        /// assignment re-derives it and drops that override.
        /// </summary>
        private LOAD_KIND_M m_kind;
        /// <summary>
        /// Determines if the loading case is created manually by user or automatically by the program
        /// </summary>
        public bool Automatic
        {
            get { return automatic; }
            set { automatic = value; }
        }

		/// <summary>
		/// When the new type is not listed in _setupKind, the previous kind stays. For example,
		/// going from DEAD_LOAD to an unlisted type keeps LongTerm.
		/// </summary>
		public virtual BasicEnums.LOAD_TYPE LoadType { get { return (BasicEnums.LOAD_TYPE)m_LoadType.Value; } 
			set { 
				m_LoadType.Value = value; 
				_setupKind();
			} 
		}

        #region ILoadFamily Members
        public LOAD_KIND_M M_kind
        {
            get { return m_kind; }
            set { m_kind = value; }
        }
        #endregion

        public LoadingCase(string name, bool isAuto, PelraNex.MediatorBase inMediator) : base(name, inMediator)
        {

            // The field must exist before the next line assigns it. GENERIC then makes _setupKind
            // set m_kind to Steel.
            CreateFieldsWithUndo();
            m_LoadType.Value = BasicEnums.LOAD_TYPE.GENERIC;
            automatic = isAuto;
            _setupKind();
        }
        /// <summary>
        /// Helper function that creates all kernel fields 
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            m_LoadType = new PelraNex.FieldWithUndo(this);
        }
        #region Deserialization

        /// <summary>
        /// Serializable constructor used in deserialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected LoadingCase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Versions are compared as strings: "1.0" and "1.1" load, while "1.2" throws. If the
            // LoadingCaseVersion entry is missing, GetString throws a SerializationException.
            if (string.Compare(info.GetString("LoadingCaseVersion"), "1.1") > 0)
            {
                throw (new Exception("Invalid file version! - " + this.GetType().Name));
            }
            
                m_LoadType = new PelraNex.FieldWithUndo(this);
                m_LoadType.Value = (BasicEnums.LOAD_TYPE)info.GetValue("m_LoadType", typeof(BasicEnums.LOAD_TYPE));
                automatic = info.GetBoolean("automatic");
                // The kind is first derived from the stored type, which is all older files get.
                // Only a version equal to "1.1" then overwrites it with the saved m_kind.
                _setupKind();
                if(string.Compare(info.GetString("LoadingCaseVersion"), "1.1") >= 0)
                    m_kind = ((LOAD_KIND_M)info.GetValue("m_kind",typeof(LOAD_KIND_M)));
            
        }
       #endregion


        /// <summary>
        /// Initializes the m_kind field
        /// </summary>
        private void _setupKind()
        {
            // There is no default branch, so unlisted types leave m_kind unchanged. On a fresh
            // instance that value is Steel, the zero value of LOAD_KIND_M.
            switch(LoadType)
            {
                case BasicEnums.LOAD_TYPE.SNOW:
                case BasicEnums.LOAD_TYPE.SNOWNOR:
                case BasicEnums.LOAD_TYPE.SNOWNORBUILD:
                case BasicEnums.LOAD_TYPE.SNOWHIGH:
                case BasicEnums.LOAD_TYPE.SNOWGRND:
                case BasicEnums.LOAD_TYPE.WIND:
                case BasicEnums.LOAD_TYPE.WINDI:
                case BasicEnums.LOAD_TYPE.WINDIA:
                case BasicEnums.LOAD_TYPE.WINDII:
                case BasicEnums.LOAD_TYPE.WINDIII:
                case BasicEnums.LOAD_TYPE.WINDVER:
                case BasicEnums.LOAD_TYPE.WINDVERA:
                case BasicEnums.LOAD_TYPE.WINDVERB:
                case BasicEnums.LOAD_TYPE.WINDVERC:
                case BasicEnums.LOAD_TYPE.WINDVERD:
				case BasicEnums.LOAD_TYPE.WINDHOR:
				case BasicEnums.LOAD_TYPE.WINDHORF:
				case BasicEnums.LOAD_TYPE.WINDHORG:
				case BasicEnums.LOAD_TYPE.WINDHORH:
				case BasicEnums.LOAD_TYPE.WINDHORI:
				case BasicEnums.LOAD_TYPE.WINDHORJ:
                case BasicEnums.LOAD_TYPE.TEMPERATU:
                case BasicEnums.LOAD_TYPE.SHRINKAGE:
                case BasicEnums.LOAD_TYPE.PRESTRESS:
                case BasicEnums.LOAD_TYPE.SEISMIC:
				case BasicEnums.LOAD_TYPE.SEISMICSR:
				case BasicEnums.LOAD_TYPE.SEISMICT1:
				case BasicEnums.LOAD_TYPE.SEISMICT2:
                case BasicEnums.LOAD_TYPE.ACCIDENTA:
                case BasicEnums.LOAD_TYPE.FATIGUE:
				case BasicEnums.LOAD_TYPE.FATIGUE_UP:
				case BasicEnums.LOAD_TYPE.FATIGUE_DW:
				case BasicEnums.LOAD_TYPE.FATIGUE_R:
				case BasicEnums.LOAD_TYPE.FATIGUE_CW:
				case BasicEnums.LOAD_TYPE.FATIGUE_S1:
				case BasicEnums.LOAD_TYPE.FATIGUE_S2:
				case BasicEnums.LOAD_TYPE.FATIGUE_T:
				case BasicEnums.LOAD_TYPE.SETTLEMENT:
				case BasicEnums.LOAD_TYPE.STRIKE:
				case BasicEnums.LOAD_TYPE.ERECT:
				case BasicEnums.LOAD_TYPE.EARTH_PRESS:
				case BasicEnums.LOAD_TYPE.WATER_LEVEL:
				case BasicEnums.LOAD_TYPE.CABS_LOAD:
				case BasicEnums.LOAD_TYPE.WIND_ICE:
				case BasicEnums.LOAD_TYPE.WIND_MOD:
				case BasicEnums.LOAD_TYPE.WIND_TMP:
				case BasicEnums.LOAD_TYPE.VIB_1:
				case BasicEnums.LOAD_TYPE.VIB_2:
				case BasicEnums.LOAD_TYPE.NON_REV:
				case BasicEnums.LOAD_TYPE.TRAIN_V1M:
				case BasicEnums.LOAD_TYPE.TRAIN_V2M:
                    m_kind = LOAD_KIND_M.ShortTerm;
                    break;
                case BasicEnums.LOAD_TYPE.GENERIC:
                case BasicEnums.LOAD_TYPE.SELF_WEIGHT:
                    m_kind = LOAD_KIND_M.Steel;
                    break;
                case BasicEnums.LOAD_TYPE.DEAD_LOAD:
                    m_kind = LOAD_KIND_M.LongTerm;
                    break;
            }
        }

        /// <summary>
        /// Serializes the loading case
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // These keys must match the ones read by the deserialization constructor. The version
            // is always "1.1", so every saved case includes m_kind.
            base.GetObjectData(info, context);
            info.AddValue("LoadingCaseVersion", "1.1");
            info.AddValue("m_LoadType", m_LoadType.Value);
            info.AddValue("automatic", automatic );
            info.AddValue("m_kind", m_kind);
        }
    }
}
