/*
 * Builds the loading cases of a rail bridge model. It creates superimposed dead loads on the
 * crossbeams, the walkway live load, and the cases from the RailLoadFac classes, all appended to
 * bridge.LoadingCases. Gen runs the full sequence with progress messages. GenEuler runs only the
 * two dead-load cases and the LM71 track cases, then replaces each LM71 convoy case with three
 * copies whose distributed loads are lumped. Both dead-load builders visit the crossbeams in the
 * order 0, 2, …, n-1, 1 and scale per-metre values by each beam's tributary length; transverse
 * positions are measured from the plate centreline and shifted to beam-local by subtracting the
 * beam's lower Y. Load names come from LoadFactory._NextLoadName, and a dead-load case that ends
 * up empty is removed.
 */
using System.Collections.Generic;
using CalveVia;
using DalsaRo;
using PelraNex;
using FenreRia;
using System;
using System.Data.SqlTypes;
using BasicEnums;
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BowStringShell.Classes.LoadG.Rail;
using BowStringShell.Classes.LoadG.Road;
using CCES_BasicStructuralElements;

namespace BuildingApp.Structure.AM
{
	/// <summary>
	/// Description of AM_StructureLoadTransformerRailDK.
	/// </summary>
	internal static class RailLoadFactory
	{
		/// <summary>
		/// Runs SDL1, SDL2 and the LM71 case for track 1, and for track 2 only when Rail_t2_exists;
		/// each LM71 convoy case read back through SelectedChild is replaced by its three copies.
		/// </summary>
		internal static void GenEuler(Construction construction, AM_RailBridge bridge)
		{
			Resourcer res = construction.Mediator.ResourcesAccess;
			_addSDL1(bridge, construction, res);
			_addSDL2(bridge, construction, res);
			// Clearing the selection first means the cast below sees only a case selected by the
			// LM71 call; if none is selected the cast gives null and GenerateLC_VehicleConvoy
			// returns without changes.
			bridge.LoadingCases.SelectedChild = null;
			RailLoadFacLM71._add_LM71_Rail1(bridge, construction, res);
			GenerateLC_VehicleConvoy(bridge,bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);
			if (bridge.CompositionData.Load_data.Rail_t2_exists)
			{
				// Cleared again for the same reason before the track 2 call, so the cast below
				// sees only what that call selects.
				bridge.LoadingCases.SelectedChild = null;
				RailLoadFacLM71._add_LM71_Rail2(bridge, construction, res);
				GenerateLC_VehicleConvoy(bridge, bridge.LoadingCases.SelectedChild as VehicleConvoyLoadingCase);

			}
		}

		/// <summary>
		/// Replaces a convoy case with three new cases whose names end in "#(0.25 L)", "#(0.50 L)"
		/// and "#(0.75 L)". The fraction is carried only in the name; positions and intensities are
		/// copied without it. Concentrated forces are copied with new names, while each distributed
		/// load becomes a zero-length load at its centre whose intensity is its total.
		/// </summary>
		static void GenerateLC_VehicleConvoy(AM_RailBridge bridge, VehicleConvoyLoadingCase lc)
		{
			// Null when the caller's SelectedChild was not a VehicleConvoyLoadingCase; nothing is
			// added or removed then.
			if (lc == null) return; 
			List<string> scaleNames = new List<string>();
			scaleNames.Add("0.25");
			scaleNames.Add("0.50");
			scaleNames.Add("0.75");
			foreach (string scaleName in scaleNames)
			{
				string lcName = $"{lc.NameRESX}#({scaleName} L)";
				VehicleConvoyLoadingCase vlc = new VehicleConvoyLoadingCase(lcName, lc.Br_len, lc.LoadType,  lc.Mediator);
				foreach (BrConcentratedForce force in lc.Concentrated.GetChildren())
				{
					// Element, position, intensity and direction are copied; only the name is new,
					// taken from LoadFactory._NextLoadName.
					BrConcentratedForce newF = new BrConcentratedForce(LoadFactory._NextLoadName, force.Elem, force.Position, force.Intensity, force.Direction, force.Mediator);
					vlc.Concentrated.Add(newF);
				}

				foreach (BrDistributedLoad load in lc.Distributed.GetChildren())
				{
					//float center 
					double xNew = load.Position.X + load.Length / 2;
					//for max float any load must have length 
					double len = load.Length == 0 ? 1 : load.Length;
					// Example: X = 2, Length = 4, heights 10 and 10 give a load at X = 4, length
					// 0, heights 40 and 40; a zero-length source keeps its heights because len is
					// taken as 1.
					BrDistributedLoad newLoad = new BrDistributedLoad(LoadFactory._NextLoadName, load.Elem, new Vector(xNew, load.Position.Y, load.Position.Z), 0, load.Height1 * len, load.Height2 * len, load.Direction, load.Mediator);
					vlc.Distributed.Add(newLoad);
				}
				bridge.LoadingCases.Add(vlc);
			}
			// The original is removed only after the loop, so its children stay readable while all
			// three copies are built.
			bridge.LoadingCases.Remove(lc);
		}

