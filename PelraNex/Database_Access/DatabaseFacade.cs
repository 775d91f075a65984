/*
 * Loads a typed Beam_Editor_Database once from an XML file and answers lookup queries against its
 * tables: steel, concrete, connector and reinforcement grades, section types, imposed loads, psi
 * combination factors and EC8 importance factors. Every method reads the static Base dataset, and
 * only the Instance getter fills it, so Instance must be accessed before any query. Table getters
 * hand out copies keyed by ID, while scalar lookups set a primary key on the shared table and call
 * Rows.Find. Thickness-dependent steel strengths are read as nine banded columns and then picked
 * by thickness, either by a chain of bounds or through a dictionary keyed by each band's upper
 * bound.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.ComponentModel;
using PelraNex.Database_Access.Objects;
using System.Xml;

namespace PelraNex.Database_Access
{
    public class DatabaseFacade
    {
        /// <summary>
        /// Single dataset shared by every instance; it stays null until the Instance getter first
        /// runs, so a query made before that throws NullReferenceException.
        /// </summary>
        static Beam_Editor_Database Base;

        /// <summary>
        /// Cached object returned by Instance; null until the first access.
        /// </summary>
        static DatabaseFacade instance = null;
        #region Constructors
        /// <summary>
        /// An object built directly shares the static Base, so its queries only work once Instance
        /// has loaded the data.
        /// </summary>
        public DatabaseFacade() { }
        public static DatabaseFacade Instance
        {
            get
            {
                // The file is read only on the first access; later accesses return the cached
                // object and the already loaded tables without reading the file again.
                if (instance == null)
                {
                    instance = new DatabaseFacade();
                    Base = new Beam_Editor_Database();
                    // The path comes from DirectoriesManager. If ReadXml below throws, instance
                    // has already been set, so later calls to Instance return it without trying
                    // the load again.
                    string FileName =  DirectoriesManager.Instance.DirGeneralDB;

                    XmlTextReader rdr = new XmlTextReader(FileName);
                    // ReadXml fills the typed tables from the file; the column types of the typed
                    // dataset decide what the (double) and (string) casts in the methods below
                    // unbox.
                    Base.ReadXml(FileName);
                }
                return instance;
            }
        }
        #endregion
        public Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable GetSteelSheetTable()
        {
            // Copy duplicates both schema and rows, so callers can edit or filter the result
            // without changing Base; the cast relies on Copy returning the typed table class.
            Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable OrigTable = (Beam_Editor_Database.Steel_Sheeting_DatabaseDataTable)Base.Steel_Sheeting_Database.Copy();
            // Keying the copy on ID lets callers use Rows.Find by ID; setting the key requires
            // unique ID values, otherwise it throws.
            OrigTable.PrimaryKey = new DataColumn[] { OrigTable.Columns["ID"] };
            return OrigTable;
        }
        public Beam_Editor_Database.Fire_ProtectionDataTable GetFire_Protection_Table()
        {
            // Same copy-and-key pattern as GetSteelSheetTable, applied to the fire protection
            // table.
            Beam_Editor_Database.Fire_ProtectionDataTable OrigTable = (Beam_Editor_Database.Fire_ProtectionDataTable)Base.Fire_Protection.Copy();
            OrigTable.PrimaryKey = new DataColumn[] { OrigTable.Columns["ID"] };
            return OrigTable;
        }
        /// <summary>
        /// Funkcija koja vraća moguće tipove poprečnih presêka na osnovu izbrane grupe.
        /// </summary>
        /// <param name="SelectedSectionGroup">Izabrana grupa</param>
        /// <returns>Lista tipova poprečnih presêka</returns>
        public ArrayList GetSectionTypesForGroup(string SelectedSectionGroup)
        {
            // Group names must match exactly, case included; any other group, including null,
            // gives an empty list rather than an error.
            ArrayList List = new ArrayList();
            switch (SelectedSectionGroup)
            {
                // Example: "RICS" returns eight type names, from "IPE" to "UB", always in this
                // fixed order.
                case "RICS":
                    List.Add("IPE");
                    List.Add("IPE_A");
                    List.Add("IPE_R");
                    List.Add("HEA");
                    List.Add("HEA_A");
                    List.Add("HEB");
                    List.Add("HEM");
                    List.Add("UB");
                    break;
                case "RHS":
                    List.Add("RHS");
                    break;
                case "CHS":
                    List.Add("CHS");
                    break;
            }
            return List;
        }

        public Beam_Editor_Database.ConnectorsDataTable GetConnectorsTable()
        {
            // Same copy-and-key pattern as GetSteelSheetTable, applied to the connectors table.
            Beam_Editor_Database.ConnectorsDataTable OrigTable = (Beam_Editor_Database.ConnectorsDataTable)Base.Connectors.Copy();
            OrigTable.PrimaryKey = new DataColumn[] { OrigTable.Columns["ID"] };
            return OrigTable;
        }

        /// <summary>
        /// Vraća listu oznaka čelika za nosače od konstrukcijskog čelika, sortiranu.
        /// </summary>
        /// <returns>Lista oznaka čelika</returns>
        public ArrayList GetSectionSteelGradeValues()
        {
            ArrayList List = new ArrayList();
            // Collects the Designation of every row in stored order before sorting.
            for (int i = 0; i < Base.SectionSteelGrade.Count; i++)
            {
                List.Add(Base.SectionSteelGrade.Rows[i]["Designation"]);
            }
            
            // Sort uses the default comparer on the boxed values, so all designations must be of
            // one mutually comparable type or the sort throws.
            List.Sort();
            return List;
        }
        /// <summary>
        /// Vraća listu nominalnih vrednosti napona tečenja čelika nosača.
        /// </summary>
        /// <param name="designation">Identifikacija čelika za nosače</param>
        /// <returns></returns>
        public ArrayList GetSteelNominalValues_fy(string designation)
        {
            ArrayList List = new ArrayList();
            // The Designation key is set again on every call and stays on the shared table
            // afterwards; it requires unique designations.
            DataColumn[] Key = new DataColumn[1];
            Key[0] = Base.SectionSteelGrade.Columns["Designation"];
            Base.SectionSteelGrade.PrimaryKey = Key;
            // Find returns null for an unknown designation, and the method then returns an empty
            // list; GetSteelGrades checks for this by count, GetSteel_fy does not.
            DataRow foundRow = Base.SectionSteelGrade.Rows.Find(designation);
            if (foundRow == null)
                return List;
            // The nine values are added in ascending band order (up to 16, then 40, 63, 80, 100,
            // 150, 200, 250, 400); GetSteel_fy and GetSteelGrades both depend on this index order.
            List.Add(foundRow["LEqual16_fy"]);
            List.Add(foundRow["Above16LEqual40_fy"]);
            List.Add(foundRow["Above40LEqual63_fy"]);
            List.Add(foundRow["Above63LEqual80_fy"]);
            List.Add(foundRow["Above80LEqual100_fy"]);
            List.Add(foundRow["Above100LEqual150_fy"]);
            List.Add(foundRow["Above150LEqual200_fy"]);
            List.Add(foundRow["Above200LEqual250_fy"]);
            List.Add(foundRow["Above250LEqual400_fy"]);
            return List;
        }
       
        /// <summary>
        /// Vraća vrednost karakterističnog napona tečenja čelika za nosače na osnovu 
        /// identifikacije glede koga se traži taj napon tečenja i pohranjenih vrednosti u bazi.
        /// </summary>
        /// <param name="designation">Identifikacija čelika</param>
        /// <param name="tw">Granična vrednost upoređivanja sa vrednostima u bazi</param>
        /// <returns></returns>
        public double GetSteel_fy(string designation, double tw)
        {
            double fy = 0.0;
            // An unknown designation gives an empty list, so the first indexing below throws
            // ArgumentOutOfRangeException; a cell that is not a double, such as DBNull, makes the
            // cast throw InvalidCastException.
            ArrayList al = GetSteelNominalValues_fy(designation);
            // Each band includes its upper bound: tw = 40 picks index 1, tw = 40.5 picks index 2.
            // Zero or negative tw falls into the first band, and anything above 250 uses index 8,
            // even beyond 400.
            if (tw <= 16.0)
                fy = (double)al[0];
            else if (tw <= 40.0)
                fy = (double)al[1];
            else if (tw <= 63.0)
                fy = (double)al[2];
            else if (tw <= 80.0)
                fy = (double)al[3];
            else if (tw <= 100.0)
                fy = (double)al[4];
            else if (tw <= 150.0)
                fy = (double)al[5];
            else if (tw <= 200.0)
                fy = (double)al[6];
            else if (tw <= 250.0)
                fy = (double)al[7];
            else
                fy = (double)al[8];
            return fy;
        }
        /// <summary>
        /// Vraća registar u kome je ključ gornja granična debljina, a vrednost
        /// odgovarajući karakteristični napon tečenja za prosleđenu identifikaciju čelika.
        /// Ako čelik nije pronađen, registar je prazan.
        /// </summary>
        /// <param name="a">Identifikacija čelika</param>
        /// <returns></returns>
        public Dictionary<double, double> GetSteelGrades(string a)
        {
            // Keys are the upper thickness bounds of the nine bands, so the value for a thickness
            // of 50 sits under key 63 (index 2), the same band GetSteel_fy picks for 50.
            Dictionary<double, double> gradeToFy_Dictionary = new Dictionary<double, double>();
            ArrayList al = GetSteelNominalValues_fy(a);
            // The count check turns an unknown designation into an empty dictionary instead of the
            // exception GetSteel_fy would raise.
            if (al.Count < 9)
                return gradeToFy_Dictionary;
            gradeToFy_Dictionary.Add(16, (double)al[0]);
            gradeToFy_Dictionary.Add(40, (double)al[1]);
            gradeToFy_Dictionary.Add(63, (double)al[2]);
            gradeToFy_Dictionary.Add(80, (double)al[3]);
            gradeToFy_Dictionary.Add(100, (double)al[4]);
            gradeToFy_Dictionary.Add(150, (double)al[5]);
            gradeToFy_Dictionary.Add(200, (double)al[6]);
            gradeToFy_Dictionary.Add(250, (double)al[7]);
            gradeToFy_Dictionary.Add(400, (double)al[8]);
            return gradeToFy_Dictionary;
        }
      
        /// <summary>
        /// Vraća listu nominalnih vrednosti čvrstoće na zatezanje
        /// koristeći prosleđenu identifikaciju za čelik nosača.
        /// </summary>
        /// <param name="designation">Identifikacija čelika</param>
        /// <returns></returns>
        public ArrayList GetSteelNominalValues_fu(string designation)
        {
            // Mirrors GetSteelNominalValues_fy on the _fu columns: the same key change on the
            // shared table, the same empty list for an unknown designation, the same nine-band
            // order.
            ArrayList List = new ArrayList();
            DataColumn[] Key = new DataColumn[1];
            Key[0] = Base.SectionSteelGrade.Columns["Designation"];
            Base.SectionSteelGrade.PrimaryKey = Key;
            DataRow foundRow = Base.SectionSteelGrade.Rows.Find(designation);
            if (foundRow == null)
                return List;
            List.Add(foundRow["LEqual16_fu"]);
            List.Add(foundRow["Above16LEqual40_fu"]);
            List.Add(foundRow["Above40LEqual63_fu"]);
            List.Add(foundRow["Above63LEqual80_fu"]);
            List.Add(foundRow["Above80LEqual100_fu"]);
            List.Add(foundRow["Above100LEqual150_fu"]);
            List.Add(foundRow["Above150LEqual200_fu"]);
            List.Add(foundRow["Above200LEqual250_fu"]);
            List.Add(foundRow["Above250LEqual400_fu"]);
            return List;
        }
        /// <summary>
        /// Vraća karakterističnu čvrstoću na zatezanje za odgovarajuću debljinu.
        /// </summary>
        /// <param name="designation">Identifikacija čelika</param>
        /// <param name="tw">Konkretna debljina</param>
        /// <returns></returns>
        public double GetSteel_fu(string designation, double tw)
        {
            double fu = 0.0;
            // Band selection is identical to GetSteel_fy, so tw = 100 returns index 4, and an
            // unknown designation throws ArgumentOutOfRangeException at the first index.
            ArrayList al = GetSteelNominalValues_fu(designation);
            if (tw <= 16.0)
                fu = (double)al[0];
            else if (tw <= 40.0)
                fu = (double)al[1];
            else if (tw <= 63.0)
                fu = (double)al[2];
            else if (tw <= 80.0)
                fu = (double)al[3];
            else if (tw <= 100.0)
                fu = (double)al[4];
            else if (tw <= 150.0)
                fu = (double)al[5];
            else if (tw <= 200.0)
                fu = (double)al[6];
            else if (tw <= 250.0)
                fu = (double)al[7];
            else
                fu = (double)al[8];
            return fu;
        }

        public Dictionary<double, double> GetSteelGrades_Fu(string a)
        {
            // Tensile-strength counterpart of GetSteelGrades: the same bound keys, and an empty
            // dictionary when fewer than nine values come back.
            Dictionary<double, double> gradeToFu_Dictionary = new Dictionary<double, double>();
            ArrayList al = GetSteelNominalValues_fu(a);
            if (al.Count < 9)
                return gradeToFu_Dictionary;
            gradeToFu_Dictionary.Add(16, (double)al[0]);
            gradeToFu_Dictionary.Add(40, (double)al[1]);
            gradeToFu_Dictionary.Add(63, (double)al[2]);
            gradeToFu_Dictionary.Add(80, (double)al[3]);
            gradeToFu_Dictionary.Add(100, (double)al[4]);
            gradeToFu_Dictionary.Add(150, (double)al[5]);
            gradeToFu_Dictionary.Add(200, (double)al[6]);
            gradeToFu_Dictionary.Add(250, (double)al[7]);
            gradeToFu_Dictionary.Add(400, (double)al[8]);
            return gradeToFu_Dictionary;
        }

        /// <summary>
        /// Metoda koja vraća različite klase betonskog arm. čelika u listi.
        /// </summary>
        /// <returns>Lista vrednosti arm. čelika</returns>
        public ArrayList GetConcreteReinfSteelGradeValues()
        {
            // Gathers every Grade value, duplicates included, then sorts them with the default
            // comparer.
            ArrayList List = new ArrayList();
            for (int i = 0; i < Base.ConcreteReinforcingSteelGrade.Count; i++)
            {
                List.Add(Base.ConcreteReinforcingSteelGrade.Rows[i]["Grade"]);
            }
            // After sorting, a position in this list matches the row index expected by
            // GetConcreteReinforcingSteelGradefsk and GetConcreteReinforcingSteelGradeEcm only
            // when the rows are already stored in sorted order.
            List.Sort();
            return List;
        }
        /// <summary>
        /// Vraća različite identifikacije čelika koji se koristi za čelične limove u spregu za nosačem i
        /// betonom.
        /// </summary>
        /// <returns>Lista identifikacija čelika</returns>
        public ArrayList GetConcreteSteelSheetingSteelGrade()
        {
            // Same gather-and-sort pattern; GetConcreteSteelSheetingSteelGradefyb reads by row
            // index, so list positions line up with it only when the stored rows are already
            // sorted.
            ArrayList List = new ArrayList();
            for (int i = 0; i < Base.ConcreteSteelSheetingSteelGrade.Count; i++)
            {
                List.Add(Base.ConcreteSteelSheetingSteelGrade.Rows[i]["Grade"]);
            }
            List.Sort();
            return List;
        }
        /// <summary>
        /// Metoda koja vraća različite klase čelika za spoznice koje se koriste
        /// za spregu između nosača i betona.
        /// </summary>
        /// <returns>Lista vrednosti</returns>
        public ArrayList GetConnectorSteelGrade()
        {
            // Same pattern for connector grades, paired with GetConnectorSteelGradefsk, which
            // indexes rows in their stored order.
            ArrayList List = new ArrayList();
            for (int i = 0; i < Base.ConnectorSteelGrade.Count; i++)
            {
                List.Add(Base.ConnectorSteelGrade.Rows[i]["Grade"]);
            }
            List.Sort();
            return List;
        }
        /// <summary>
        /// Vraća različite klase betona 
        /// </summary>
        /// <returns>List klasa betona</returns>
        public ArrayList GetConcreteStrengthClassValueList()
        {
            // Same pattern for strength classes, paired with GetConcreteStrengthClassCoefficients,
            // which also indexes rows in their stored order.
            ArrayList List = new ArrayList();
            for (int i = 0; i < Base.ConcreteStrengthClass.Count; i++)
            {
                List.Add(Base.ConcreteStrengthClass.Rows[i]["StrengthClass"]);
            }
            List.Sort();
            return List;
        }
        /// <summary>
        /// Vraća materijalni koeficijent za čelik, na osnovu prosleđenog 
        /// ključa. Npr. gamma_M1... Zavisec od prosledjenog parametra.
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Vrednost koeficijenta</returns>
        public double GetSteelMaterialCoefficient(string input)
        {
            // Only the first row is read and input names a column: an unknown name throws
            // ArgumentException, an empty table throws IndexOutOfRangeException, and a cell that
            // is not a double fails the cast.
            return (double)Base.MaterialCoefficientsForSteel.Rows[0][input];
        }
        /// <summary>
        /// Vraća materijalni koeficijent za beton, na osnovu prosleđenog 
        /// ključa. Zavisec od prosledjenog parametra.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public double GetConcreteMaterialCoefficient(string input)
        {
            // Same single-row, column-by-name lookup as GetSteelMaterialCoefficient, on the
            // concrete coefficients table.
            return (double)Base.MaterialCoefficientsForConcrete.Rows[0][input];
        }
        /// <summary>
        /// Vraća vrednost ff_sk ili tj. napon tečenja armature, za odgovarajuću
        /// vrstu armature na osnovu prosleđenog rednog broja izbora..
        /// </summary>
        /// <param name="SelectedIndex">Prosleđeni izbor klase armature.</param>
        /// <returns></returns>
        public double GetConcreteReinforcingSteelGradefsk(int SelectedIndex)
        {
            // SelectedIndex is a position in the table's stored row order; an out-of-range value
            // throws IndexOutOfRangeException.
            return (double)Base.ConcreteReinforcingSteelGrade.Rows[SelectedIndex]["fsk"];
        }
        /// <summary>
        /// Vraća vrednost koeficijenta elastičnosti E_cm za betonski armaturni
        /// čelik na osnovu prosleđene varijable SelectedIndex.
        /// </summary>
        /// <param name="SelectedIndex">Prosleđeni izbor klase armature.</param>
        /// <returns>Vrednost koeficijenta elastičnosti</returns>
        public double GetConcreteReinforcingSteelGradeEcm(int SelectedIndex)
        {
            // Same row-index rule as GetConcreteReinforcingSteelGradefsk, reading Ecm instead of
            // fsk.
            return (double)Base.ConcreteReinforcingSteelGrade.Rows[SelectedIndex]["Ecm"];
        }
        /// <summary>
        /// Vraća karakteristični napon tečenja čelika za spoznice na osnovu prosleđene
        /// indeksirane promenljive.
        /// </summary>
        /// <param name="SelectedIndex">Indeksirana promenljiva</param>
        /// <returns>Vrednost karakterističnog napona tečenja</returns>
        public double GetConnectorSteelGradefsk(int SelectedIndex)
        {
            // Row index in stored order; an out-of-range value throws IndexOutOfRangeException.
            return (double)Base.ConnectorSteelGrade.Rows[SelectedIndex]["fsk"];
        }
        /// <summary>
        /// Vraća karakteristični napon tečenja čelika lima u spregu na osnovu prosleđene 
        /// identifikacije promenljive iz liste.
        /// </summary>
        /// <param name="SelectedIndex">Identifikacija na osnovu koje se određuje karakteristični napon</param>
        /// <returns></returns>
        public double GetConcreteSteelSheetingSteelGradefyb(int SelectedIndex)
        {
            // Same row-index access as the other grade getters, reading the fyb column.
            return (double)Base.ConcreteSteelSheetingSteelGrade.Rows[SelectedIndex]["fyb"];
        }
        /// <summary>
        /// Funkcija za vraćanje traženih svih vrednosti za neku klasu betona u sprezi
        /// između čeličnog nosača i betona.
        /// </summary>
        /// <param name="SelectedIndex">Izbor za koga je potrebno izabrati vrednost</param>
        /// <param name="input">Oznaka koja se vraća</param>
        /// <returns>Vrednost tažene informacije</returns>
        public double GetConcreteStrengthClassCoefficients(int SelectedIndex, string input)
        {
            // Combines a row index with a column name, so an out-of-range index and an unknown
            // column name both throw, and the cell must hold a double.
            return (double)Base.ConcreteStrengthClass.Rows[SelectedIndex][input];
        }
        /// <summary>
        /// Funkcija koja vraća vrednosti korisnog opterećenja... za prosleđeni izbor
        /// tipa spratne konstrukcije, krovne konstrukcije itd...
        /// </summary>
        /// <param name="BuildingType">Tip spratne konstrukcije</param>
        /// <param name="RoofType">Tip krovne konstrukcije</param>
        /// <param name="Roof_Or_Floor">Krov ili sprat</param>
        /// <returns></returns>
        public double GetBuildingTypeLoadValue(BasicEnums.SLAB_TYPE BuildingType, BasicEnums.ROOF_TYPE RoofType,BasicEnums.ROOF_OR_FLOOR Roof_Or_Floor)
        {
            // Keys the shared load table on Category so rows can be found by category code; the
            // key stays set after the call.
            DataColumn[] Key = new DataColumn[1];
            Key[0] = Base.Building_Type_Loads.Columns["Category"];
            Base.Building_Type_Loads.PrimaryKey = Key;
            if (Roof_Or_Floor == BasicEnums.ROOF_OR_FLOOR.ROOF)
            {
                if (RoofType == BasicEnums.ROOF_TYPE.H)
                {
                    return (double)Base.Building_Type_Loads.Rows.Find("H")["Live"];
                }
                else if (RoofType == BasicEnums.ROOF_TYPE.I)
                {
                }
            }
            // Each slab type maps to the category row of the same name; if that row is missing,
            // Find returns null and reading Live throws NullReferenceException. Values not listed
            // return 0.0.
            switch ((int)BuildingType)
            {
                case (int)BasicEnums.SLAB_TYPE.A1:
                    return (double)Base.Building_Type_Loads.Rows.Find("A1")["Live"];
                case (int)BasicEnums.SLAB_TYPE.A2:
                    return (double)Base.Building_Type_Loads.Rows.Find("A2")["Live"];
                case (int)BasicEnums.SLAB_TYPE.A3:
                    return (double)Base.Building_Type_Loads.Rows.Find("A3")["Live"];
                case (int)BasicEnums.SLAB_TYPE.B:
                    return (double)Base.Building_Type_Loads.Rows.Find("B")["Live"];
                case (int)BasicEnums.SLAB_TYPE.C1:
                    return (double)Base.Building_Type_Loads.Rows.Find("C1")["Live"];
                case (int)BasicEnums.SLAB_TYPE.C2:
                    return (double)Base.Building_Type_Loads.Rows.Find("C2")["Live"];
                case (int)BasicEnums.SLAB_TYPE.C3:
                    return (double)Base.Building_Type_Loads.Rows.Find("C3")["Live"];
                case (int)BasicEnums.SLAB_TYPE.C4:
                    return (double)Base.Building_Type_Loads.Rows.Find("C4")["Live"];
                case (int)BasicEnums.SLAB_TYPE.C5:
                    return (double)Base.Building_Type_Loads.Rows.Find("C5")["Live"];
                case (int)BasicEnums.SLAB_TYPE.D1:
                    return (double)Base.Building_Type_Loads.Rows.Find("D1")["Live"];
                case (int)BasicEnums.SLAB_TYPE.D2:
                    return (double)Base.Building_Type_Loads.Rows.Find("D2")["Live"];
                case (int)BasicEnums.SLAB_TYPE.E:
                    return (double)Base.Building_Type_Loads.Rows.Find("E")["Live"];
                case (int)BasicEnums.SLAB_TYPE.F:
                    return (double)Base.Building_Type_Loads.Rows.Find("F")["Live"];
                case (int)BasicEnums.SLAB_TYPE.G:
                    return (double)Base.Building_Type_Loads.Rows.Find("G")["Live"];
                default:
                    return 0.0;
            }
        }

        public double Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR SourceSelector, BasicEnums.PSI_SELECTOR psiSel)
        {
            // Keys Psi_Values on Category, then the switch picks one row per load source.
            DataColumn[] Key = new DataColumn[1];
            Key[0] = Base.Psi_Values.Columns["Category"];
            Base.Psi_Values.PrimaryKey = Key;
            DataRow selectedRow;
            // Each source maps to the category of the same name; a missing row leaves selectedRow
            // null, and the column read below then throws NullReferenceException.
            switch (SourceSelector)
            {
                case BasicEnums.PSI_SOURCE_SELECTOR.A:
                    selectedRow = Base.Psi_Values.Rows.Find("A");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.B:
                    selectedRow = Base.Psi_Values.Rows.Find("B");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.C:
                    selectedRow = Base.Psi_Values.Rows.Find("C");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.D:
                    selectedRow = Base.Psi_Values.Rows.Find("D");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.E:
                    selectedRow = Base.Psi_Values.Rows.Find("E");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.F:
                    selectedRow = Base.Psi_Values.Rows.Find("F");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.G:
                    selectedRow = Base.Psi_Values.Rows.Find("G");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Roof:
                    selectedRow = Base.Psi_Values.Rows.Find("Roof"); ;
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Snow_Above_1000:
                    selectedRow = Base.Psi_Values.Rows.Find("Snow_Above_1000");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Snow_Below_1000:
                    selectedRow = Base.Psi_Values.Rows.Find("Snow_Below_1000"); ;
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Wind:
                    selectedRow = Base.Psi_Values.Rows.Find("Wind");
                    break;
                case BasicEnums.PSI_SOURCE_SELECTOR.Temperature:
                    selectedRow = Base.Psi_Values.Rows.Find("Temperature");
                    break;
                default:
                    return 0.0;
            }
            // Psi0, Psi1 and Psi2 each read their own column; any other selector returns 0.0, as
            // an unknown source does above.
            if (psiSel == BasicEnums.PSI_SELECTOR.Psi0) return (double)selectedRow["Psi0"];
            if (psiSel == BasicEnums.PSI_SELECTOR.Psi1) return (double)selectedRow["Psi1"];
            if (psiSel == BasicEnums.PSI_SELECTOR.Psi2) return (double)selectedRow["Psi2"];
            return 0.0;
        }
        /// <summary>
        /// Maps a slab type to its psi row: roofs use the Roof row whatever SourceSelector is,
        /// while floors group sub-categories, so C1 through C5 all read row C.
        /// </summary>
        public double Get_Psi_Value(BasicEnums.SLAB_TYPE SourceSelector, BasicEnums.PSI_SELECTOR psiSel, BasicEnums.ROOF_OR_FLOOR Roof_Or_Floor)
        {
            if (Roof_Or_Floor == BasicEnums.ROOF_OR_FLOOR.ROOF)
            {
                return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.Roof, psiSel);
            }
            else
            {
                switch (SourceSelector)
                {
                    case BasicEnums.SLAB_TYPE.A1:
                    case BasicEnums.SLAB_TYPE.A2:
                    case BasicEnums.SLAB_TYPE.A3:
                        return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.A, psiSel);
                    case BasicEnums.SLAB_TYPE.B:
                        return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.B, psiSel);
                    case BasicEnums.SLAB_TYPE.C1:
                    case BasicEnums.SLAB_TYPE.C2:
                    case BasicEnums.SLAB_TYPE.C3:
                    case BasicEnums.SLAB_TYPE.C4:
                    case BasicEnums.SLAB_TYPE.C5:
                        return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.C, psiSel);
                    case BasicEnums.SLAB_TYPE.D1:
                    case BasicEnums.SLAB_TYPE.D2:
                        return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.D, psiSel);
                    case BasicEnums.SLAB_TYPE.E:
                        return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.E, psiSel);
                    case BasicEnums.SLAB_TYPE.F:
                        return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.F, psiSel);
                    case BasicEnums.SLAB_TYPE.G:
                        return Get_Psi_Value(BasicEnums.PSI_SOURCE_SELECTOR.G, psiSel);
                    default:
                        return 0.0;
                }
            }
        }

        /// <summary>
        /// Vraća Dictionary sa oznakom štapa u string formatu (npr. Ř2) i njegovom površinom...
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, double> GetShearWallReinforcementsAreas()
        {
            // Builds designation-to-area pairs from all shear-wall rod rows; a repeated
            // designation makes Add throw ArgumentException.
            Dictionary<string, double> ReinArea = new Dictionary<string, double>();
            for (int i = 0; i < Base.ShearWall_Reinforcement_Rods.Rows.Count; i++)
            {
                ReinArea.Add((string)Base.ShearWall_Reinforcement_Rods.Rows[i]["Designation"], (double)Base.ShearWall_Reinforcement_Rods.Rows[i]["Area"]);
            }
            return ReinArea;
        }
        /// <summary>
        /// Vraća Dictionary sa oznakom štapa u string formatu (npr. Ř2) i njegovim prečnikom...
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, double> GetShearWallReinforcementsDiameters()
        {
            // Same loop and duplicate rule as GetShearWallReinforcementsAreas, reading the
            // Diameter column.
            Dictionary<string, double> ReinArea = new Dictionary<string, double>();
            for (int i = 0; i < Base.ShearWall_Reinforcement_Rods.Rows.Count; i++)
            {
                ReinArea.Add((string)Base.ShearWall_Reinforcement_Rods.Rows[i]["Designation"], (double)Base.ShearWall_Reinforcement_Rods.Rows[i]["Diameter"]);
            }
            return ReinArea;
        }
        /// <summary>
        /// Vraća Dictionary sa oznakom štapa u string formatu (npr. Ř2) i njegovom površinom...
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, double> GetStripFoundationsReinforcementsAreas()
        {
            // Strip foundations share the shear-wall rod table, so this builds a fresh dictionary
            // with the same contents.
            return GetShearWallReinforcementsAreas();
        }
        /// <summary>
        /// Vraća Dictionary sa oznakom štapa u string formatu (npr. Ř2) i njegovim prečnikom...
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, double> GetStripFoundationsReinforcementsDiameters()
        {
            return GetShearWallReinforcementsDiameters();
        }

        /// <summary>
        /// Also reads the shear-wall rod table, as do the two base-element methods below.
        /// </summary>
        public Dictionary<string, double> GetCC_ReinforcementsDiameters()
        {
            return GetShearWallReinforcementsDiameters();
        }

        public Dictionary<string, double> GetBaseElementsReinforcementsAreas()
        {
            return GetShearWallReinforcementsAreas();
        }
        public Dictionary<string, double> GetBaseElementsReinforcementsDiameters()
        {
            return GetShearWallReinforcementsDiameters();
        }

        /// <summary>
        /// Lists designations from Reinforcement_Rods, a table separate from the shear-wall rods,
        /// in stored order without sorting.
        /// </summary>
        public ArrayList GetReinforcementRodDesignations()
        {
            ArrayList List = new ArrayList();
            for (int i = 0; i < Base.Reinforcement_Rods.Count; i++)
            {
                List.Add(Base.Reinforcement_Rods.Rows[i]["Designation"]);
            }
            return List;
        }

        public double GetReinforcementArea(string designation)
        {
            // Keys Reinforcement_Rods on Designation; the key stays on the shared table and
            // requires unique designations.
            DataColumn[] Key = new DataColumn[1];
            Key[0] = Base.Reinforcement_Rods.Columns["Designation"];
            Base.Reinforcement_Rods.PrimaryKey = Key;
            DataRow foundRow = Base.Reinforcement_Rods.Rows.Find(designation);
            // The area is read by column position 1, so this depends on the table's column order;
            // an unknown designation returns 0.0.
            if (foundRow != null) return (double)foundRow[1];
            else return 0.0;
            
        }

        public double GetReinforcementDiameter(string designation)
        {
            DataColumn[] Key = new DataColumn[1];
            Key[0] = Base.Reinforcement_Rods.Columns["Designation"];
            Base.Reinforcement_Rods.PrimaryKey = Key;
            DataRow foundRow = Base.Reinforcement_Rods.Rows.Find(designation);
            // The diameter is column position 2; an unknown designation gives 0.0, as in
            // GetReinforcementArea.
            if (foundRow != null) return (double)foundRow[2];
            else return 0.0;
        }
        public ArrayList GetReinforcementDBDesignations()
        {
            // Lists the designations of Reinforcement_Database in stored order, unsorted.
            ArrayList List = new ArrayList();
            for (int i = 0; i < Base.Reinforcement_Database.Count; i++)
            {
                List.Add(Base.Reinforcement_Database.Rows[i]["Designation"]);
            }
            return List;
        }

        public double GetReinforcementLongitudinalFromDB(string designation)
        {
            DataColumn[] Key = new DataColumn[1];
            Key[0] = Base.Reinforcement_Database.Columns["Designation"];
            Base.Reinforcement_Database.PrimaryKey = Key;
            DataRow foundRow = Base.Reinforcement_Database.Rows.Find(designation);
            // Unlike GetReinforcementArea, an unknown designation leaves foundRow null, so this
            // line throws NullReferenceException; the value comes from column position 1.
            return (double)foundRow[1];
        }

        public double GetReinforcementTransversalFromDB(string designation)
        {
            DataColumn[] Key = new DataColumn[1];
            Key[0] = Base.Reinforcement_Database.Columns["Designation"];
            Base.Reinforcement_Database.PrimaryKey = Key;
            DataRow foundRow = Base.Reinforcement_Database.Rows.Find(designation);
            // Column position 2, with the same not-found behaviour as
            // GetReinforcementLongitudinalFromDB.
            return (double)foundRow[2];
        }

        public IList<string> GetQuakeImportanceList(BasicEnums.QUAKE_REGULATION regulation)
        {
            // For EC8 this returns the distinct Importance values of the EC8 table; other
            // regulations give an empty list.
            return getQuakeList(regulation, "Importance");
        }

        public double GetQuakeEC8Gamma(string Importance)
        {
            // Passes an empty zone because the EC8 branch looks rows up by Importance alone.
            return getQuakeGamma(BasicEnums.QUAKE_REGULATION.EC8, Importance, "");
        }

        /// <summary>
        /// Static helper over the shared Base: for EC8 it finds the row by Importance and returns
        /// its gamma; any other regulation returns 0.
        /// </summary>
        static double getQuakeGamma(BasicEnums.QUAKE_REGULATION regulation, string Importance, string Zone)
        {
            double gamma=0;
            if (regulation == BasicEnums.QUAKE_REGULATION.EC8)
            {
                DataColumn[] Key = new DataColumn[1];
                Key[0] = Base.EC8.Columns["Importance"];
                Base.EC8.PrimaryKey = Key;
                // Setting the key requires unique Importance values; an Importance not in the
                // table makes Find return null, and the next line then throws
                // NullReferenceException.
                DataRow selectedRow = Base.EC8.Rows.Find(Importance);
                gamma = (double)selectedRow["gamma"];
            }
            return gamma;
        }

        IList<string> getQuakeList(BasicEnums.QUAKE_REGULATION regulation, string inStr)
        {
            // Walks EC8 rows in stored order and keeps the first occurrence of each value, so the
            // result keeps table order without duplicates; inStr names the column, and a DBNull
            // cell fails the string cast.
            IList<string> list = new List<string>();
            if (regulation == BasicEnums.QUAKE_REGULATION.EC8)
            {
                for (int i = 0; i < Base.EC8.Count; i++)
                {
                    string tempStr = (string)Base.EC8.Rows[i][inStr];
                    if (!list.Contains(tempStr)) list.Add(tempStr);
                }
            }
            return list;
        }
    }
}
