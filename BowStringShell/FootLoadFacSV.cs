/*
 * Builds the footbridge service-vehicle load cases: two braking/acceleration cases made of point
 * forces along X on the cross beams, and two vehicle-convoy cases made of vertical point and patch
 * loads. Each public method returns at once when the composition data says no service vehicle
 * exists. Otherwise it creates its case and adds it to the bridge, then fills it using convoy
 * geometry read from a shared library. The library is created on first use. Variant 1 of each pair
 * offsets the convoy by half its own width, and variant 2 places it against the deck bound at
 * -Bb/2.
 */
using System;

using BowStringApp;
using BowStringApp.Struct;
using CalveVia;
using BowStringApp.Struct.Loadings;
using DalsaRo;
using System.Windows.Forms;

using FenreRia;
using BasicEnums;
using BowStringApp.Struct.Section;
namespace BowStringShell
{
	namespace Classes.LoadG.Foot
	{
		internal static class FootLoadFacSV
		{
			/// <summary>
			/// Stays null until _lib is first read; that read builds the library from the convoys
			/// directory, and later reads reuse the same instance.
			/// </summary>
			private static ConvoyLib.ConvoyLib m_lib;

			private static ConvoyLib.ConvoyLib _lib
			{
				get
				{
                    if (m_lib == null)
                        m_lib = new ConvoyLib.ConvoyLib(PelraNex.DirectoriesManager.Instance.ConvoysDir);
					return m_lib;
				}
			}
			/// <summary>
			/// First braking/acceleration case, with the convoy offset by half its width: pos1 =
			/// -w1/2, so a 2500 wide convoy gives pos1 = -1250.
			/// </summary>
			internal static void _addBA1(BowStringApp.Struct.AM_FootBridge bridge
							, BowStringApp.Construction construction
							, Resourcer res)
			{
				BowStringApp.Struct.BPFoot_Composition_Data cd =
							bridge.CompositionData;
				if (!cd.Load_data.Sv_exists)
					return;

				string lc_raw = CalveVia.Resourcer.GetRESXEncodedName("NAME_BRAKING_ACCELERATION1");
				UserLinearLoadingCase lc = new UserLinearLoadingCase(lc_raw, LOAD_TYPE.SSVA1, construction.Mediator);
				bridge.LoadingCases.Add(lc);
				//1/2
				double w1 = _lib.GetConvoyWidth(cd.Load_data.Sv_name);
				double pos1 = -w1 / 2;
				_addBACommon(lc, cd, pos1, w1, bridge, construction);
			}
			/// <summary>
			/// Second braking/acceleration case, placed at the bound: pos1 = -Bb/2 + w1/2. With Bb
			/// = 4000 and w1 = 2500, pos1 = -750.
			/// </summary>
			internal static void _addBA2(BowStringApp.Struct.AM_FootBridge bridge
							, BowStringApp.Construction construction
							, Resourcer res)
			{
				BowStringApp.Struct.BPFoot_Composition_Data cd =
							bridge.CompositionData;
				if (!cd.Load_data.Sv_exists)
					return;

				string lc_raw = CalveVia.Resourcer.GetRESXEncodedName("NAME_BRAKING_ACCELERATION2");
				UserLinearLoadingCase lc = new UserLinearLoadingCase(lc_raw, LOAD_TYPE.SSVA2, construction.Mediator);
				bridge.LoadingCases.Add(lc);
				//2/2
				double w1 = _lib.GetConvoyWidth(cd.Load_data.Sv_name);
				double pos1 = (-cd.Bb / 2 + w1 / 2);
				_addBACommon(lc, cd, pos1, w1, bridge, construction);
			}
			
			