		/// <summary>
		/// Generates loads of <see cref="Bridge"/> for active <see cref="Construction"/> for Rail
		/// </summary>
		internal static void Gen(BowStringApplication app, AM_RailBridge bridge)
		{
			// The document's construction is cast to Construction; its mediator's resourcer
			// supplies the message texts and is passed to every builder.
			Construction construction = app.Document.Construction as Construction;
			Resourcer res = construction.Mediator.ResourcesAccess;

			// A progress message precedes each dead-load stage, and a final one follows the last
			// builder.
			MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_GEN_SDL1"), MESSAGE_TYPE.INFORMATION);
			_addSDL1(bridge, construction, res);

			MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_GEN_SDL2"), MESSAGE_TYPE.INFORMATION);
			_addSDL2(bridge, construction, res);

			// The remaining builders run in this fixed order, with the walkway live load from
			// _addTROT last.
			RailLoadFacLM71._add(bridge, construction, res);
			RailLoadFacSW0._add(bridge, construction, res);
			RailLoadFacSW2._add(bridge, construction, res);
			RailLoadFacUNL._add(bridge, construction, res);
			RailLoadFacNosing._add(bridge, construction, res);
			RailLoadFacBraking._add(bridge, construction, res);
			RailLoadFacTraction._add(bridge, construction, res);
			_addTROT(bridge, construction, res);
			MessageBroadcaster.AddMessage(res.GetResourceString("_MSG_GEN_FINAL"), MESSAGE_TYPE.INFORMATION);

		}
		/// <summary>
		/// Factor applied by the SDL1 per-beam builder to turn each of its three densities into a
		/// force per unit volume; shared by every call.
		/// </summary>
		static double _coeff_gr_to_Nt = VELVORIX_UNITS.G2N;
		/// <summary>
		/// Adds uniform load to all upper concrete plate (including walkways) load for Rail
		/// </summary>
		/// <param name="bridge"></param>
		/// <param name="construction"></param>
		/// <param name="res"></param>
		static void _addTROT(AM_RailBridge bridge, Construction construction, Resourcer res)
		{
			// Builds one uniform convoy case of type WAK spanning Lb, with the Live_distr
			// intensity on each walkway strip, placed on the crossbeam root element at Z = -Lb;
			// the part of a walkway beyond the plate edge is lumped at that edge.
			BPRail_Composition_Data compData = bridge.CompositionData;
			//width of plate
			var b = compData.Bb;
			var lw = compData.Load_data.Walkway_left_width;
			var lo = compData.Load_data.Walkway_left_overhang;
			var rw = compData.Load_data.Walkway_right_width;
			var ro = compData.Load_data.Walkway_right_overhang;
			// No case is created when both walkway widths are zero.
			if (lw == 0 && rw == 0) return; 
		    string name = "";


			LOAD_TYPE loadtype = LOAD_TYPE.WAK;
			UniformConvoyLoadingCase lc = null;

			name = Resourcer.GetRESXEncodedName("NAME_TROT");
			lc = new UniformConvoyLoadingCase(name,  compData.Lb, loadtype,  construction.Mediator);
			bridge.LoadingCases.Add(lc);

			// Walkway edges with the origin at the plate centre: the left walkway runs from ll =
			// -b/2 - lo to ll + lw, and the right one from rr - rw to rr = b/2 + ro, so a positive
			// overhang puts the outer edge beyond the plate.
			double ll = -b / 2 - lo;
			double lr = ll + lw;

			double rr = b / 2 + ro;
			double rl = rr - rw;

			double val = _getPavementVal(compData.Load_data);
			var crossBeamRootName = Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT");
			if (lw > 0)
			{
				// Example: b = 10, lo = 0.5, lw = 1.5 give ll = -5.5 and lr = -4; the 0.5 beyond
				// the edge becomes a zero-length load of val * 0.5 at -5, ll is clipped to -5, and
				// a load of val over 1 follows from -5.
				if (ll < -b / 2)
				{
					var wallLoadValue = val * (-b / 2 - ll);
					name = LoadFactory._NextLoadName;
					var load = new BrDistributedLoad(
						name,
						crossBeamRootName,
						new Vector(-b / 2, 0, -bridge.CompositionData.Lb),
						0, -wallLoadValue, -wallLoadValue,
						DIRECTION.Z,
						construction.Mediator);
					lc.Distributed.Add(load);
					ll = -b / 2;
				}

				// After clipping, the strip left on the plate is empty when the overhang is at
				// least the walkway width, and then no strip load is added.
				if (lr - ll > 0)
				{
					name = LoadFactory._NextLoadName;
					var load = new BrDistributedLoad(
						name,
						crossBeamRootName,
						new Vector(ll, 0, -(bridge.CompositionData.Lb)),
						lr - ll,
						-val, -val,
						DIRECTION.Z,
						construction.Mediator);
					lc.Distributed.Add(load);
				}
			}

			if (rw > 0)
			{
				// Mirror of the left side: the part beyond b/2 is lumped at b/2 and rr is clipped
				// before the remaining strip from rl is loaded.
				if (rr > b / 2)
				{
					var wallLoadValue = val * (rr - b / 2);
					name = LoadFactory._NextLoadName;
					var load = new BrDistributedLoad(
						name,
						crossBeamRootName,
						new Vector(b / 2, 0, -(bridge.CompositionData.Lb)),
						0,
						-wallLoadValue, -wallLoadValue,
						DIRECTION.Z,
						construction.Mediator);
					lc.Distributed.Add(load);
					rr = b / 2;
				}

				if (rr - rl > 0)
				{
					name = LoadFactory._NextLoadName;
					var load = new BrDistributedLoad(
						name,
						crossBeamRootName,
						new Vector(rl, 0, -(bridge.CompositionData.Lb)),
						rr - rl,
						-val, -val,
						DIRECTION.Z,
						construction.Mediator);
					lc.Distributed.Add(load);
				}
			}
		}

