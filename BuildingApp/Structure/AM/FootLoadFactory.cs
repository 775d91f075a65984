/*
 * Generates the loading cases of an AM_FootBridge from its BPFoot_Composition_Data and adds them
 * to bridge.LoadingCases. Gen and GenEuler are the entry points. Both create a superimposed dead
 * load case from layer densities (SDL1) and one from edge items such as parapets and drains
 * (SDL2), then hand the other cases to FootLoadFacSV. Gen adds a separate uniform pavement case on
 * the cross-beam root. GenEuler instead spreads the same pavement intensity over each cross beam
 * inside an SDL1 case, and splits each SV case into three copies with lumped distributed loads.
 * The per-beam loops share one tributary rule: each cross beam takes half the distance to each
 * neighbour, and the end cross beams of construction.ActiveBridge stand in for neighbours at the
 * ends.
 */
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BowStringShell.Classes.LoadG.Foot;
using DalsaRo;
using FenreRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using CalveVia;

namespace BuildingApp.Structure.AM
{
    static class FootLoadFactory
    {
        /// <summary>
        /// Uses bridge.LoadingCases.SelectedChild to pass a case from one step to the next, so the
        /// order of the clearing lines and the calls below matters.
        /// </summary>
        internal static void GenEuler(Construction construction, AM_FootBridge bridge
           )
		{
			Resourcer rs = construction.Mediator.ResourcesAccess;

            // Because the selection is cleared before SDL1, _addTROTToSDL1_Euler can only reuse a
            // UserLinearLoadingCase left selected by _addSDL1; otherwise it creates and adds its
            // own SDL1 case.
            bridge.LoadingCases.SelectedChild = null;
            _addSDL1(bridge,  construction,  rs);
            _addTROTToSDL1_Euler(bridge, construction, rs);
            _addSDL2(bridge, construction, rs);
            bridge.LoadingCases.SelectedChild = null;
            // The selection is cleared just before each SV call, so a non-null selection
            // afterwards can only have been set during that call.
            FootLoadFacSV._addSV1(bridge, construction, rs);
            if (bridge.LoadingCases.SelectedChild != null)
            {
                // The `as` cast gives null for any other case type, and GenerateLC_VehicleConvoy
                // then returns at once and leaves the case as it is.
                GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
            }

            bridge.LoadingCases.SelectedChild = null;
            FootLoadFacSV._addSV2(bridge, construction, rs);
            if (bridge.LoadingCases.SelectedChild != null)
            {
                GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
            }
        }


		/// <summary>
		/// Adds the pavement line load to every cross beam of the bridge, each scaled by that
		/// beam's tributary width, inside the selected SDL1 case or a new long-term SDL1 case.
		/// </summary>
		static void _addTROTToSDL1_Euler(AM_FootBridge bridge, Construction construction, Resourcer res)
		{
            UserLinearLoadingCase lc = bridge.LoadingCases.SelectedChild as UserLinearLoadingCase;
            if (lc == null)
            {
                lc = new UserLinearLoadingCase(Resourcer.GetRESXEncodedName("NAME_SDL1", 0), BasicEnums.LOAD_TYPE.SDL1, construction.Mediator);
                lc.M_kind = LOAD_KIND_M.LongTerm;
                bridge.LoadingCases.Add(lc);
            }
            // These two end cross beams are the outer neighbours of the first and last
            // intermediate beams (indices 2 and ct - 1).
            EndCrossBeam bd1 = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
            EndCrossBeam bd2 = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
            int ct = bridge.CrossBeams.NumberOfChildren;
            // The indexing assumes that indices 0 and 1 hold the two end beams and that indices 2
            // to ct - 1 hold the intermediate beams in order; index 2 is read for i == 0, so at
            // least three cross beams are needed.
            for (int i = 0; i <= ct - 1; i++)
            {
                Beam bs = (Beam)bridge.CrossBeams[i];
                IPoint st = bs.Line.GetMiddle();
                Beam bf1 = null;
                Beam bf2 = null;
                double dist1 = 0;
                double dist2 = 0;
                // An end beam has one neighbour: beam 0 takes half its distance to beam 2, and
                // beam 1 takes half its distance to the last beam.
                if (i == 0)
                {
                    bf2 = (Beam)bridge.CrossBeams[2];
                    dist2 = bf2.Line.DistancePoint(st) / 2;
                }
                else if (i == 1)
                {
                    bf1 = (Beam)bridge.CrossBeams[ct - 1];
                    dist1 = bf1.Line.DistancePoint(st) / 2;
                }
                else
                {
                    if (i == 2) bf1 = bd1;
                    else bf1 = (Beam)bridge.CrossBeams[i - 1];
                    if (i == ct - 1) bf2 = bd2;
                    else bf2 = (Beam)bridge.CrossBeams[i + 1];
                    // Example: with neighbours 3000 away on each side, dist1 = 1500 and dist2 =
                    // 1500, so the beam carries a 3000-wide strip.
                    dist1 = bf1.Line.DistancePoint(st) / 2;
                    dist2 = bf2.Line.DistancePoint(st) / 2;

                }

                _addTROTToSDL1_Beam_Euler(construction, lc, bs, dist1 + dist2, bridge.CompositionData);
            }
        }