			/// <summary>
			/// Spreads a total force Q = 72000 over the length Lb as qt = Q/Lb. Each inner cross
			/// beam (indices 2 to count-1; 0 and 1 are the end cross beams) gets qt times its
			/// tributary length. Example: Lb = 30000 and beams 5000 apart give qt = 2.4, and a
			/// middle beam gets dd = 2500 + 2500 = 5000, so its force is -12000 along X.
			/// </summary>
			private static void _addBACommon(UserLinearLoadingCase lc
							, BowStringApp.Struct.BPFoot_Composition_Data comp
							, double pos1
							, double w1
							, BowStringApp.Struct.AM_FootBridge bridge
							, BowStringApp.Construction construction)
			{
				int cbCount = bridge.CrossBeams.NumberOfChildren;
				double Lb = comp.Lb;
				double Q = 72000;
				double qt = Q / Lb;

				EndCrossBeam ec1 = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
				EndCrossBeam ec2 = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
				for (int i = 2; i <= cbCount - 1; i++)
				{
					Beam cb = (Beam)bridge.CrossBeams[i];
					Line l = cb.Line;
					IPoint middleP = l.GetMiddle();


					Beam leftB = null, rightB = null;
					if (i == 2)
						leftB = ec1;
					else
						leftB = (Beam)bridge.CrossBeams[i - 1];
					if (i == cbCount - 1)
						rightB = ec2;
					else
						rightB = (Beam)bridge.CrossBeams[i + 1];
					
					Line ml = leftB.Line;
					double distL = ml.DistancePoint(middleP) / 2;

					Line mr = rightB.Line;
					double distR = mr.DistancePoint(middleP) / 2;
					// Tributary length is normally half the gap to each neighbour. Next to an end
					// cross beam the half is doubled back to the full gap, so the first and last
					// inner beams carry the whole end bay.
					if (i == 2)
						distL *= 2;
					if (i == cbCount - 1)
						distR *= 2;

					double dd = distL + distR;
					double minyl = Math.Min(cb.Line.SNode.Y, cb.Line.ENode.Y);
					// xbf is measured from the beam's lower-Y node, so the force lands at Y = pos1
					// whichever node the beam line starts from.
					double xbf = pos1 - minyl;
					string lds_raw = BuildingApp.Structure.AM.LoadFactory._NextLoadName;
					BrConcentratedForce bdl = new BrConcentratedForce(lds_raw, cb.NameRESX, new Vector(xbf, 0, 0), -(qt * (dd)), DIRECTION.X, construction.Mediator, "");
					lc.Concentrated.Add(bdl);
				}
			}


