/*
 * Builds a road bridge's loading cases: superimposed dead loads computed here from the composition
 * data, then traffic, braking, tram and other cases added through the RoadLoadFac helper classes.
 * Both entry points first add SDL1 and SDL2, then call _calculateLM1pos, which stores lane and
 * axle positions for three placements in static fields. _Add_Tie_V1 and _Add_Tie_V2 compare those
 * placements, so the second and third variant of each load model is added only when it differs
 * from the earlier ones. GenEuler also expands each vehicle case into three copies and shifts each
 * UDL case, reading the case just added through LoadingCases.SelectedChild. The calculation must
 * run before the flags are set and before _addBA reads the stored positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BasicEnums;
using PelraNex;
using CalveVia;
using DalsaRo;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BowStringShell.Classes.LoadG.Road;

namespace BuildingApp.Structure.AM
{
  /// <summary>
  /// Static: the position fields and flags below keep their values between calls and are
  /// overwritten by each run of _calculateLM1pos.
  /// </summary>
  static class RoadLoadFactory
  {
    /// <summary>
    /// Factor applied to every SDL1 density before it is scaled by the beam's tributary width.
    /// </summary>
    static double _coeff_gr_to_Nt = VELVORIX_UNITS.G2N;

    #region Generate Positions
    /// <summary>
    /// LM1 position 1 - Max Moment; Position 2 - Max shear left support; Position 3 - Max shear right support
    /// </summary>
    internal static double _Lm1_M_Lane;
    /// <summary>
    /// The mid1 to mid3 values for each placement are the positions returned by the search plus the
    /// 1000 offset from _calculateLM1pos, so an absent position is stored as 1000 - Bb/2 rather
    /// than zero.
    /// </summary>
    internal static double _Lm1_M_mid1;
    internal static double _Lm1_M_mid2;
    internal static double _Lm1_M_mid3;
    /// <summary>
    /// Set from the raw search result: false when the position equals -Bb/2, which is the value
    /// _exists treats as "no such position".
    /// </summary>
    internal static bool _Lm1_M_mid2_exists;
    internal static bool _Lm1_M_mid3_exists;
    /// <summary>
    /// Second placement, whose lane and positions come from the search's m1 to m3 outputs.
    /// </summary>
    internal static double _Lm1_V1_Lane;
    internal static double _Lm1_V1_mid1;
    internal static double _Lm1_V1_mid2;
    internal static double _Lm1_V1_mid3;
    internal static bool _Lm1_V1_mid2_exists;
    internal static bool _Lm1_V1_mid3_exists;
    /// <summary>
    /// Third placement, whose lane and positions come from the search's s1 to s3 outputs.
    /// </summary>
    internal static double _Lm1_V2_Lane;
    internal static double _Lm1_V2_mid1;
    internal static double _Lm1_V2_mid2;
    internal static double _Lm1_V2_mid3;
    internal static bool _Lm1_V2_mid2_exists;
    internal static bool _Lm1_V2_mid3_exists;

    /// <summary>
    /// Start as true, but both entry points overwrite them from the _Add_Tie properties right after
    /// _calculateLM1pos, so their values always reflect the last bridge processed.
    /// </summary>
    internal static bool _Should_Add_v1 = true;
    internal static bool _Should_Add_v2 = true;
    /// <summary>
    /// Fills the static placement fields for one bridge from its deck portions, and must run before
    /// _Add_Tie_V1, _Add_Tie_V2 or _addBA read them.
    /// </summary>
    private static void _calculateLM1pos(AM_RoadBridge bridge)
    {
      // Bb is the transverse width; -Bb/2 serves both as the left deck edge and as the "unset"
      // marker for the search bounds below.
      double Bb = bridge.CompositionData.Bb;
      // The full portion list is reduced to the deck portions, and only their count and start/end
      // values are used here.
      List<LenPortion> Portions = RoadLoadFactoryTools._generatePortions(bridge);
      List<LenPortion> Decks = RoadLoadFactoryTools._getDeckList(Portions);
      /// Offset from Origin
      double init = 1000;
      // PARAMS
      double start1 = -Bb/2, end1 = -Bb/2, start2 = -Bb/2, end2 = -Bb/2;
      // One deck gives a single interval start1..end2, leaving end1 and start2 at -Bb/2; two decks
      // give two intervals; any other count leaves all four bounds at -Bb/2.
      if (Decks.Count == 1)
      {
        start1 = Decks[0].start;
        end2 = Decks[0].end;
      }
      else if (Decks.Count == 2)
      {
        start1 = Decks[0].start;
        end2 = Decks[1].end;
        end1 = Decks[0].end;
        start2 = Decks[1].start;
      }
      // Reset before the search so that an early return (lm1 == 0) leaves every mid position at
      // zero instead of last run's values.
      _Lm1_M_mid1 = 0.0;
      _Lm1_M_mid2 = 0.0;
      _Lm1_M_mid3 = 0.0;
      _Lm1_V1_mid1 = 0.0;
      _Lm1_V1_mid2 = 0.0;
      _Lm1_V1_mid3 = 0.0;
      _Lm1_V2_mid1 = 0.0;
      _Lm1_V2_mid2 = 0.0;
      _Lm1_V2_mid3 = 0.0;
      // The lanes are passed by ref, so the search starts from 3000 and may overwrite them; on an
      // early return whatever the search left in them is kept.
      _Lm1_M_Lane = 3000;
      _Lm1_V1_Lane = 3000;
      _Lm1_V2_Lane = 3000;

      int lm1;
      double pos1 = 0.0, pos2 = 0.0, pos3 = 0.0, m1 = 0.0, m2 = 0.0, m3 = 0.0, s1 = 0.0, s2 = 0.0, s3 = 0.0;


      // Returns a status and fills three candidate positions for each of the three placements,
      // plus the lane value of each placement.
      lm1 = RoadLoadFacLM1Pos._FindMaxPosition(start1, end1, start2, end2, Bb, ref pos1, ref pos2, ref pos3, ref m1, ref m2, ref m3, ref s1, ref s2, ref s3, ref _Lm1_M_Lane, ref _Lm1_V1_Lane, ref _Lm1_V2_Lane);
      // A zero result stops here, so the exists flags keep the values of the previous call and the
      // mids stay at zero.
      if (lm1 == 0) return;
      // The flags are computed from the raw positions, before the 1000 offset is added, because
      // _exists compares against -Bb/2.
      _Lm1_M_mid2_exists = _exists(pos2, Bb);
      _Lm1_M_mid3_exists = _exists(pos3, Bb);
      _Lm1_V1_mid2_exists = _exists(m2, Bb);
      _Lm1_V1_mid3_exists = _exists(m3, Bb);
      _Lm1_V2_mid2_exists = _exists(s2, Bb);
      _Lm1_V2_mid3_exists = _exists(s3, Bb);
      // Every stored position, present or not, is shifted by the same 1000; e.g. pos1 = -2.5 is
      // stored as 997.5.
      _Lm1_M_mid1 = pos1 + init;
      _Lm1_M_mid2 = pos2 + init;
      _Lm1_M_mid3 = pos3 + init;
      _Lm1_V1_mid1 = m1 + init;
      _Lm1_V1_mid2 = m2 + init;
      _Lm1_V1_mid3 = m3 + init;
      _Lm1_V2_mid1 = s1 + init;
      _Lm1_V2_mid2 = s2 + init;
      _Lm1_V2_mid3 = s3 + init;
    }

    /// <summary>
    /// True when the second placement differs from the first in lane, any mid position or any
    /// exists flag, i.e. when the V1 variants are worth adding.
    /// </summary>
    private static bool _Add_Tie_V1
    {
      get
      {
        // Exact double comparisons: two placements count as equal only when the search returned
        // identical values.
        bool c1 =
        (_Lm1_M_Lane == _Lm1_V1_Lane) &&
        (_Lm1_M_mid1 == _Lm1_V1_mid1) &&
        (_Lm1_M_mid2 == _Lm1_V1_mid2) &&
        (_Lm1_M_mid3 == _Lm1_V1_mid3) &&
        (_Lm1_M_mid2_exists == _Lm1_V1_mid2_exists) &&
        (_Lm1_M_mid3_exists == _Lm1_V1_mid3_exists);
        return !c1;
      }
    }
    /// <summary>
    /// True unless the third placement matches the first, or it matches the second while the second
    /// is itself being added.
    /// </summary>
    private static bool _Add_Tie_V2
    {
      get
      {
        // c1 is true when V1 differs from M, i.e. when the V1 variant will be added.
        bool c1 = _Add_Tie_V1;
        bool c2 =
        (_Lm1_M_Lane == _Lm1_V2_Lane) &&
        (_Lm1_M_mid1 == _Lm1_V2_mid1) &&
        (_Lm1_M_mid2 == _Lm1_V2_mid2) &&
        (_Lm1_M_mid3 == _Lm1_V2_mid3) &&
        (_Lm1_M_mid2_exists == _Lm1_V2_mid2_exists) &&
        (_Lm1_M_mid3_exists == _Lm1_V2_mid3_exists);
        // c3 compares the second and third placements with the same six criteria.
        bool c3 =
        (_Lm1_V1_Lane == _Lm1_V2_Lane) &&
        (_Lm1_V1_mid1 == _Lm1_V2_mid1) &&
        (_Lm1_V1_mid2 == _Lm1_V2_mid2) &&
        (_Lm1_V1_mid3 == _Lm1_V2_mid3) &&
        (_Lm1_V1_mid2_exists == _Lm1_V2_mid2_exists) &&
        (_Lm1_V1_mid3_exists == _Lm1_V2_mid3_exists);
        // Case trace: if V2 equals M the variant is dropped; if V1 differs from M but V2 equals V1
        // it is dropped as a duplicate of V1; otherwise it is added.
        if (c2) return false;
        else if (c1 & c3) return false;
        else return true;
      }
    }

    /// <summary>
    /// A position counts as present unless it equals -Bb/2 exactly; e.g. with b = 10, m = -5 gives
    /// false and m = -4.99 gives true.
    /// </summary>
    private static bool _exists(double m, double b)
    {
      return (m == -b / 2 ? false : true);
    }

    /// <summary>
    /// Replaces one vehicle convoy case with three copies named after the fractions 0.25, 0.50 and
    /// 0.75, then removes the original; a null case does nothing.
    /// </summary>
    private static void GenerateLC_VehicleConvoy(AM_RoadBridge bridge, VehicleConvoyLoadingCase lc)
    {
      if (lc == null) return;

      // The fractions are used only to build the copy names; every copy gets the same loads.
      List<string> pos_list = new List<string>();
      pos_list.Add("0.25");
      pos_list.Add("0.50");
      pos_list.Add("0.75");

      foreach (var v in pos_list)
      {
        // The name is the original's NameRESX followed by "#(" + fraction + " L)", e.g. "#(0.25
        // L)".
        string name = string.Format("{0}#({1} L)", lc.NameRESX, v);
        // The copy keeps the original bridge length, load type and mediator, but starts with no
        // loads.
        VehicleConvoyLoadingCase new_lc = new VehicleConvoyLoadingCase(name, lc.Br_len, lc.LoadType, lc.Mediator);
        // Concentrated forces are copied unchanged apart from a fresh name from
        // LoadFactory._NextLoadName.
        foreach (BrConcentratedForce load in lc.Concentrated.GetChildren())
        {
          BrConcentratedForce new_load = new BrConcentratedForce(LoadFactory._NextLoadName, load.Elem, load.Position, load.Intensity, load.Direction, load.Mediator, "");
          new_lc.Concentrated.Add(new_load);
        }
        // Each distributed load becomes a zero-length load at its midpoint, with both end heights
        // multiplied by the original length.
        foreach (BrDistributedLoad load in lc.Distributed.GetChildren())
        {
          // Worked example: a load at X = 2 with Length 4 and heights 10 becomes a load at X = 4
          // with heights 40.
          double pos_x = load.Position.X + load.Length / 2;
          // A zero-length source keeps its heights, since the multiplier falls back to 1.
          double length = load.Length == 0 ? 1 : load.Length;
          BrDistributedLoad new_load = new BrDistributedLoad(LoadFactory._NextLoadName, load.Elem, new FenreRia.Vector(pos_x, load.Position.Y, load.Position.Z), 0, load.Height1 * length, load.Height2 * length, load.Direction, load.Mediator, "");
          new_lc.Distributed.Add(new_load);

        }
        // Copies are added before the original is removed, so the bridge briefly holds all four
        // cases.
        bridge.LoadingCases.Add(new_lc);
      }
      // The original is removed after the loop, so only the three copies remain.
      bridge.LoadingCases.Remove(lc);
    }
    /// <summary>
    /// Moves every distributed load of a uniform convoy case by 0.75 of its bridge length in both Y
    /// and Z, keeping X, length and heights; a null case does nothing.
    /// </summary>
    private static void GenerateLC_UDL(AM_RoadBridge bridge, UniformConvoyLoadingCase lc)
    {
      if (lc == null) return;
      // New loads are collected first and added after DeleteAll, so the case is never changed
      // while its children are being enumerated.
      List<BrDistributedLoad> old_loads = new List<BrDistributedLoad>();
      // The "as" cast yields null for any child that is not a BrDistributedLoad.
      foreach (var load in (from c in lc.Distributed.GetChildren() select c as BrDistributedLoad))
      {
        // Worked example: with Br_len = 40 each load moves by 30 in Y and in Z.
        BrDistributedLoad new_load = new BrDistributedLoad(LoadFactory._NextLoadName, load.Elem, new FenreRia.Vector(load.Position.X, load.Position.Y + 0.75 * lc.Br_len, load.Position.Z + 0.75 * lc.Br_len), load.Length, load.Height1, load.Height2, load.Direction, load.Mediator, "");
        old_loads.Add(new_load);
      }
      // All old loads are removed before the shifted ones are added, so the case ends with exactly
      // one shifted load per original.
      lc.Distributed.DeleteAll();
      foreach (var load in old_loads)
      {
        lc.Distributed.Add(load);
      }
    }
    #endregion

    #region static
    /// <summary>
    /// Builds the same sequence of cases as Gen, minus the LM2, LM4, braking and LMF groups, and
    /// post-processes each new case right after it is added.
    /// </summary>
    internal static void GenEuler(BowStringApp.Construction construction, AM_RoadBridge bridge)
    {
      // One resource accessor is shared by every add call below.
      Resourcer res = construction.Mediator.ResourcesAccess;
      // The SDL cases come first; they do not depend on the placement fields.
      _addSDL1(bridge, construction, res);
      _addSDL2(bridge, construction, res);
      // Placement search, then both flags; every V1/V2 variant below depends on them.
      _calculateLM1pos(bridge);
      _Should_Add_v1 = _Add_Tie_V1;
      _Should_Add_v2 = _Add_Tie_V2;
      // SelectedChild is cleared before each add and read after it, so the add call is expected to
      // leave the new case selected; if it doesn't, the cast gives null and the Generate method
      // returns without doing anything.
      bridge.LoadingCases.SelectedChild = null;
      // Every load-model group follows the same pattern: the first variant is always added, the
      // second only when _Should_Add_v1, the third only when _Should_Add_v2.
      RoadLoadFacLM1._addLM11(bridge, construction, res);
      // Expands the LM1 case into its three named copies and drops the original.
      GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      if (_Should_Add_v1)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacLM1._addLM12(bridge, construction, res);
        GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      }
      if (_Should_Add_v2)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacLM1._addLM13(bridge, construction, res);
        GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      }
      // UDL cases go through GenerateLC_UDL, which shifts their loads in place instead of copying
      // the case.
      bridge.LoadingCases.SelectedChild = null;
      RoadLoadFacUDL._addUDL11(bridge, construction, res);
      GenerateLC_UDL(bridge, bridge.LoadingCases.SelectedChild as UniformConvoyLoadingCase);
      if (_Should_Add_v1)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacUDL._addUDL12(bridge, construction, res);
        GenerateLC_UDL(bridge, bridge.LoadingCases.SelectedChild as UniformConvoyLoadingCase);
      }
      if (_Should_Add_v2)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacUDL._addUDL13(bridge, construction, res);
        GenerateLC_UDL(bridge, bridge.LoadingCases.SelectedChild as UniformConvoyLoadingCase);
      }
      // LM3 general cases are vehicle convoys and so get the three-copy expansion.
      bridge.LoadingCases.SelectedChild = null;
      RoadLoadFacLM3General._addLM31(bridge, construction, res);
      GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      if (_Should_Add_v1)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacLM3General._addLM32(bridge, construction, res);
        GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      }
      if (_Should_Add_v2)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacLM3General._addLM33(bridge, construction, res);
        GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      }
      bridge.LoadingCases.SelectedChild = null;
      RoadLoadFacUDL._addUDL31(bridge, construction, res);
      GenerateLC_UDL(bridge, bridge.LoadingCases.SelectedChild as UniformConvoyLoadingCase);
      if (_Should_Add_v1)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacUDL._addUDL32(bridge, construction, res);
        GenerateLC_UDL(bridge, bridge.LoadingCases.SelectedChild as UniformConvoyLoadingCase);
      }
      if (_Should_Add_v2)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacUDL._addUDL33(bridge, construction, res);
        GenerateLC_UDL(bridge, bridge.LoadingCases.SelectedChild as UniformConvoyLoadingCase);
      }
      // The ABN cases use the same V1/V2 gating and vehicle expansion as LM3.
      bridge.LoadingCases.SelectedChild = null;
      RoadLoadFacLM3General._addABN1(bridge, construction, res);
      GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      if (_Should_Add_v1)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacLM3General._addABN2(bridge, construction, res);
        GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      }
      if (_Should_Add_v2)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacLM3General._addABN3(bridge, construction, res);
        GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      }
      bridge.LoadingCases.SelectedChild = null;
      RoadLoadFacUDL._addUDLABN1(bridge, construction, res);
      GenerateLC_UDL(bridge, bridge.LoadingCases.SelectedChild as UniformConvoyLoadingCase);
      if (_Should_Add_v1)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacUDL._addUDLABN2(bridge, construction, res);
        GenerateLC_UDL(bridge, bridge.LoadingCases.SelectedChild as UniformConvoyLoadingCase);
      }
      if (_Should_Add_v2)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacUDL._addUDLABN3(bridge, construction, res);
        GenerateLC_UDL(bridge, bridge.LoadingCases.SelectedChild as UniformConvoyLoadingCase);
      }
      // The first tram case is always added; the second only when Tram_nv equals 2.
      bridge.LoadingCases.SelectedChild = null;
      RoadLoadFacTram._addTram_V1(bridge, construction, res);
      GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      // Only the exact value 2 adds the second tram case; any other count adds just one.
      if (bridge.CompositionData.Load_data.Tram_nv == 2)
      {
        bridge.LoadingCases.SelectedChild = null;
        RoadLoadFacTram._addTram_V2(bridge, construction, res);
        GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
      }

    }
    /// <summary>
    /// Full generation: progress messages, SDL1 and SDL2, placement search, then every load-model
    /// group, without the copy/shift post-processing that GenEuler does.
    /// </summary>
    internal static void Gen(BowStringApp.BowStringApplication app,
      AM_RoadBridge bridge)
    {
      // The construction comes from the application's document; the "as" cast gives null for any
      // other construction type.
      BowStringApp.Construction construction = app.Document.Construction as BowStringApp.Construction;
      Resourcer res = construction.Mediator.ResourcesAccess;
      // Information messages are broadcast before each stage, looked up by resource key.
      MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_GEN_SDL1"), MESSAGE_TYPE.INFORMATION);
      _addSDL1(bridge, construction, res);
      MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_GEN_SDL2"), MESSAGE_TYPE.INFORMATION);
      _addSDL2(bridge, construction, res);
      MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_GEN_FINAL"), MESSAGE_TYPE.INFORMATION);
      // Must run before the flags below and before _addBA, which reads the stored lanes and mid1
      // positions.
      _calculateLM1pos(bridge);
      _Should_Add_v1 = _Add_Tie_V1;
      _Should_Add_v2 = _Add_Tie_V2;

      // Each group adds its first variant unconditionally and the other two according to the
      // placement flags.
      RoadLoadFacLM1._addLM11(bridge, construction, res);
      if (_Should_Add_v1) RoadLoadFacLM1._addLM12(bridge, construction, res);
      if (_Should_Add_v2) RoadLoadFacLM1._addLM13(bridge, construction, res);

      RoadLoadFacUDL._addUDL11(bridge, construction, res);
      if (_Should_Add_v1) RoadLoadFacUDL._addUDL12(bridge, construction, res);
      if (_Should_Add_v2) RoadLoadFacUDL._addUDL13(bridge, construction, res);

      // LM2 is generated here only, not in GenEuler.
      RoadLoadFacLM2._addLM21(bridge, construction, res);
      if (_Should_Add_v1) RoadLoadFacLM2._addLM22(bridge, construction, res);
      if (_Should_Add_v2) RoadLoadFacLM2._addLM23(bridge, construction, res);

      RoadLoadFacLM3General._addLM31(bridge, construction, res);
      if (_Should_Add_v1) RoadLoadFacLM3General._addLM32(bridge, construction, res);
      if (_Should_Add_v2) RoadLoadFacLM3General._addLM33(bridge, construction, res);

      RoadLoadFacUDL._addUDL31(bridge, construction, res);
      if (_Should_Add_v1) RoadLoadFacUDL._addUDL32(bridge, construction, res);
      if (_Should_Add_v2) RoadLoadFacUDL._addUDL33(bridge, construction, res);

      // LM4 is added only when the load data enables it.
      _addLM4(bridge, construction, res);

      // Braking cases follow the same V1/V2 gating, inside _addBA.
      _addBA(bridge, construction, res);

      // All tram cases are delegated to one helper here, unlike GenEuler's Tram_nv check.
      RoadLoadFacTram._addTrams(bridge, construction, res);

      // The ABN groups come after the trams and use the same gating.
      RoadLoadFacLM3General._addABN1(bridge, construction, res);
      if (_Should_Add_v1)
      {
        RoadLoadFacLM3General._addABN2(bridge, construction, res);
      }
      if (_Should_Add_v2)
      {
        RoadLoadFacLM3General._addABN3(bridge, construction, res);
      }
      RoadLoadFacUDL._addUDLABN1(bridge, construction, res);
      if (_Should_Add_v1) RoadLoadFacUDL._addUDLABN2(bridge, construction, res);
      if (_Should_Add_v2) RoadLoadFacUDL._addUDLABN3(bridge, construction, res);

      // The LMF group closes the sequence.
      RoadLoadFacLMF._addLMF1(bridge, construction, res);
      if (_Should_Add_v1) RoadLoadFacLMF._addLMF2(bridge, construction, res);
      if (_Should_Add_v2) RoadLoadFacLMF._addLMF3(bridge, construction, res);
    }

    /// <summary>
    /// Adds one braking case for the max-moment placement and, when flagged, one each for the V1
    /// and V2 placements, passing each placement's lane and mid1 position.
    /// </summary>
    private static void _addBA(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
    {
      string name = "";
      BPRoad_Composition_Data comp = bridge.CompositionData;

      UserLinearLoadingCase lc = null;

      // The name is a resource-encoded key rather than display text.
      name = Resourcer.GetRESXEncodedName("NAME_BRAKING_ACCELERATION1", 0);
      lc = new UserLinearLoadingCase(name, LOAD_TYPE.BA1, construction.Mediator);
      bridge.LoadingCases.Add(lc);

      // The first case uses the max-moment placement: its mid1 position and lane value.
      _addBACommon(lc, comp, _Lm1_M_mid1, _Lm1_M_Lane, bridge, construction);

      // The lc = null before each reassignment has no effect, since the variable is overwritten on
      // the next line.
      if (_Should_Add_v1)
      {
        lc = null;
        name = Resourcer.GetRESXEncodedName("NAME_BRAKING_ACCELERATION2", 0);
        lc = new UserLinearLoadingCase(name, LOAD_TYPE.BA2, construction.Mediator);
        bridge.LoadingCases.Add(lc);

        _addBACommon(lc, comp, _Lm1_V1_mid1, _Lm1_V1_Lane, bridge, construction);
      }
      if (_Should_Add_v2)
      {
        lc = null;
        name = Resourcer.GetRESXEncodedName("NAME_BRAKING_ACCELERATION3", 0);
        lc = new UserLinearLoadingCase(name, LOAD_TYPE.BA3, construction.Mediator);
        bridge.LoadingCases.Add(lc);

        _addBACommon(lc, comp, _Lm1_V2_mid1, _Lm1_V2_Lane, bridge, construction);
      }


    }

    /// <summary>
    /// Spreads a total braking force Q over the intermediate cross beams in proportion to each
    /// beam's tributary length, applying it as a negative X force at pos1 measured from the beam's
    /// lower Y end.
    /// </summary>
    private static void _addBACommon(UserLinearLoadingCase lc, BPRoad_Composition_Data comp, double pos1, double w1, AM_RoadBridge bridge, BowStringApp.Construction construction)
    {
      // Indices 0 and 1 hold the two end cross beams; intermediates start at index 2.
      int count = bridge.CrossBeams.NumberOfChildren;

      double k1 = comp.Load_data.Lm1_ts_aq_1;
      // Qtk is a fixed value, while k1, qtk and Lb come from the composition data; w1 is the
      // placement's lane value.
      double Qtk = 300000;
      double qtk = comp.Load_data.Lm1_udl_aq_1;
      double Ltrans = 0.009;
      double Lb = comp.Lb;

      // Q is taken as 0.6 × k1 × 2 × Qtk plus 0.1 × qtk × Ltrans × w1 × Lb, floored at 180000 × k1
      // and capped at 900000. With k1 = 1 the result stays near 600000 when the UDL term is
      // small.
      double Q = 0.6 * k1 * 2 * Qtk + 0.1 * qtk * Ltrans * w1 * Lb;
      if (Q < 180000 * k1) Q = 180000 * k1;
      if (Q > 900000) Q = 900000;
      // Worked trace with k1 = 1: the tandem term alone is 0.6 × 1 × 2 × 300000 = 360000, above
      // the 180000 floor and below the 900000 cap; over Lb = 40 that gives Qpr = 9000 per unit
      // length before the UDL term.
      double Qpr = Q / Lb;

      // The end beams are read from construction.ActiveBridge, and only as the outer neighbours of
      // the first and last intermediate beams.
      EndCrossBeam start = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
      EndCrossBeam end = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;

      // With fewer than three cross beams the loop body never runs and the case stays empty.
      for (int i = 2; i <= count - 1; i++)
      {
        Beam b = bridge.CrossBeams[i] as Beam;
        IPoint mid = b.Line.GetMiddle();
        Beam prev = null, next = null;
        if (i == 2) prev = start;
        else prev = bridge.CrossBeams[i - 1] as Beam;

        if (i == count - 1) next = end;
        else next = bridge.CrossBeams[i + 1] as Beam;

        // Half the distance to each neighbour, measured from the neighbour's line to this beam's
        // midpoint.
        double l1 = prev.Line.DistancePoint(mid) / 2;
        double l2 = next.Line.DistancePoint(mid) / 2;
        // Next to an end beam the full distance is taken, so the end strips go to the first and
        // last intermediates; e.g. five beams spaced 5 apart give 7.5, 5 and 7.5, summing to the
        // full span of 20.
        if (i == 2) l1 *= 2;
        if (i == count - 1) l2 *= 2;
        // The lower Y of the beam is the origin of the along-beam position.
        double min = Math.Min(b.Line.SNode.Y, b.Line.ENode.Y);
        double dist = pos1 - min;
        // The forces sum to Qpr times the total tributary length, which with the doubling above
        // covers the distance from end beam to end beam.
        double F = Qpr * (l1 + l2);

        string lname = LoadFactory._NextLoadName;
        // The force is placed on the cross beam by its NameRESX at distance dist, with magnitude
        // -F in the X direction.
        BrConcentratedForce load = new BrConcentratedForce(lname, b.NameRESX, new FenreRia.Vector(dist, 0, 0), -F, DIRECTION.X, construction.Mediator, "");
        lc.Concentrated.Add(load);
      }
    }

    /// <summary>
    /// Adds a single LM4 uniform case with one distributed load across the full width Bb, and
    /// nothing when Lm4_exists is false.
    /// </summary>
    private static void _addLM4(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
    {
      BPRoad_Composition_Data comp = bridge.CompositionData;
      // Returns before creating anything, so no empty case is ever left behind.
      if (!comp.Load_data.Lm4_exists) return;
      string name = "";
      UniformConvoyLoadingCase lc = null;

      name = Resourcer.GetRESXEncodedName("NAME_LM4", 0);
      lc = new UniformConvoyLoadingCase(name, comp.Lb, LOAD_TYPE.LM4, construction.Mediator);
      bridge.LoadingCases.Add(lc);

      string q_type = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT",0);
      BrDistributedLoad load;

      // The load starts at -Bb/2 with Y = 0 and Z = -Lb, and spans Bb.
      double pos = 0;
      double pos_z = -bridge.CompositionData.Lb;
      double l1 = comp.Bb;
      double q_direction = 0.5/100;
      name = LoadFactory._NextLoadName;
      // The load targets the cross-beam root name rather than one beam, with -0.005 at both ends
      // in the Z direction.
      load = new BrDistributedLoad(name, q_type, new FenreRia.Vector(-l1 / 2, pos, pos_z), l1, -q_direction, -q_direction, DIRECTION.Z, construction.Mediator, "");

      lc.Distributed.Add(load);
    }

    /// <summary>
    /// Builds the SDL1 case: for every cross beam, end beams included, computes its tributary width
    /// and adds waterproofing, surfacing, footway and tram loads to it.
    /// </summary>
    private static void _addSDL1(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
    {
      BPRoad_Composition_Data comp = bridge.CompositionData;

      // Nothing is created when all three densities are zero; the tram density is not part of this
      // test.
      if ((comp.Load_data.Sdl1_waterproofing_density == 0) && (comp.Load_data.Sdl1_footways_density == 0)
          && (comp.Load_data.Sdl1_surfacing_density == 0))
        return;

      string name = "";
      UserLinearLoadingCase lc = null;

      name = Resourcer.GetRESXEncodedName("NAME_SDL1", 0);
      // The case is tagged as short-term for M, like SDL2.
      lc = new UserLinearLoadingCase(name, LOAD_TYPE.OTHER, construction.Mediator);
      lc.M_kind = LOAD_KIND_M.ShortTerm;
      bridge.LoadingCases.Add(lc);

      // Reading CrossBeams[2] and CrossBeams[count - 1] below requires at least three cross beams.
      int count = bridge.CrossBeams.NumberOfChildren;
      EndCrossBeam start = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
      EndCrossBeam end = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;

      // Unlike _addBACommon, this loop includes the two end beams and never doubles a half
      // distance.
      for (int i = 0; i <= count - 1; i++)
      {
        Beam b = bridge.CrossBeams[i] as Beam;
        IPoint mid = b.Line.GetMiddle();
        Beam prev = null, next = null;
        double l1 = 0, l2 = 0;
        // The start end beam takes only half the gap to the first intermediate; the end beam at
        // index 1 takes half the gap to the last one.
        if (i == 0)
        {
          next = bridge.CrossBeams[2] as Beam;
          l2 = next.Line.DistancePoint(mid) / 2;
        }
        else if (i == 1)
        {
          // The last child in the list is the intermediate next to the end beam at index 1.
          prev = bridge.CrossBeams[count - 1] as Beam;
          l1 = prev.Line.DistancePoint(mid) / 2;
        }
        else
        {
          // Worked example: five beams spaced 5 apart give widths 2.5, 2.5, 5, 5 and 5, summing to
          // the span of 20.
          if (i == 2) prev = start;
          else prev = bridge.CrossBeams[i - 1] as Beam;
          if (i == count - 1) next = end;
          else next = bridge.CrossBeams[i + 1] as Beam;

          l1 = prev.Line.DistancePoint(mid) / 2;
          l2 = next.Line.DistancePoint(mid) / 2;
        }
        // The summed width v scales every density for this beam inside the helpers.
        _addSDL1(construction, bridge, lc, b, l1+l2);

      }
      // If every beam ended up with no loads, the case is removed again so no empty SDL1 case
      // remains.
      if ((lc.Concentrated.NumberOfChildren == 0) &&
         (lc.Distributed.NumberOfChildren == 0))
      {
        bridge.LoadingCases.Remove(lc);
      }
    }

    /// <summary>
    /// Picks the layout routine for one beam from the tram settings; with a tram present but
    /// Tram_ped not LEFT, RIGHT or MIDDLE, nothing is added for that beam.
    /// </summary>
    private static void _addSDL1(BowStringApp.Construction construction, AM_RoadBridge bridge, UserLinearLoadingCase lc, 
      Beam beam, double v)
    {
      BPRoad_Composition_Data comp = bridge.CompositionData;
      // Without a tram, only footways, surfacing and waterproofing are placed.
      if (!comp.Load_data.Tram_exists)
      {
        _addSDL1_NoTram(bridge, construction, beam, lc, v, comp);
      }
      else
      {
        // LEFT and RIGHT share one routine, told apart by the bool argument.
        if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.LEFT)
          _addSDL1_TramLeftRight(bridge, construction, beam, lc, v, comp, true);
        else if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.RIGHT)
          _addSDL1_TramLeftRight(bridge, construction, beam, lc, v, comp, false);
        else if (comp.Load_data.Tram_ped == BP_TRAM_PED_TYPE.MIDDLE)
          _addSDL1_TramBoth(bridge, construction, beam, lc, v, comp);
      }

    }

    /// <summary>
    /// Lays out SDL1 for a tram with footway strips on both sides of the track, in transverse
    /// coordinates where -Bb/2 is the left deck edge; each range is converted to a position along
    /// the beam by subtracting the beam's lower Y.
    /// </summary>
    private static void _addSDL1_TramBoth( AM_RoadBridge bridge, BowStringApp.Construction construction,
      Beam beam, UserLinearLoadingCase lc, double v, BPRoad_Composition_Data comp)
    {
      double Bb = comp.Bb;
      double Hi = comp.Lds_data.Hi;
      double Hs = comp.Lds_data.Hsmean(Bb);
      double HfL = comp.Lds_data.HfL;
      double Htram = comp.Load_data.Tram_h;
      // Every line-load value is negative and already multiplied by the tributary width v, so the
      // intensities below are per unit length along the beam.
      double dw_wppd = -1 * comp.Load_data.Sdl1_waterproofing_density * _coeff_gr_to_Nt*v;
      double dw_bpsdl = -1 * comp.Load_data.Sdl1_surfacing_density * _coeff_gr_to_Nt * v;
      double dw_bpped = -1 * comp.Load_data.Sdl1_footways_density * _coeff_gr_to_Nt * v;
      double dw_tram = -1 * comp.Load_data.Tram_density * _coeff_gr_to_Nt * v;

      double Lp = comp.Load_data.Footway_left_width;
      double Lps = comp.Load_data.Footway_left_overhang;
      double Lp2 = comp.Load_data.Footway_right_width;
      double Lp2s = comp.Load_data.Footway_right_overhang;

      double Ltram = comp.Load_data.Tram_voie_w;
      double Larr = comp.Load_data.Tram_ped_w1;
      double Lsecu = comp.Load_data.Tram_ped_w2;
      double dist = comp.Load_data.Tram_voie_pos;

      // l0..l01 is the left footway (outer edge at -Bb/2 - Lps) and l6..l5 the right one; e.g. Bb
      // = 10, Lps = 0.5, Lp = 2 gives l0 = -5.5 and l01 = -3.5.
      double l0 = -Bb / 2 - Lps;
      double l01 = l0 + Lp;
      double l5 = Bb / 2 + Lp2s;
      double l6 = l5 - Lp2;
      // The track occupies Ltram centred on -Bb/2 + dist; e.g. dist = 4 and Ltram = 3 on Bb = 10
      // give -2.5..0.5.
      double l11 = -Bb / 2 + dist - Ltram / 2, l12 = -Bb / 2 + dist + Ltram / 2;
      double l21, l22, l23, l24;

      double intensity = 0.0;
      double dg, fg, dd, fd;
      dg = dd = 0.0; fg = fd = 0.0;
      string name = "";

      double length = beam.Length();

      // mindist is the origin of every along-beam position; maxdist bounds the clipping of each
      // strip.
      double mindist = Math.Min(beam.Line.SNode.Y, beam.Line.ENode.Y);
      double maxdist = Math.Max(beam.Line.SNode.Y, beam.Line.ENode.Y);

      // The strip ordinates are built from -Bb/2, the same origin the track load above uses.
      l21 = -Bb / 2 + dist - Ltram / 2 - Larr;
      l22 = l21 + Larr;
      l23 = l22 + Ltram;
      l24 = l23 + Lsecu;

      // A negative overhang with the beam starting left of l0 marks a strip of width -Lps from the
      // beam start that later receives the waterproofing intensity.
      bool overhang1 = false;
      if (Lps < 0 && mindist < l0)
      {
        overhang1 = true;
        fg = mindist;
        dg = mindist - Lps;
      }
      // Same test on the right: a strip of width -Lp2s ending at the beam's upper Y.
      bool overhang2 = false;
      if (Lp2s < 0 && maxdist > l5)
      {
        overhang2 = true;
        fd = maxdist;
        dd = maxdist + Lp2s;
      }
      double len = 0.0;
      double up = 0.0, lp = 0.0;
      up = 0.0; lp = 0.0;
      // The track load is placed from l11 to l12 relative to the beam start, with no clipping to
      // the beam ends.
      intensity = Htram * dw_tram;
      up = l11; lp = l12;
      up -= mindist; lp -= mindist;
      if (intensity != 0)
      {
        name = LoadFactory._NextLoadName;
        BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity, DIRECTION.Z,
          construction.Mediator, "");
        lc.Distributed.Add(load);
      }

      // Part of the left footway outside the beam start is lumped into a point force at position
      // 0; with mindist = -5 and the example above, len = min(2, 0.5) = 0.5.
      if (mindist > l0)
      {
        len = Math.Min(l01 - l0, mindist - l0);
        intensity = len * HfL * dw_bpped;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(0, 0, 0), intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Concentrated.Add(load);
        }
      }
      // The remaining footway on the beam is distributed from max(l0, mindist) to l01; in the
      // example that is 0..1.5 along the beam.
      if (l01 > mindist)
      {
        intensity = HfL * dw_bpped;
        if (l0 < mindist)
        {
          up = mindist;
        }
        else
        {
          up = l0;
        }
        lp = l01;
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }

      // The Larr strip left of the track: the part cut off before the beam start, at most Larr
      // wide, becomes a point force at position 0.
      if (mindist > l21)
      {
        len = Math.Min(l22 - l21, mindist - l21);
        intensity = len * HfL * dw_bpped;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX,new FenreRia.Vector(0,0,0), intensity, 
            DIRECTION.Z, construction.Mediator, "");
          lc.Concentrated.Add(load);
        }

      }
      // The part of that strip past the beam end becomes a point force at the beam end.
      if (l22 > maxdist)
      {
        len = Math.Min(l22 - l21, l22 - maxdist);
        intensity = len * HfL * dw_bpped;

        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(length, 0, 0), intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Concentrated.Add(load);
        }

      }
      // The part of the strip within the beam is distributed from max(l21, mindist) to min(l22,
      // maxdist).
      if (l22 > mindist)
      {
        intensity = HfL * dw_bpped;
        if (l21 < mindist)
        {
          up = mindist;
        }
        else
        {
          up = l21;
        }
        lp = Math.Min(l22, maxdist);
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }

      // Same three-part split for the Lsecu strip right of the track, l23..l24.
      if (mindist > l23)
      {
        len = Math.Min(l24 - l23, mindist - l23);
        intensity = len * HfL * dw_bpped;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(0, 0, 0), intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Concentrated.Add(load);
        }
      }
      if (l24 > maxdist)
      {
        len = Math.Min(l24 - l23, l24 - maxdist);
        intensity = len * HfL * dw_bpped;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(length, 0, 0), intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Concentrated.Add(load);
        }
      }
      // Distributed part of the Lsecu strip within the beam.
      if (l24 > mindist)
      {
        intensity = HfL * dw_bpped;
        if (l23 < mindist)
        {
          up = mindist;
        }
        else
        {
          up = l23;
        }
        lp = Math.Min(l24, maxdist);
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }

      // Surfacing fills the gaps between footways and strips; this intensity is set once and
      // reused by the next two segments, which do not reassign it.
      intensity = Hs * dw_bpsdl;
      up = Math.Max(mindist, l01); lp = Math.Min(l21, maxdist);
      // Each surfacing range is clipped to the beam and skipped when the clipped length is not
      // positive.
      if (lp - up > 0)
      {
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }

      }
      // The l22..l23 range covers the same width as the track load.
      up = Math.Max(mindist, l22); lp = Math.Min(l23, maxdist);
      if (lp - up > 0)
      {
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }
      // Last surfacing range, from the Lsecu strip to the right footway.
      up = Math.Max(mindist, l24);lp = Math.Min(l6, maxdist);
      if (lp - up > 0)
      {
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }

      // Right footway within the beam, from l6 to min(l5, maxdist).
      if (maxdist > l6)
      {
        intensity = HfL * dw_bpped;
        up = l6;
        if (l5 > maxdist)
        {
          lp = maxdist;
        }
        else
        {
          lp = l5;
        }
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }

      }
      // Right footway beyond the beam end, at most Lp2 wide, lumped at the beam end.
      if (l5 > maxdist)
      {
        len = Math.Min(l5 - l6, l5 - maxdist);
        intensity = len * HfL * dw_bpped;
        name = LoadFactory._NextLoadName;
        BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(length, 0, 0), intensity,
          DIRECTION.Z, construction.Mediator, "");
        lc.Concentrated.Add(load);
      }


      // Waterproofing covers the whole beam length; the overhang blocks below reuse this
      // intensity, so it must be set just before them.
      intensity = Hi * dw_wppd;
      up = 0;
      lp = length;
      if (intensity != 0)
      {
        name = LoadFactory._NextLoadName;
        BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
          DIRECTION.Z, construction.Mediator, "");
        lc.Distributed.Add(load);
      }

      // Worked example: Bb = 10, Lps = -0.5 gives l0 = -4.5; a beam starting at -5 gets an extra
      // strip from 0 to 0.5 along the beam.
      if (overhang1)
      {
        up = fg;
        lp = dg;
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }

      }
      if (overhang2)
      {
        up = dd;
        lp = fd;
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0), lp - up, intensity, intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }

      }

    }

    /// <summary>
    /// Lays out SDL1 for a tram with one footway strip on one side of the track, next to the left
    /// or right footway; positions along the beam are again measured from its lower Y.
    /// </summary>
    private static void _addSDL1_TramLeftRight(AM_RoadBridge bridge, BowStringApp.Construction construction,
      Beam beam, UserLinearLoadingCase lc, double v, BPRoad_Composition_Data comp, bool left)
    {
      double Bb = comp.Bb;
      double Hi = comp.Lds_data.Hi;
      double Hs = comp.Lds_data.Hsmean(Bb);
      double HfL = comp.Lds_data.HfL;
      double Htram = comp.Load_data.Tram_h;
      // Same negative, width-scaled line values as in the two-sided layout.
      double dw_wppd = -1 * comp.Load_data.Sdl1_waterproofing_density * _coeff_gr_to_Nt*v;
      double dw_bpsdl = -1 * comp.Load_data.Sdl1_surfacing_density * _coeff_gr_to_Nt * v;
      double dw_bpped = -1 * comp.Load_data.Sdl1_footways_density * _coeff_gr_to_Nt * v;
      double dw_tram = -1 * comp.Load_data.Tram_density * _coeff_gr_to_Nt * v;

      double Lp = comp.Load_data.Footway_left_width;
      double Lps = comp.Load_data.Footway_left_overhang;
      double Lp2 = comp.Load_data.Footway_right_width;
      double Lp2s = comp.Load_data.Footway_right_overhang;

      double Ltram = comp.Load_data.Tram_voie_w;
      double Larr = comp.Load_data.Tram_ped_w1;
      double Lsecu = comp.Load_data.Tram_ped_w2;


      // The footway edges are the same as in the other layouts; l1 is the inner edge of the left
      // footway.
      double l0 = -Bb / 2 - Lps;
      double l1 = l0 + Lp;
      double l5 = Bb / 2 + Lp2s;
      double l6 = l5 - Lp2;
      double l11, l12, l21, l22;
      // Left case: the track runs from l1 for Ltram and the Lsecu strip follows it; Larr is not
      // used. E.g. l1 = -3.5, Ltram = 3, Lsecu = 1 give track -3.5..-0.5 and strip -0.5..0.5.
      if (left)
      {
        l11 = l1 + Ltram;
        l12 = l11 + Lsecu;
        l21 = l1;
        l22 = l11;
      }
      else
      {
        // Right case: the Larr strip sits left of the track, and the track ends at the right
        // footway's inner edge l6; Lsecu is not used.
        l11 = l6 - Ltram - Larr;
        l12 = l11 + Larr;
        l21 = l12;
        l22 = l6;
      }
      double intensity = 0.0;
      double dg, fg, dd, fd;
      dg = dd = 0.0; fg = fd = 0.0;
      string name = "";
      double up = 0.0, lp = 0.0;
      double length = beam.Length();

      double mindist = Math.Min(beam.Line.SNode.Y, beam.Line.ENode.Y);
      double maxdist = Math.Max(beam.Line.SNode.Y, beam.Line.ENode.Y);

      bool overhang1 = false;
      if (Lps < 0 && mindist < l0)
      {
        overhang1 = true;
        fg = mindist;
        dg = mindist - Lps;
      }
      bool overhang2 = false;
      if (Lp2s < 0 && maxdist > l5)
      {
        overhang2 = true;
        fd = maxdist;
        dd = maxdist + Lp2s;
      }
      double len = 0.0;
      // Track load from l21 to l22 relative to the beam start, not clipped to the beam ends.
      intensity = Htram * dw_tram;
      up = l21; lp = l22;
      up -= mindist; lp -= mindist;
      if (intensity != 0)
      {
        name = LoadFactory._NextLoadName;
        BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
          lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
        lc.Distributed.Add(load);
      }

      // Left footway split into an off-beam point force and an on-beam distributed part, as in the
      // two-sided layout.
      if (mindist > l0)
      {
        len = Math.Min(l1 - l0, mindist - l0);
        intensity = len * HfL * dw_bpped;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(0, 0, 0),
            intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Concentrated.Add(load);
        }
      }
      if (l1 > mindist)
      {
        intensity = HfL * dw_bpped;
        if (l0 < mindist)
        {
          up = mindist;
        }
        else
        {
          up = l0;
        }
        lp = l1;
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }

      }

      // The single strip l11..l12 gets the same point/distributed split at both beam ends.
      if (mindist > l11)
      {
        len = Math.Min( l12 - l11, mindist - l11);
        intensity = len * HfL * dw_bpped;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(0, 0, 0), intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Concentrated.Add(load);
        }
      }
      if (l12 > maxdist)
      {
        len = Math.Min(l12 - l11, l12 - maxdist);
        intensity = len * HfL * dw_bpped;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(length, 0, 0), intensity,
            DIRECTION.Z, construction.Mediator, "");
          lc.Concentrated.Add(load);
        }
      }

      if (l12 > mindist)
      {
        intensity = HfL * dw_bpped;
        if (l11 < mindist)
        {
          up = mindist;
        }
        else
        {
          up = l11;
        }
        lp = Math.Min(l12, maxdist);
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }

      }

      // Surfacing covers l1..l11 and l12..l6; the second range reuses this intensity without
      // reassigning it.
      intensity = Hs * dw_bpsdl;
      up = Math.Max(mindist, l1); lp = Math.Min(l11, maxdist);
      if (lp - up > 0)
      {
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }
      up = Math.Max(mindist, l12); lp = Math.Min(l6, maxdist);
      if (lp - up > 0)
      {
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }
      // Right footway within the beam, then its off-beam remainder as a point force at the beam
      // end.
      if (maxdist > l6)
      {
        intensity = HfL * dw_bpped;
        up = l6;
        if ( l5 > maxdist)
        {
          lp = maxdist;
        }
        else
        {
          lp = l5;
        }
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }


      }
      if (l5 > maxdist)
      {
        len = Math.Min(l5 - l6, l5 - maxdist);
        intensity = len * HfL * dw_bpped;
        name = LoadFactory._NextLoadName;
        BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(length, 0, 0),
          intensity, DIRECTION.Z, construction.Mediator, "");
        lc.Concentrated.Add(load);
      }

      // Waterproofing over the whole beam; its intensity is then reused by both overhang strips.
      intensity = Hi * dw_wppd;
      up = 0; lp = length;
      if (intensity != 0)
      {
        name = LoadFactory._NextLoadName;
        BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
          lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
        lc.Distributed.Add(load);
      }

      // Overhang strips get the waterproofing intensity because it is the last value assigned
      // above.
      if (overhang1)
      {
        up = fg;
        lp = dg;
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }

      if (overhang2)
      {
        up = dd;
        lp = fd;
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }

    }

    /// <summary>
    /// Lays out SDL1 without a tram: the left footway, surfacing between the footways, the right
    /// footway, waterproofing over the full beam, and the overhang strips.
    /// </summary>
    private static void _addSDL1_NoTram(AM_RoadBridge bridge, BowStringApp.Construction construction, Beam beam,
      UserLinearLoadingCase lc, double v, BPRoad_Composition_Data comp)
    {
      double Bb = comp.Bb;
      double Hi = comp.Lds_data.Hi;
      double Hs = comp.Lds_data.Hsmean(Bb);
      double HfL = comp.Lds_data.HfL;
      // Negative and width-scaled like the tram layouts, without the tram density.
      double dw_wppd = -1 * comp.Load_data.Sdl1_waterproofing_density * _coeff_gr_to_Nt*v;
      double dw_bpsdl = -1 * comp.Load_data.Sdl1_surfacing_density * _coeff_gr_to_Nt * v;
      double dw_bpped = -1 * comp.Load_data.Sdl1_footways_density * _coeff_gr_to_Nt * v;

      double Lp = comp.Load_data.Footway_left_width;
      double Lps = comp.Load_data.Footway_left_overhang;
      double Lp2 = comp.Load_data.Footway_right_width;
      double Lp2s = comp.Load_data.Footway_right_overhang;

      double l0 = -Bb / 2 - Lps;
      double l1 = l0 + Lp;
      double l5 = Bb / 2 + Lp2s;
      double l6 = l5 - Lp2;

      double intensity = 0.0;
      double dg, fg, dd, fd;
      dg = dd = 0.0; fg = fd = 0.0;
      string name = "";
      double up = 0.0, lp = 0.0;
      double length = beam.Length();

      double mindist = Math.Min(beam.Line.SNode.Y, beam.Line.ENode.Y);
      double maxdist = Math.Max(beam.Line.SNode.Y, beam.Line.ENode.Y);

      bool overhang1 = false;
      if (Lps < 0 && mindist < l0)
      {
        overhang1 = true;
        fg = mindist;
        dg = mindist - Lps;
      }
      bool overhang2 = false;
      if (Lp2s < 0 && maxdist > l5)
      {
        overhang2 = true;
        fd = maxdist;
        dd = maxdist + Lp2s;
      }

      // Left footway outside the beam start, at most Lp wide, as a point force at position 0.
      if (mindist>l0)
      {
        double extend = Math.Min(l1 - l0, mindist - l0);
        intensity = extend * HfL * dw_bpped;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(0, 0, 0),
            intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Concentrated.Add(load);
        }

      }
      // On-beam left footway from max(l0, mindist) to l1.
      if ( l1 > mindist)
      {
        intensity = HfL * dw_bpped;
        if (l0 < mindist)
        {
          up = mindist;
        }
        else
        {
          up = l0;
        }
       
        lp = l1;
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }

      }
      // A single surfacing range from max(l1, mindist) to min(l6, maxdist), clipped to the beam
      // without a separate length check.
      intensity = Hs * dw_bpsdl;
      up = Math.Max(mindist, l1);
      lp = Math.Min(l6, maxdist);
      up -= mindist; lp -= mindist;
      if (intensity != 0)
      {
        name = LoadFactory._NextLoadName;
        BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
          lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
        lc.Distributed.Add(load);
      }

      // On-beam right footway from l6 to min(l5, maxdist).
      if (maxdist > l6)
      {
        intensity = HfL * dw_bpped;
        up = l6;
        if (l5 > maxdist)
        {
          lp = maxdist;
        }
        else
        {
          lp = l5;
        }
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }

      }
      // Off-beam right footway at the beam end.
      if ( l5 > maxdist)
      {
        double extend = Math.Min(l5 - l6, l5 - maxdist);
        intensity = extend * HfL * dw_bpped;
        name = LoadFactory._NextLoadName;
        BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(length, 0, 0),
          intensity, DIRECTION.Z, construction.Mediator, "");
        lc.Concentrated.Add(load);
      }
      // Waterproofing over the full length; the overhang strips below take this intensity.
      intensity = Hi * dw_wppd;
      up = 0; lp = length;
      if (intensity != 0)
      {
        name = LoadFactory._NextLoadName;
        BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
          lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
        lc.Distributed.Add(load);
      }

      if (overhang1)
      {
        up = fg;
        lp = dg;
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }

      if (overhang2)
      {
        up = dd;
        lp = fd;
        up -= mindist; lp -= mindist;
        if (intensity != 0)
        {
          name = LoadFactory._NextLoadName;
          BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new FenreRia.Vector(up, 0, 0),
            lp - up, intensity, intensity, DIRECTION.Z, construction.Mediator, "");
          lc.Distributed.Add(load);
        }
      }


    }
    
    /// <summary>
    /// Builds the SDL2 case from point loads per unit length at set distances from each deck edge,
    /// using the same tributary widths as SDL1.
    /// </summary>
    private static void _addSDL2(AM_RoadBridge bridge, BowStringApp.Construction construction, Resourcer res)
    {
      BPRoad_Composition_Data comp = bridge.CompositionData;

      // Nothing is created when every left (fg) and right (fd) value of all six categories is
      // zero.
      if ((comp.Load_data.Sdl2_cornices_fd == 0) && (comp.Load_data.Sdl2_cornices_fg == 0)
          && (comp.Load_data.Sdl2_drains_fd == 0) && (comp.Load_data.Sdl2_drains_fg == 0)
          && (comp.Load_data.Sdl2_other_fd == 0) && (comp.Load_data.Sdl2_other_fg == 0)
          && (comp.Load_data.Sdl2_parapets_fd == 0) && (comp.Load_data.Sdl2_parapets_fg == 0)
          && (comp.Load_data.Sdl2_restraint_system_fd == 0) && (comp.Load_data.Sdl2_restraint_system_fg == 0)
          && (comp.Load_data.Sdl2_utils_fd == 0) && (comp.Load_data.Sdl2_utils_fg == 0))
        return;

      string name = "";
      UserLinearLoadingCase lc = null;

      name = Resourcer.GetRESXEncodedName("NAME_SDL2",0);
      lc = new UserLinearLoadingCase(name, LOAD_TYPE.OTHER, construction.Mediator);
      lc.M_kind = LOAD_KIND_M.ShortTerm;
      bridge.LoadingCases.Add(lc);

      EndCrossBeam start = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
      EndCrossBeam end = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;

      // Tributary width per beam is computed exactly as in _addSDL1, so at least three cross beams
      // are needed.
      int count = bridge.CrossBeams.NumberOfChildren;
      for (int i = 0; i <= count - 1; i++)
      {
        Beam b = bridge.CrossBeams[i] as Beam;
        IPoint mid = b.Line.GetMiddle();
        Beam prev = null, next = null;
        double l1 = 0, l2 = 0;
        if (i == 0)
        {
          next = bridge.CrossBeams[2] as Beam;
          l2 = next.Line.DistancePoint(mid) / 2;
        }
        else if (i == 1)
        {
          prev = bridge.CrossBeams[count - 1] as Beam;
          l1 = prev.Line.DistancePoint(mid) / 2;
        }
        else
        {
          if (i == 2) prev = start;
          else prev = bridge.CrossBeams[i - 1] as Beam;
          if (i == count - 1) next = end;
          else next = bridge.CrossBeams[i + 1] as Beam;

          l1 = prev.Line.DistancePoint(mid) / 2;
          l2 = next.Line.DistancePoint(mid) / 2;

        }
        // The width len turns each per-length value into a force on this beam.
        _addSDL2(construction, bridge, lc, b, l1 + l2);

      }
      // The case is removed again if no beam received a load.
      if ((lc.Concentrated.NumberOfChildren == 0) &&
          (lc.Distributed.NumberOfChildren == 0))
      {
        bridge.LoadingCases.Remove(lc);
      }
    }

    /// <summary>
    /// Processes the six SDL2 categories in turn, each with a left offset and value (dg, fg) and a
    /// right offset and value (dd, fd).
    /// </summary>
    private static void _addSDL2(BowStringApp.Construction construction, AM_RoadBridge bridge, UserLinearLoadingCase lc,
      Beam beam, double len)
    {
      BPRoad_Composition_Data comp = bridge.CompositionData;
      string name = "";
      double dg = 0.0, fg = 0.0, dd = 0.0, fd = 0.0;
      // Each value is negated and multiplied by the tributary width; e.g. fg = 2 with len = 4
      // gives -8.
      dg = comp.Load_data.Sdl2_restraint_system_dg; fg = -1 * comp.Load_data.Sdl2_restraint_system_fg * len;
      dd = comp.Load_data.Sdl2_restraint_system_dd; fd = -1 * comp.Load_data.Sdl2_restraint_system_fd * len;
      // The name returned by each call is passed into the next one.
      name = _addSDL2(construction, lc, beam, comp, name, dg, fg, dd, fd);
      dg = comp.Load_data.Sdl2_parapets_dg; fg = -1 * comp.Load_data.Sdl2_parapets_fg * len;
      dd = comp.Load_data.Sdl2_parapets_dd; fd = -1 * comp.Load_data.Sdl2_parapets_fd * len;
      name = _addSDL2(construction, lc, beam, comp, name, dg, fg, dd, fd);
      dg = comp.Load_data.Sdl2_cornices_dg; fg = -1 * comp.Load_data.Sdl2_cornices_fg * len;
      dd = comp.Load_data.Sdl2_cornices_dd; fd = -1 * comp.Load_data.Sdl2_cornices_fd * len;
      name = _addSDL2(construction, lc, beam, comp, name, dg, fg, dd, fd);
      dg = comp.Load_data.Sdl2_drains_dg; fg = -1 * comp.Load_data.Sdl2_drains_fg * len;
      dd = comp.Load_data.Sdl2_drains_dd; fd = -1 * comp.Load_data.Sdl2_drains_fd * len;
      name = _addSDL2(construction, lc, beam, comp, name, dg, fg, dd, fd);
      dg = comp.Load_data.Sdl2_utils_dg; fg = -1 * comp.Load_data.Sdl2_utils_fg * len;
      dd = comp.Load_data.Sdl2_utils_dd; fd = -1 * comp.Load_data.Sdl2_utils_fd * len;
      name = _addSDL2(construction, lc, beam, comp, name, dg, fg, dd, fd);
      dg = comp.Load_data.Sdl2_other_dg; fg = -1 * comp.Load_data.Sdl2_other_fg * len;
      dd = comp.Load_data.Sdl2_other_dd; fd = -1 * comp.Load_data.Sdl2_other_fd * len;
      name = _addSDL2(construction, lc, beam, comp, name, dg, fg, dd, fd);
      return;
    }

    /// <summary>
    /// Places up to two point forces on one beam: at -Bb/2 + dg from the left edge and at Bb/2 - dd
    /// from the right edge, each only when that ordinate falls on the beam and its force is
    /// non-zero.
    /// </summary>
    private static string _addSDL2(BowStringApp.Construction construction, UserLinearLoadingCase lc, 
      Beam beam, CommonComposition_Data comp, string name, double dg, double fg, double dd, double fd)
    {
      double Bb = comp.Bb;
      double minZ = Math.Min(beam.Line.SNode.Y, beam.Line.ENode.Y);
      double maxZ = Math.Max(beam.Line.SNode.Y, beam.Line.ENode.Y);
      double up = 0, lp = 0;

      // Worked example: Bb = 10, dg = 0.5 gives l1 = -4.5, and a beam spanning -5..5 receives the
      // left force at 0.5 along its length.
      double l1 = -Bb / 2 + dg, l2 = Bb/2-dd;
      double force = 0.0;
      // The range test includes both beam ends, so a load exactly at a beam end is placed on that
      // beam.
      if (l1 >= minZ && l1 <= maxZ && fg != 0)
      {
        force = l1 - minZ;
        name = LoadFactory._NextLoadName;
        BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(force, 0, 0), fg, 
          DIRECTION.Z, construction.Mediator, "");
        lc.Concentrated.Add(load);
      }
      // Right-edge load, tested and placed the same way.
      if (l2 >= minZ && l2 <= maxZ && fd != 0)
      {
        force = l2 - minZ;
        name = LoadFactory._NextLoadName;
        BrConcentratedForce load = new BrConcentratedForce(name, beam.NameRESX, new FenreRia.Vector(force, 0, 0), fd,
          DIRECTION.Z, construction.Mediator, "");
        lc.Concentrated.Add(load);
      }
      // Returns the last generated load name, or the input name when no load was added.
      return name;
    }
    #endregion
  }
}