        static void _addTROTToSDL1_Beam_Euler(Construction construction, UserLinearLoadingCase lc, Beam beam, double len
        , BPFoot_Composition_Data comp
        )
        {
            
            // The pavement value is a load per unit area; multiplying it by the tributary width
            // gives a load per unit length of the beam.
            double Vd = _getPavementVal(comp.Load_data, comp.Lb);
            double Vd_len = Vd * len; 
            string uid = LoadFactory._NextLoadName;
            // Starts at the beam origin and runs over the full beam length with equal negative end
            // intensities, giving a uniform load along Z.
            BrDistributedLoad bdg = new BrDistributedLoad(uid.ToString(), beam.NameRESX, new Vector(0, 0, 0), beam.Length(), -Vd_len, -Vd_len, DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(bdg);
        }

        /// <summary>
        /// Replaces lc with three new cases whose names carry the suffixes 0.25, 0.50 and 0.75 L.
        /// Concentrated forces are copied as they are, and each distributed load is turned into a
        /// zero-length load. lc itself is removed at the end.
        /// </summary>
        static void GenerateLC_VehicleConvoy(AM_FootBridge bridge, VehicleConvoyLoadingCase lc
           )
        {
            // A null case, from a failed cast in GenEuler, is skipped.
            if (lc == null) return;
            List<string> ps = new List<string> {"0.25", "0.50", "0.75" };
            foreach (string p in ps)
            {
                string lcname = $"{lc.NameRESX}#({p} L)";
                VehicleConvoyLoadingCase lco = new VehicleConvoyLoadingCase(lcname, lc.Br_len, lc.LoadType, lc.Mediator);
                foreach (BrConcentratedForce bf in lc.Concentrated.GetChildren())
                {
                    // Only the name is new; element, position, intensity and direction are copied
                    // from the source force.
                    BrConcentratedForce bf2 = new BrConcentratedForce(LoadFactory._NextLoadName, bf.Elem, bf.Position, bf.Intensity, bf.Direction, bf.Mediator);
                    lco.Concentrated.Add(bf2);
                }
                foreach (BrDistributedLoad bd in lc.Distributed.GetChildren())
                {
                    // Example: a load at X = 2 with length 4 and heights -3 becomes a zero-length
                    // load at X = 4 with heights -12. A load already of zero length keeps its
                    // heights, because the factor falls back to 1.
                    double datLen = bd.Length == 0 ? 1 : bd.Length; 
                    double lxx = bd.Position.X + bd.Length / 2;
                    BrDistributedLoad bd2 = new BrDistributedLoad(LoadFactory._NextLoadName, bd.Elem, new Vector(lxx, bd.Position.Y, bd.Position.Z), 0,
                       bd.Height1 * datLen, bd.Height2 * datLen, bd.Direction, bd.Mediator);
                    lco.Distributed.Add(bd2);
                }
                bridge.LoadingCases.Add(lco);
            }
            // Removing the source after the loop leaves only the three copies in the bridge's
            // loading cases.
            bridge.LoadingCases.Remove(lc);
        }

        /// <summary>
        /// Posts progress messages while it adds SDL1, SDL2, the pavement case and the four
        /// FootLoadFacSV cases in a fixed order. Unlike GenEuler, it does not clear or read the
        /// selected case.
        /// </summary>
        internal static void Gen(BowStringApplication app, AM_FootBridge bridge
            )
        {
            Construction construction = app.Document.Construction as Construction;
            Resourcer rs = construction.Mediator.ResourcesAccess;

            MessageBroadcaster.AddMessage(rs.GetResourceString("_MSG_GEN_SDL1"), MESSAGE_TYPE.INFORMATION);
            _addSDL1(bridge, construction, rs);
            MessageBroadcaster.AddMessage(rs.GetResourceString("_MSG_GEN_SDL2"), MESSAGE_TYPE.INFORMATION);
            _addSDL2(bridge, construction, rs);
            _addTROT(bridge, construction, rs);

            FootLoadFacSV._addSV1(bridge, construction, rs);
            FootLoadFacSV._addSV2(bridge, construction, rs);
            FootLoadFacSV._addBA1(bridge, construction, rs);
            FootLoadFacSV._addBA2(bridge, construction, rs);


            MessageBroadcaster.AddMessage(rs.GetResourceString("_MSG_GEN_FINAL"), MESSAGE_TYPE.INFORMATION);
        }

		/// <summary>
		/// Creates a uniform convoy case of length Lb holding one distributed pavement load across
		/// the deck width on the cross-beam root element.
		/// </summary>
		static void _addTROT(AM_FootBridge bridge, Construction construction, Resourcer res)
		{
            string name = "";
            SimpleConvoyLoadingCase lc = null;
            name = Resourcer.GetRESXEncodedName("NAME_TROT", 0);
            lc = new UniformConvoyLoadingCase(name, bridge.CompositionData.Lb, BasicEnums.LOAD_TYPE.人行天桥, construction.Mediator);
            bridge.LoadingCases.Add(lc);
            BPFoot_Composition_Data comp = bridge.CompositionData;
            double bb = comp.Bb;
            double Vd = _getPavementVal(comp.Load_data, comp.Lb);
            string fat = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT", 0);
            BrDistributedLoad bd;
            double x = 0;
            double z = -bridge.CompositionData.Lb;
            name = LoadFactory._NextLoadName;
            // The load starts at -bb / 2, covers the full deck width bb, and is placed at -Lb in
            // the vector's third component; its intensity is the negated pavement value.
            bd = new BrDistributedLoad(name, fat, new Vector(-bb / 2, x, z), bb, -Vd, -Vd, DIRECTION.Z, construction.Mediator);
            lc.Distributed.Add(bd);
        }

		/// <summary>
		/// Returns the user's uniform force when automatic mode is off. Otherwise it computes 2 +
		/// 120 / (L/1000 + 30), clamps it to [2.5, 5.0] and divides by 1000. Example: L = 20000
		/// gives 2 + 120/50 = 4.4, which returns 0.0044. L = 0 gives 6, clamped to 5, which returns
		/// 0.005.
		/// </summary>
		static double _getPavementVal(BPFoot_LoadData load_data, double L)
		{
            if (load_data.Uni_auto == false) return load_data.Uni_force;
            double res = 2 + 120 / (L / 1000 + 30);
            if (res < 2.5) res = 2.5;
            if (res > 5.0) res = 5.0;
            res = res / 1000;
            return res;
        }

		static void _addSDL2(AM_FootBridge bridge, Construction construction, Resourcer res
			)
		{
            BPFoot_Composition_Data comp = bridge.CompositionData;
            // When all twelve item forces are zero there is nothing to place, so no SDL2 case is
            // created.
            if (comp.Load_data.Sdl2_cornices_fd == 0 &&

                comp.Load_data.Sdl2_cornices_fg == 0 &&

                comp.Load_data.Sdl2_drains_fd == 0 &&

                comp.Load_data.Sdl2_drains_fg == 0 &&

                comp.Load_data.Sdl2_other_fd == 0 &&

                comp.Load_data.Sdl2_other_fg == 0 &&

                comp.Load_data.Sdl2_parapets_fd == 0 &&

                comp.Load_data.Sdl2_parapets_fg == 0 &&

                comp.Load_data.Sdl2_restraint_system_fd == 0 &&

                comp.Load_data.Sdl2_restraint_system_fg == 0 &&

                comp.Load_data.Sdl2_utils_fd == 0 &&

                comp.Load_data.Sdl2_utils_fg == 0)

                return;

            string name = "";
            UserLinearLoadingCase lc = null;
            name = Resourcer.GetRESXEncodedName("NAME_SDL2", 0);
            // The SDL2 case is given LOAD_TYPE.SDL1 and the long-term kind, the same as the SDL1
            // case.
            lc = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE.SDL1, construction.Mediator);
            lc.M_kind = LOAD_KIND_M.LongTerm;
            bridge.LoadingCases.Add(lc);
			EndCrossBeam bd1 = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
			EndCrossBeam bd2 = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
			int ct = bridge.CrossBeams.NumberOfChildren;
            for (int i = 0; i <= ct - 1; i++)
            {
                Beam bs = (Beam)bridge.CrossBeams[i];
                IPoint st = bs.Line.GetMiddle();
                Beam bf1 = null;
                Beam bf2 = null;
                double dist1 = 0;
                double dist2 = 0;
                if (i == 0)
                {
                    bf2 = (Beam)bridge.CrossBeams[2];
                    dist2 = bf2.Line.DistancePoint(st) / 2;
                }
                else if (i == 1)
                {
                    bf1 = (Beam)bridge.CrossBeams[ct - 1];
                    dist1 = bf1.Line.DistancePoint(st) / 2;
                }
                else
                {
                    if (i == 2) bf1 = bd1;
                    else bf1 = (Beam)bridge.CrossBeams[i - 1];
                    if (i == ct - 1) bf2 = bd2;
                    else bf2 = (Beam)bridge.CrossBeams[i + 1];
                    dist1 = bf1.Line.DistancePoint(st) / 2;
                    dist2 = bf2.Line.DistancePoint(st) / 2;

                }
                // Each beam gets the six edge items scaled by its own tributary width, computed by
                // the same neighbour rule as _addSDL1.
                _addSDL2(construction, bridge, lc, bs, dist1 + dist2);
            }

            // Items whose positions fall outside every beam's Y span add no load, so the case can
            // still be empty here and is then removed.
            if (lc.Concentrated.NumberOfChildren == 0 && lc.Distributed.NumberOfChildren == 0)
                bridge.LoadingCases.Remove(lc);
        }

