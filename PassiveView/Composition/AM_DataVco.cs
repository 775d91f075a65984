/*
 * Defines the contract between the main data-entry view and the code that drives it. The view
 * raises events for user actions, exposes write-only properties that the driver fills with choice
 * lists, section names, types and enable flags, and offers read-write properties that carry edited
 * values back out. Most structural elements follow one pattern: a material string with its change
 * event and list, plus a write-only section name and type with a Request_Change event. The
 * interface holds no state or logic, so every value the view shows must be pushed through these
 * setters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView.ApplicationManagement.Section;

namespace PassiveView.Composition
{
    public interface AM_DataVco
    {
        /// <summary>
        /// Takes no arguments, so it can only draw from state the view already holds; the Fy
        /// setters below (List_Fy, Val_Fy, Val_Thick, Name_Fy) are the members that supply such
        /// state.
        /// </summary>
        void DrawFy();
        /// <summary>
        /// Returns nothing, so the caller gets no answer back from the message.
        /// </summary>
        void ShowMessageError(string p);
        /// <summary>
        /// Aacs and Atcs are readable and writable doubles, each paired with a change event so the
        /// driver knows when to read the new value.
        /// </summary>
        double Aacs { get; set; }
        /// <summary>
        /// The flag is read-write with ArchSection_S_Const_Changed, while ArchSection_S_Enabled is
        /// write-only, so only the driver decides whether the second arch section can be edited;
        /// TieSection_S_Const follows the same scheme.
        /// </summary>
        bool ArchSection_S_Const { get; set; }
        double Atcs { get; set; }
        AM_DataSet Data { get; set; }
        /// <summary>
        /// Get-only, so the driver can learn how the view was left but cannot set it.
        /// </summary>
        ExitMode ExitMode { get; }
        /// <summary>
        /// Ten material slots, each a read-write string with a matching Mat_*_Changed event and a
        /// write-only ListMat_* list of the choices offered.
        /// </summary>
        string Mat_Arch { get; set; }
        string Mat_Arch_s { get; set; }
        string Mat_Brace { get; set; }
        string Mat_Brace2 { get; set; }
        string Mat_Brace3 { get; set; }
        string Mat_CB { get; set; }
        string Mat_ECB { get; set; }
        string Mat_Hanger { get; set; }
        string Mat_Tie { get; set; }
        string Mat_Tie_s { get; set; }
        bool TieSection_S_Const { get; set; }
        event System.EventHandler Aacs_Changed;
        /// <summary>
        /// Section names are write-only: the view cannot change them itself, it raises the matching
        /// Request_Change_* event and the driver pushes the new name and its type back.
        /// </summary>
        string ArchSection { set; }
        string ArchSection_S { set; }
        event System.EventHandler ArchSection_S_Const_Changed;
        bool ArchSection_S_Enabled { set; }
        CalveVia.STYPE ArchSectionType { set; }
        CalveVia.STYPE ArchSectionType_S { set; }
        event System.EventHandler Atcs_Changed;
        event System.EventHandler BeforeTriggeredAction_Applied;
        string Brace2Section { set; }
        bool Brace2SectionEnabled { set; }
        CalveVia.STYPE Brace2SectionType { set; }
        string Brace3Section { set; }
        bool Brace3SectionEnabled { set; }
        CalveVia.STYPE Brace3SectionType { set; }
        string BraceDesc { set; }
        string BraceDesc2 { set; }
        string BraceDesc3 { set; }
        string BraceSection { set; }
        CalveVia.STYPE BraceSectionType { set; }
        System.Collections.Generic.List<string> BraceStyles_List { set; }
        /// <summary>
        /// These ToEnum maps are untyped Hashtables, so keys and values come back as object and
        /// need casts; each sits beside a string list of the same family.
        /// </summary>
        System.Collections.Hashtable BraceStyleToEnum { set; }
        System.Collections.Generic.List<string> BraceTypes_List { set; }
        System.Collections.Hashtable BraceTypeToEnum { set; }
        /// <summary>
        /// Unlike most events here this one carries its own argument type, so the handler gets data
        /// with the request instead of reading view properties.
        /// </summary>
        event System.EventHandler<BuildingPreviewEventArgs> BuildingPreview_Requested;
        bool CanCloseSaveUpdate { set; }
        System.Collections.Hashtable CBKindToEnum { set; }
        string CBSection { set; }
        CalveVia.STYPE CBSectionType { set; }
        System.Collections.Hashtable CBTypeToEnum { set; }
        System.Collections.Generic.List<string> CrossBeamKinds_List { set; }
        System.Collections.Generic.List<string> CrossBeamTypes_List { set; }
        event System.EventHandler Disposed;
        dsSectChars Ds { set; }
        string ECBSection { set; }
        CalveVia.STYPE ECBSectionType { set; }
        bool Hanger_Prestress_Enabled { set; }
        event System.EventHandler<HangerPrestressEventArgs> HangerPrestress_Requested;
        string HangerSection { set; }
        CalveVia.STYPE HangerSectionType { set; }
        System.Collections.Generic.List<string> HangerTypes_List { set; }
        System.Collections.Hashtable HangerTypeToEnum { set; }
        System.Collections.Generic.List<string> LDSTypes_List { set; }
        System.Collections.Hashtable LDSTypeToEnum { set; }
        /// <summary>
        /// A Dictionary keyed by double holds at most one value per distinct key, so duplicate keys
        /// cannot be pushed.
        /// </summary>
        System.Collections.Generic.Dictionary<double, double> List_Fy { set; }
        System.Collections.Generic.List<string> ListMat_Arch { set; }
        System.Collections.Generic.List<string> ListMat_Arch_s { set; }
        System.Collections.Generic.List<string> ListMat_Brace { set; }
        System.Collections.Generic.List<string> ListMat_Brace2 { set; }
        System.Collections.Generic.List<string> ListMat_Brace3 { set; }
        System.Collections.Generic.List<string> ListMat_CB { set; }
        System.Collections.Generic.List<string> ListMat_ECB { set; }
        System.Collections.Generic.List<string> ListMat_Hanger { set; }
        System.Collections.Generic.List<string> ListMat_Tie { set; }
        System.Collections.Generic.List<string> ListMat_Tie_s { set; }
        event System.EventHandler Loaded;
        event System.EventHandler Mat_Arch_Changed;
        event System.EventHandler Mat_Arch_s_Changed;
        event System.EventHandler Mat_Brace_Changed;
        event System.EventHandler Mat_Brace2_Changed;
        event System.EventHandler Mat_Brace3_Changed;
        event System.EventHandler Mat_CB_Changed;
        event System.EventHandler Mat_ECB_Changed;
        event System.EventHandler Mat_Hanger_Changed;
        event System.EventHandler Mat_Tie_Changed;
        event System.EventHandler Mat_Tie_s_Changed;
        System.Collections.Generic.List<string> MaterialConcrete_List { set; }
        System.Collections.Generic.List<string> MaterialReinf_List { set; }
        string Name_Fy { set; }
        BowStringApp.Struct.NA NationalAnnex { set; }
        string NationalAnnexTitle { set; }
        CalveVia.STYPE ProfDisp { set; }
        event System.EventHandler Request_Change_ArchSection;
        event System.EventHandler Request_Change_ArchSection_S;
        event System.EventHandler Request_Change_Brace2Section;
        event System.EventHandler Request_Change_Brace3Section;
        event System.EventHandler Request_Change_BraceSection;
        event System.EventHandler Request_Change_CBSection;
        event System.EventHandler Request_Change_ECBSection;
        event System.EventHandler Request_Change_HangerSection;
        event System.EventHandler Request_Change_TieSection;
        event System.EventHandler Request_Change_TieSection_S;
        /// <summary>
        /// These Request_* events carry plain EventArgs, so a handler must take whatever it needs
        /// from the view's properties.
        /// </summary>
        event System.EventHandler Request_CombCoeffData;
        event System.EventHandler Request_Draw_Fy;
        event System.EventHandler Request_EcceData;
        event System.EventHandler Request_FatData;
        event System.EventHandler Request_Inert;
        event System.EventHandler<InfoEventArgs> Request_Info;
        event System.EventHandler Request_PSF;
        event System.EventHandler Request_QuakeData;
        event System.EventHandler Request_SLS;
        event System.EventHandler Request_WindData;
        /// <summary>
        /// Paired with the write-only CanCloseSaveUpdate, which lets the driver set whether that
        /// action is available.
        /// </summary>
        event System.EventHandler Requested_CloseSaveUpdate;
        string TieSection { set; }
        string TieSection_S { set; }
        event System.EventHandler TieSection_S_Const_Changed;
        bool TieSection_S_Enabled { set; }
        CalveVia.STYPE TieSectionType { set; }
        CalveVia.STYPE TieSectionType_S { set; }
        double Val_Fy { set; }
        double Val_Thick { set; }
    }
}