		/// <summary>
		/// The walkway intensity is taken directly from Live_distr.
		/// </summary>
		static double _getPavementVal(BPRail_LoadData load_data)
		{
			return load_data.Live_distr;
		}

		/// <summary>
		/// Adds uniform loads and concentrated loads for walkways to all crossbeams for Rail
		/// </summary>
		/// <param name="bridge"></param>
		/// <param name="construction"></param>
		/// <param name="res"></param>
		static void _addSDL1(AM_RailBridge bridge, Construction construction, Resourcer res)
		{
			// Creates the SDL1 case and gives each crossbeam its tributary length before the
			// per-beam overload places the loads.
			BPRail_Composition_Data compData = bridge.CompositionData;

			// No case is created when all three densities are zero.
			if (compData.Load_data.Sdl1_waterproofing_density == 0
			    && compData.Load_data.Sdl1_ballast_density == 0
			    && compData.Load_data.Sdl1_walkways_density == 0)
				return;

			#region create LC SDL1

			string name = "";
			UserLinearLoadingCase lc = null;
			name = Resourcer.GetRESXEncodedName("NAME_SDL1");
			lc = new UserLinearLoadingCase(name,  LOAD_TYPE.INS, construction.Mediator);
			lc.M_kind = LOAD_KIND_M.ShortTerm;
			bridge.LoadingCases.Add(lc);
			#endregion


			// Indices 0 and 1 of construction.ActiveBridge.CrossBeams are the end beams: index 0
			// is the neighbour before index 2 and index 1 the neighbour after the last index, so
			// the beams run 0, 2, 3, …, n-1, 1.
			var lastCrossBeam = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
			var firstCrossBeam = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
			// At least three crossbeams are needed, since index 2 is read when i is 0.
			int lasti = bridge.CrossBeams.NumberOfChildren;
			for (int i = 0; i <= lasti-1; i++)
			{
				Beam currentBeam = bridge.CrossBeams[i] as Beam;
				var midPointOfCurrentBeam = currentBeam.Line.GetMiddle();
				
				Beam prevBeam = null;
				Beam nextBeam = null;
				double lprev = 0;
				double lnext = 0;
				// Tributary length is half the distance to each neighbour, and an end beam has
				// only one neighbour. Example: four beams 5 apart in the order 0, 2, 3, 1 give 2.5
				// for beams 0 and 1 and 5 for beams 2 and 3.
				if (i == 0)
				{
					nextBeam = bridge.CrossBeams[2] as Beam;
					lnext = nextBeam.Line.DistancePoint(midPointOfCurrentBeam) / 2;
				}
				else if (i == 1)
				{
					prevBeam = bridge.CrossBeams[lasti - 1] as Beam;
					lprev = prevBeam.Line.DistancePoint(midPointOfCurrentBeam) / 2;
				}
				else
				{
					if (i == 2) prevBeam = lastCrossBeam;
					else prevBeam = bridge.CrossBeams[i - 1] as Beam;


					if (i == lasti - 1) nextBeam = firstCrossBeam;
					else nextBeam = bridge.CrossBeams[i + 1] as Beam;



					lprev = prevBeam.Line.DistancePoint(midPointOfCurrentBeam) / 2;
					lnext = nextBeam.Line.DistancePoint(midPointOfCurrentBeam) / 2;
				}
				_addSDL1(construction,bridge,lc,currentBeam, lprev+lnext);
			}

			// A case that received no loads is taken off the bridge again.
			if (lc.Concentrated.NumberOfChildren == 0 && lc.Distributed.NumberOfChildren == 0)
				bridge.LoadingCases.Remove(lc);
		}