		/// <summary>
		/// Places the six SDL2 items in a fixed order: restraint system, parapets, cornices,
		/// drains, utils, other. Each has a left offset and force (dg, fg) and a right offset and
		/// force (dd, fd).
		/// </summary>
		static void _addSDL2(Construction construction, AM_FootBridge bridge, UserLinearLoadingCase lc, Beam beam, double len)
		{
            BPFoot_Composition_Data comp = bridge.CompositionData;
            string name = "";
            double dist = 0;
            double z = 0;
            double dso = 0;
            double fso = 0;
            dist = comp.Load_data.Sdl2_restraint_system_dg;
            // Forces are negated and multiplied by the tributary width, so a force per unit length
            // becomes a point force on this beam.
            z = -1 * comp.Load_data.Sdl2_restraint_system_fg * len;
            dso = comp.Load_data.Sdl2_restraint_system_dd;
            fso = -1 * comp.Load_data.Sdl2_restraint_system_fd * len;
            name = _addSDL2(construction, lc, beam, comp, name, dist, z, dso, fso);
            dist = comp.Load_data.Sdl2_parapets_dg;
            z = -1 * comp.Load_data.Sdl2_parapets_fg * len;
            dso = comp.Load_data.Sdl2_parapets_dd;
            fso = -1 * comp.Load_data.Sdl2_parapets_fd * len;
            name = _addSDL2(construction, lc, beam, comp, name, dist, z, dso, fso);
            dist = comp.Load_data.Sdl2_cornices_dg;
            z = -1 * comp.Load_data.Sdl2_cornices_fg * len;
            dso = comp.Load_data.Sdl2_cornices_dd;
            fso = -1 * comp.Load_data.Sdl2_cornices_fd * len;
            name = _addSDL2(construction, lc, beam, comp, name, dist, z, dso, fso);
            dist = comp.Load_data.Sdl2_drains_dg;
            z = -1 * comp.Load_data.Sdl2_drains_fg * len;
            dso = comp.Load_data.Sdl2_drains_dd;
            fso = -1 * comp.Load_data.Sdl2_drains_fd * len;
            name = _addSDL2(construction, lc, beam, comp, name, dist, z, dso, fso);
            dist = comp.Load_data.Sdl2_utils_dg;
            z = -1 * comp.Load_data.Sdl2_utils_fg * len;
            dso = comp.Load_data.Sdl2_utils_dd;
            fso = -1 * comp.Load_data.Sdl2_utils_fd * len;
            name = _addSDL2(construction, lc, beam, comp, name, dist, z, dso, fso);
            dist = comp.Load_data.Sdl2_other_dg;
            z = -1 * comp.Load_data.Sdl2_other_fg * len;
            dso = comp.Load_data.Sdl2_other_dd;
            fso = -1 * comp.Load_data.Sdl2_other_fd * len;
            name = _addSDL2(construction, lc, beam, comp, name, dist, z, dso, fso);
        }

