/*
 * Builds a bridge model with two arches and two ties from composition data and places its members
 * in a construction. Materials and section types are created through the application, the arches,
 * ties and end cross beams are generated in managed code, and the rest of the geometry comes from
 * the native ARCGEO routine. Composition values are narrowed into float scalars and preallocated
 * buffers, written to a text file, and passed to ARCGEO, which returns counts and flat coordinate
 * lists that _makeNodeFromPal turns into nodes of new or existing members. One naming closure per
 * build numbers elements across every helper it is handed to. _makeBridge serves the three
 * Synchronize overload pairs and also adds the deck, footways, dimensions, general data, supports
 * and constraints, while _createDummyGeometry repeats the member build into a fresh Construction
 * for preview; both end through _finishSynchronization on every return path.
 */
using System;
using System.IO;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using PelraNex;
using CCES_BasicStructuralElements;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using BowStringApp.Struct.Material;
using BowStringShell.Classes.Tools;

namespace BowStringApp.Composition {
#region CompositionFactory
  /// <summary>
  /// Builds the bridge structure from its composition data and the native geometry routine. It also
  /// builds a lighter preview model the same way.
  /// </summary>
  public static class CompositionFactory 
  {
    /// <summary>
    /// Absolute tolerance used by the comparison helpers.
    /// </summary>
    const double tolerance = 0.01;