		/// <summary>
		/// Adds uniform loads and concentrated loads for crossbeams for Rail
		/// </summary>
		/// <param name="construction"></param>
		/// <param name="bridge"></param>
		/// <param name="lc"></param>
		/// <param name="beam"></param>
		/// <param name="v"></param>
		static void _addSDL1(Construction construction, AM_RailBridge bridge,
			UserLinearLoadingCase lc, Beam beam,
			double v)
		{
			#region define coordinates

			// Places SDL1 loads on one crossbeam, all scaled by the tributary length v: walkway
			// loads on both walkways, ballast between the ballast limits, and waterproofing over
			// the whole beam plus any set-back strips. Each transverse position is turned into a
			// beam-local one by subtracting startX.
			BPRail_Composition_Data compData = bridge.CompositionData;

			//width of road
			var b = compData.Bb;
			//width of concrete part without walkways for rail
			var hi = compData.Lds_data.Hi;
			//ballast between rails for rail
			var hmean = compData.Lds_data.Hsmean(b);
			//height hI of ballast+waterproofing upper cover envelope for rail
			//(distance between valid (design) surface level and top of structural slab)
			var hf = compData.Lds_data.HfL;

			// Each load is negated and equals density times the coefficient times v; the height
			// factors hf, hmean and hi are applied where each load is placed.
			var waterload = -1 * compData.Load_data.Sdl1_waterproofing_density * _coeff_gr_to_Nt * v;
			var balastload = -1 * compData.Load_data.Sdl1_ballast_density * _coeff_gr_to_Nt * v;
			var walkloadend = -1 * compData.Load_data.Sdl1_walkways_density * _coeff_gr_to_Nt * v;

			var lw = compData.Load_data.Walkway_left_width;
			var lo = compData.Load_data.Walkway_left_overhang;
			var rw = compData.Load_data.Walkway_right_width;
			var ro = compData.Load_data.Walkway_right_overhang;

			var ll = -b / 2 - lo;
			var lr = ll + lw;

			var rr = b / 2 + ro;
			var rl = rr - rw;

			// The ballast limits are Rail_ball_LH inside the left outer walkway edge and
			// Rail_ball_RH inside the right one.
			var lr1 = ll + compData.Load_data.Rail_ball_LH;
			var rr1 = rr - compData.Load_data.Rail_ball_RH;

			var xstart = 0D;
			var xend1 = 0D;
			var xstart2 = 0D;
			var xend = 0D;
			string nameR = "";
			// Taking the smaller node Y as the start makes local positions count from the lower-Y
			// end whatever the node order.
			var startX = Math.Min(beam.Line.SNode.Y, beam.Line.ENode.Y);
			var endX = Math.Max(beam.Line.SNode.Y, beam.Line.ENode.Y);
			var beamLen = beam.Length();
			var a = 0D;
			var f = 0D;
			var _xstart = 0D;
			var _xend = 0D;

			var lwshow = false;

			// A negative overhang sets the left walkway inside the plate edge; if the beam starts
			// left of ll, the strip from startX to startX - lo gets extra waterproofing later.
			// Example: lo = -0.3, startX = -5 give a strip from -5 to -4.7.
			if (lo < 0 && startX < ll)
			{
				lwshow = true;
				xstart = startX;
				xend1 = startX - lo;
			}

			var rwshow = false;
			if (ro < 0 && endX > rr)
			{
				rwshow = true;
				xstart2 = endX + ro;
				xend = endX;
			}

			#endregion

			#region walkAreas

			// The walkway part lying before the beam start, of width a, is lumped as a
			// concentrated force at local position 0. Example: b = 10, lo = 0, lw = 1.5 and startX
			// = -4 give ll = -5 and a = min(1.5, 1) = 1.
			if (startX > ll)
			{
				//crossbeam length over walkway on left side
				a = Math.Min(lr - ll, startX - ll);
				f = a * hf * walkloadend;
				if (f != 0)
				{
					nameR = LoadFactory._NextLoadName;
					var brForce = new BrConcentratedForce(nameR, beam.NameRESX,
						new Vector(0, 0, 0), f, DIRECTION.Z, construction.Mediator, "WAK");
					lc.Concentrated.Add(brForce);
				}
			}

			// The walkway part on the beam, from max(ll, startX) to lr, becomes a distributed
			// load; in the example above it runs from local 0 to 0.5.
			if (lr > startX)
			{
				f = hf * walkloadend;
				if (ll < startX)
				{
					_xstart = startX;
				}
				else
				{
					_xstart = ll;
				}

				_xend = lr;
				_xstart = _xstart - startX;
				_xend = _xend - startX;
				if (f != 0)
				{
					nameR = LoadFactory._NextLoadName;
					var distLoad = new BrDistributedLoad(nameR,
						beam.NameRESX, new Vector(_xstart, 0, 0), _xend - _xstart, f,
						f, DIRECTION.Z, construction.Mediator, "WAK");
					lc.Distributed.Add(distLoad);
				}
			}

			// Ballast is applied over the overlap of [lr1, rr1] with the beam, weighted by the
			// mean height hmean.
			f = hmean * balastload;
			_xstart = Math.Max(startX, lr1);
			_xend = Math.Min(rr1, endX);
			_xstart = _xstart - startX;
			_xend = _xend - startX;
			if (f != 0)
			{
				nameR = LoadFactory._NextLoadName;
				var distLoad1 = new BrDistributedLoad(nameR,
					beam.NameRESX, new Vector(_xstart, 0, 0), _xend - _xstart, f, f,
					DIRECTION.Z, construction.Mediator, "BAL");
				lc.Distributed.Add(distLoad1);
			}

			// Right walkway strip from rl to min(rr, endX), shifted to local positions.
			if (endX > rl)
			{
				f = hf * walkloadend;
				_xstart = rl;
				if (rr > endX)
				{
					_xend = endX;
				}
				else
				{
					_xend = rr;
				}

				_xstart = _xstart - startX;
				_xend = _xend - startX;
				if (f != 0)
				{
					nameR = LoadFactory._NextLoadName;
					var distLoad2 = new BrDistributedLoad(nameR,
						beam.NameRESX, new Vector(_xstart, 0, 0), _xend - _xstart, f,
						f, DIRECTION.Z, construction.Mediator, "WAK");
					lc.Distributed.Add(distLoad2);
				}
			}


			// The right walkway part beyond the beam end is lumped at local position beamLen;
			// unlike the other forces it is added even when f is zero.
			if (rr > endX)
			{
				a = Math.Min(rr - rl, rr - endX);
				f = a * hf * walkloadend;
				nameR = LoadFactory._NextLoadName;
				var brForce = new BrConcentratedForce(nameR, beam.NameRESX,
					new Vector(beamLen, 0, 0), f, DIRECTION.Z, construction.Mediator, "WAK");
				lc.Concentrated.Add(brForce);
			}

			#endregion

			#region Rail

			// Waterproofing with height hi covers the full beam length.
			f = hi * waterload;
			_xstart = 0;
			_xend = beam.Length();
			if (f != 0)
			{
				nameR = LoadFactory._NextLoadName;
				var distLoad3 = new BrDistributedLoad(nameR,
					beam.NameRESX, new Vector(_xstart, 0, 0), _xend - _xstart, f, f,
					DIRECTION.Z, construction.Mediator, "INS");
				lc.Distributed.Add(distLoad3);
			}

			#endregion

			//add load if there are overhang walkways
			if (lwshow)
			{
				// f still holds hi * waterload here, so the set-back strips get the waterproofing
				// intensity, and the f != 0 test is the waterproofing one.
				_xstart = xstart;
				_xend = xend1;
				_xstart = _xstart - startX;
				_xend = _xend - startX;
				if (f != 0)
				{
					nameR = LoadFactory._NextLoadName;
					var distLoad4 = new BrDistributedLoad(nameR,
						beam.NameRESX, new Vector(_xstart, 0, 0), _xend - _xstart, f,
						f, DIRECTION.Z, construction.Mediator, "INS");
					lc.Distributed.Add(distLoad4);
				}
			}

			if (rwshow)
			{
				// Right set-back strip from endX + ro to endX, found earlier when ro < 0.
				_xstart = xstart2;
				_xend = xend;
				_xstart = _xstart - startX;
				_xend = _xend - startX;
				if (f != 0)
				{
					nameR = LoadFactory._NextLoadName;
					var distLoad5 = new BrDistributedLoad(nameR,
						beam.NameRESX, new Vector(_xstart, 0, 0), _xend - _xstart, f,
						f, DIRECTION.Z, construction.Mediator, "INS");
					lc.Distributed.Add(distLoad5);
				}
			}
		}