			/// <summary>
			/// First convoy case, centre set, with pos1 = -w/2. Point loads and surface loads are
			/// each shifted back by half their own footprint width (wp or wsur), and their local Y
			/// coordinates are then laid out from that offset dp.
			/// </summary>
			internal static void _addSV1(BowStringApp.Struct.AM_FootBridge bridge
							, BowStringApp.Construction construction
							, Resourcer res)
			{
				BowStringApp.Struct.BPFoot_Composition_Data cd =
							bridge.CompositionData;
				if (!cd.Load_data.Sv_exists)
					return;

				string lc_raw = CalveVia.Resourcer.GetRESXEncodedName("NAME_SV1");
				VehicleConvoyLoadingCase lc = new VehicleConvoyLoadingCase(
							   lc_raw, bridge.CompositionData.Lb, LOAD_TYPE.SSFW1, construction.Mediator);
				bridge.LoadingCases.Add(lc);


				ConvoyLib.Convoy convoy = _lib.GetConvoy(cd.Load_data.Sv_name);

				//left/right direction
				//centre set
				double w = _lib.GetConvoyWidth(convoy);
				double pos1 = -w / 2;
				double wp = _lib.GetConvoyPonctualWidth(convoy);
				double dp = pos1 - wp / 2;
				foreach (ConvoyLib.Convoy_PonctualLoad pl in convoy.PonctualLoads)
				{
					double lf = pl.Fz;
					double x = pl.X;
					double y = dp + pl.Y;
					// Owner label is the encoded cross-beam root plus X divided by 1000 and
					// labelled in metres; for example, X = 12500 gives "#x(m): 12.5".
					string owner_raw = CalveVia.Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT");
					owner_raw += "#x(m): " + x / 1000;
					string lds_raw = BuildingApp.Structure.AM.LoadFactory._NextLoadName;
					// Vector order is (transverse y, 0, longitudinal x), and the convoy's Fz is
					// applied along Z as given.
					BrConcentratedForce bdl = new BrConcentratedForce(lds_raw, owner_raw
								, new Vector(y
								, 0, x)
								, lf, DIRECTION.Z, construction.Mediator, "");
					lc.Concentrated.Add(bdl);
				}
				double wsur = _lib.GetConvoySurfaceWidth(convoy);

				//centre set
				dp = pos1 - wsur / 2;
				foreach (ConvoyLib.Convoy_SurfaceLoad pl in convoy.SurfaceLoads)
				{
					double lf = pl.Fz;
					double x1 = pl.X1;
					double y1 = dp + pl.Y1;
					double x2 = pl.X2;
					double y2 = dp + pl.Y2;
					string owner_raw = CalveVia.Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT");
					owner_raw += "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
					string lds_raw = BuildingApp.Structure.AM.LoadFactory._NextLoadName;
					// The patch starts at y1 with width y2 - y1 and spans x1 to x2. The same Fz at
					// both ends makes its intensity uniform.
					BrDistributedLoad bdl = new BrDistributedLoad(lds_raw, owner_raw
								, new Vector(y1
								, x1, x2)
								, y2 - y1, lf, lf, DIRECTION.Z, construction.Mediator, "");
					lc.Distributed.Add(bdl);
				}
			}
			/// <summary>
			/// Second convoy case, bound set: same loads as _addSV1, but pos1 = -Bb/2 + w/2 places
			/// the convoy against the deck bound.
			/// </summary>
			internal static void _addSV2(BowStringApp.Struct.AM_FootBridge bridge
							, BowStringApp.Construction construction
							, Resourcer res)
			{
				BowStringApp.Struct.BPFoot_Composition_Data cd =
							bridge.CompositionData;
				if (!cd.Load_data.Sv_exists)
					return;
				
				string lc_raw = CalveVia.Resourcer.GetRESXEncodedName("NAME_SV2");
				VehicleConvoyLoadingCase lc = new VehicleConvoyLoadingCase(
							   lc_raw, bridge.CompositionData.Lb, LOAD_TYPE.SSFW2, construction.Mediator);
				bridge.LoadingCases.Add(lc);
				ConvoyLib.Convoy convoy = _lib.GetConvoy(cd.Load_data.Sv_name);

				//left/right direction
				//bounds
				double cb = cd.Bb;
				double w = _lib.GetConvoyWidth(convoy);
				double pos1 = -cb / 2 + w/2 ;
				double wp = _lib.GetConvoyPonctualWidth(convoy);
				double dp = pos1 - wp / 2;
				foreach (ConvoyLib.Convoy_PonctualLoad pl in convoy.PonctualLoads)
				{
					double lf = pl.Fz;
					double x = pl.X;
					double y = dp + pl.Y;
					string owner_raw = CalveVia.Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT");
					owner_raw += "#x(m): " + x / 1000;
					string lds_raw = BuildingApp.Structure.AM.LoadFactory._NextLoadName;
					BrConcentratedForce bdl = new BrConcentratedForce(lds_raw, owner_raw
								, new Vector(y
								, 0, x)
								, lf, DIRECTION.Z, construction.Mediator, "");
					lc.Concentrated.Add(bdl);
				}
				double wsur = _lib.GetConvoySurfaceWidth(convoy);

				//bounds
				dp = pos1 - wsur / 2;
				foreach (ConvoyLib.Convoy_SurfaceLoad pl in convoy.SurfaceLoads)
				{
					double lf = pl.Fz;
					double x1 = pl.X1;
					double y1 = dp + pl.Y1;
					double x2 = pl.X2;
					double y2 = dp + pl.Y2;
					string owner_raw = CalveVia.Resourcer.GetRESXEncodedName("IDS_CROSSBEAMROOT");
					owner_raw += "#x1(m): " + x1 / 1000 + ", x2(m): " + x2 / 1000;
					string lds_raw = BuildingApp.Structure.AM.LoadFactory._NextLoadName;
					BrDistributedLoad bdl = new BrDistributedLoad(lds_raw, owner_raw
								, new Vector(y1
								, x1, x2)
								, y2 - y1, lf, lf, DIRECTION.Z, construction.Mediator, "");
					lc.Distributed.Add(bdl);
				}
			}
			


		}
	}
}