    /// <summary>
    /// Compiled DLL function, geometrical calculations
    /// </summary>
    [DllImport("GARLEDOR.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
    public static extern void ARCGEO(
                                    [In]             ref float LB,
                                    [In]             ref float BB,
                                    [In]             ref float AB,
                                    [In]             ref float AS,
                                    [In]             ref float AA,
                                    [In]             ref int IH,
                                    [In]             ref int NH,
                                    [In]             ref float AH1,
                                    [In]             ref float AFS,
                                    [In]             ref float BETA,
                                    [In]             ref float AND,
                                    [In]             ref float ANH,
                                    [In]             ref int AR1,
                                    [In]             ref int IDK,
                                    [In]             ref float XCBMAX,
                                    [In]             ref float XTIEMAX,
                                    [In]             ref float ATCS,
                                    [In]             ref float ATCSP,
                                    [In]             ref int IBR,
                                    [In]             ref int NBR,
                                    [In]             [MarshalAs(UnmanagedType.LPArray)] float[] ABR,
                                    [In]             ref float GBR,
                                    [In]             ref float XARMAX,
                                    [In]             ref float AACS,
                                    [In]             ref float EPS,
                                    [In]             ref float DR1,
                                    [In]             ref float DR2,
                                    [In]             ref float XIHGMAX,
                                    [In]             ref float XICBMAX,
                                    [In]             ref float XIBRMAX,
                                    [In]             ref float PHG,
                                    [In]             ref int NHF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XHFS,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YHFS,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZHFS,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XHFE,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YHFE,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZHFE,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XHBS,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YHBS,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZHBS,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XHBE,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YHBE,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZHBE,
                                    [In]             ref int IFL,
                                    [In]             ref int NBN,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XBF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YBF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZBF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XBB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YBB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZBB,
                                    [In]             ref int NCB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XCBS,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YCBS,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZCBS,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XCBE,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YCBE,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZCBE,
                                    [In]             ref int NAB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XABL,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YABL,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZABL,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XABR,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YABR,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZABR,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SXTF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SYTF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SZTF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SXTB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SYTB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SZTB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPXTF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPYTF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPZTF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPXTB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPYTB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPZTB,
                                    [In]             ref int NBRI,
                                    [In]             ref int NBRXK,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BI1X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BI1Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BI1Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BI2X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BI2Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BI2Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK1X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK1Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK1Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK2X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK2Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK2Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK3X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK3Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK3Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK4X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK4Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK4Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK5X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK5Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK5Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SXF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SYF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SZF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SXB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SYB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SZB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPXF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPYF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPZF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPXB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPYB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)] float[] SPZB,
                                    [In]             ref int NPARC,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ARCFX,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ARCFY,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ARCFZ,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ARCBX,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ARCBY,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ARCBZ,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        int[] NPHG,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XPHF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YPHF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZPHF,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XPHB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YPHB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZPHB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        int[] NPCB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XPCB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YPCB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZPCB,
                                    [In]             ref int NPAB,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XPABL,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YPABL,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZPABL,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] XPABR,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] YPABR,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] ZPABR,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        int[] NBI12,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BI12X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BI12Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BI12Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        int[] NBXK15,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK15X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK15Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK15Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        int[] NBXK25,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK25X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK25Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK25Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        int[] NBXK35,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK35X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK35Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK35Z,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        int[] NBXK45,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK45X,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK45Y,
                                    [In, Out, MarshalAs(UnmanagedType.LPArray)]        float[] BXK45Z);

    /// <summary>
    /// Synchronize the bridge datas based on the composition datas
    /// </summary>
    /// <param name="app">Application object</param>
    /// <param name="bridge">Bridge object with modified composition data</param>
    public static Boolean Synchronize(BowStringApplication app, AM_RoadBridge bridge) {
      // Uses no section merging.
      return Synchronize(app, bridge, Section_Merge_Type.SMT_None);
    }

    /// <summary>
    /// Synchronize the bridge datas based on the composition datas
    /// and the merge section type input.
    /// </summary>
    /// <param name="app">Application object</param>
    /// <param name="bridge">Bridge object with modified composition data</param>
    /// <param name="mergeSectionType">Section merge option for later</param>
    public static Boolean Synchronize(BowStringApplication app, AM_RoadBridge bridge, Section_Merge_Type mergeSectionType) {
      // Always returns true. A failure inside the build is reported through broadcast messages.
      _makeBridge(app, bridge);
      return true;
    }

    #region Private
    /// <summary>
    /// True only when the profile's runtime type is SteelProfileIRolled or derives from it; any
    /// other profile, and null, gives false. The result is the first argument of each
    /// Add…SectionType call in both build paths and is chosen per profile, so two slots such as
    /// Tie_section and Tie_s_section can get section types of different kinds.
    /// </summary>
    private static Boolean IsRolled(SteelProfile pt) {
      if (pt is SteelProfileIRolled) return true;
      else return false;
    }

    /// <summary>
    /// The application creates a new steel material, and the input's values are copied into it. The
    /// returned ID refers to that new entry.
    /// </summary>
    private static string _addSteelMat(BowStringApplication app, MaterialSteel mat1) {
      // The result is cast directly, so an Add call that returns another type throws
      // InvalidCastException. Both build paths call this method ten times per run, once per
      // composition slot, so a run adds ten steel entries even when two slots hold equal values.
      MaterialSteel m = (MaterialSteel) app.AddMaterialSteel(false);
      m.CopyFrom(mat1);
      return m.ID;
    }

    /// <summary>
    /// Rail overload with no section merging; the three-argument form does the work.
    /// </summary>
    public static Boolean Synchronize(BowStringApplication app, AM_RailBridge bridge) {
      return Synchronize(app, bridge, Section_Merge_Type.SMT_None);
    }

    /// <summary>
    /// Builds through the same _makeBridge path as the road overloads and reports true once that
    /// call returns, whether or not ARCGEO accepted the data.
    /// </summary>
    public static Boolean Synchronize(BowStringApplication app, AM_RailBridge bridge, Section_Merge_Type mergeSectionType) {
      _makeBridge(app, bridge);
      return true;
    }

    /// <summary>
    /// Foot-bridge overload with no section merging, mirroring the road and rail pairs.
    /// </summary>
    public static Boolean Synchronize(BowStringApplication app, AM_FootBridge bridge) {
      return Synchronize(app, bridge, Section_Merge_Type.SMT_None);
    }

    /// <summary>
    /// Same flow as the other bridge kinds; inside _makeBridge, the footway helper returns at once
    /// for an AM_FootBridge, so this path adds no footway strips.
    /// </summary>
    public static Boolean Synchronize(BowStringApplication app, AM_FootBridge bridge, Section_Merge_Type mergeSectionType) {
      _makeBridge(app, bridge);
      return true;
    }

    /// <summary>
    /// Two values are equal when they differ by less than the 0.01 tolerance.
    /// </summary>
    private static Boolean _equals(double p1, double p2) {
      // The test is strict, so values exactly 0.01 apart count as unequal. For example, 3.004 and
      // 3.0 are equal, while 3.0 and 3.02 are not.
      return (Math.Abs(p1 - p2) < tolerance);
    }

    /// <summary>
    /// Returns true if any entry is within the tolerance of res. An empty list gives false.
    /// </summary>
    private static Boolean _contains(List<double> coord_list, double res) {
      // Stops at the first match. For example, with the list {1.0, 2.5}, a res of 2.505 returns
      // true and 2.52 returns false.
      foreach (double d in coord_list) if (Math.Abs(res - d) < tolerance) return true;
      return false;
    }


    /// <summary>
    /// Returns false only when the angle lies within the tolerance of π.
    /// </summary>
    internal static Boolean _tanExists(double biais) {
      // The comparison is strict and only π is tested. For example, 3.14 lies about 0.0016 from π
      // and gives false, 3.0 gives true, and angles near 0 or 2π also give true.
      return ((Math.Abs(biais - Math.PI) > tolerance));
    }

    //************** DEALING WITH AUTOMATIC NAMING **************
    private static Func<Type, string> CreateNamingFunction() {
      // Each naming function keeps its own counters, so numbering restarts for each bridge built.
      // Types without a convention all share the empty key's counter.
      Dictionary<String, int> nameCounters = new Dictionary<string, int>();

      // The delegate captures nameCounters, so the counts live as long as the returned function
      // and every call on it shares them. _makeBridge passes this one function to the footway and
      // support helpers, whose names then continue the same counters.
      Func<Type, string> naming = 
        delegate(Type elementType) {
          var nameKey = "";

          // Matching compares exact runtime Types, so a subclass of a listed type falls to the
          // empty key. CrossBeam and EndCrossBeam share NAME_BEAM and its counter: in _makeBridge
          // the two end cross beams take numbers 1 and 2, and the first ordinary cross beam takes
          // 3.
          if (elementType == typeof(Arch)            ) nameKey = "NAME_ARCH";
          else if (elementType == typeof(Tie)        ) nameKey = "NAME_TIE";
          else if (elementType == typeof(Hanger)     ) nameKey = "NAME_HANGER";
          else if (elementType == typeof(Brace)      ) nameKey = "NAME_BRACING";
          else if (elementType == typeof(CrossBeam)  ) nameKey = "NAME_BEAM";
          else if (elementType == typeof(EndCrossBeam)) nameKey = "NAME_BEAM";
          else if (elementType == typeof(Deck)       ) nameKey = "NAME_SLAB";
          else if (elementType == typeof(Support)    ) nameKey = "NAME_SUPPORT";
          else if (elementType == typeof(FootWay)    ) nameKey = "NAME_FOOTWAY";
          else { }  // no naming convention for other elements.


          // Find and update the counter for this element type
          int counter;
          // On the first request for a key the count starts from zero; later requests resume from
          // the stored value, so each key's numbers run 1, 2, 3 with no gaps.
          if (!nameCounters.TryGetValue(nameKey, out counter))
          {
            counter = 0; // init missing counters
          }

          // The counter is incremented before use, so the first element of each kind is numbered
          // 1.
          nameCounters[nameKey] = ++counter;

          // Return multi-lingual name
          return CalveVia.Resourcer.GetRESXEncodedName(nameKey, counter);
        };

      return naming;
    }

    //************** COMMON ELEMENTS **************
    private static void _makeBridge(BowStringApplication app, AM_Bridge bridge) {
      // Elements are attached to the document's current construction.
      Construction constr = app.Document.Construction as Construction;
      var name = CreateNamingFunction();

      // Composition_data must hold a CommonComposition_Data; otherwise the as cast gives null and
      // the first member access below throws NullReferenceException. The rail, road and foot
      // subtype checks further down, including those in _addFootWays, read this same object.
      CommonComposition_Data comp = bridge.Composition_data as CommonComposition_Data;

      #region materiaux crees
      // Each ID returned here is the handle later passed to section regions and element
      // constructors. mat_s_bot_st_id reaches the tie end regions only when At_cs is nonzero, and
      // mat_s_top_st_id the arch end regions only when Aa_cs is nonzero; the three brace materials
      // follow the brace sections chosen per style.
      string mat_bot_st_id = _addSteelMat(app, comp.Section_data.Tie_material);
      string mat_s_bot_st_id = _addSteelMat(app, comp.Section_data.Tie_s_material);
      string mat_top_st_id = _addSteelMat(app, comp.Section_data.Arch_material);
      string mat_s_top_st_id = _addSteelMat(app, comp.Section_data.Arch_s_material);
      string mat_bra1_st_id = _addSteelMat(app, comp.Section_data.Brace_material);
      string mat_bra2_st_id = _addSteelMat(app, comp.Section_data.Brace_2_material);
      string mat_bra3_st_id = _addSteelMat(app, comp.Section_data.Brace_3_material);
      string mat_sus_st_id = _addSteelMat(app, comp.Section_data.Hanger_material);
      string mat_cb_st_id = _addSteelMat(app, comp.Section_data.Cb_material);
      string mat_ecb_st_id = _addSteelMat(app, comp.Section_data.Ecb_material);

      // All four materials are added, but only the concrete's ID is kept for the deck.
      MaterialBase mb0 = app.AddMaterialSteelSheet(false);
      mb0 = app.AddMaterialStud(false);
      mb0 = app.AddMaterialReinforcement(false);
      mb0 = app.AddMaterialConcrete(false);
      (mb0 as MaterialConcrete).StrengthClass = comp.Material_concrete;
      string mat_sup_concrete=mb0.ID;
      #endregion

      #region sections crees
      // Every section type follows one pattern: pick the kind from the rolled test, add it through
      // the application, then set ProfileStart to a Clone of the composition profile rather than
      // to the profile object itself. The direct casts throw if an Add call returns a different
      // type.
      Boolean roll = IsRolled(comp.Section_data.Tie_section);
      TieSectionType tieSec = (TieSectionType)app.AddTieSectionType(roll, false);
      tieSec.ProfileStart = (SteelProfile)comp.Section_data.Tie_section.Clone();

      roll = IsRolled(comp.Section_data.Tie_s_section);
      TieSectionType tieSecS = (TieSectionType)app.AddTieSectionType(roll, false);
      tieSecS.ProfileStart = (SteelProfile)comp.Section_data.Tie_s_section.Clone();

      roll = IsRolled(comp.Section_data.Arch_section);
      // Both arches share aSec for their main region and aSecS for their end regions, just as both
      // ties share tieSec and tieSecS.
      ArchSectionType aSec = (ArchSectionType)app.AddArchSectionType(roll, false);
      aSec.ProfileStart = (SteelProfile)comp.Section_data.Arch_section.Clone();

      roll = IsRolled(comp.Section_data.Arch_s_section);
      ArchSectionType aSecS = (ArchSectionType)app.AddArchSectionType(roll, false);
      aSecS.ProfileStart = (SteelProfile)comp.Section_data.Arch_s_section.Clone();

      roll = IsRolled(comp.Section_data.Hanger_section);
      // A single hanger section serves every hanger built from the ARCGEO output, front and back.
      HangerSectionType hSec = (HangerSectionType)app.AddHangerSectionType(roll, false);
      hSec.ProfileStart = (SteelProfile)comp.Section_data.Hanger_section.Clone();

      roll = IsRolled(comp.Section_data.Brace_section);
      // brSec carries every simple brace from the BI lists. brSec_2 and brSec_3 are used only in
      // the styled brace branches, where the style decides which of the three sections each brace
      // receives.
      BraceSectionType brSec = (BraceSectionType)app.AddBraceSectionType(roll, false);
      brSec.ProfileStart = (SteelProfile)comp.Section_data.Brace_section.Clone();

      roll = IsRolled(comp.Section_data.Brace_2_section);
      BraceSectionType brSec_2 = (BraceSectionType)app.AddBraceSectionType(roll, false);
      brSec_2.ProfileStart = (SteelProfile)comp.Section_data.Brace_2_section.Clone();

      roll = IsRolled(comp.Section_data.Brace_3_section);
      BraceSectionType brSec_3 = (BraceSectionType)app.AddBraceSectionType(roll, false);
      brSec_3.ProfileStart = (SteelProfile)comp.Section_data.Brace_3_section.Clone();

      roll = IsRolled(comp.Section_data.Cb_section);
      // cSec serves every ordinary cross beam, and its profile height later sets the vertical
      // offset of the deck and the footways.
      CrossBeamSectionType cSec = (CrossBeamSectionType)app.AddCrossBeamSectionType(roll, false);
      cSec.ProfileStart = (SteelProfile)comp.Section_data.Cb_section.Clone();

      roll = IsRolled(comp.Section_data.End_cb_section);
      // ecSec serves both end cross beams, which are also the only elements given mat_ecb_st_id.
      EndCrossBeamSectionType ecSec = (EndCrossBeamSectionType)app.AddEndCrossBeamSectionType(roll, false);
      ecSec.ProfileStart = (SteelProfile)comp.Section_data.End_cb_section.Clone();
      #endregion

      #region data preambleX
      // LB and BB drive the managed arch generation directly and reach ARCGEO as floats later, so
      // both sides use the same span and width up to float rounding. BB, together with HA, also
      // shifts every returned point in _makeNodeFromPal.
      double LB = comp.Lb;
      double BB = comp.Bb;
      // LS is the rise as a fraction of the span. For example, As = 0.15 with LB = 100000 gives
      // 15000.
      double LS = comp.As * LB;
      // HA is the in-plan offset that the skew angle (in degrees) creates across the width. For
      // example, BB = 10000 and Ab = 45 give HA ≈ 10000, and Ab = 0 gives 0.
      double HA = BB * Math.Tan(comp.Ab * Math.PI / 180);
      #endregion

      #region arches
      string id01;

      Node n1, n2;

      // Aa is used twice: as the inclination of both arches below and, narrowed to float, as
      // AA_PAL for ARCGEO.
      double AA = comp.Aa;
      // Names are drawn just before each element is created, so the first arch is numbered 1 and
      // the second 2; the ties then start again at 1 under their own key.
      id01 = name.Invoke(typeof(Arch));
      // The two arches sit at y = -BB/2 and y = +BB/2, with opposite halves of the skew offset.
      Arch arc_e = Arch.Generate(-HA / 2, LB, LS, -BB / 2, aSec.ID, mat_top_st_id, id01, 0.0, constr.Mediator);
      // The ties and end cross beams below copy this arch's Line end nodes, so both arches must be
      // generated before those members.
      bridge.Arches.Add(arc_e);

      id01 = name.Invoke(typeof(Arch));
      // Apart from the name, this call differs from arc_e's only in the signs of its first and
      // fourth arguments, HA / 2 and BB / 2, so the two arches are generated from mirrored
      // offsets.
      Arch arc_o = Arch.Generate(HA / 2, LB, LS, BB / 2, aSec.ID, mat_top_st_id, id01, 0.0, constr.Mediator);
      bridge.Arches.Add(arc_o);

      // Any section regions Generate gave the arches are cleared, so the regions added next are
      // the only ones each arch has.
      arc_e.SectionRegions.DeleteAll();
      arc_o.SectionRegions.DeleteAll();

      // A zero fraction means one region of length LB with the main section. Otherwise there are
      // three regions, with the special section at both ends.
      if (comp.Section_data.Aa_cs == 0) {
        // Each SectionRegion takes a name, a start vector whose x component is the distance along
        // the member, a length, a section ID and a material ID; the unsplit case uses one region
        // starting at 0.
        arc_e.SectionRegions.Add(new SectionRegion("reg1", new FenreRia.Vector(0, 0, 0), LB, aSec.ID, mat_top_st_id, constr.Mediator));
        arc_o.SectionRegions.Add(new SectionRegion("reg2", new FenreRia.Vector(0, 0, 0), LB, aSec.ID, mat_top_st_id, constr.Mediator));
      } else {
        double aa_cs = comp.Section_data.Aa_cs;
        // The end regions cover a distance along the arch derived from Aa_cs, and the middle
        // region fills what remains of the arch length. Both arches reuse arc_e's distances, so
        // they must be the same shape.
        double cdist = arc_e.GetChordDist(aa_cs);
        // Example: if Length() is 120000 and cdist is 10000, the middle region covers 100000 and
        // the last region starts at 110000, so the three regions tile the arch end to end. This
        // holds only while cdist is at most half the arch length.
        double len_mid = arc_e.Length() - 2 * cdist;
        arc_e.SectionRegions.Add(new SectionRegion("reg1", new FenreRia.Vector(0, 0, 0), cdist, aSecS.ID, mat_s_top_st_id, constr.Mediator));
        arc_e.SectionRegions.Add(new SectionRegion("reg2", new FenreRia.Vector(cdist, 0, 0), len_mid, aSec.ID, mat_top_st_id, constr.Mediator));
        arc_e.SectionRegions.Add(new SectionRegion("reg3", new FenreRia.Vector(cdist + len_mid, 0, 0), cdist, aSecS.ID, mat_s_top_st_id, constr.Mediator));

        arc_o.SectionRegions.Add(new SectionRegion("reg4", new FenreRia.Vector(0, 0, 0), cdist, aSecS.ID, mat_s_top_st_id, constr.Mediator));
        arc_o.SectionRegions.Add(new SectionRegion("reg5", new FenreRia.Vector(cdist, 0, 0), len_mid, aSec.ID, mat_top_st_id, constr.Mediator));
        arc_o.SectionRegions.Add(new SectionRegion("reg6", new FenreRia.Vector(cdist + len_mid, 0, 0), cdist, aSecS.ID, mat_s_top_st_id, constr.Mediator));
      }

      // The two arches get inclinations of equal size and opposite sign, which makes them lean
      // symmetrically.
      arc_e.Inclination = AA;
      arc_o.Inclination = -AA;
      #endregion

      #region ties
      // Names cross over between arches and ties: tie_o is built on arc_e's end nodes and is added
      // first, while tie_e is built on arc_o's. Keep this pairing in mind when reading which tie
      // the support helper receives as tie1 and which as tie2.
      id01 = name.Invoke(typeof(Tie));
      // Each tie starts from copies of an arch's end nodes, so the tie and the arch share end
      // positions without sharing Node objects.
      Tie tie_o = new Tie(BasicEnums.BEAM_TYPE.BEAM, tieSec.ID, mat_bot_st_id, new Node(arc_e.Line.SNode),
                              new Node(arc_e.Line.ENode), id01, 0.0, constr.Mediator);
      bridge.Ties.Add(tie_o);

      id01 = name.Invoke(typeof(Tie));
      Tie tie_e = new Tie(BasicEnums.BEAM_TYPE.BEAM, tieSec.ID, mat_bot_st_id, new Node(arc_o.Line.SNode),
                              new Node(arc_o.Line.ENode), id01, 0.0, constr.Mediator);
      bridge.Ties.Add(tie_e);

      // The regions the Tie constructor set up are dropped so the At_cs split below fully defines
      // each tie.
      tie_o.SectionRegions.DeleteAll();
      tie_e.SectionRegions.DeleteAll();

      // The test is for exact zero, so any nonzero At_cs, however small, gives the three-region
      // split; the arch test on Aa_cs above behaves the same way.
      if (comp.Section_data.At_cs == 0) {
        tie_o.SectionRegions.Add(new SectionRegion("reg1", new FenreRia.Vector(0, 0, 0), LB, tieSec.ID, mat_bot_st_id, constr.Mediator));
        tie_e.SectionRegions.Add(new SectionRegion("reg2", new FenreRia.Vector(0, 0, 0), LB, tieSec.ID, mat_bot_st_id, constr.Mediator));
      } else {
        double at_cs = comp.Section_data.At_cs;
        // The tie ends use a fraction of the span. For example, At_cs = 0.1 with LB = 100000 gives
        // end regions of 10000 and a middle region of 80000.
        double csDist = at_cs * LB;
        // The regions tile the tie only while At_cs is at most 0.5. For example, At_cs = 0.6 with
        // LB = 100000 gives end regions of 60000 and a middle length of -20000.
        double mid_len = LB - 2 * csDist;
        tie_o.SectionRegions.Add(new SectionRegion("reg1", new FenreRia.Vector(0, 0, 0), csDist, tieSecS.ID, mat_s_bot_st_id, constr.Mediator));
        tie_o.SectionRegions.Add(new SectionRegion("reg2", new FenreRia.Vector(csDist, 0, 0), mid_len, tieSec.ID, mat_bot_st_id, constr.Mediator));
        tie_o.SectionRegions.Add(new SectionRegion("reg3", new FenreRia.Vector(csDist + mid_len, 0, 0), csDist, tieSecS.ID, mat_s_bot_st_id, constr.Mediator));

        tie_e.SectionRegions.Add(new SectionRegion("reg4", new FenreRia.Vector(0, 0, 0), csDist, tieSecS.ID, mat_s_bot_st_id, constr.Mediator));
        tie_e.SectionRegions.Add(new SectionRegion("reg5", new FenreRia.Vector(csDist, 0, 0), mid_len, tieSec.ID, mat_bot_st_id, constr.Mediator));
        tie_e.SectionRegions.Add(new SectionRegion("reg6", new FenreRia.Vector(csDist + mid_len, 0, 0), csDist, tieSecS.ID, mat_s_bot_st_id, constr.Mediator));
      }
      #endregion

      #region cross beams
      // One end cross beam joins the two arch start nodes and the other joins the two end nodes.
      // Their intermediate nodes are filled after ARCGEO.
      id01 = name.Invoke(typeof(EndCrossBeam));
      EndCrossBeam e_eco = new EndCrossBeam(BasicEnums.BEAM_TYPE.BEAM, ecSec.ID, mat_ecb_st_id, new Node(arc_e.Line.SNode),
                                            new Node(arc_o.Line.SNode), id01, 0.0, constr.Mediator);
      // Both end cross beams enter bridge.CrossBeams before any ordinary cross beam, so they come
      // first in that collection.
      bridge.CrossBeams.Add(e_eco);

      id01 = name.Invoke(typeof(EndCrossBeam));
      EndCrossBeam e_eci = new EndCrossBeam(BasicEnums.BEAM_TYPE.BEAM, ecSec.ID, mat_ecb_st_id, new Node(arc_e.Line.ENode),
                                            new Node(arc_o.Line.ENode), id01, 0.0, constr.Mediator);
      bridge.CrossBeams.Add(e_eci);
      #endregion

      #region data prepare
      // ARCGEO takes single precision, so each double is narrowed here into a local that can be
      // passed by ref. A float keeps about seven significant digits, so small differences can
      // appear between the managed members and the native coordinates.
      float LB_PAL = (float)comp.Lb;
      float BB_PAL = (float)comp.Bb;
      float AB_PAL = (float)comp.Ab;
      // AS goes over as the raw As fraction; only the managed side multiplied it by LB into LS.
      float AS_PAL = (float)comp.As;
      float AA_PAL = (float)comp.Aa;
      // The hanger type enum is passed one-based, so the first enum value becomes 1.
      int IH = (int)comp.Hanger_data.Hanger_type + 1;
      // Example: if Hanger_type has underlying value 0, IH is 1 and NH comes from Nh; with value
      // 3, IH is 4 and NH comes from Nst. Both the ARCGEO call and the tag in the dump file name
      // use this NH.
      int NH = 0;
      // Types 1 to 3 take the count from Nh. Every other type takes it from Nst.
      if (IH == 1 || IH == 2 || IH == 3) NH = comp.Hanger_data.Nh; else NH = comp.Hanger_data.Nst;
      // These five hanger values go to ARCGEO unchanged apart from the narrowing to float, and the
      // same values are written to the dump.
      float AH1 = (float)comp.Hanger_data.Ah1;
      float AFS = (float)comp.Hanger_data.Afs;
      float BETA = (float)comp.Hanger_data.B;
      float AND = (float)comp.Hanger_data.And;
      float ANH = (float)comp.Hanger_data.Anh;
      // A true Ar1 is sent as -1 and a false one as 1.
      int AR1 = 1; if (!comp.Hanger_data.Ar1) AR1 = 1; else AR1 = -1;
      int IDK = 0;
      // IDK depends on the skew. A zero skew allows codes 1 and 2, and a nonzero skew allows codes
      // 3 to 6. Any other combination leaves IDK at 0.
      if (comp.Ab == 0) {
        // Ab is compared with exact zero, so even a tiny skew selects the skewed codes. CONTINU
        // maps to a code only without skew, SURTANT, SOUS_TABLIER and KINGPOST only with skew, and
        // CONTINU_RAID gives 2 unskewed and 6 skewed.
        if (comp.Cb_data.Cb_type == BP_CB_TYPE.CONTINU) IDK = 1;
        else if (comp.Cb_data.Cb_type == BP_CB_TYPE.CONTINU_RAID) IDK = 2;
      } else {
        if (comp.Cb_data.Cb_type == BP_CB_TYPE.SURTANT) IDK = 3;
        else if (comp.Cb_data.Cb_type == BP_CB_TYPE.SOUS_TABLIER) IDK = 4;
        else if (comp.Cb_data.Cb_type == BP_CB_TYPE.KINGPOST) IDK = 5;
        else if (comp.Cb_data.Cb_type == BP_CB_TYPE.CONTINU_RAID) IDK = 6;
      }
      // ATCS sends the same At_cs fraction that split the tie regions, and ATCSP is fixed at 0 in
      // both build paths.
      float ATCS_PAL = (float)comp.Section_data.At_cs;
      float ATCSP_PAL = (Single)0.0;
      // Example: TYPE_2 with K gives 6, while TYPE_1 with K matches no branch and leaves IBR at 0.
      // PRATT is accepted only with RECTANGULAR.
      int IBR = 0;
      // IBR encodes brace type and style together as a code from 1 to 8. Combinations not listed
      // send 0.
      if ((comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) && (comp.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR)) IBR = 1;
      else if ((comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) && (comp.Brace_data.Br_style == BP_BRACE_STYLE.PERPENDICULAR)) IBR = 2;
      else if ((comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) && (comp.Brace_data.Br_style == BP_BRACE_STYLE.X)) IBR = 3;
      else if ((comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) && (comp.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR)) IBR = 4;
      else if ((comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) && (comp.Brace_data.Br_style == BP_BRACE_STYLE.PERPENDICULAR)) IBR = 5;
      else if ((comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) && (comp.Brace_data.Br_style == BP_BRACE_STYLE.K)) IBR = 6;
      else if ((comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) && (comp.Brace_data.Br_style == BP_BRACE_STYLE.MINERVE)) IBR = 7;
      else if ((comp.Brace_data.Br_type == BP_BRACE_TYPE.PRATT) && (comp.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR)) IBR = 8;
      int NBR = 0;
      // TYPE_2 uses BrN directly, while TYPE_1 uses twice Brrem. For example, Brrem = 3 gives NBR
      // = 6. Other types send 0.
      if (comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) NBR = comp.Brace_data.BrN; else if (comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) NBR = 2 * comp.Brace_data.Brrem;
      int NBR_ONE_SIDE = 0;
      if (comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) NBR_ONE_SIDE = comp.Brace_data.BrN; else if (comp.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) NBR_ONE_SIDE = NH - 2 * comp.Brace_data.Brrem;

      // Six entries are copied, so Brace_data.Abr must hold at least six values.
      float[] ABR = new float[6];
      ABR[0] = (float)comp.Brace_data.Abr[0];
      ABR[1] = (float)comp.Brace_data.Abr[1];
      ABR[2] = (float)comp.Brace_data.Abr[2];
      ABR[3] = (float)comp.Brace_data.Abr[3];
      ABR[4] = (float)comp.Brace_data.Abr[4];
      ABR[5] = (float)comp.Brace_data.Abr[5];

      float GBR = (float)comp.Brace_data.Ybri;

      // AACS sends the same Aa_cs fraction that chose the arch regions above.
      float AACS = (float)comp.Section_data.Aa_cs;
      // The native merge tolerance comes from the configured node tolerance, so nodes match the
      // analysis model's idea of coincidence.
      float EPS = CalveVia.ConfigurationAdapter.AnalysisAdapter.NodeTolerance;
      // DR1 and DR2 start at zero, and road and foot compositions leave them there.
      float DR1 = 0;
      float DR2 = 0;

      // Only rail compositions supply DR1 and DR2. DR2 stays 0 unless a second track exists.
      if (comp is BPRail_Composition_Data) {
        BPRail_Composition_Data bp = comp as BPRail_Composition_Data;
        DR1 = (float)bp.Load_data.Rail_t1;
        // When Rail_t2_exists is false, any stored Rail_t2 is ignored.
        if (bp.Load_data.Rail_t2_exists) DR2 = (float)bp.Load_data.Rail_t2;
      }

      // XCBMAX is the only one of these limits that reaches ARCGEO straight from the composition;
      // _adjustMaxes leaves it alone.
      float XCBMAX = (float)comp.Cb_data.Xcmbax;
      float XTIEMAX = XCBMAX;

      float XIHGMAX = 1000;
      float XICBMAX = 500;
      float XIBRMAX = 500;
      float XARMAX = 1000;

      Boolean net = (comp.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK);

      // This call replaces XTIEMAX, XARMAX, XIHGMAX, XICBMAX and XIBRMAX, so the values assigned
      // just above are not what reaches ARCGEO.
      _adjustMaxes(ref XTIEMAX, ref XARMAX, ref XIHGMAX, ref XICBMAX, ref XIBRMAX, comp, net);

      float PHG = 0.0f;

      SteelProfile hangerSection = comp.Section_data.Hanger_section;
      if (hangerSection is SteelProfileCross) {
        SteelProfileCross prof = hangerSection as SteelProfileCross;
        // PHG is only set for cross profiles and stays 0 otherwise. It is one minus the percentage
        // as a fraction, so Per = 30 gives 0.7.
        PHG = (float)(1 - prof.Per / 100);
      }

      // The native routine has no way to resize these buffers. Each count it returns is checked
      // against its buffer size before the buffer is read.
      int NPMAX = 1000;
      int NHF = 0;
      // For each index i, the S arrays give a hanger's start node and the E arrays its end node;
      // the F and B groups each produce one hanger per index.
      float[] XHFS = new float[NPMAX];
      float[] YHFS = new float[NPMAX];
      float[] ZHFS = new float[NPMAX];
      float[] XHFE = new float[NPMAX];
      float[] YHFE = new float[NPMAX];
      float[] ZHFE = new float[NPMAX];
      float[] XHBS = new float[NPMAX];
      float[] YHBS = new float[NPMAX];
      float[] ZHBS = new float[NPMAX];
      float[] XHBE = new float[NPMAX];
      float[] YHBE = new float[NPMAX];
      float[] ZHBE = new float[NPMAX];

      // IFL is an output: 0 stops the build after the messages below, and any other value lets it
      // continue.
      int IFL = 0;
      int NBNMAX = 1000;
      int NBN = 0;
      // XBF points are later added to tie_o and XBB points to tie_e, one of each per index up to
      // NBN.
      float[] XBF = new float[NBNMAX];
      float[] YBF = new float[NBNMAX];
      float[] ZBF = new float[NBNMAX];
      float[] XBB = new float[NBNMAX];
      float[] YBB = new float[NBNMAX];
      float[] ZBB = new float[NBNMAX];

      float[] SXTF = new float[2];
      float[] SYTF = new float[2];
      float[] SZTF = new float[2];
      float[] SXTB = new float[2];
      float[] SYTB = new float[2];
      float[] SZTB = new float[2];
      float[] SPXTF = new float[2];
      float[] SPYTF = new float[2];
      float[] SPZTF = new float[2];
      float[] SPXTB = new float[2];
      float[] SPYTB = new float[2];
      float[] SPZTB = new float[2];

      int NCBMAX = 1000;
      int NCB = 0;
      // XCBS and XCBE give each cross beam's start and end; its intermediate points sit in the
      // flat XPCB lists, with one count per beam in NPCB.
      float[] XCBS = new float[NCBMAX];
      float[] YCBS = new float[NCBMAX];
      float[] ZCBS = new float[NCBMAX];
      float[] XCBE = new float[NCBMAX];
      float[] YCBE = new float[NCBMAX];
      float[] ZCBE = new float[NCBMAX];

      int NABMAX = 1000;
      int NAB = 0;
      // XABL points go into e_eco and XABR points into e_eci.
      float[] XABL = new float[NABMAX];
      float[] YABL = new float[NABMAX];
      float[] ZABL = new float[NABMAX];
      float[] XABR = new float[NABMAX];
      float[] YABR = new float[NABMAX];
      float[] ZABR = new float[NABMAX];

      int NBRIMAX = 1000;
      int NBRXKMAX = 1000;
      int NBRI = 0;
      int NBRXK = 0;
      // BI1 and BI2 are the two ends of each simple brace, with BI12 holding their intermediate
      // points. BXK1 to BXK5 are five points per NBRXK index that the style branches pair into two
      // or three braces.
      float[] BI1X = new float[NBRIMAX];
      float[] BI1Y = new float[NBRIMAX];
      float[] BI1Z = new float[NBRIMAX];
      float[] BI2X = new float[NBRIMAX];
      float[] BI2Y = new float[NBRIMAX];
      float[] BI2Z = new float[NBRIMAX];
      float[] BXK1X = new float[NBRXKMAX];
      float[] BXK1Y = new float[NBRXKMAX];
      float[] BXK1Z = new float[NBRXKMAX];
      float[] BXK2X = new float[NBRXKMAX];
      float[] BXK2Y = new float[NBRXKMAX];
      float[] BXK2Z = new float[NBRXKMAX];
      float[] BXK3X = new float[NBRXKMAX];
      float[] BXK3Y = new float[NBRXKMAX];
      float[] BXK3Z = new float[NBRXKMAX];
      float[] BXK4X = new float[NBRXKMAX];
      float[] BXK4Y = new float[NBRXKMAX];
      float[] BXK4Z = new float[NBRXKMAX];
      float[] BXK5X = new float[NBRXKMAX];
      float[] BXK5Y = new float[NBRXKMAX];
      float[] BXK5Z = new float[NBRXKMAX];

      float[] SXF = new float[2];
      float[] SYF = new float[2];
      float[] SZF = new float[2];
      float[] SXB = new float[2];
      float[] SYB = new float[2];
      float[] SZB = new float[2];
      float[] SPXF = new float[2];
      float[] SPYF = new float[2];
      float[] SPZF = new float[2];
      float[] SPXB = new float[2];
      float[] SPYB = new float[2];
      float[] SPZB = new float[2];

      int NPARCMAX = 1000;
      int NPARC = 0;
      // ARCF points are added to arc_e and ARCB points to arc_o.
      float[] ARCFX = new float[NPARCMAX];
      float[] ARCFY = new float[NPARCMAX];
      float[] ARCFZ = new float[NPARCMAX];
      float[] ARCBX = new float[NPARCMAX];
      float[] ARCBY = new float[NPARCMAX];
      float[] ARCBZ = new float[NPARCMAX];

      int NPABMAX = 50;
      int NPAB = 0;
      float[] XPABL = new float[NPABMAX];
      float[] YPABL = new float[NPABMAX];
      float[] ZPABL = new float[NPABMAX];
      float[] XPABR = new float[NPABMAX];
      float[] YPABR = new float[NPABMAX];
      float[] ZPABR = new float[NPABMAX];

      // NPHG[i] counts the intermediate points of hanger pair i, read from the front and back flat
      // lists alike.
      int[] NPHG = new int[NPMAX];
      // The per-hanger point lists allow an average of 100 points per item, and the brace lists
      // allow 50.
      float[] XPHF = new float[NPMAX * 100];
      float[] YPHF = new float[NPMAX * 100];
      float[] ZPHF = new float[NPMAX * 100];
      float[] XPHB = new float[NPMAX * 100];
      float[] YPHB = new float[NPMAX * 100];
      float[] ZPHB = new float[NPMAX * 100];

      int[] NPCB = new int[NCBMAX];
      // NPCB[i] counts the intermediate points of cross beam i in the XPCB lists; the cross-beam
      // loop walks them with its own running offset.
      float[] XPCB = new float[NCBMAX * 100];
      float[] YPCB = new float[NCBMAX * 100];
      float[] ZPCB = new float[NCBMAX * 100];

      // NBI12[i] counts the intermediate points of simple brace i in the BI12 lists.
      int[] NBI12 = new int[NBRIMAX];
      float[] BI12X = new float[NBRIMAX * 50];
      float[] BI12Y = new float[NBRIMAX * 50];
      float[] BI12Z = new float[NBRIMAX * 50];

      // NBXK15, NBXK25, NBXK35 and NBXK45 each count, per NBRXK index, how many points that index
      // takes from the matching point lists.
      int[] NBXK15 = new int[NBRXKMAX];
      float[] BXK15X = new float[NBRXKMAX * 50];
      float[] BXK15Y = new float[NBRXKMAX * 50];
      float[] BXK15Z = new float[NBRXKMAX * 50];
      int[] NBXK25 = new int[NBRXKMAX];
      float[] BXK25X = new float[NBRXKMAX * 50];
      float[] BXK25Y = new float[NBRXKMAX * 50];
      float[] BXK25Z = new float[NBRXKMAX * 50];
      int[] NBXK35 = new int[NBRXKMAX];
      float[] BXK35X = new float[NBRXKMAX * 50];
      float[] BXK35Y = new float[NBRXKMAX * 50];
      float[] BXK35Z = new float[NBRXKMAX * 50];
      int[] NBXK45 = new int[NBRXKMAX];
      float[] BXK45X = new float[NBRXKMAX * 50];
      float[] BXK45Y = new float[NBRXKMAX * 50];
      float[] BXK45Z = new float[NBRXKMAX * 50];

      // The tag puts the key codes in the dump file's name, so runs with different layouts write
      // separate files.
      string idk = "_IDK_" + IDK.ToString() + "_IBR_" + IBR.ToString() + "_IH_" + IH.ToString() + "_NH_" + NH.ToString();

      string prefix = System.IO.Directory.GetCurrentDirectory();
      try {
        prefix = PelraNex.DirectoriesManager.Instance.AJFDir;
      }
      catch {
      }

      // The directory is relative to the current working directory, and an existing file with the
      // same tag is overwritten.
      System.IO.Directory.CreateDirectory("fortest");

      // Example: IDK 1, IBR 4, IH 2 and NH 10 give the file input_IDK_1_IBR_4_IH_2_NH_10.txt in
      // fortest. Each line is a key, a space and the value, and the writer is closed at the end of
      // this block, before ARCGEO runs.
      using (System.IO.StreamWriter sw = new System.IO.StreamWriter("fortest//input" + idk + ".txt")) {
        // Invariant culture keeps a dot as the decimal separator whatever the user's locale.
        var ci = System.Globalization.CultureInfo.InvariantCulture;
        sw.WriteLine("LB " + LB_PAL.ToString(ci));
        sw.WriteLine("BB " + BB_PAL.ToString(ci));
        sw.WriteLine("AB " + AB_PAL.ToString(ci));
        sw.WriteLine("AS " + AS_PAL.ToString(ci));
        sw.WriteLine("AA " + AA_PAL.ToString(ci));
        sw.WriteLine("IH " + IH.ToString(ci));
        sw.WriteLine("NH " + NH.ToString(ci));
        sw.WriteLine("AH1 " + AH1.ToString(ci));
        sw.WriteLine("AFS " + AFS.ToString(ci));
        sw.WriteLine("BETA " + BETA.ToString(ci));
        sw.WriteLine("AND " + AND.ToString(ci));
        sw.WriteLine("ANH " + ANH.ToString(ci));
        sw.WriteLine("AR1 " + AR1.ToString(ci));
        sw.WriteLine("IDK " + IDK.ToString(ci));
        sw.WriteLine("XCBMAX " + XCBMAX.ToString(ci));
        sw.WriteLine("ATCS " + ATCS_PAL.ToString(ci));
        sw.WriteLine("EPS " + EPS.ToString(ci));
        sw.WriteLine("AACS " + AACS.ToString(ci));
        sw.WriteLine("IBR " + IBR.ToString(ci));
        sw.WriteLine("NBR " + NBR.ToString(ci));
        // ABR lines written, at most six: NBR for codes up to 3, half of NBR for the others. For example, NBR =
        // 6 with IBR = 5 writes three lines.
        int ll = NBR / 2;
        if (IBR <= 3) ll = NBR;
        // The second bound caps the loop at six entries. For example, IBR = 2 with NBR = 10 sets
        // ll to 10 but writes six ABR lines.
        for (int i = 1; i <= ll && i <= ABR.Length; i++) {
          sw.WriteLine("ABR " + ABR[i - 1].ToString(ci));
        }
        // XARMAX, XTIEMAX, XIHGMAX, XICBMAX and XIBRMAX are written after _adjustMaxes, so the
        // file shows the values actually sent.
        sw.WriteLine("GBR " + GBR.ToString(ci));
        sw.WriteLine("XARMAX " + XARMAX.ToString(ci));
        sw.WriteLine("ATCSP " + ATCSP_PAL.ToString(ci));
        sw.WriteLine("XTIEMAX " + XTIEMAX.ToString(ci));
        sw.WriteLine("XIHGMAX " + XIHGMAX.ToString(ci));
        sw.WriteLine("XICBMAX " + XICBMAX.ToString(ci));
        sw.WriteLine("XIBRMAX " + XIBRMAX.ToString(ci));
        sw.WriteLine("DR1 " + DR1.ToString(ci));
        sw.WriteLine("DR2 " + DR2.ToString(ci));

      }

      // Scalars go by reference and arrays are filled in place. The counts NHF, NBN, NCB, NAB,
      // NPARC, NBRI, NBRXK and IFL are outputs to be read after the call.
      ARCGEO(ref LB_PAL, ref BB_PAL, ref AB_PAL, ref AS_PAL, ref AA_PAL, ref IH, ref NH, ref AH1, ref AFS,
            ref BETA, ref AND, ref ANH, ref AR1, ref IDK, ref XCBMAX, ref XTIEMAX, ref ATCS_PAL,
            ref ATCSP_PAL, ref IBR, ref NBR, ABR, ref GBR, ref XARMAX, ref AACS, ref EPS, ref DR1, ref DR2,
            ref XIHGMAX, ref XICBMAX, ref XIBRMAX, ref PHG, ref NHF, XHFS, YHFS, ZHFS, XHFE, YHFE, ZHFE,
            XHBS, YHBS, ZHBS, XHBE, YHBE, ZHBE, ref IFL, ref NBN, XBF, YBF, ZBF, XBB, YBB, ZBB, ref NCB,
            XCBS, YCBS, ZCBS, XCBE, YCBE, ZCBE, ref NAB, XABL, YABL, ZABL, XABR, YABR, ZABR, SXTF, SYTF, SZTF,
            SXTB, SYTB, SZTB, SPXTF, SPYTF, SPZTF, SPXTB, SPYTB, SPZTB, ref NBRI, ref NBRXK, BI1X, BI1Y, BI1Z, BI2X, BI2Y, BI2Z,
            BXK1X, BXK1Y, BXK1Z, BXK2X, BXK2Y, BXK2Z, BXK3X, BXK3Y, BXK3Z, BXK4X, BXK4Y, BXK4Z, BXK5X, BXK5Y, BXK5Z, SXF, SYF, SZF,
            SXB, SYB, SZB, SPXF, SPYF, SPZF, SPXB, SPYB, SPZB, ref NPARC, ARCFX, ARCFY, ARCFZ, ARCBX, ARCBY, ARCBZ,
            NPHG, XPHF, YPHF, ZPHF, XPHB, YPHB, ZPHB, NPCB, XPCB, YPCB, ZPCB,
            ref NPAB, XPABL, YPABL, ZPABL, XPABR, YPABR, ZPABR, NBI12, BI12X, BI12Y, BI12Z, NBXK15, BXK15X,
            BXK15Y, BXK15Z, NBXK25, BXK25X, BXK25Y, BXK25Z, NBXK35, BXK35X, BXK35Y, BXK35Z, NBXK45, BXK45X, BXK45Y, BXK45Z);

      // When IFL comes back as 0, the parameter set was rejected by the native routine. The
      // arches, ties and end cross beams added before the call stay in the bridge. The bridge is
      // still marked synchronized, but it gets no hangers, deck or supports.
      if (IFL == 0) {
        var msg = constr.Mediator.ResourcesAccess.GetResourceString("_MSG_INCOMPATIBLE_GEOMDATA");
        CalveVia.MessageBroadcaster.AddMessage(msg, CalveVia.MESSAGE_TYPE.ERROR);
        msg = constr.Mediator.ResourcesAccess.GetResourceString("MSG_INCOMPATIBLE_GEOMDATA_TIPS");
        CalveVia.MessageBroadcaster.AddMessage(msg, CalveVia.MESSAGE_TYPE.WARNING);
        _finishSynchronization(constr, bridge);
        return;
      }

      #endregion

      // If the native routine reports more items than a buffer holds, building stops with a
      // partial model instead of reading past the array. The same guard precedes each later group.
      if (NHF > NPMAX) { _finishSynchronization(constr, bridge); return; }

      int i_in = 0;
      // Each iteration builds two hangers, one from the front arrays and one from the back arrays.
      // Both read NPHG[i-1] intermediate points at the same running offset i_in. i_in advances
      // only after both hangers have used it.
      for (int i = 1; i <= NHF; i++) {
        // Each index takes two hanger names, so the front hanger of index i is numbered 2i - 1 and
        // the back one 2i; index 3 gives hangers 5 and 6.
        id01 = name.Invoke(typeof(Hanger));
        // Ends and intermediate points all pass through _makeNodeFromPal with the same HA and BB
        // as the arches, so they share one frame.
        n1 = _makeNodeFromPal(HA, BB, XHFS[i - 1], YHFS[i - 1], ZHFS[i - 1]);
        n2 = _makeNodeFromPal(HA, BB, XHFE[i - 1], YHFE[i - 1], ZHFE[i - 1]);
        Hanger hgi = new Hanger(BasicEnums.BEAM_TYPE.BEAM,
          hSec.ID, mat_sus_st_id, n1, n2, id01, 0, constr.Mediator);
        bridge.Hangers.Add(hgi);

        // XPHF, YPHF and ZPHF are flat lists of intermediate points for all hangers, with NPHG[i]
        // points for hanger i. Summing the counts gives each hanger's starting index.
        for (int j = 1; j <= NPHG[i - 1]; j++) {
          // Example: with NPHG = {2, 3}, hanger pair 1 reads flat indices 0 and 1, and pair 2
          // reads indices 2 to 4, on the front and back lists alike.
          n1 = _makeNodeFromPal(HA, BB, XPHF[i_in + j - 1], YPHF[i_in + j - 1], ZPHF[i_in + j - 1]);
          hgi.Line.Add(n1);
        }
        // Intermediate nodes are appended after the end nodes, so the line is re-sorted before it
        // is used.
        hgi.Line.SortNodes();

        id01 = name.Invoke(typeof(Hanger));
        // The back hanger's ends come from the B arrays at the same index i as the front hanger's.
        n1 = _makeNodeFromPal(HA, BB, XHBS[i - 1], YHBS[i - 1], ZHBS[i - 1]);
        n2 = _makeNodeFromPal(HA, BB, XHBE[i - 1], YHBE[i - 1], ZHBE[i - 1]);

        Hanger hgo = new Hanger(BasicEnums.BEAM_TYPE.BEAM,
          hSec.ID, mat_sus_st_id, n1, n2, id01, 0, constr.Mediator);
        bridge.Hangers.Add(hgo);

        for (int j = 1; j <= NPHG[i - 1]; j++) {
          n1 = _makeNodeFromPal(HA, BB, XPHB[i_in + j - 1], YPHB[i_in + j - 1], ZPHB[i_in + j - 1]);
          hgo.Line.Add(n1);
        }
        i_in = i_in + NPHG[i - 1];
        hgo.Line.SortNodes();
      }

      if (NBN > NBNMAX) { _finishSynchronization(constr, bridge); return; }

      // Each index adds one point to each tie, on top of the end nodes the ties copied from the
      // arches.
      for (int i = 1; i <= NBN; i++) {
        n1 = _makeNodeFromPal(HA, BB, XBF[i - 1], YBF[i - 1], ZBF[i - 1]);
        tie_o.Line.Add(n1);

        n2 = _makeNodeFromPal(HA, BB, XBB[i - 1], YBB[i - 1], ZBB[i - 1]);
        tie_e.Line.Add(n2);
      }
      tie_o.Line.SortNodes();
      tie_e.Line.SortNodes();

      if (NCB > NCBMAX) { _finishSynchronization(constr, bridge); return; }

      // i_in restarts at 0 because the cross-beam points form their own flat list, independent of
      // the hanger points.
      i_in = 0;
      // After the loop, cj holds the last cross beam created. The deck and the footways read its
      // nodes, so this path needs NCB of at least one.
      CrossBeam cj = null;
      for (int i = 1; i <= NCB; i++) {
        float xs1 = XCBS[i - 1];
        float ys1 = YCBS[i - 1];
        float zs1 = ZCBS[i - 1];
        float xs2 = XCBE[i - 1];
        float ys2 = YCBE[i - 1];
        float zs2 = ZCBE[i - 1];

        n1 = _makeNodeFromPal(HA, BB, xs1, ys1, zs1);
        n2 = _makeNodeFromPal(HA, BB, xs2, ys2, zs2);

        id01 = name.Invoke(typeof(CrossBeam));
        // Ordinary cross beams use cSec and mat_cb_st_id, and cj is overwritten on each iteration.
        cj = new CrossBeam(BasicEnums.BEAM_TYPE.BEAM, cSec.ID, mat_cb_st_id, n1, n2, id01, 0, constr.Mediator);
        bridge.CrossBeams.Add(cj);

        for (int j = 1; j <= NPCB[i - 1]; j++) {
          // Example: with NPCB = {1, 2}, cross beam 1 reads XPCB index 0 and cross beam 2 reads
          // indices 1 and 2.
          n1 = _makeNodeFromPal(HA, BB, XPCB[i_in + j - 1], YPCB[i_in + j - 1], ZPCB[i_in + j - 1]);
          cj.Line.Add(n1);
        }

        cj.Line.SortNodes();

        i_in = i_in + NPCB[i - 1];
      }

      if (NAB > NABMAX) { _finishSynchronization(constr, bridge); return; }

      // Each index adds one point to each end cross beam, on top of the copied arch nodes they
      // were built on.
      for (int i = 1; i <= NAB; i++) {
        n1 = _makeNodeFromPal(HA, BB, XABL[i - 1], YABL[i - 1], ZABL[i - 1]);
        e_eco.Line.Add(n1);

        n2 = _makeNodeFromPal(HA, BB, XABR[i - 1], YABR[i - 1], ZABR[i - 1]);
        e_eci.Line.Add(n2);
      }
      e_eco.Line.SortNodes();
      e_eci.Line.SortNodes();

      if (NPARC > NPARCMAX) { _finishSynchronization(constr, bridge); return; }

      // These points are added to the arches Arch.Generate already built, so each arch line holds
      // whatever nodes Generate produced plus these.
      for (int i = 1; i <= NPARC; i++) {
        n1 = _makeNodeFromPal(HA, BB, ARCFX[i - 1], ARCFY[i - 1], ARCFZ[i - 1]);
        arc_e.Line.Add(n1);

        n2 = _makeNodeFromPal(HA, BB, ARCBX[i - 1], ARCBY[i - 1], ARCBZ[i - 1]);
        arc_o.Line.Add(n2);
      }
      arc_e.Line.SortNodes();
      arc_o.Line.SortNodes();

      if (NBRI > NBRIMAX) { _finishSynchronization(constr, bridge); return; }

      // i_in is reset again, this time for the BI12 list.
      i_in = 0;
      for (int i = 1; i <= NBRI; i++) {
        id01 = name.Invoke(typeof(Brace));
        n1 = _makeNodeFromPal(HA, BB, BI1X[i - 1], BI1Y[i - 1], BI1Z[i - 1]);
        n2 = _makeNodeFromPal(HA, BB, BI2X[i - 1], BI2Y[i - 1], BI2Z[i - 1]);

        // Every simple brace uses the first brace section and material, whatever the style.
        Brace br = new Brace(BasicEnums.BEAM_TYPE.BEAM, brSec.ID, mat_bra1_st_id, n1, n2, id01, 0, constr.Mediator);
        bridge.Braces.Add(br);

        for (int j = 1; j <= NBI12[i - 1]; j++) {
          n1 = _makeNodeFromPal(HA, BB, BI12X[i_in + j - 1], BI12Y[i_in + j - 1], BI12Z[i_in + j - 1]);
          br.Line.Add(n1);
        }

        br.Line.SortNodes();
        i_in = i_in + NBI12[i - 1];
      }

      if (NBRXK > NBRXKMAX) { _finishSynchronization(constr, bridge); return; }

      // Each of the four intermediate-point lists (15, 25, 35, 45) keeps its own running offset.
      // Both brace-style branches below advance the same counters, so a list is consumed in the
      // order its braces are built.
      int i_inn = 0, i_innw = 0, i_inne = 0, i_inns = 0;
      // For any style not tested below, such as RECTANGULAR, the loop runs but builds nothing.
      for (int i = 1; i <= NBRXK; i++) {
        // DOUBLE_PERPENDICULAR and MINERVE give three braces per index: 3 to 5, 1 to 5, and 4 to
        // 2. The two outer braces take the "out" section and the inner one takes the "in" section.
        if (comp.Brace_data.Br_style == BP_BRACE_STYLE.K || comp.Brace_data.Br_style == BP_BRACE_STYLE.MINERVE) {
          // For K the two outer braces use section 2 and the inner one section 1; for MINERVE the
          // outer ones use section 3 and the inner one section 2. Materials follow their sections.
          var brm_in = brSec_2.ID;
          var brmin = mat_bra2_st_id;
          var brm_out = brSec_3.ID;
          var brmout = mat_bra3_st_id;

          // MINERVE uses sections 2 and 3. DOUBLE_PERPENDICULAR shifts down to sections 1 and 2.
          if (!(comp.Brace_data.Br_style == BP_BRACE_STYLE.MINERVE)) {
            brm_in = brSec.ID;
            brmin = mat_bra1_st_id;
            brm_out = brSec_2.ID;
            brmout = mat_bra2_st_id;
          }

          id01 = name.Invoke(typeof(Brace));
          n1 = _makeNodeFromPal(HA, BB, BXK3X[i - 1], BXK3Y[i - 1], BXK3Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK5X[i - 1], BXK5Y[i - 1], BXK5Z[i - 1]);

          // ce1 and ce2 both take the outer section and material chosen above.
          Brace ce1 = new Brace(BasicEnums.BEAM_TYPE.BEAM, brm_out, brmout, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ce1);

          // Example: with NBXK35 = {2, 1}, index 1 reads points 0 and 1 of the 35 list and index 2
          // reads point 2.
          for (int j = 1; j <= NBXK35[i - 1]; j++) {
            n1 = _makeNodeFromPal(HA, BB, BXK35X[i_inne + j - 1], BXK35Y[i_inne + j - 1], BXK35Z[i_inne + j - 1]);
            ce1.Line.Add(n1);
          }

          ce1.Line.SortNodes();
          i_inne = i_inne + NBXK35[i - 1];


          id01 = name.Invoke(typeof(Brace));
          // ce2 ends at point 5 like ce1, so the two outer braces meet at BXK5 for this index,
          // though each end is a separate Node.
          n1 = _makeNodeFromPal(HA, BB, BXK1X[i - 1], BXK1Y[i - 1], BXK1Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK5X[i - 1], BXK5Y[i - 1], BXK5Z[i - 1]);

          Brace ce2 = new Brace(BasicEnums.BEAM_TYPE.BEAM, brm_out, brmout, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ce2);

          for (int j = 1; j <= NBXK15[i - 1]; j++) {
            n1 = _makeNodeFromPal(HA, BB, BXK15X[i_inn + j - 1], BXK15Y[i_inn + j - 1], BXK15Z[i_inn + j - 1]);
            ce2.Line.Add(n1);
          }

          ce2.Line.SortNodes();
          i_inn = i_inn + NBXK15[i - 1];

          id01 = name.Invoke(typeof(Brace));
          n1 = _makeNodeFromPal(HA, BB, BXK4X[i - 1], BXK4Y[i - 1], BXK4Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK2X[i - 1], BXK2Y[i - 1], BXK2Z[i - 1]);

          // ce3 is the only brace in this branch that uses the inner section.
          Brace ce3 = new Brace(BasicEnums.BEAM_TYPE.BEAM, brm_in, brmin, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ce3);

          // The 4 to 2 brace takes points from both the 45 list and the 25 list. Both offsets must
          // advance here to stay aligned with the next index.
          for (int j = 1; j <= NBXK45[i - 1]; j++) {
            n1 = _makeNodeFromPal(HA, BB, BXK45X[i_inns + j - 1], BXK45Y[i_inns + j - 1], BXK45Z[i_inns + j - 1]);
            ce3.Line.Add(n1);
          }

          i_inns = i_inns + NBXK45[i - 1];

          for (int j = 1; j <= NBXK25[i - 1]; j++) {
            n1 = _makeNodeFromPal(HA, BB, BXK25X[i_innw + j - 1], BXK25Y[i_innw + j - 1], BXK25Z[i_innw + j - 1]);
            ce3.Line.Add(n1);
          }

          ce3.Line.SortNodes();

          i_innw = i_innw + NBXK25[i - 1];
        }

        // PERPENDICULAR and ENFOURCHEE give two braces per index, 3 to 2 and 4 to 1. Each one
        // collects points from two lists.
        if (comp.Brace_data.Br_style == BP_BRACE_STYLE.PERPENDICULAR || comp.Brace_data.Br_style == BP_BRACE_STYLE.X) {
          // For X both braces use section 2, and for PERPENDICULAR section 1; the two braces of an
          // index always share one section.
          var br_out = brSec_2.ID;
          var brout = mat_bra2_st_id;

          // ENFOURCHEE uses brace section 2. PERPENDICULAR uses section 1.
          if (!(comp.Brace_data.Br_style == BP_BRACE_STYLE.X)) {
            br_out = brSec.ID;
            brout = mat_bra1_st_id;
          }

          // ceo1 runs from point 3 to point 2 and collects the 35 and 25 lists; ceo2 runs from
          // point 4 to point 1 and collects the 45 and 15 lists.
          id01 = name.Invoke(typeof(Brace));
          n1 = _makeNodeFromPal(HA, BB, BXK3X[i - 1], BXK3Y[i - 1], BXK3Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK2X[i - 1], BXK2Y[i - 1], BXK2Z[i - 1]);

          Brace ceo1 = new Brace(BasicEnums.BEAM_TYPE.BEAM, br_out, brout, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ceo1);

          for (int j = 1; j <= NBXK35[i - 1]; j++) {
            n1 = _makeNodeFromPal(HA, BB, BXK35X[i_inne + j - 1], BXK35Y[i_inne + j - 1], BXK35Z[i_inne + j - 1]);
            ceo1.Line.Add(n1);
          }
          i_inne = i_inne + NBXK35[i - 1];

          for (int j = 1; j <= NBXK25[i - 1]; j++) {
            n1 = _makeNodeFromPal(HA, BB, BXK25X[i_innw + j - 1], BXK25Y[i_innw + j - 1], BXK25Z[i_innw + j - 1]);
            ceo1.Line.Add(n1);
          }

          ceo1.Line.SortNodes();

          i_innw = i_innw + NBXK25[i - 1];

          id01 = name.Invoke(typeof(Brace));
          n1 = _makeNodeFromPal(HA, BB, BXK4X[i - 1], BXK4Y[i - 1], BXK4Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK1X[i - 1], BXK1Y[i - 1], BXK1Z[i - 1]);

          Brace ceo2 = new Brace(BasicEnums.BEAM_TYPE.BEAM, br_out, brout, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ceo2);

          for (int j = 1; j <= NBXK45[i - 1]; j++) {
            n1 = _makeNodeFromPal(HA, BB, BXK45X[i_inns + j - 1], BXK45Y[i_inns + j - 1], BXK45Z[i_inns + j - 1]);
            ceo2.Line.Add(n1);
          }

          i_inns = i_inns + NBXK45[i - 1];

          for (int j = 1; j <= NBXK15[i - 1]; j++) {
            n1 = _makeNodeFromPal(HA, BB, BXK15X[i_inn + j - 1], BXK15Y[i_inn + j - 1], BXK15Z[i_inn + j - 1]);
            ceo2.Line.Add(n1);
          }

          ceo2.Line.SortNodes();

          i_inn = i_inn + NBXK15[i - 1];
        }
      }

      #region Black magic
      // Each build adds a new plate section type through the application, and the deck is its only
      // user.
      PlateSectionType plSec = (PlateSectionType)app.AddPlateSectionType(false);

      // The slab thickness is the mean haunch value for the bridge width.
      plSec.Thickness = comp.Lds_data.Hcmean(comp.Bb);

      // The list holds the four corner vectors in the order MakeArea receives them.
      ArrayList list = new ArrayList();

      // The deck plane sits half a cross-beam profile height above the cross-beam axis. The same
      // offset is later handed to the footways, so they share the deck level.
      double offset = cSec.ProfileStart.GetProfileHeight() / 2;
      // For a caisson cross beam the offset is lowered by the profile height less its flange
      // thickness. For example, with h = 800 and ht = 20, the offset becomes 400 + (-780) = -380.
      if (comp.Cb_data.Cb_kind == BP_CB_KIND.CAISSON) {
        double h = cSec.ProfileStart.GetProfileHeight();
        double ht = cSec.ProfileStart.GetProfileLFThick();
        double hacier = -h + ht;
        offset = offset + hacier;
      }

      // The deck corners take x and y from the tie ends and z from the last cross beam plus the
      // offset. The corner order is start, end, opposite end, opposite start, which keeps the
      // outline a closed loop for MakeArea.
      FenreRia.Vector P1 = new FenreRia.Vector(tie_o.Line.SNode.V.X, tie_o.Line.SNode.V.Y, cj.Line.SNode.V.Z + offset);
      // Corners at the tie starts take z from cj's start node, and those at the tie ends from its
      // end node. For example, with cj at z 1000 and 1200 and an offset of 400, P1 and P4 sit at
      // 1400 and P2 and P3 at 1600.
      FenreRia.Vector P2 = new FenreRia.Vector(tie_o.Line.ENode.V.X, tie_o.Line.ENode.V.Y, cj.Line.ENode.V.Z + offset);
      FenreRia.Vector P3 = new FenreRia.Vector(tie_e.Line.ENode.V.X, tie_e.Line.ENode.V.Y, cj.Line.ENode.V.Z + offset);
      FenreRia.Vector P4 = new FenreRia.Vector(tie_e.Line.SNode.V.X, tie_e.Line.SNode.V.Y, cj.Line.SNode.V.Z + offset);
      list.Add(P1);
      list.Add(P2);
      list.Add(P3);
      list.Add(P4);

      DalsaRo.Area area = DalsaRo.Area.MakeArea(list);

      id01 = name.Invoke(typeof(Deck));

      // The deck is the only element given the concrete material, together with the plate section.
      Deck slab = new Deck(plSec.ID, mat_sup_concrete, area, id01, constr.Mediator);

      bridge.Decks.Add(slab);

      // This order matters. Footways need cj and the deck offset, and supports need the completed
      // tie end nodes.
      _addFootWays(app, bridge, tie_o, tie_e, cj, offset, name);
      // _addDims and _addGen read only the composition data, so their position in this sequence
      // does not depend on the elements built above.
      _addDims(app, bridge);
      _addGen(app, bridge);
      _addSupports(app, bridge, tie_o, tie_e, name);
      // Constraint generation runs once the supports and all members are in the bridge.
      _addConstraints(bridge);
      #endregion

      // Reached only when IFL was nonzero and every count fitted its buffer.
      _finishSynchronization(constr, bridge);
    }

    /// <summary>
    /// Returns a separate Construction that holds only the preview bridge.
    /// </summary>
    public static Construction SynchronizeDummyGeometry(BowStringApplication app, TP_Common.Enums.AppTypes.BridgeType brt, CommonComposition_Data compData)
    {
      return _createDummyGeometry(app, brt, compData);
    }

    /// <summary>
    /// Creates a dummy geometry based on the composition data.
    /// </summary>
    /// <param name="app">The BowStringApplication.</param>
    /// <param name="brt">TP_Common.Enums.AppTypes.BridgeType.</param>
    /// <param name="composition">The CommonComposition_Data.</param>
    /// <returns>Construction holding the preview bridge.</returns>
    private static Construction _createDummyGeometry(BowStringApplication app, TP_Common.Enums.AppTypes.BridgeType brt, CommonComposition_Data composition) {
      // The preview gets its own Construction, which shares the mediator and observers. The real
      // document's model is not rebuilt.
      Construction constr = new Construction(app.Document.Construction.Mediator, app.Document.Construction.ObserverList);
      constr.AddElement(null, false);

      AM_Bridge bridge;
      // Any type other than Road or Rail produces a foot bridge.
      if (brt == TP_Common.Enums.AppTypes.BridgeType.Road) {
        // The preview bridge is always named preview_bridge and uses the document's mediator, but
        // it is added to the new construction's active collection, not the document's.
        bridge = new AM_RoadBridge("preview_bridge", app.Document.Construction.Mediator);
        constr.ActiveBridgeCollection.Bridges.Add(bridge);
      }
      else if (brt == TP_Common.Enums.AppTypes.BridgeType.Rail) {
        bridge = new AM_RailBridge("preview_bridge", app.Document.Construction.Mediator);
        constr.ActiveBridgeCollection.Bridges.Add(bridge);
      }
      else {
        bridge = new AM_FootBridge("preview_bridge", app.Document.Construction.Mediator);
        constr.ActiveBridgeCollection.Bridges.Add(bridge);
      }


      // The preview has its own naming function, so its names start at 1 whatever the main build
      // has used.
      var name = CreateNamingFunction();

      #region materiaux crees
      // Materials and section types are still created through the application's Add methods, as in
      // the main build, so each preview adds ten steel materials, four other materials and ten
      // section types.
      string mat_bot_st_id   = _addSteelMat(app, composition.Section_data.Tie_material);
      string mat_s_bot_st_id = _addSteelMat(app, composition.Section_data.Tie_s_material);
      string mat_top_st_id   = _addSteelMat(app, composition.Section_data.Arch_material);
      string mat_s_top_st_id = _addSteelMat(app, composition.Section_data.Arch_s_material);
      string mat_bra1_st_id  = _addSteelMat(app, composition.Section_data.Brace_material);
      string mat_bra2_st_id  = _addSteelMat(app, composition.Section_data.Brace_2_material);
      string mat_bra3_st_id  = _addSteelMat(app, composition.Section_data.Brace_3_material);
      string mat_sus_st_id   = _addSteelMat(app, composition.Section_data.Hanger_material);
      string mat_cb_st_id    = _addSteelMat(app, composition.Section_data.Cb_material);
      string mat_ecb_st_id   = _addSteelMat(app, composition.Section_data.Ecb_material);

      MaterialBase mb      = app.AddMaterialSteelSheet(false);
                   mb      = app.AddMaterialStud(false);
                   mb      = app.AddMaterialReinforcement(false);
                   // The concrete strength class is set as in the main build, though the preview
                   // builds no deck.
                   mb      = app.AddMaterialConcrete(false);
      (mb as MaterialConcrete).StrengthClass = composition.Material_concrete;
      #endregion

      #region sections crees
      // Each section type is created as in _makeBridge, from a Clone of its composition profile.
      Boolean roll = IsRolled(composition.Section_data.Tie_section);
      TieSectionType tieSec = (TieSectionType)app.AddTieSectionType(roll, false);
      tieSec.ProfileStart = (SteelProfile)composition.Section_data.Tie_section.Clone();

      roll = IsRolled(composition.Section_data.Tie_s_section);
      TieSectionType tieSecS = (TieSectionType)app.AddTieSectionType(roll, false);
      tieSecS.ProfileStart = (SteelProfile)composition.Section_data.Tie_s_section.Clone();

      roll = IsRolled(composition.Section_data.Arch_section);
      ArchSectionType aSec = (ArchSectionType)app.AddArchSectionType(roll, false);
      aSec.ProfileStart = (SteelProfile)composition.Section_data.Arch_section.Clone();

      roll = IsRolled(composition.Section_data.Arch_s_section);
      ArchSectionType aSecS = (ArchSectionType)app.AddArchSectionType(roll, false);
      aSecS.ProfileStart = (SteelProfile)composition.Section_data.Arch_s_section.Clone();

      roll = IsRolled(composition.Section_data.Hanger_section);
      HangerSectionType hSec = (HangerSectionType)app.AddHangerSectionType(roll, false);
      hSec.ProfileStart = (SteelProfile)composition.Section_data.Hanger_section.Clone();

      roll = IsRolled(composition.Section_data.Brace_section);
      BraceSectionType brSec = (BraceSectionType)app.AddBraceSectionType(roll, false);
      brSec.ProfileStart = (SteelProfile)composition.Section_data.Brace_section.Clone();

      roll = IsRolled(composition.Section_data.Brace_2_section);
      BraceSectionType brSec_2 = (BraceSectionType)app.AddBraceSectionType(roll, false);
      brSec_2.ProfileStart = (SteelProfile)composition.Section_data.Brace_2_section.Clone();

      roll = IsRolled(composition.Section_data.Brace_3_section);
      BraceSectionType brSec_3 = (BraceSectionType)app.AddBraceSectionType(roll, false);
      brSec_3.ProfileStart = (SteelProfile)composition.Section_data.Brace_3_section.Clone();

      roll = IsRolled(composition.Section_data.Cb_section);
      CrossBeamSectionType cSec = (CrossBeamSectionType)app.AddCrossBeamSectionType(roll, false);
      cSec.ProfileStart = (SteelProfile)composition.Section_data.Cb_section.Clone();

      roll = IsRolled(composition.Section_data.End_cb_section);
      EndCrossBeamSectionType ecSec = (EndCrossBeamSectionType)app.AddEndCrossBeamSectionType(roll, false);
      ecSec.ProfileStart = (SteelProfile)composition.Section_data.End_cb_section.Clone();
      #endregion

      #region data preambleX
      // From here up to the ARCGEO call the inputs are derived exactly as in _makeBridge, so the
      // preview and the full build send ARCGEO the same values for the same composition.
      double LB = composition.Lb;
      double BB = composition.Bb;
      double LS = composition.As * LB;
      double HA = BB * Math.Tan(composition.Ab * Math.PI / 180);
      #endregion

      #region arches
      string id01;

      Node n1, n2;

      double AA = composition.Aa;
      id01 = name.Invoke(typeof(Arch));
      // Arches, ties and end cross beams follow the main build step for step, so the preview holds
      // the same members before ARCGEO runs.
      Arch arc_e = Arch.Generate(-HA / 2, LB, LS, -BB / 2, aSec.ID, mat_top_st_id, id01, 0.0, constr.Mediator);
      bridge.Arches.Add(arc_e);

      id01 = name.Invoke(typeof(Arch));
      Arch arc_o = Arch.Generate(HA / 2, LB, LS, BB / 2, aSec.ID, mat_top_st_id, id01, 0.0, constr.Mediator);
      bridge.Arches.Add(arc_o);

      arc_e.SectionRegions.DeleteAll();
      arc_o.SectionRegions.DeleteAll();

      if (composition.Section_data.Aa_cs == 0) {
        arc_e.SectionRegions.Add(new SectionRegion("reg1", new FenreRia.Vector(0, 0, 0), LB, aSec.ID, mat_top_st_id, constr.Mediator));
        arc_o.SectionRegions.Add(new SectionRegion("reg2", new FenreRia.Vector(0, 0, 0), LB, aSec.ID, mat_top_st_id, constr.Mediator));
      } else {
        double aa_cs = composition.Section_data.Aa_cs;
        double cdist = arc_e.GetChordDist(aa_cs);
        double len_mid = arc_e.Length() - 2 * cdist;
        arc_e.SectionRegions.Add(new SectionRegion("reg1", new FenreRia.Vector(0, 0, 0), cdist, aSecS.ID, mat_s_top_st_id, constr.Mediator));
        arc_e.SectionRegions.Add(new SectionRegion("reg2", new FenreRia.Vector(cdist, 0, 0), len_mid, aSec.ID, mat_top_st_id, constr.Mediator));
        arc_e.SectionRegions.Add(new SectionRegion("reg3", new FenreRia.Vector(cdist + len_mid, 0, 0), cdist, aSecS.ID, mat_s_top_st_id, constr.Mediator));

        arc_o.SectionRegions.Add(new SectionRegion("reg4", new FenreRia.Vector(0, 0, 0), cdist, aSecS.ID, mat_s_top_st_id, constr.Mediator));
        arc_o.SectionRegions.Add(new SectionRegion("reg5", new FenreRia.Vector(cdist, 0, 0), len_mid, aSec.ID, mat_top_st_id, constr.Mediator));
        arc_o.SectionRegions.Add(new SectionRegion("reg6", new FenreRia.Vector(cdist + len_mid, 0, 0), cdist, aSecS.ID, mat_s_top_st_id, constr.Mediator));
      }

      arc_e.Inclination = AA;
      arc_o.Inclination = -AA;
      #endregion

      #region ties
      id01 = name.Invoke(typeof(Tie));
      Tie tie_o = new Tie(BasicEnums.BEAM_TYPE.BEAM, tieSec.ID, mat_bot_st_id, new Node(arc_e.Line.SNode),
                              new Node(arc_e.Line.ENode), id01, 0.0, constr.Mediator);
      bridge.Ties.Add(tie_o);

      id01 = name.Invoke(typeof(Tie));
      Tie tie_e = new Tie(BasicEnums.BEAM_TYPE.BEAM, tieSec.ID, mat_bot_st_id, new Node(arc_o.Line.SNode),
                              new Node(arc_o.Line.ENode), id01, 0.0, constr.Mediator);
      bridge.Ties.Add(tie_e);

      tie_o.SectionRegions.DeleteAll();
      tie_e.SectionRegions.DeleteAll();

      if (composition.Section_data.At_cs == 0) {
        tie_o.SectionRegions.Add(new SectionRegion("reg1", new FenreRia.Vector(0, 0, 0), LB, tieSec.ID, mat_bot_st_id, constr.Mediator));
        tie_e.SectionRegions.Add(new SectionRegion("reg2", new FenreRia.Vector(0, 0, 0), LB, tieSec.ID, mat_bot_st_id, constr.Mediator));
      } else {
        double at_cs = composition.Section_data.At_cs;
        double csDist = at_cs * LB;
        double mid_len = LB - 2 * csDist;
        tie_o.SectionRegions.Add(new SectionRegion("reg1", new FenreRia.Vector(0, 0, 0), csDist, tieSecS.ID, mat_s_bot_st_id, constr.Mediator));
        tie_o.SectionRegions.Add(new SectionRegion("reg2", new FenreRia.Vector(csDist, 0, 0), mid_len, tieSec.ID, mat_bot_st_id, constr.Mediator));
        tie_o.SectionRegions.Add(new SectionRegion("reg3", new FenreRia.Vector(csDist + mid_len, 0, 0), csDist, tieSecS.ID, mat_s_bot_st_id, constr.Mediator));

        tie_e.SectionRegions.Add(new SectionRegion("reg4", new FenreRia.Vector(0, 0, 0), csDist, tieSecS.ID, mat_s_bot_st_id, constr.Mediator));
        tie_e.SectionRegions.Add(new SectionRegion("reg5", new FenreRia.Vector(csDist, 0, 0), mid_len, tieSec.ID, mat_bot_st_id, constr.Mediator));
        tie_e.SectionRegions.Add(new SectionRegion("reg6", new FenreRia.Vector(csDist + mid_len, 0, 0), csDist, tieSecS.ID, mat_s_bot_st_id, constr.Mediator));
      }
      #endregion

      #region cross beams
      id01 = name.Invoke(typeof(EndCrossBeam));
      EndCrossBeam e_eco = new EndCrossBeam(BasicEnums.BEAM_TYPE.BEAM, ecSec.ID, mat_ecb_st_id, new Node(arc_e.Line.SNode),
                                            new Node(arc_o.Line.SNode), id01, 0.0, constr.Mediator);
      bridge.CrossBeams.Add(e_eco);

      id01 = name.Invoke(typeof(EndCrossBeam));
      EndCrossBeam e_eci = new EndCrossBeam(BasicEnums.BEAM_TYPE.BEAM, ecSec.ID, mat_ecb_st_id, new Node(arc_e.Line.ENode),
                                            new Node(arc_o.Line.ENode), id01, 0.0, constr.Mediator);
      bridge.CrossBeams.Add(e_eci);
      #endregion

      #region data prepare
      float LB_PAL = (float)composition.Lb;
      float BB_PAL = (float)composition.Bb;
      float AB_PAL = (float)composition.Ab;
      float AS_PAL = (float)composition.As;
      float AA_PAL = (float)composition.Aa;
      int IH = (int)composition.Hanger_data.Hanger_type + 1;
      int NH = 0;
      if (IH == 1 || IH == 2 || IH == 3) NH = composition.Hanger_data.Nh; else NH = composition.Hanger_data.Nst;
      float AH1 = (float)composition.Hanger_data.Ah1;
      float AFS = (float)composition.Hanger_data.Afs;
      float BETA = (float)composition.Hanger_data.B;
      float AND = (float)composition.Hanger_data.And;
      float ANH = (float)composition.Hanger_data.Anh;
      int AR1 = 1; if (!composition.Hanger_data.Ar1) AR1 = 1; else AR1 = -1;
      int IDK = 0;
      if (composition.Ab == 0) {
        if (composition.Cb_data.Cb_type == BP_CB_TYPE.CONTINU) IDK = 1;
        else if (composition.Cb_data.Cb_type == BP_CB_TYPE.CONTINU_RAID) IDK = 2;
      } else {
        if (composition.Cb_data.Cb_type == BP_CB_TYPE.SURTANT) IDK = 3;
        else if (composition.Cb_data.Cb_type == BP_CB_TYPE.SOUS_TABLIER) IDK = 4;
        else if (composition.Cb_data.Cb_type == BP_CB_TYPE.KINGPOST) IDK = 5;
        else if (composition.Cb_data.Cb_type == BP_CB_TYPE.CONTINU_RAID) IDK = 6;
      }
      float ATCS_PAL = (float)composition.Section_data.At_cs;
      float ATCSP_PAL = (Single)0.0;
      int IBR = 0;
      if ((composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) && (composition.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR)) IBR = 1;
      else if ((composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) && (composition.Brace_data.Br_style == BP_BRACE_STYLE.PERPENDICULAR)) IBR = 2;
      else if ((composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) && (composition.Brace_data.Br_style == BP_BRACE_STYLE.X)) IBR = 3;
      else if ((composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) && (composition.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR)) IBR = 4;
      else if ((composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) && (composition.Brace_data.Br_style == BP_BRACE_STYLE.PERPENDICULAR)) IBR = 5;
      else if ((composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) && (composition.Brace_data.Br_style == BP_BRACE_STYLE.K)) IBR = 6;
      else if ((composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) && (composition.Brace_data.Br_style == BP_BRACE_STYLE.MINERVE)) IBR = 7;
      else if ((composition.Brace_data.Br_type == BP_BRACE_TYPE.PRATT) && (composition.Brace_data.Br_style == BP_BRACE_STYLE.RECTANGULAR)) IBR = 8;
      int NBR = 0;
      if (composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) NBR = composition.Brace_data.BrN; else if (composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) NBR = 2 * composition.Brace_data.Brrem;
      int NBR_ONE_SIDE = 0;
      if (composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_2) NBR_ONE_SIDE = composition.Brace_data.BrN; else if (composition.Brace_data.Br_type == BP_BRACE_TYPE.TYPE_1) NBR_ONE_SIDE = NH - 2 * composition.Brace_data.Brrem;

      float[] ABR = new float[6];
      ABR[0] = (float)composition.Brace_data.Abr[0];
      ABR[1] = (float)composition.Brace_data.Abr[1];
      ABR[2] = (float)composition.Brace_data.Abr[2];
      ABR[3] = (float)composition.Brace_data.Abr[3];
      ABR[4] = (float)composition.Brace_data.Abr[4];
      ABR[5] = (float)composition.Brace_data.Abr[5];

      float GBR = (float)composition.Brace_data.Ybri;

      float AACS = (float)composition.Section_data.Aa_cs;
      float EPS = CalveVia.ConfigurationAdapter.AnalysisAdapter.NodeTolerance;
      float DR1 = 0;
      float DR2 = 0;

      if (composition is BPRail_Composition_Data) {
        BPRail_Composition_Data bp = composition as BPRail_Composition_Data;
        DR1 = (float)bp.Load_data.Rail_t1;
        if (bp.Load_data.Rail_t2_exists) DR2 = (float)bp.Load_data.Rail_t2;
      }

      float XCBMAX = (float)composition.Cb_data.Xcmbax;
      float XTIEMAX = XCBMAX;

      float XIHGMAX = 1000;
      float XICBMAX = 500;
      float XIBRMAX = 500;
      float XARMAX = 1000;

      Boolean net = (composition.Hanger_data.Hanger_type == BP_HANGER_TYPE.NETWORK);

      _adjustMaxes(ref XTIEMAX, ref XARMAX, ref XIHGMAX, ref XICBMAX, ref XIBRMAX, composition, net);

      float PHG = 0.0f;

      SteelProfile hangerSection = composition.Section_data.Hanger_section;
      if (hangerSection is SteelProfileCross) {
        SteelProfileCross prof = hangerSection as SteelProfileCross;
        PHG = (float)(1 - prof.Per / 100);
      }

      int NPMAX = 1000;
      int NHF = 0;
      float[] XHFS = new float[NPMAX];
      float[] YHFS = new float[NPMAX];
      float[] ZHFS = new float[NPMAX];
      float[] XHFE = new float[NPMAX];
      float[] YHFE = new float[NPMAX];
      float[] ZHFE = new float[NPMAX];
      float[] XHBS = new float[NPMAX];
      float[] YHBS = new float[NPMAX];
      float[] ZHBS = new float[NPMAX];
      float[] XHBE = new float[NPMAX];
      float[] YHBE = new float[NPMAX];
      float[] ZHBE = new float[NPMAX];

      int IFL = 0;
      int NBNMAX = 1000;
      int NBN = 0;
      float[] XBF = new float[NBNMAX];
      float[] YBF = new float[NBNMAX];
      float[] ZBF = new float[NBNMAX];
      float[] XBB = new float[NBNMAX];
      float[] YBB = new float[NBNMAX];
      float[] ZBB = new float[NBNMAX];

      float[] SXTF = new float[2];
      float[] SYTF = new float[2];
      float[] SZTF = new float[2];
      float[] SXTB = new float[2];
      float[] SYTB = new float[2];
      float[] SZTB = new float[2];
      float[] SPXTF = new float[2];
      float[] SPYTF = new float[2];
      float[] SPZTF = new float[2];
      float[] SPXTB = new float[2];
      float[] SPYTB = new float[2];
      float[] SPZTB = new float[2];

      int NCBMAX = 1000;
      int NCB = 0;
      float[] XCBS = new float[NCBMAX];
      float[] YCBS = new float[NCBMAX];
      float[] ZCBS = new float[NCBMAX];
      float[] XCBE = new float[NCBMAX];
      float[] YCBE = new float[NCBMAX];
      float[] ZCBE = new float[NCBMAX];

      int NABMAX = 1000;
      int NAB = 0;
      float[] XABL = new float[NABMAX];
      float[] YABL = new float[NABMAX];
      float[] ZABL = new float[NABMAX];
      float[] XABR = new float[NABMAX];
      float[] YABR = new float[NABMAX];
      float[] ZABR = new float[NABMAX];

      int NBRIMAX = 1000;
      int NBRXKMAX = 1000;
      int NBRI = 0;
      int NBRXK = 0;
      float[] BI1X = new float[NBRIMAX];
      float[] BI1Y = new float[NBRIMAX];
      float[] BI1Z = new float[NBRIMAX];
      float[] BI2X = new float[NBRIMAX];
      float[] BI2Y = new float[NBRIMAX];
      float[] BI2Z = new float[NBRIMAX];
      float[] BXK1X = new float[NBRXKMAX];
      float[] BXK1Y = new float[NBRXKMAX];
      float[] BXK1Z = new float[NBRXKMAX];
      float[] BXK2X = new float[NBRXKMAX];
      float[] BXK2Y = new float[NBRXKMAX];
      float[] BXK2Z = new float[NBRXKMAX];
      float[] BXK3X = new float[NBRXKMAX];
      float[] BXK3Y = new float[NBRXKMAX];
      float[] BXK3Z = new float[NBRXKMAX];
      float[] BXK4X = new float[NBRXKMAX];
      float[] BXK4Y = new float[NBRXKMAX];
      float[] BXK4Z = new float[NBRXKMAX];
      float[] BXK5X = new float[NBRXKMAX];
      float[] BXK5Y = new float[NBRXKMAX];
      float[] BXK5Z = new float[NBRXKMAX];

      float[] SXF = new float[2];
      float[] SYF = new float[2];
      float[] SZF = new float[2];
      float[] SXB = new float[2];
      float[] SYB = new float[2];
      float[] SZB = new float[2];
      float[] SPXF = new float[2];
      float[] SPYF = new float[2];
      float[] SPZF = new float[2];
      float[] SPXB = new float[2];
      float[] SPYB = new float[2];
      float[] SPZB = new float[2];

      int NPARCMAX = 1000;
      int NPARC = 0;
      float[] ARCFX = new float[NPARCMAX];
      float[] ARCFY = new float[NPARCMAX];
      float[] ARCFZ = new float[NPARCMAX];
      float[] ARCBX = new float[NPARCMAX];
      float[] ARCBY = new float[NPARCMAX];
      float[] ARCBZ = new float[NPARCMAX];

      int NPABMAX = 50;
      int NPAB = 0;
      float[] XPABL = new float[NPABMAX];
      float[] YPABL = new float[NPABMAX];
      float[] ZPABL = new float[NPABMAX];
      float[] XPABR = new float[NPABMAX];
      float[] YPABR = new float[NPABMAX];
      float[] ZPABR = new float[NPABMAX];

      int[] NPHG = new int[NPMAX];
      float[] XPHF = new float[NPMAX * 100];
      float[] YPHF = new float[NPMAX * 100];
      float[] ZPHF = new float[NPMAX * 100];
      float[] XPHB = new float[NPMAX * 100];
      float[] YPHB = new float[NPMAX * 100];
      float[] ZPHB = new float[NPMAX * 100];

      int[] NPCB = new int[NCBMAX];
      float[] XPCB = new float[NCBMAX * 100];
      float[] YPCB = new float[NCBMAX * 100];
      float[] ZPCB = new float[NCBMAX * 100];

      int[] NBI12 = new int[NBRIMAX];
      float[] BI12X = new float[NBRIMAX * 50];
      float[] BI12Y = new float[NBRIMAX * 50];
      float[] BI12Z = new float[NBRIMAX * 50];

      int[] NBXK15 = new int[NBRXKMAX];
      float[] BXK15X = new float[NBRXKMAX * 50];
      float[] BXK15Y = new float[NBRXKMAX * 50];
      float[] BXK15Z = new float[NBRXKMAX * 50];
      int[] NBXK25 = new int[NBRXKMAX];
      float[] BXK25X = new float[NBRXKMAX * 50];
      float[] BXK25Y = new float[NBRXKMAX * 50];
      float[] BXK25Z = new float[NBRXKMAX * 50];
      int[] NBXK35 = new int[NBRXKMAX];
      float[] BXK35X = new float[NBRXKMAX * 50];
      float[] BXK35Y = new float[NBRXKMAX * 50];
      float[] BXK35Z = new float[NBRXKMAX * 50];
      int[] NBXK45 = new int[NBRXKMAX];
      float[] BXK45X = new float[NBRXKMAX * 50];
      float[] BXK45Y = new float[NBRXKMAX * 50];
      float[] BXK45Z = new float[NBRXKMAX * 50];

      string idk = "_IDK_" + IDK.ToString() + "_IBR_" + IBR.ToString() + "_IH_" + IH.ToString() + "_NH_" + NH.ToString();

      string dir = "fortest";
      // Example: IDK 1, IBR 4, IH 2 and NH 10 give fortest/input_IDK_1_IBR_4_IH_2_NH_10.txt under
      // the working directory, the same name the main build writes, so each path replaces the
      // other's dump.
      string file_path = Path.Combine(dir, "input" + idk + ".txt");

      Directory.CreateDirectory(dir);

      // Any earlier dump with the same tag is removed before writing. This writer uses the current
      // culture's number format.
      if (File.Exists(file_path))
      {
        File.Delete(file_path);
      }
      using (StreamWriter sw = new StreamWriter(file_path))
      {
        // Lines here are a leading space, the key, a comma, a tab and the value, unlike the
        // space-separated main dump. This dump also writes PHG and uses a different key order.
        sw.WriteLine(" LB,\t" + LB_PAL.ToString());
        sw.WriteLine(" BB,\t" + BB_PAL.ToString());
        sw.WriteLine(" AB,\t" + AB_PAL.ToString());
        sw.WriteLine(" AS,\t" + AS_PAL.ToString());
        sw.WriteLine(" AA,\t" + AA_PAL.ToString());
        sw.WriteLine(" IH,\t" + IH.ToString());
        sw.WriteLine(" NH,\t" + NH.ToString());
        sw.WriteLine(" AH1,\t" + AH1.ToString());
        sw.WriteLine(" AFS,\t" + AFS.ToString());
        sw.WriteLine(" BETA,\t" + BETA.ToString());
        sw.WriteLine(" AND,\t" + AND.ToString());
        sw.WriteLine(" ANH,\t" + ANH.ToString());
        sw.WriteLine(" AR1,\t" + AR1.ToString());
        sw.WriteLine(" IDK,\t" + IDK.ToString());
        sw.WriteLine(" XCBMAX,\t" + XCBMAX.ToString());
        sw.WriteLine(" XTIEMAX,\t" + XTIEMAX.ToString());
        sw.WriteLine(" ATCS,\t" + ATCS_PAL.ToString());
        sw.WriteLine(" ATCSP,\t" + ATCSP_PAL.ToString());
        sw.WriteLine(" IBR,\t" + IBR.ToString());
        sw.WriteLine(" NBR,\t" + NBR.ToString());
        int ll = NBR / 2;
        // In this dump, codes up to 3 write no ABR lines, and the others write half of NBR.
        if (IBR <= 3) ll = 0;
        // Example: IBR = 5 and NBR = 6 write three ABR lines, and IBR = 2 writes none.
        for (int i = 1; i <= ll; i++)
          sw.WriteLine(" ABR,\t" + ABR[i - 1].ToString());
        sw.WriteLine(" GBR,\t" + GBR.ToString());
        sw.WriteLine(" XARMAX,\t" + XARMAX.ToString());
        sw.WriteLine(" AACS,\t" + AACS.ToString());
        sw.WriteLine(" EPS,\t" + EPS.ToString());
        sw.WriteLine(" DR1,\t" + DR1.ToString());
        sw.WriteLine(" DR2,\t" + DR2.ToString());
        sw.WriteLine(" XIHGMAX,\t" + XIHGMAX.ToString());
        sw.WriteLine(" XICBMAX,\t" + XICBMAX.ToString());
        sw.WriteLine(" XIBRMAX,\t" + XIBRMAX.ToString());
        sw.WriteLine(" PHG,\t" + PHG.ToString());
      }

      string prefix = System.IO.Directory.GetCurrentDirectory();
      try
      {
        prefix = PelraNex.DirectoriesManager.Instance.AJFDir;
      }
      catch
      {
      }

      // This path differs from _makeBridge in three ways: the deck, footways, dimensions, general
      // data, supports and constraints are not built.
      ARCGEO(ref LB_PAL, ref BB_PAL, ref AB_PAL, ref AS_PAL, ref AA_PAL, ref IH, ref NH, ref AH1, ref AFS,
            ref BETA, ref AND, ref ANH, ref AR1, ref IDK, ref XCBMAX, ref XTIEMAX, ref ATCS_PAL,
            ref ATCSP_PAL, ref IBR, ref NBR, ABR, ref GBR, ref XARMAX, ref AACS, ref EPS, ref DR1, ref DR2,
            ref XIHGMAX, ref XICBMAX, ref XIBRMAX, ref PHG, ref NHF, XHFS, YHFS, ZHFS, XHFE, YHFE, ZHFE,
            XHBS, YHBS, ZHBS, XHBE, YHBE, ZHBE, ref IFL, ref NBN, XBF, YBF, ZBF, XBB, YBB, ZBB, ref NCB,
            XCBS, YCBS, ZCBS, XCBE, YCBE, ZCBE, ref NAB, XABL, YABL, ZABL, XABR, YABR, ZABR, SXTF, SYTF, SZTF,
            SXTB, SYTB, SZTB, SPXTF, SPYTF, SPZTF, SPXTB, SPYTB, SPZTB, ref NBRI, ref NBRXK, BI1X, BI1Y, BI1Z, BI2X, BI2Y, BI2Z,
            BXK1X, BXK1Y, BXK1Z, BXK2X, BXK2Y, BXK2Z, BXK3X, BXK3Y, BXK3Z, BXK4X, BXK4Y, BXK4Z, BXK5X, BXK5Y, BXK5Z, SXF, SYF, SZF,
            SXB, SYB, SZB, SPXF, SPYF, SPZF, SPXB, SPYB, SPZB, ref NPARC, ARCFX, ARCFY, ARCFZ, ARCBX, ARCBY, ARCBZ,
            NPHG, XPHF, YPHF, ZPHF, XPHB, YPHB, ZPHB, NPCB, XPCB, YPCB, ZPCB,
            ref NPAB, XPABL, YPABL, ZPABL, XPABR, YPABR, ZPABR, NBI12, BI12X, BI12Y, BI12Z, NBXK15, BXK15X,
            BXK15Y, BXK15Z, NBXK25, BXK25X, BXK25Y, BXK25Z, NBXK35, BXK35X, BXK35Y, BXK35Z, NBXK45, BXK45X, BXK45Y, BXK45Z);

      // A rejected parameter set returns the preview construction with only the arches, ties and
      // end cross beams, after the same error and warning as the main build.
      if (IFL == 0)
      {
        var msg = constr.Mediator.ResourcesAccess.GetResourceString("_MSG_INCOMPATIBLE_GEOMDATA");
        CalveVia.MessageBroadcaster.AddMessage(msg, CalveVia.MESSAGE_TYPE.ERROR);
        msg = constr.Mediator.ResourcesAccess.GetResourceString("MSG_INCOMPATIBLE_GEOMDATA_TIPS");
        CalveVia.MessageBroadcaster.AddMessage(msg, CalveVia.MESSAGE_TYPE.WARNING);
        _finishSynchronization(constr, bridge);
        return constr;
      }
      #endregion

      // Each guard returns the construction as built so far, after marking the preview bridge
      // synchronized.
      if (NHF > NPMAX) { _finishSynchronization(constr, bridge); return constr; }

      int i_in = 0;
      // From here the point conversion and member building match _makeBridge, including every
      // buffer guard.
      for (int i = 1; i <= NHF; i++)
      {
        id01 = name.Invoke(typeof(Hanger));
        n1 = _makeNodeFromPal(HA, BB, XHFS[i - 1], YHFS[i - 1], ZHFS[i - 1]);
        n2 = _makeNodeFromPal(HA, BB, XHFE[i - 1], YHFE[i - 1], ZHFE[i - 1]);
        Hanger hgi = new Hanger(BasicEnums.BEAM_TYPE.BEAM,
          hSec.ID, mat_sus_st_id, n1, n2, id01, 0, constr.Mediator);
        bridge.Hangers.Add(hgi);

        for (int j = 1; j <= NPHG[i - 1]; j++)
        {
          n1 = _makeNodeFromPal(HA, BB, XPHF[i_in + j - 1], YPHF[i_in + j - 1], ZPHF[i_in + j - 1]);
          hgi.Line.Add(n1);
        }
        hgi.Line.SortNodes();

        id01 = name.Invoke(typeof(Hanger));
        n1 = _makeNodeFromPal(HA, BB, XHBS[i - 1], YHBS[i - 1], ZHBS[i - 1]);
        n2 = _makeNodeFromPal(HA, BB, XHBE[i - 1], YHBE[i - 1], ZHBE[i - 1]);

        Hanger hgo = new Hanger(BasicEnums.BEAM_TYPE.BEAM,
          hSec.ID, mat_sus_st_id, n1, n2, id01, 0, constr.Mediator);
        bridge.Hangers.Add(hgo);

        for (int j = 1; j <= NPHG[i - 1]; j++)
        {
          n1 = _makeNodeFromPal(HA, BB, XPHB[i_in + j - 1], YPHB[i_in + j - 1], ZPHB[i_in + j - 1]);
          hgo.Line.Add(n1);
        }
        i_in = i_in + NPHG[i - 1];
        hgo.Line.SortNodes();
      }

      if (NBN > NBNMAX) { _finishSynchronization(constr, bridge); return constr; }

      for (int i = 1; i <= NBN; i++)
      {
        n1 = _makeNodeFromPal(HA, BB, XBF[i - 1], YBF[i - 1], ZBF[i - 1]);
        tie_o.Line.Add(n1);

        n2 = _makeNodeFromPal(HA, BB, XBB[i - 1], YBB[i - 1], ZBB[i - 1]);
        tie_e.Line.Add(n2);
      }
      tie_o.Line.SortNodes();
      tie_e.Line.SortNodes();

      if (NCB > NCBMAX) { _finishSynchronization(constr, bridge); return constr; }

      i_in = 0;
      CrossBeam cj = null;
      for (int i = 1; i <= NCB; i++)
      {
        float xs1 = XCBS[i - 1];
        float ys1 = YCBS[i - 1];
        float zs1 = ZCBS[i - 1];
        float xs2 = XCBE[i - 1];
        float ys2 = YCBE[i - 1];
        float zs2 = ZCBE[i - 1];

        n1 = _makeNodeFromPal(HA, BB, xs1, ys1, zs1);
        n2 = _makeNodeFromPal(HA, BB, xs2, ys2, zs2);

        id01 = name.Invoke(typeof(CrossBeam));
        cj = new CrossBeam(BasicEnums.BEAM_TYPE.BEAM, cSec.ID, mat_cb_st_id, n1, n2, id01, 0, constr.Mediator);
        bridge.CrossBeams.Add(cj);

        for (int j = 1; j <= NPCB[i - 1]; j++)
        {
          n1 = _makeNodeFromPal(HA, BB, XPCB[i_in + j - 1], YPCB[i_in + j - 1], ZPCB[i_in + j - 1]);
          cj.Line.Add(n1);
        }

        cj.Line.SortNodes();

        i_in = i_in + NPCB[i - 1];
      }

      if (NAB > NABMAX) { _finishSynchronization(constr, bridge); return constr; }

      for (int i = 1; i <= NAB; i++)
      {
        n1 = _makeNodeFromPal(HA, BB, XABL[i - 1], YABL[i - 1], ZABL[i - 1]);
        e_eco.Line.Add(n1);

        n2 = _makeNodeFromPal(HA, BB, XABR[i - 1], YABR[i - 1], ZABR[i - 1]);
        e_eci.Line.Add(n2);
      }
      e_eco.Line.SortNodes();
      e_eci.Line.SortNodes();

      if (NPARC > NPARCMAX) { _finishSynchronization(constr, bridge); return constr; }

      for (int i = 1; i <= NPARC; i++)
      {
        n1 = _makeNodeFromPal(HA, BB, ARCFX[i - 1], ARCFY[i - 1], ARCFZ[i - 1]);
        arc_e.Line.Add(n1);

        n2 = _makeNodeFromPal(HA, BB, ARCBX[i - 1], ARCBY[i - 1], ARCBZ[i - 1]);
        arc_o.Line.Add(n2);
      }
      arc_e.Line.SortNodes();
      arc_o.Line.SortNodes();

      if (NBRI > NBRIMAX) { _finishSynchronization(constr, bridge); return constr; }

      i_in = 0;
      for (int i = 1; i <= NBRI; i++)
      {
        id01 = name.Invoke(typeof(Brace));
        n1 = _makeNodeFromPal(HA, BB, BI1X[i - 1], BI1Y[i - 1], BI1Z[i - 1]);
        n2 = _makeNodeFromPal(HA, BB, BI2X[i - 1], BI2Y[i - 1], BI2Z[i - 1]);

        Brace br = new Brace(BasicEnums.BEAM_TYPE.BEAM, brSec.ID, mat_bra1_st_id, n1, n2, id01, 0, constr.Mediator);
        bridge.Braces.Add(br);

        for (int j = 1; j <= NBI12[i - 1]; j++)
        {
          n1 = _makeNodeFromPal(HA, BB, BI12X[i_in + j - 1], BI12Y[i_in + j - 1], BI12Z[i_in + j - 1]);
          br.Line.Add(n1);
        }

        br.Line.SortNodes();
        i_in = i_in + NBI12[i - 1];
      }

      if (NBRXK > NBRXKMAX) { _finishSynchronization(constr, bridge); return constr; }

      int i_inn = 0, i_innw = 0, i_inne = 0, i_inns = 0;
      for (int i = 1; i <= NBRXK; i++)
      {
        if (composition.Brace_data.Br_style == BP_BRACE_STYLE.K || composition.Brace_data.Br_style == BP_BRACE_STYLE.MINERVE)
        {
          var brm_in = brSec_2.ID;
          var brmin = mat_bra2_st_id;
          var brm_out = brSec_3.ID;
          var brmout = mat_bra3_st_id;

          if (!(composition.Brace_data.Br_style == BP_BRACE_STYLE.MINERVE))
          {
            brm_in = brSec.ID;
            brmin = mat_bra1_st_id;
            brm_out = brSec_2.ID;
            brmout = mat_bra2_st_id;
          }

          id01 = name.Invoke(typeof(Brace));
          n1 = _makeNodeFromPal(HA, BB, BXK3X[i - 1], BXK3Y[i - 1], BXK3Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK5X[i - 1], BXK5Y[i - 1], BXK5Z[i - 1]);

          Brace ce1 = new Brace(BasicEnums.BEAM_TYPE.BEAM, brm_out, brmout, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ce1);

          for (int j = 1; j <= NBXK35[i - 1]; j++)
          {
            n1 = _makeNodeFromPal(HA, BB, BXK35X[i_inne + j - 1], BXK35Y[i_inne + j - 1], BXK35Z[i_inne + j - 1]);
            ce1.Line.Add(n1);
          }

          ce1.Line.SortNodes();
          i_inne = i_inne + NBXK35[i - 1];


          id01 = name.Invoke(typeof(Brace));
          n1 = _makeNodeFromPal(HA, BB, BXK1X[i - 1], BXK1Y[i - 1], BXK1Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK5X[i - 1], BXK5Y[i - 1], BXK5Z[i - 1]);

          Brace ce2 = new Brace(BasicEnums.BEAM_TYPE.BEAM, brm_out, brmout, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ce2);

          for (int j = 1; j <= NBXK15[i - 1]; j++)
          {
            n1 = _makeNodeFromPal(HA, BB, BXK15X[i_inn + j - 1], BXK15Y[i_inn + j - 1], BXK15Z[i_inn + j - 1]);
            ce2.Line.Add(n1);
          }

          ce2.Line.SortNodes();
          i_inn = i_inn + NBXK15[i - 1];

          id01 = name.Invoke(typeof(Brace));
          n1 = _makeNodeFromPal(HA, BB, BXK4X[i - 1], BXK4Y[i - 1], BXK4Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK2X[i - 1], BXK2Y[i - 1], BXK2Z[i - 1]);

          Brace ce3 = new Brace(BasicEnums.BEAM_TYPE.BEAM, brm_in, brmin, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ce3);

          for (int j = 1; j <= NBXK45[i - 1]; j++)
          {
            n1 = _makeNodeFromPal(HA, BB, BXK45X[i_inns + j - 1], BXK45Y[i_inns + j - 1], BXK45Z[i_inns + j - 1]);
            ce3.Line.Add(n1);
          }

          i_inns = i_inns + NBXK45[i - 1];

          for (int j = 1; j <= NBXK25[i - 1]; j++)
          {
            n1 = _makeNodeFromPal(HA, BB, BXK25X[i_innw + j - 1], BXK25Y[i_innw + j - 1], BXK25Z[i_innw + j - 1]);
            ce3.Line.Add(n1);
          }

          ce3.Line.SortNodes();

          i_innw = i_innw + NBXK25[i - 1];
        }

        if (composition.Brace_data.Br_style == BP_BRACE_STYLE.PERPENDICULAR || composition.Brace_data.Br_style == BP_BRACE_STYLE.X)
        {
          var br_out = brSec_2.ID;
          var brout = mat_bra2_st_id;

          if (!(composition.Brace_data.Br_style == BP_BRACE_STYLE.X))
          {
            br_out = brSec.ID;
            brout = mat_bra1_st_id;
          }

          id01 = name.Invoke(typeof(Brace));
          n1 = _makeNodeFromPal(HA, BB, BXK3X[i - 1], BXK3Y[i - 1], BXK3Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK2X[i - 1], BXK2Y[i - 1], BXK2Z[i - 1]);

          Brace ceo1 = new Brace(BasicEnums.BEAM_TYPE.BEAM, br_out, brout, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ceo1);

          for (int j = 1; j <= NBXK35[i - 1]; j++)
          {
            n1 = _makeNodeFromPal(HA, BB, BXK35X[i_inne + j - 1], BXK35Y[i_inne + j - 1], BXK35Z[i_inne + j - 1]);
            ceo1.Line.Add(n1);
          }
          i_inne = i_inne + NBXK35[i - 1];

          for (int j = 1; j <= NBXK25[i - 1]; j++)
          {
            n1 = _makeNodeFromPal(HA, BB, BXK25X[i_innw + j - 1], BXK25Y[i_innw + j - 1], BXK25Z[i_innw + j - 1]);
            ceo1.Line.Add(n1);
          }

          ceo1.Line.SortNodes();

          i_innw = i_innw + NBXK25[i - 1];

          id01 = name.Invoke(typeof(Brace));
          n1 = _makeNodeFromPal(HA, BB, BXK4X[i - 1], BXK4Y[i - 1], BXK4Z[i - 1]);
          n2 = _makeNodeFromPal(HA, BB, BXK1X[i - 1], BXK1Y[i - 1], BXK1Z[i - 1]);

          Brace ceo2 = new Brace(BasicEnums.BEAM_TYPE.BEAM, br_out, brout, n1, n2, id01, 0, constr.Mediator);
          bridge.Braces.Add(ceo2);

          for (int j = 1; j <= NBXK45[i - 1]; j++)
          {
            n1 = _makeNodeFromPal(HA, BB, BXK45X[i_inns + j - 1], BXK45Y[i_inns + j - 1], BXK45Z[i_inns + j - 1]);
            ceo2.Line.Add(n1);
          }

          i_inns = i_inns + NBXK45[i - 1];

          for (int j = 1; j <= NBXK15[i - 1]; j++)
          {
            n1 = _makeNodeFromPal(HA, BB, BXK15X[i_inn + j - 1], BXK15Y[i_inn + j - 1], BXK15Z[i_inn + j - 1]);
            ceo2.Line.Add(n1);
          }

          ceo2.Line.SortNodes();

          i_inn = i_inn + NBXK15[i - 1];
        }
      }

      // The preview returns the new construction, not the document's, and stops after the braces.
      _finishSynchronization(constr, bridge);
      return constr;
    }



    /// <summary>
    /// Hands constraint generation for the finished bridge to ConstraintFAc._Gen; only the main
    /// build calls this, after the supports exist.
    /// </summary>
    private static void _addConstraints(AM_Bridge bridge)
    {
      ConstraintFAc._Gen(bridge);
    }

    /// <summary>
    /// Handlers are reattached and the bridge is marked synchronized on every exit path, whether it
    /// finished or stopped early.
    /// </summary>
    private static void _finishSynchronization(Construction constr, AM_Bridge bridge)
    {
      constr.AttachHandlers();
      bridge.IsSynchronized = true;
    }

    /// <summary>
    /// All five limits are overwritten with fixed values, so the values the caller seeded have no
    /// effect. xICBMAX is the width divided by ten, truncated to an integer. For example, Bb =
    /// 10000 gives 1000, and Bb = 10005 also gives 1000.
    /// </summary>
    private static void _adjustMaxes(ref float xTIEMAX, ref float xARMAX, ref float xIHGMAX, ref float xICBMAX, ref float xIBRMAX, CommonComposition_Data composition, Boolean net) {
      xARMAX = 500;
      xTIEMAX = 1000;
      xIHGMAX = 2000;
      xIBRMAX = 1000;
      // The int cast truncates before the value goes back into the float, so Bb = 9999 gives 999.
      xICBMAX = (int)(composition.Bb / 10);
    }



    /// <summary>
    /// Adds footway strips at level ZT for rail and road bridges: a left and a right strip beside
    /// the ties when their widths are positive, and, for a road composition with a tram, one or two
    /// pedestrian strips placed across the width. beam supplies the level, off the deck offset, and
    /// getNextName continues the build's footway counter.
    /// </summary>
    private static void _addFootWays(BowStringApplication app, AM_Bridge bridge, Tie tie1, Tie tie2, Beam beam, double off, Func<Type, string> getNextName) {
      // Foot bridges get no footway strips from this method.
      if (bridge is AM_FootBridge) return;
      Construction constr = app.Document.Construction as Construction;

      CommonComposition_Data comp = bridge.Composition_data as CommonComposition_Data;
      // Only the x of both ends and the y of each start node are read, so every strip keeps that
      // start y along its whole length.
      double v1_x = tie1.Line.SNode.V.X;
      double v2_x = tie1.Line.ENode.V.X;
      double v5_x = tie2.Line.SNode.V.X;
      double v6_x = tie2.Line.ENode.V.X;
      double v1_y = tie1.Line.SNode.V.Y;
      double v5_y = tie2.Line.SNode.V.Y;
      // HfL becomes the footway thickness, while Hcmean only raises the level.
      double DALLE = comp.Lds_data.HfL;
      double H_CHEMISE = comp.Lds_data.Hcmean(comp.Bb);
      // The footway top is the cross-beam start level plus the mean haunch plus the deck offset.
      double ZT = beam.Line.SNode.Z + H_CHEMISE + off;
      // Widths and overhangs default to 0, and a strip is added only when its width is positive.
      double FLG = 0;
      double EPG = 0;
      double FLD = 0;
      double EPD = 0;

      // Rail and road compositions read left and right widths and overhangs. A foot composition
      // sets only the left width, to the full width.
      if (comp is BPRail_Composition_Data) {
        BPRail_Composition_Data b = comp as BPRail_Composition_Data;
        FLG = b.Load_data.Walkway_left_width;
        EPG = b.Load_data.Walkway_left_overhang;
        FLD = b.Load_data.Walkway_right_width;
        EPD = b.Load_data.Walkway_right_overhang;
      }
      else if (comp is BPRoad_Composition_Data) {
        BPRoad_Composition_Data b = comp as BPRoad_Composition_Data;
        FLG = b.Load_data.Footway_left_width;
        EPG = b.Load_data.Footway_left_overhang;
        FLD = b.Load_data.Footway_right_width;
        EPD = b.Load_data.Footway_right_overhang;

      }
      else if (comp is BPFoot_Composition_Data) {
        BPFoot_Composition_Data b = comp as BPFoot_Composition_Data;
        FLG = b.Bb;
        EPG = 0;
      }
      // One footway section type is added per call and shared by every strip below; it is added
      // even when no strip follows.
      FootWaySectionType plSec = (FootWaySectionType)app.AddFootWaySectionType(false);
      plSec.Thickness = DALLE;

      String id01;

      if (FLG > 0) {
        ArrayList list1 = new ArrayList();

        // The left strip spans from the tie line less the overhang to that point plus the width.
        // For example, v1_y = -5000, EPG = 500 and FLG = 2000 give y from -5500 to -3500.
        FenreRia.Vector P1 = new FenreRia.Vector(v1_x, v1_y - EPG + FLG, ZT);
        FenreRia.Vector P2 = new FenreRia.Vector(v2_x, v1_y - EPG + FLG, ZT);
        FenreRia.Vector P3 = new FenreRia.Vector(v2_x, v1_y - EPG, ZT);
        FenreRia.Vector P4 = new FenreRia.Vector(v1_x, v1_y - EPG, ZT);
        list1.Add(P1);
        list1.Add(P2);
        list1.Add(P3);
        list1.Add(P4);

        DalsaRo.Area area1 = DalsaRo.Area.MakeArea(list1);
        id01 = getNextName.Invoke(typeof(FootWay));
        // Footways pass null as the material, unlike the deck.
        FootWay footway = new FootWay(plSec.ID, null, area1, id01, constr.Mediator);
        bridge.FootWays.Add(footway);
      }

      if (FLD > 0) {
        ArrayList list2 = new ArrayList();

        // The right strip mirrors the left. It spans from the tie line plus the overhang down by
        // the width.
        FenreRia.Vector P5 = new FenreRia.Vector(v5_x, v5_y + EPD, ZT);
        // For example, v5_y = 5000, EPD = 500 and FLD = 2000 give y from 5500 down to 3500.
        FenreRia.Vector P6 = new FenreRia.Vector(v6_x, v5_y + EPD, ZT);
        FenreRia.Vector P7 = new FenreRia.Vector(v6_x, v5_y + EPD - FLD, ZT);
        FenreRia.Vector P8 = new FenreRia.Vector(v5_x, v5_y + EPD - FLD, ZT);
        list2.Add(P5);
        list2.Add(P6);
        list2.Add(P7);
        list2.Add(P8);

        DalsaRo.Area area2 = DalsaRo.Area.MakeArea(list2);
        id01 = getNextName.Invoke(typeof(FootWay));
        FootWay footway = new FootWay(plSec.ID, null, area2, id01, constr.Mediator);
        bridge.FootWays.Add(footway);
      }

      #region add pedestrian strips beside the road tram
      // Tram strips are positioned from the road's width and load data rather than from the tie y
      // values, and reuse ZT and the footway section.
      if (comp is BPRoad_Composition_Data) {
        BPRoad_Composition_Data bpr = comp as BPRoad_Composition_Data;
        // Tram strips are considered only when Tram_exists is set; Tram_ped then picks LEFT, RIGHT
        // or the two-strip case.
        if (bpr.Load_data.Tram_exists) {
          double Y_cop = 0; double w_cop;

          if (bpr.Load_data.Tram_ped == BP_TRAM_PED_TYPE.LEFT) {
            // The left-side pedestrian strip is centred past the left footway and the track, at
            // half its own width.
            Y_cop = -bpr.Bb / 2 - bpr.Load_data.Footway_left_overhang + bpr.Load_data.Footway_left_width + bpr.Load_data.Tram_voie_w + bpr.Load_data.Tram_ped_w2 / 2;
            // Example: Bb = 10000, a left overhang of 500, a left width of 2000, Tram_voie_w =
            // 3000 and Tram_ped_w2 = 1500 place the strip centre at -5000 - 500 + 2000 + 3000 +
            // 750 = 250.
            w_cop = bpr.Load_data.Tram_ped_w2;
            double X1 = 0, X2 = 0;
            // The strip ends follow the skewed bridge ends. x is interpolated between the two tie
            // ends at the strip's y position.
            X1 = FenreRia.Geometry.Interpol(-bpr.Bb / 2, v1_x, bpr.Bb / 2, v5_x, Y_cop);
            X2 = FenreRia.Geometry.Interpol(-bpr.Bb / 2, v2_x, bpr.Bb / 2, v6_x, Y_cop);
            
            // A zero or negative width adds no strip.
            if (w_cop > 0) {
              ArrayList list1 = new ArrayList();
              // Corners run from start to end along the low-y edge and back along the high-y edge,
              // centred on Y_cop with half the width on each side.
              FenreRia.Vector P1 = new FenreRia.Vector(X1, Y_cop - w_cop / 2, ZT);
              FenreRia.Vector P2 = new FenreRia.Vector(X2, Y_cop - w_cop / 2, ZT);
              FenreRia.Vector P3 = new FenreRia.Vector(X2, Y_cop + w_cop / 2, ZT);
              FenreRia.Vector P4 = new FenreRia.Vector(X1, Y_cop + w_cop / 2, ZT);
              list1.Add(P1);
              list1.Add(P2);
              list1.Add(P3);
              list1.Add(P4);

              DalsaRo.Area area1 = DalsaRo.Area.MakeArea(list1);
              id01 = getNextName.Invoke(typeof(FootWay));
              FootWay footway = new FootWay(plSec.ID, null, area1, id01, constr.Mediator);
              bridge.FootWays.Add(footway);
            }
          }
          else if (bpr.Load_data.Tram_ped == BP_TRAM_PED_TYPE.RIGHT) {
            // The right-side strip mirrors the left-side one, measured inward from the right edge
            // and using width w1.
            Y_cop = bpr.Bb / 2 + bpr.Load_data.Footway_right_overhang - bpr.Load_data.Footway_right_width - bpr.Load_data.Tram_voie_w - bpr.Load_data.Tram_ped_w1 / 2;
            // Example: Bb = 10000, a right overhang of 500, a right width of 2000, Tram_voie_w =
            // 3000 and Tram_ped_w1 = 1500 place the centre at 5000 + 500 - 2000 - 3000 - 750 =
            // -250.
            w_cop = bpr.Load_data.Tram_ped_w1;
            double X1 = 0, X2 = 0;
            X1 = FenreRia.Geometry.Interpol(-bpr.Bb / 2, v1_x, bpr.Bb / 2, v5_x, Y_cop);
            X2 = FenreRia.Geometry.Interpol(-bpr.Bb / 2, v2_x, bpr.Bb / 2, v6_x, Y_cop);

            if (w_cop > 0) {
              ArrayList list1 = new ArrayList();
              FenreRia.Vector P1 = new FenreRia.Vector(X1, Y_cop  - w_cop / 2, ZT);
              FenreRia.Vector P2 = new FenreRia.Vector(X2, Y_cop  - w_cop / 2, ZT);
              FenreRia.Vector P3 = new FenreRia.Vector(X2, Y_cop  + w_cop / 2, ZT);
              FenreRia.Vector P4 = new FenreRia.Vector(X1, Y_cop + w_cop / 2, ZT);
              list1.Add(P1);
              list1.Add(P2);
              list1.Add(P3);
              list1.Add(P4);

              DalsaRo.Area area1 = DalsaRo.Area.MakeArea(list1);
              id01 = getNextName.Invoke(typeof(FootWay));
              FootWay footway = new FootWay(plSec.ID, null, area1, id01, constr.Mediator);
              bridge.FootWays.Add(footway);
            }
          }
          else {
            // In the remaining case, one strip of width w1 runs on each side of the track, and a
            // second of width w2 follows below.
            Y_cop = -bpr.Bb / 2 + bpr.Load_data.Tram_voie_pos - bpr.Load_data.Tram_voie_w / 2 - bpr.Load_data.Tram_ped_w1 / 2;
            // Here the track centre lies Tram_voie_pos in from the -Bb/2 edge, with the w1 strip
            // against its lower-y side and the w2 strip against its upper-y side. Example: Bb =
            // 10000, Tram_voie_pos = 5000, Tram_voie_w = 3000 and both widths 1500 give centres at
            // -2250 and 2250.
            w_cop = bpr.Load_data.Tram_ped_w1;
            double X1 = 0, X2 = 0;
            X1 = FenreRia.Geometry.Interpol(-bpr.Bb / 2, v1_x, bpr.Bb / 2, v5_x, Y_cop);
            X2 = FenreRia.Geometry.Interpol(-bpr.Bb / 2, v2_x, bpr.Bb / 2, v6_x, Y_cop);

            if (w_cop > 0) {
              ArrayList list1 = new ArrayList();
              FenreRia.Vector P1 = new FenreRia.Vector(X1, Y_cop - w_cop / 2, ZT);
              FenreRia.Vector P2 = new FenreRia.Vector(X2, Y_cop - w_cop / 2, ZT);
              FenreRia.Vector P3 = new FenreRia.Vector(X2, Y_cop + w_cop / 2, ZT);
              FenreRia.Vector P4 = new FenreRia.Vector(X1, Y_cop + w_cop / 2, ZT);
              list1.Add(P1);
              list1.Add(P2);
              list1.Add(P3);
              list1.Add(P4);
              DalsaRo.Area area1 = DalsaRo.Area.MakeArea(list1);
              id01 = getNextName.Invoke(typeof(FootWay));
              FootWay footway = new FootWay(plSec.ID, null, area1, id01, constr.Mediator);
              bridge.FootWays.Add(footway);
            }

            // The second strip is skipped on its own if w2 is not positive, independent of the
            // first.
            Y_cop = -bpr.Bb / 2 + bpr.Load_data.Tram_voie_pos + bpr.Load_data.Tram_voie_w / 2 + bpr.Load_data.Tram_ped_w2 / 2;
            w_cop = bpr.Load_data.Tram_ped_w2;
            X1 = FenreRia.Geometry.Interpol(-bpr.Bb / 2, v1_x, bpr.Bb / 2, v5_x, Y_cop);
            X2 = FenreRia.Geometry.Interpol(-bpr.Bb / 2, v2_x, bpr.Bb / 2, v6_x, Y_cop);

            if (w_cop > 0) {
              ArrayList list2 = new ArrayList();
              FenreRia.Vector P1 = new FenreRia.Vector(X1, Y_cop - w_cop / 2, ZT);
              FenreRia.Vector P2 = new FenreRia.Vector(X2, Y_cop - w_cop / 2, ZT);
              FenreRia.Vector P3 = new FenreRia.Vector(X2, Y_cop + w_cop / 2, ZT);
              FenreRia.Vector P4 = new FenreRia.Vector(X1, Y_cop + w_cop / 2, ZT);
              list2.Add(P1);
              list2.Add(P2);
              list2.Add(P3);
              list2.Add(P4);
              DalsaRo.Area area1 = DalsaRo.Area.MakeArea(list2);
              id01 = getNextName.Invoke(typeof(FootWay));
              FootWay footway = new FootWay(plSec.ID, null, area1, id01, constr.Mediator);
              bridge.FootWays.Add(footway);
            }

          }

        }
      }
      #endregion
    }

    /// <summary>
    /// Safety factors and run data are copied onto the construction. The quake data is cloned, so
    /// later edits to the composition do not reach it.
    /// </summary>
    private static void _addGen(BowStringApplication app, AM_Bridge bridge) {
      Construction constr = app.Document.Construction as Construction;
      CommonComposition_Data comp = bridge.Composition_data as CommonComposition_Data;
      // All values go onto the document's construction, so each synchronization replaces those set
      // by an earlier one.
      BP_GeneralData gd = comp.General_data;

      constr.QuakeInfo = (Quake.QuakeData) gd.QuakeInfo.Clone();
      constr.gamma_c = gd.Gamma_c;
      constr.gamma_m0 = gd.Gamma_m0;
      constr.gamma_m1_buckling = gd.Gamma_m1_buckling;
      constr.gamma_m1_class4 = gd.Gamma_m1_class4;
      constr.gamma_m2 = gd.Gamma_m2;
      constr.gamma_mw = gd.Gamma_mw;
      constr.gamma_s = gd.Gamma_s;
      constr.gamma_v = gd.Gamma_v;
      constr.RunData.ICON = gd.ICON;
      constr.RunData.RA = gd.RA;
    }

    /// <summary>
    /// Adds three labelled lines: the span along the -BB/2 edge at z 0, the width across x 0, and
    /// the rise as a vertical line at mid-span on the -BB/2 edge.
    /// </summary>
    private static void _addDims(BowStringApplication app, AM_Bridge bridge) {
      // Old dimensions are cleared first, so repeated synchronizations do not stack them.
      bridge.Dimensions.DeleteAll();
      CommonComposition_Data comp = bridge.Composition_data as CommonComposition_Data;
      Construction constr = app.Document.Construction as Construction;
      double LB_PAL = comp.Lb;
      double BB_PAL = comp.Bb;
      double LS_PAL = comp.Lb * comp.As;
      // This product is always zero, so the dimension lines lie on the bridge edges.
      double offset = Math.Min(LB_PAL, Math.Min(BB_PAL, LS_PAL)) * 0;
      // Lengths are divided by 1000 for the metre labels. For example, 45000 becomes "45 m".
      string LB_PAL_STR = Convert.ToString(LB_PAL / 1000) + " m";
      // Convert.ToString uses the current culture, so a length such as 10500 may show as 10,5 m
      // under some locales.
      string BB_PAL_STR = Convert.ToString(BB_PAL / 1000) + " m";
      string LS_PAL_STR = Convert.ToString(LS_PAL / 1000) + " m";

      DalsaRo.Line l1 = new DalsaRo.Line(new CCES_BasicStructuralElements.Node(0, -BB_PAL / 2 - offset, 0),
                                                      new CCES_BasicStructuralElements.Node(LB_PAL, -BB_PAL / 2 - offset, 0));

      DalsaRo.Line l2 = new DalsaRo.Line(new CCES_BasicStructuralElements.Node(0, -BB_PAL / 2, -offset),
                                                     new CCES_BasicStructuralElements.Node(0, BB_PAL / 2, -offset));

      DalsaRo.Line l3 = new DalsaRo.Line(new CCES_BasicStructuralElements.Node(LB_PAL / 2, -BB_PAL / 2 - offset, 0),
                                                     new CCES_BasicStructuralElements.Node(LB_PAL / 2, -BB_PAL / 2 - offset, LS_PAL));

      // Dimension names are fixed as dim1 to dim3 rather than taken from the naming function.
      Dimension dim1 = new Dimension("dim1", l1, LB_PAL_STR, constr.Mediator);
      Dimension dim2 = new Dimension("dim2", l2, BB_PAL_STR, constr.Mediator);
      Dimension dim3 = new Dimension("dim3", l3, LS_PAL_STR, constr.Mediator);
      bridge.Dimensions.Add(dim1);
      bridge.Dimensions.Add(dim2);
      bridge.Dimensions.Add(dim3);
    }


    /// <summary>
    /// The native routine's axes differ from the model's, so x = v1, y = -v3 and z = v2. The result
    /// is then shifted by half the skew offset in x and half the width in y, which moves the origin
    /// to the model's frame. For example, with xscew = 0, B = 10000 and (v1, v2, v3) = (2000, 300,
    /// -1000), the node lands at (2000, 1000 - 5000 = -4000, 300). Every coordinate read back from
    /// ARCGEO must pass through this method, or it will sit in the native frame.
    /// </summary>
    private static CCES_BasicStructuralElements.Node _makeNodeFromPal(double xscew, double B, double v1, double v2, double v3) {
      var x = v1;
      var y = -v3;
      var z = v2;
      return new CCES_BasicStructuralElements.Node(x - xscew / 2, y - B / 2, z); 
    }

    /// <summary>
    /// Four supports sit at the tie ends, each with a different pattern among the first three
    /// flags. Only the first support has all three set.
    /// </summary>
    private static void _addSupports(BowStringApplication app, AM_Bridge bridge, Tie tie1, Tie tie2, Func<Type, string> getNextName) {
      Construction constr = app.Document.Construction as Construction;
      String id01 = getNextName.Invoke(typeof(Support));
      // sup1 and sup2 sit at tie2's start and end, and sup3 and sup4 at tie1's; _makeBridge passes
      // tie_o as tie1 and tie_e as tie2. Each support gets its own Node copy of the tie end.
      Support sup1 = new Support(id01, new CCES_BasicStructuralElements.Node(tie2.Line.SNode), constr.Mediator);
      bridge.Supports.Add(sup1);
      // The third flag is 1 on all four supports, and the last three are 0 on all four.
      sup1.SetConstraints(1, 1, 1, 0, 0, 0);

      id01 = getNextName.Invoke(typeof(Support));
      Support sup2 = new Support(id01, new CCES_BasicStructuralElements.Node(tie2.Line.ENode), constr.Mediator);
      bridge.Supports.Add(sup2);
      sup2.SetConstraints(0, 1, 1, 0, 0, 0);

      id01 = getNextName.Invoke(typeof(Support));
      Support sup3 = new Support(id01, new CCES_BasicStructuralElements.Node(tie1.Line.SNode), constr.Mediator);
      bridge.Supports.Add(sup3);
      sup3.SetConstraints(1, 0, 1, 0, 0, 0);


      id01 = getNextName.Invoke(typeof(Support));
      Support sup4 = new Support(id01, new CCES_BasicStructuralElements.Node(tie1.Line.ENode), constr.Mediator);
      bridge.Supports.Add(sup4);
      sup4.SetConstraints(0, 0, 1, 0, 0, 0);

    }
    #endregion
  }
  #endregion
}