		/// <summary>
		/// Skips the SDL1 case entirely when all three layer densities are zero; otherwise it
		/// builds the case over all cross beams and removes it again if nothing was added.
		/// </summary>
		static void _addSDL1(AM_FootBridge bridge, Construction construction, Resourcer res)
		{
            BPFoot_Composition_Data comp = bridge.CompositionData;
            if (comp.Load_data.Sdl1_waterproofing_density == 0
              && comp.Load_data.Sdl1_foot_density == 0
              && comp.Load_data.Sdl1_surfacing_density == 0) return;
            string name = "";
            UserLinearLoadingCase lc = null;
            name = Resourcer.GetRESXEncodedName("NAME_SDL1", 0);
            lc = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE.SDL1, construction.Mediator);
            lc.M_kind = LOAD_KIND_M.LongTerm;
            bridge.LoadingCases.Add(lc);
            int ct = bridge.CrossBeams.NumberOfChildren;
            EndCrossBeam bd1 = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
            EndCrossBeam bd2 = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
            for (int i = 0; i <= ct - 1; i++)
            {
                Beam bs = (Beam)bridge.CrossBeams[i];
                IPoint st = bs.Line.GetMiddle();
                Beam bf1 = null;
                Beam bf2 = null;
                double dist1 = 0;
                double dist2 = 0;
                if (i == 0)
                {
                    bf2 = (Beam)bridge.CrossBeams[2];
                    dist2 = bf2.Line.DistancePoint(st) / 2;
                }
                else if (i == 1)
                {
                    bf1 = (Beam)bridge.CrossBeams[ct - 1];
                    dist1 = bf1.Line.DistancePoint(st) / 2;
                }
                else
                {
                    if (i == 2) bf1 = bd1;
                    else bf1 = (Beam)bridge.CrossBeams[i - 1];
                    if (i == ct - 1) bf2 = bd2;
                    else bf2 = (Beam)bridge.CrossBeams[i + 1];
                    dist1 = bf1.Line.DistancePoint(st) / 2;
                    dist2 = bf2.Line.DistancePoint(st) / 2;

                }
                _addSDL1(construction, bridge, lc, bs, dist1 + dist2);
            }
            if (lc.Concentrated.NumberOfChildren == 0 && lc.Distributed.NumberOfChildren == 0)
                bridge.LoadingCases.Remove(lc);
        }