		/// <summary>
		/// Adds up to two concentrated forces for one SDL2 item: fg at dg from the left plate edge
		/// and fd at dd from the right edge. beamLen is the plate width Bb, not the beam length. A
		/// force is added only if its point lies within [startX, endX] and its value is nonzero, so
		/// each force lands on the crossbeam covering that point. The last generated name is
		/// returned, or the incoming name if none was made.
		/// </summary>
		static string _addSDL2(Construction construction,
			UserLinearLoadingCase lc, Beam beam,
			CommonComposition_Data comp, string name,
			double dg, double fg, double dd, double fd)
		{
			BrConcentratedForce brForce;
			double beamLen = comp.Bb;
			var startX = Math.Min(beam.Line.SNode.Y, beam.Line.ENode.Y);
			var endX = Math.Max(beam.Line.SNode.Y, beam.Line.ENode.Y);
			var xNew1 = -beamLen / 2 + dg;
			var xNew2 = beamLen / 2 - dd;

			var cformmaBeforeX = 0D;

			// Example: Bb = 10, dg = 0.5 put the point at -4.5, which is skipped on a beam
			// spanning -4 to 4.
			if (xNew1 >= startX && xNew1 <= endX && fg != 0)
			{
				cformmaBeforeX = xNew1 - startX;
				name = LoadFactory._NextLoadName;
				brForce = new BrConcentratedForce(name,
					beam.NameRESX, new Vector(cformmaBeforeX, 0, 0), fg,
					DIRECTION.Z, construction.Mediator, "SDL2");
				lc.Concentrated.Add(brForce);
			}

			if (xNew2 >= startX && xNew2 <= endX && fd != 0)
			{
				cformmaBeforeX = xNew2 - startX;
				name = LoadFactory._NextLoadName;
				brForce = new BrConcentratedForce(name,
					beam.NameRESX, new Vector(cformmaBeforeX, 0, 0), fd,
					DIRECTION.Z, construction.Mediator, "SDL2");
				lc.Concentrated.Add(brForce);
			}

			return name;
		}
		/// <summary>
		/// Adds forces for additional load
		/// </summary>
		/// <param name="bridge"></param>
		/// <param name="construction"></param>
		/// <param name="res"></param>
		static void _addSDL2(AM_RailBridge bridge, Construction construction, Resourcer res)
		{
			// Only these twelve fg and fd fields are tested, so Rail_sleep_load alone does not
			// create the case.
			BPRail_Composition_Data compData = bridge.CompositionData;

			if (compData.Load_data.Sdl2_cornices_fd == 0
			    && compData.Load_data.Sdl2_cornices_fg == 0
			    && compData.Load_data.Sdl2_drains_fd == 0
			    && compData.Load_data.Sdl2_drains_fg == 0
			    && compData.Load_data.Sdl2_other_fd == 0
			    && compData.Load_data.Sdl2_other_fg == 0
			    && compData.Load_data.Sdl2_parapets_fd == 0
			    && compData.Load_data.Sdl2_parapets_fg == 0
			    && compData.Load_data.Sdl2_nb_fd == 0
			    && compData.Load_data.Sdl2_nb_fg == 0
			    && compData.Load_data.Sdl2_utils_fd == 0
			    && compData.Load_data.Sdl2_utils_fg == 0
			    ) return;

			#region create LC SDL2

			string name = "";
			UserLinearLoadingCase lc = null;
			name = Resourcer.GetRESXEncodedName("NAME_SDL2");
			lc = new UserLinearLoadingCase(name,  LOAD_TYPE.INS, construction.Mediator);
			lc.M_kind = LOAD_KIND_M.ShortTerm;
			bridge.LoadingCases.Add(lc);
			#endregion

			// The same traversal and tributary lengths as in _addSDL1.
			var lastCrossBeam = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
			var firstCrossBeam = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
			int lasti = bridge.CrossBeams.NumberOfChildren;
			for (int i = 0; i <= lasti-1; i++)
			{
				Beam currentBeam = bridge.CrossBeams[i] as Beam;
				IPoint midPointOfCurrentBeam = currentBeam.Line.GetMiddle();

				Beam prevBeam = null;
				Beam nextBeam = null;
				double lprev = 0;
				double lnext = 0;
				if (i == 0)
				{
					nextBeam = bridge.CrossBeams[2] as Beam;
					lnext = nextBeam.Line.DistancePoint(midPointOfCurrentBeam) / 2;
				}
				else if (i == 1)
				{
					prevBeam = bridge.CrossBeams[lasti - 1] as Beam;
					lprev = prevBeam.Line.DistancePoint(midPointOfCurrentBeam) / 2;
				}
				else
				{
					if (i == 2) prevBeam = lastCrossBeam;
					else prevBeam = bridge.CrossBeams[i - 1] as Beam;


					if (i == lasti - 1) nextBeam = firstCrossBeam;
					else nextBeam = bridge.CrossBeams[i + 1] as Beam;



					lprev = prevBeam.Line.DistancePoint(midPointOfCurrentBeam) / 2;
					lnext = nextBeam.Line.DistancePoint(midPointOfCurrentBeam) / 2;
				}
				_addSDL2(construction,bridge,lc,currentBeam,lprev + lnext);
			}

			// An empty SDL2 case is removed, as with SDL1.
			if (lc.Concentrated.NumberOfChildren == 0 && lc.Distributed.NumberOfChildren == 0)
				bridge.LoadingCases.Remove(lc);
		}

