/*
 * Builds a DataSet with three tables, FootBridge, RailwayBridge and RoadBridge, whose schemas come
 * from three constant strings of space-separated column names. The constructor runs InitClass
 * between BeginInit and EndInit. InitClass hands each string to AddTable, which makes a string
 * "description" column, then one double column per name, and registers the table in Tables. The
 * three properties return the table references kept at that time.
 */
using System;
using System.Data;

namespace AMBowString.Composition
{
    /// <summary>
    /// The national annexes' factors, one table a bridge kind, one row an annex named in its
    /// "description" column; read from NationalAnnexes.xml (DirectoriesManager.NADir).
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot("NationalAnnexesDs")]
    public partial class NationalAnnexesDs : DataSet
    {
        /// <summary>
        /// Each constant is one space-separated list built by concatenation. Every piece except the
        /// last ends in a space, so names at a piece boundary stay apart. The last piece has no
        /// trailing space, so Split(' ') yields no empty trailing name. Names must be unique within
        /// a list because each becomes a column of the same table.
        /// </summary>
        private const string FootColumns =
            "gammaG_PernamentLoadsConcrete gammaQ_TrafficLoads gammaQ_Wind psi0_Service_vehicle " +
            "psi1_Service_vehicle psi2_Service_vehicle psi0_Pedestrian_ct_loads psi1_Pedestrian_ct_loads " +
            "psi2_Pedestrian_ct_loads psi0_Fwk psi1_Fwk psi2_Fwk psi0_tk psi1_tk psi2_tk " +
            "deflection_limitation_vertical deflection_limitation_horizontal gammaMO_resistance_cross_sections " +
            "gamma_M1_buckling_resistance_members_instability gamma_M1_Class4_resistance_members_instability " +
            "gamma_M2_resistance_connections gammaMw_resistance_welds gammaC_resistance_concrete " +
            "gammaS_resistance_reinforcement gammaV_resistance_connectors Cdir_Direction_factor " +
            "Cseason_season_factor Co_Orography_factor Kl_Turbulence_factor";
        /// <summary>
        /// The railway list has its own spellings, for example gammaMW_Resistance_welds and
        /// C_season_season_factor, so code that reads a factor by name must use the exact spelling
        /// of the table it reads.
        /// </summary>
        private const string RailwayColumns =
            "gammaG_PernamentLoadsConcrete gammaQ_traffic_loads_LM71_SW0 gammaQ_Wind psi0_LM71_Rail1 " +
            "psi1_LM71_Rail1 psi2_LM71_Rail1 psi0_LM71_Rail2 psi1_LM71_Rail2 psi2_LM71_Rail2 psi0_SW0_Rail1 " +
            "psi1_SW0_Rail1 psi2_SW0_Rail1 psi0_SW0_Rail2 psi1_SW0_Rail2 psi2_SW0_Rail2 psi0_HSLM_Rail1 " +
            "psi1_HSLM_Rail1 psi2_HSLM_Rail1 psi0_HSLM_Rail2 psi1_HSLM_Rail2 psi2_HSLM_Rail2 psi0_SW2 psi1_SW2 " +
            "psi2_SW2 psi0_Unloaded_Train psi1_Unloaded_Train psi2_Unloaded_Train psi0_Nosing psi1_Nosing " +
            "psi2_Nosing psi0_Pavement psi1_Pavement psi2_Pavement psi0_Fwk_Wind psi1_Fwk_Wind psi2_Fwk_Wind " +
            "psi0_TK psi1_TK psi2_TK a_LM71_ULS a_LM71_SLS a_SW0_ULS highMass_Steel_Self_Weight " +
            "lowMass_Steel_Self_Weight highMass_Concrete_Self_Weight lowMass_Concrete_Self_Weight " +
            "highMass_Insulation_SDL1 lowMass_Insulation_SDL1 highMass_Walkways_SDL1 lowMass_Walkways_SDL1 " +
            "highMass_Ballast_SDL1 lowMass_Ballast_SDL1 highMass_SDL2 lowMass_SDL2 " +
            "deflection_limitation_horizontal gammaMO_resistance_cross_sections " +
            "gammaM1_Buckling_Resistance_members_instability gammaM1_Class4_Resistance_members_instability " +
            "gammaM2_Resistance_connections gammaMW_Resistance_welds gammaC_Resistane_concrete " +
            "gammaS_Resistance_reinforcement gammaV_Resistance_connectors Cdir_Direction_factor " +
            "C_season_season_factor Co_Orography_factor Kl_Turbulence_factor " +
            "gammaFf_partial_safety_factor_loading gammaMf_partial_safety_factor_strength " +
            "gammaVF_partial_safety_factor_strength_connectors";
        /// <summary>
        /// Many names match the foot list but differ in case in places, such as
        /// Cdir_direction_factor here against Cdir_Direction_factor there, so the same factor is
        /// not spelled alike across tables.
        /// </summary>
        private const string RoadColumns =
            "gammaG_PernamentLoadsConcrete gammaQ_TrafficLoads gammaQ_Wind psi0_TS psi1_TS psi2_TS psi0_UDL " +
            "psi1_UDL psi2_UDL psi0_Fwk psi1_Fwk psi2_Fwk psi0_tk psi1_tk psi2_tk " +
            "combination_coefficients_live_loads_footways SVAL_combination_SV_LM1_TS SVAL_combination_SV_LM1_UDL " +
            "SVAL_combination_AL_LM1_TS SVAL_combination_AL_LM1_UDL aQ1_Class1 aQ2_Class1 aQi_Class1 aq1_Class1 " +
            "aq2_Class1 aqi_Class1 aqr_Class1 deflection_limitation_vertical deflection_limitation_horizontal " +
            "gammaMO_resistance_cross_sections gamma_M1_buckling_resistance_members_instability " +
            "gamma_M1_Class4_resistance_members_instability gamma_M2_resistance_connections " +
            "gammaMw_resistance_welds gammaC_resistance_concrete gammaS_resistance_reinforcement " +
            "gammaV_resistance_connectors Cdir_direction_factor Cseason_season_factor Co_orography_factor " +
            "Kl_turbulence_factor gammaFf_partial_safety_factor_loading gammaMf_partial_safety_factor_strength " +
            "gammaVF_partial_safety_factor_strength_connectors";

        /// <summary>
        /// Kept so the properties return the tables without looking them up in Tables by name.
        /// </summary>
        private DataTable tableFootBridge;
        private DataTable tableRailwayBridge;
        private DataTable tableRoadBridge;

        public NationalAnnexesDs()
        {
            // BeginInit and EndInit bracket the whole schema build, so the DataSet treats the
            // three table additions as one initialization.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public DataTable FootBridge
        {
            get { return this.tableFootBridge; }
        }

        public DataTable RailwayBridge
        {
            get { return this.tableRailwayBridge; }
        }

        public DataTable RoadBridge
        {
            get { return this.tableRoadBridge; }
        }

        private void InitClass()
        {
            this.DataSetName = "NationalAnnexesDs";
            this.tableFootBridge = this.AddTable("FootBridge", FootColumns);
            this.tableRailwayBridge = this.AddTable("RailwayBridge", RailwayColumns);
            this.tableRoadBridge = this.AddTable("RoadBridge", RoadColumns);
        }

        private DataTable AddTable(string name, string columns)
        {
            DataTable table = new DataTable(name);
            // The description column always comes first and is the only column that is not a
            // double.
            table.Columns.Add("description", typeof(string));
            // Columns follow the list order. The foot list splits into 29 names, so FootBridge
            // ends with 30 columns. A repeated name makes Columns.Add throw
            // DuplicateNameException.
            foreach (string column in columns.Split(' '))
                table.Columns.Add(column, typeof(double));
            // Adding the table to base.Tables makes it part of the set for the set's XML reading
            // and writing. The returned reference is the one the constructor keeps.
            base.Tables.Add(table);
            return table;
        }
    }
}