        /// <summary>
        /// Adds the footway, surfacing and waterproofing layers to one beam for tributary width v.
        /// Footway strips between the deck edges at ±bb/2 and the beam ends are lumped into point
        /// forces at those ends.
        /// </summary>
        static void _addSDL1(Construction construction, AM_FootBridge bridge, UserLinearLoadingCase lc, Beam beam, double v
            )
        {
            BPFoot_Composition_Data comp = bridge.CompositionData;
            double bb = comp.Bb;
            double hi = comp.Lds_data.Hi;
            double hsmean = comp.Lds_data.Hsmean(bb);
            double hfl = comp.Lds_data.HfL;
            // Each density is negated, converted by _coeff_gr_to_Nt and multiplied by the
            // tributary width; it is multiplied by a layer thickness further down.
            double vg_hi = -1 * comp.Load_data.Sdl1_waterproofing_density * _coeff_gr_to_Nt * v;
            double vg_hs = -1 * comp.Load_data.Sdl1_surfacing_density * _coeff_gr_to_Nt * v;
            double vg_hf = -1 * comp.Load_data.Sdl1_foot_density * _coeff_gr_to_Nt * v;
            double toadd_left = 0;
            double toadd_right = 0;
            // toadd_left and toadd_right are zero, so the deck edges are exactly -bb/2 and bb/2.
            double pd1 = -bb / 2 - toadd_left;
            double pd2 = bb / 2 + toadd_right;
            string name = "";
            double len = beam.Length();
            double minY = Math.Min(beam.Line.SNode.Y, beam.Line.ENode.Y);
            double maxY = Math.Max(beam.Line.SNode.Y, beam.Line.ENode.Y);
            double lenVoid = 0;
            double vg = 0;
            double start = 0;
            double end = 0;
            BrConcentratedForce bf;
            // Example: with bb = 4000 and the beam starting at Y = -1800, a 200-wide strip lies
            // outside the beam, and its footway weight 200 * hfl * vg_hf is applied as a point
            // force at the beam start.
            if (minY > pd1)
            {
                lenVoid = minY - pd1;

                vg = lenVoid * hfl * vg_hf;
                if (vg != 0)
                {
                    name = LoadFactory._NextLoadName;
                    bf = new BrConcentratedForce(name, beam.NameRESX, new Vector(0, 0, 0), vg, DIRECTION.Z, construction.Mediator);
                    lc.Concentrated.Add(bf);
                }
            }
            // Subtracting minY from both ends makes start 0 and end equal to the beam's span in Y,
            // measured from its lower-Y node.
            vg = hfl * vg_hf;
            start = minY;
            end = maxY;
            start = start - minY;
            end = end - minY;


            BrDistributedLoad bd;
            if (vg != 0)
			{
                name = LoadFactory._NextLoadName;
                bd = new BrDistributedLoad(name, beam.NameRESX, new Vector(start, 0, 0), end - start, vg, vg, DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(bd);
            }

            // The surfacing thickness is the mean value that Hsmean gives for the deck width bb.
            vg = hsmean * vg_hs;
            start = minY;
            end = maxY;
            start = start - minY;
            end = end - minY;
            if (vg != 0)
			{
                name = LoadFactory._NextLoadName;
                bd = new BrDistributedLoad(name, beam.NameRESX, new Vector(start, 0, 0), end - start, vg, vg, DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(bd);
            }
            // This right-edge force sits at the beam length and, unlike the left one, is added
            // even when its value is zero.
            if (pd2 > maxY)
            {
                lenVoid = pd2 - maxY;
                vg = lenVoid * hfl * vg_hf;
                name = LoadFactory._NextLoadName;
                bf = new BrConcentratedForce(name, beam.NameRESX, new Vector(len, 0, 0), vg, DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(bf);
            }
            // Waterproofing runs from 0 to beam.Length() rather than over the Y span used for the
            // two layers above.
            vg = hi * vg_hi;
            start = 0;
            end = len;
            if (vg != 0)
			{
                name = LoadFactory._NextLoadName;
                bd = new BrDistributedLoad(name, beam.NameRESX, new Vector(start, 0, 0), end - start, vg, vg, DIRECTION.Z, construction.Mediator);
                lc.Distributed.Add(bd);
            }
        }

        /// <summary>
        /// Adds up to two point forces on the beam: one at dg from the left deck edge and one at dd
        /// from the right deck edge. Each is added only when its position lies within the beam's Y
        /// span and its force is non-zero.
        /// </summary>
        static string _addSDL2(Construction construction, UserLinearLoadingCase lc, Beam beam, CommonComposition_Data comp, string name,
            double dg, double fg, double dd, double fd
            )
        {
            double bb = comp.Bb;
            double minY = Math.Min(beam.Line.SNode.Y, beam.Line.ENode.Y);
            double maxY = Math.Max(beam.Line.SNode.Y, beam.Line.ENode.Y);
            // Example: bb = 4000 and dg = 300 give pd1 = -1700; on a beam spanning Y -2000 to
            // 2000, the force lands 300 from its start.
            double pd1 = -bb / 2 + dg;
            double pd2 = bb/2 - dd;
            double position_x = 0;
            BrConcentratedForce bf;
            if (pd1>=minY && pd1<=maxY && fg != 0)
            {
                position_x = pd1 - minY;
                name = LoadFactory._NextLoadName;
                bf = new BrConcentratedForce(name, beam.NameRESX, new Vector(position_x, 0, 0),fg, DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(bf);
            }

            if (pd2 >= minY && pd2 <= maxY && fd != 0)
            {
                position_x = pd2 - minY;
                name = LoadFactory._NextLoadName;
                bf = new BrConcentratedForce(name, beam.NameRESX, new Vector(position_x, 0, 0), fd, DIRECTION.Z, construction.Mediator);
                lc.Concentrated.Add(bf);
            }

            // Returns the name of the last load created here, or the incoming name when no force
            // was added.
            return name;
        }

        /// <summary>
        /// Factor that the SDL1 densities are multiplied by before they are scaled by thickness and
        /// tributary width.
        /// </summary>
        static double _coeff_gr_to_Nt = VELVORIX_UNITS.G2N;
    }
}