		/// <summary>
		/// Feeds the six SDL2 items and the rail sleeper loads to the force helper, each force
		/// scaled by the tributary length len and negated.
		/// </summary>
		static void _addSDL2(Construction construction,AM_RailBridge bridge,
			UserLinearLoadingCase lc, Beam beam, double len)
		{
			#region load values
		
			string name = "";
			var dg = 0D;
			var fg = 0D;
			var dd = 0D;
			var fd = 0D;
			BPRail_Composition_Data compData = bridge.CompositionData;

			dg = compData.Load_data.Sdl2_nb_dg;
			fg = -1 * (compData.Load_data.Sdl2_nb_fg * len);
			dd = compData.Load_data.Sdl2_nb_dd;
			fd = -1 * (compData.Load_data.Sdl2_nb_fd * len);
			name = _addSDL2(construction,lc, beam, compData, name, dg, fg, dd, fd);

			dg = compData.Load_data.Sdl2_parapets_dg;
			fg = -1 * (compData.Load_data.Sdl2_parapets_fg * len);
			dd = compData.Load_data.Sdl2_parapets_dd;
			fd = -1 * (compData.Load_data.Sdl2_parapets_fd * len);
			name = _addSDL2(construction, lc, beam, compData, name, dg, fg, dd, fd);

			dg = compData.Load_data.Sdl2_cornices_dg;
			fg = -1 * (compData.Load_data.Sdl2_cornices_fg * len);
			dd = compData.Load_data.Sdl2_cornices_dd;
			fd = -1 * (compData.Load_data.Sdl2_cornices_fd * len);
			name = _addSDL2(construction, lc, beam, compData, name, dg, fg, dd, fd);

			dg = compData.Load_data.Sdl2_drains_dg;
			fg = -1 * (compData.Load_data.Sdl2_drains_fg * len);
			dd = compData.Load_data.Sdl2_drains_dd;
			fd = -1 * (compData.Load_data.Sdl2_drains_fd * len);
			name = _addSDL2(construction, lc, beam, compData, name, dg, fg, dd, fd);

			dg = compData.Load_data.Sdl2_utils_dg;
			fg = -1 * (compData.Load_data.Sdl2_utils_fg * len);
			dd = compData.Load_data.Sdl2_utils_dd;
			fd = -1 * (compData.Load_data.Sdl2_utils_fd * len);
			name = _addSDL2(construction, lc, beam, compData, name, dg, fg, dd, fd);

			dg = compData.Load_data.Sdl2_other_dg;
			fg = -1 * (compData.Load_data.Sdl2_other_fg * len);
			dd = compData.Load_data.Sdl2_other_dd;
			fd = -1 * (compData.Load_data.Sdl2_other_fd * len);
			name = _addSDL2(construction, lc, beam, compData, name, dg, fg, dd, fd);

			// Track 1 sits at Rail_t1 from the left plate edge.
			dg = compData.Load_data.Rail_t1;
			fg = -1 * (compData.Load_data.Rail_sleep_load * len);
			if (compData.Load_data.Rail_t2_exists)
			{
				// Rail_t2 is measured from the left edge, so it is turned into a distance from the
				// right edge. Example: Bb = 10, Rail_t2 = 7 give dd = 3, and the helper places the
				// force at 5 - 3 = 2 = -5 + 7.
				dd = compData.Bb - compData.Load_data.Rail_t2;
				fd = -1 * (compData.Load_data.Rail_sleep_load * len);
			}
			else
			{
				// A zero fd makes the helper skip the second force.
				dd = 0;
				fd = 0;
			}
			name = _addSDL2(construction, lc, beam, compData, name, dg, fg, dd, fd);

			#endregion
		}
	}
}
