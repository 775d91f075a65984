/*
 * Builds wind load cases for the active bridge from its composition and load data. _addWind picks
 * the case name and load type from the circ flag and direction, then adds the case to the bridge.
 * It fills the case with lateral line loads on tie and arch section regions (Y) or downward slab
 * loads on inner cross beams (Z). If nothing was added, the case is removed again. Every pressure
 * starts from the peak pressure of _calculateQPZ, scaled by a coefficient chosen from profile
 * shape or deck depth ratio.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalveVia;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using DalsaRo;
using System.Windows.Forms;

using FenreRia;
using BasicEnums;
using BowStringApp.Struct.Section;

namespace BowStringShell
{
	namespace Classes.LoadG
	{
		internal static class LoadFacWind
		{
			/// <summary>
			/// The four combinations of circ and Y/Z map to load types SSWW1, SSWW2, SSWT1 and
			/// SSWT2. Removing the case when both load collections are empty means a case whose
			/// loads all came out zero does not stay on the bridge.
			/// </summary>
			internal static void _addWind(
				BowStringApp.Construction construction
				, bool circ
				, DIRECTION dir)
			{
				Resourcer ress = construction.Mediator.ResourcesAccess;
				BowStringApp.Struct.AM_Bridge bridge = construction.ActiveBridge;
				string lc_raw = "";
				UserLinearLoadingCase lc = null;
				if (circ && dir == DIRECTION.Y)
				{
					lc_raw = Resourcer.GetRESXEncodedName("NAME_WIND_Y_CIRC");
					lc = new UserLinearLoadingCase(lc_raw, LOAD_TYPE.SSWW1, construction.Mediator);
				}
				else if (circ && dir == DIRECTION.Z)
				{
					lc_raw = Resourcer.GetRESXEncodedName("NAME_WIND_Z_CIRC");
					lc = new UserLinearLoadingCase(lc_raw, LOAD_TYPE.SSWW2, construction.Mediator);
				}
				else if (!circ && dir == DIRECTION.Y)
				{
					lc_raw = Resourcer.GetRESXEncodedName("NAME_WIND_Y_NOCIRC");
					lc = new UserLinearLoadingCase(lc_raw, LOAD_TYPE.SSWT1, construction.Mediator);
				}
				else if (!circ && dir == DIRECTION.Z)
				{
					lc_raw = Resourcer.GetRESXEncodedName("NAME_WIND_Z_NOCIRC");
					lc = new UserLinearLoadingCase(lc_raw, LOAD_TYPE.SSWT2, construction.Mediator);
				}
				bridge.LoadingCases.Add(lc);
				if (dir == DIRECTION.Y)
				{
					_addWindY(lc, bridge, construction, ress, circ);
				}
				else if (dir == DIRECTION.Z)
					_addWindZ(lc, bridge, construction, ress, circ);
				if (lc.Concentrated.NumberOfChildren == 0 && lc.Distributed.NumberOfChildren == 0)
					bridge.LoadingCases.Remove(lc);
			}
			
			/// <summary>
			/// Each inner cross beam gets a uniform downward load over its full length, equal to
			/// the slab pressure times its tributary width. The width is found as in the braking
			/// loads: half the gap to each neighbour, or the full gap next to an end cross beam.
			/// </summary>
			private static void _addWindZ(UserLinearLoadingCase lc
				, BowStringApp.Struct.AM_Bridge bridge
				, BowStringApp.Construction construction
				, Resourcer res
				, bool circ)
			{
				CommonComposition_Data ccd = bridge.Composition_data as CommonComposition_Data;
				string lds_raw = "";
				//slab
				double fz_slab = _calculateSlab(ccd, circ);
				EndCrossBeam ec1 = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
				EndCrossBeam ec2 = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;
				for (int i = 2; i <= bridge.CrossBeams.NumberOfChildren - 1; i++)
				{
					Beam cb = (Beam)bridge.CrossBeams[i];
                    IPoint mid_pc = cb.Line.GetMiddle();
					Beam bl = null, br = null;
					if (i == 2)
						bl = (ec1);
					else
						bl = (Beam)bridge.CrossBeams[i - 1];
					if (i == bridge.CrossBeams.NumberOfChildren - 1)
						br = (ec2);
					else
						br = (Beam)bridge.CrossBeams[i + 1];
                    double distL = bl.Line.DistancePoint(mid_pc) / 2;
                    double distR = br.Line.DistancePoint(mid_pc) / 2;
					if (i == 2)
						distL *= 2;
					if (i == bridge.CrossBeams.NumberOfChildren - 1)
						distR *= 2;
					double dd = distL + distR;
					// Example: fz_slab = 0.0009 and dd = 5000 give fz = 4.5, applied as -4.5 at
					// both ends. Beams whose fz is zero get no load.
					double fz = dd * fz_slab;
					if (fz != 0)
					{
                        lds_raw = BuildingApp.Structure.AM.LoadFactory._NextLoadName;
						BrDistributedLoad bdl = new BrDistributedLoad(lds_raw, cb.NameRESX, new Vector(0, 0, 0), cb.Length(), -fz, -fz, DIRECTION.Z, construction.Mediator, "");
						lc.Distributed.Add(bdl);
					}
				}
			}
			
			/// <summary>
			/// Each section region of every tie and arch gets its own uniform Y load over its span,
			/// computed from that region's profile. A member whose section changes along its length
			/// therefore gets matching pieces.
			/// </summary>
			private static void _addWindY(UserLinearLoadingCase lc
				, BowStringApp.Struct.AM_Bridge bridge
				, BowStringApp.Construction construction
				, Resourcer res
				, bool circ)
			{
				CommonComposition_Data ccd = bridge.Composition_data as CommonComposition_Data;
				string lds_raw = "";
				//tie
				int nt = bridge.Ties.NumberOfChildren;
				for (int i = 1; i <= nt; i++)
				{
					Tie tie = (Tie)bridge.Ties[i - 1];
					for (int j = 1; j <= tie.SectionRegions.NumberOfChildren; j++)
					{
						SectionRegion sr = (SectionRegion)tie.SectionRegions[j - 1];
						// Only the start profile of the region's section is used for the
						// coefficient and depth.
						SteelProfile prof_tie = (construction.Informer.GetSection(sr.Section_ID) as ISteelProfileContainer).ProfileStart;
						double pos_sr = sr.RegionPosition.X;
						double len_sr = sr.Length;
						double fyy_tie = -1 * _calculateTie(ccd, circ, prof_tie);
						if (fyy_tie != 0)
						{
                            lds_raw = BuildingApp.Structure.AM.LoadFactory._NextLoadName;
							BrDistributedLoad bdl = new BrDistributedLoad(lds_raw, tie.NameRESX, new Vector(pos_sr, 0, 0), len_sr, fyy_tie, fyy_tie, DIRECTION.Y, construction.Mediator, "");
							lc.Distributed.Add(bdl);
						}
					}
				}

				//arch
				nt = bridge.Arches.NumberOfChildren;
				for (int i = 1; i <= nt; i++)
				{
					Arch arch = (Arch)bridge.Arches[i - 1];
					for (int j = 1; j <= arch.SectionRegions.NumberOfChildren; j++)
					{
						SectionRegion sr = (SectionRegion)arch.SectionRegions[j - 1];
						SteelProfile prof_tie = (construction.Informer.GetSection(sr.Section_ID) as ISteelProfileContainer).ProfileStart;
						double pos_sr = sr.RegionPosition.X;
						double len_sr = sr.Length;
						// Arch regions have their position and length recomputed before use,
						// rather than being taken straight from RegionPosition and Length.
						BuildingApp.Structure.AM.LoadFactory._calcArchBounds(arch, j, ref pos_sr, ref len_sr);

						double fyy_arch = -1 * _calculateArch(ccd, circ, prof_tie);
						if (fyy_arch != 0)
						{
                            lds_raw = BuildingApp.Structure.AM.LoadFactory._NextLoadName;
							BrDistributedLoad bdl = new BrDistributedLoad(lds_raw, arch.NameRESX, new Vector(pos_sr, 0, 0), len_sr, fyy_arch, fyy_arch, DIRECTION.Y, construction.Mediator, "");
							lc.Distributed.Add(bdl);
						}
					}
				}
			}
			
			//z=distance from base
			private static double _calculateQPZ(CommonComposition_Data cd, bool circ, double z)
			{
				// Peak pressure at height z. The basic speed is vb = cdir*cseason*vb0, using the
				// traffic vb0 when circ is set, and z below the terrain's zmin is raised to zmin.
				// Then kr = 0.19(z0/zII)^0.07, vmz2 = kr*ln(z/z0)*co*vb, lv = kj/(co*ln(z/z0)),
				// and qp = (1+7lv)*0.5*rho*(vmz2/1000)^2/1e6. Example: category II, z = 10000, co
				// = kj = cdir = cseason = 1, vb0 = 25000 give ln 200 = 5.298, p1 = 25.17, lv =
				// 0.189, qp ≈ 0.000919.
				BP_Common_LoadData ld = cd.LoadData;
				double vb0 = ld.W_vb0;
				if (circ)
					vb0 = ld.W_vb0_traffic;
				double vb = ld.W_cdir * ld.W_cseason * vb0;
				double zmin = _getZmin(ld.W_t);
				if (z < zmin)
				{
					z = zmin;
				}
				//qp
				double z0 = _getZ0(ld.W_t);
				double zII = _getZ0(TERRAIN_CATEGORY.II);
				double kr = 0.19 * System.Math.Pow(z0 / zII, 0.07);
				double vmz = kr * System.Math.Log(z / z0);
				double vmz2 = vmz * ld.W_co * vb;
				double lv = (ld.W_kj) / (ld.W_co * System.Math.Log(z / z0));
				double rho = 1.25;
				double p1 = vmz2 / 1000;
				double qp = (1 + 7 * lv) * 0.5 * rho * p1 * p1;
				qp /= 1000000;
				return qp;
			}
			
			/// <summary>
			/// q0 is the pressure from vb alone, so cf0 = qp/q0 is the exposure ratio; it stays 0
			/// when q0 is 0.0001 or less. qpref = q0*cf0*cfx therefore equals qp*cfx, and the line
			/// load is qpref*dref. Example: qp = 0.000919 and cfx = 1.9 give 0.001746 per unit of
			/// dref.
			/// </summary>
			private static double _calculateTie(CommonComposition_Data cd, bool circ, SteelProfile tie_prof)
			{
				BP_Common_LoadData ld = cd.LoadData;
				double vb0 = ld.W_vb0;
				if (circ)
					vb0 = ld.W_vb0_traffic;
				double vb = ld.W_cdir * ld.W_cseason * vb0;
				//qp
				double z = cd.LoadData.W_z;
				double qp = _calculateQPZ(cd, circ, z);
				
				double rho = 1.25;
				double p1 = vb / 1000;
				double q0 = 0.5 * rho * p1 * p1 / 1000000;
				double cf0 = 0;
				if (System.Math.Abs(q0) > 0.0001)
					cf0 = qp / q0;
				//profile
				double dref = 0, dtot = 0;
				bool prip = _getHasParapets(cd);
				_getDTot(cd, tie_prof, circ, prip, out dtot, out dref);
				//cfx
				double cfx = _getCfx(cd.Bb, dtot, prip, circ);
				
				double cf = cf0 * cfx;

				double p2 = vb / 1000;
				double qpref = 0.5 * rho * p2 * p2 * cf / 1000000;
				return qpref * dref;
			}
			
			/// <summary>
			/// Pressure for the vertical case is 0.9 times the peak pressure at the load-data
			/// height W_z.
			/// </summary>
			private static double _calculateSlab(CommonComposition_Data cd, bool circ)
			{
				//qp
				double z = cd.LoadData.W_z;
				double qp = _calculateQPZ(cd, circ, z);
				

				//fx
				return 0.9 * qp;
			}
			
			/// <summary>
			/// Pressure is taken at W_z + Hb and turned into a line load: shape coefficient times
			/// profile height times qp.
			/// </summary>
			private static double _calculateArch(CommonComposition_Data cd, bool circ, SteelProfile arch_prof)
			{
				//qp (without stagnation point)
				double z = cd.LoadData.W_z + cd.Hb;
				double qp = _calculateQPZ(cd, circ, z);
				

				double rho = 1.25;
				double cf = _getCf(arch_prof, qp, rho);
				double profh = arch_prof.GetProfileHeight();
				
				//direction y
				return cf * profh * qp;
			}
			
			/// <summary>
			/// Hollow and solid round sections, welded or not, take the Reynolds-number branch of
			/// _getCf.
			/// </summary>
			private static bool _isCirc(SteelProfile prof)
			{
				return prof is SteelProfileCHS || prof is SteelProfileCHSWelded || prof is SteelProfileRod || prof is SteelProfileRodWelded;
			}
			
			/// <summary>
			/// Rectangular hollow sections, welded or not, take the b/h table in _getCf.
			/// </summary>
			private static bool _isBox(SteelProfile prof)
			{
				return prof is SteelProfileRHS || prof is SteelProfileRHSWelded;
			}
			
			/// <summary>
			/// Sections that are neither box nor circular get 2. Boxes follow a log-linear table in
			/// b/h that is continuous at its breakpoints: 0.2 gives 2, 0.7 gives 2.4, 5 gives 1.0,
			/// 10 gives 0.9, and above 10 it stays 0.9. cscale is 1, so it leaves cf unchanged.
			/// </summary>
			private static double _getCf(SteelProfile prof, double qp, double rho)
			{
				double cf = 1;
				bool box = _isBox(prof);
				bool circ = _isCirc(prof);
				if (!box && !circ)
					cf = 2;
				if (box)
				{
					double cscale = 1;
					double profh = prof.GetProfileHeight();
					double profw = prof.GetProfileWidth();
					double b = profw;
					double h = profh;
					double ratio = b / h;
					if (ratio <= 0.2)
						cf = 2;
					else if (ratio <= 0.7)
						cf = 2 + 0.4 / System.Math.Log10(0.7 / 0.2) * System.Math.Log10(ratio / 0.2);
					else if (ratio <= 5)
						cf = 2.4 - 1.4 / System.Math.Log10(5 / 0.7) * System.Math.Log10(ratio / 0.7);
					else if (ratio <= 10)
						cf = 1 - 0.1 / System.Math.Log10(2) * System.Math.Log10(ratio / 5);
					else
						cf = 0.9;
					cf *= cscale;
				}
				if (circ)
				{
					// qp is multiplied back by 1e6, the speed is sqrt(2q/rho), and the Reynolds
					// number uses the profile height / 1000 with v2. The larger of the two
					// coefficient formulas wins.
					double v = 0.000020;
					double profh = prof.GetProfileHeight() / 1000;
					double v2 = 0.000015;// kinematic viscosity of air at 20 degree.
					double q = qp * 1000000;
					double s1 = System.Math.Sqrt(2 * q / rho);
					double rey = profh * s1 / v2;
					double cf1 = 0.11 / System.Math.Pow(rey / 1000000, 1.4);
					double cf2 = 1.2 + 0.18 * System.Math.Log10(10 * v / profh) / (1 + 0.4 * System.Math.Log10(rey / 1000000));
					cf = System.Math.Max(cf1, cf2);
				}
				return cf;
			}
			
			/// <summary>
			/// With r = b/dtot, cfx is 2.4 up to r = 0.3333, then falls along 2.4 - 1.4(r - 1/3)/(5
			/// - 1/3). It is held at 1.3 from r &gt;= 4 when neither circ nor parapets apply, and
			/// at 1.0 from r &gt;= 5 otherwise. Example: r = 2 gives 2.4 - 1.4*1.667/4.667 = 1.9.
			/// </summary>
			private static double _getCfx(double b, double dtot, bool hasParapets, bool circ)
			{
				double cfx = 2.4 - 1.4 * (b / dtot - 1.0 / 3.0) / (5.0 - 1.0 / 3.0);
				if (b / dtot <= 0.3333)
					return 2.4;
				else
				{
					//has parapets, tabulka 9
					if (!circ && !hasParapets)
					{
						if (b / dtot >= 4)
							return 1.3;
					}
					else
					{
						if (b / dtot >= 5)
							return 1;
					}
				}
				return cfx;
			}

			/// <summary>
			/// Reads the parapet height from the road, rail or foot load data. Any other
			/// composition type keeps 0 and yields false.
			/// </summary>
			private static bool _getHasParapets(CommonComposition_Data cd)
			{
				double parh = 0;
				if (_isRoute(cd))
				{
					parh = (cd as BPRoad_Composition_Data).Load_data.Sdl2_parapets_h;
				}
				if (_isRail(cd))
				{
					parh = (cd as BPRail_Composition_Data).Load_data.Sdl2_parapets_h;
				}
				if (_isFoot(cd))
				{
					parh = (cd as BPFoot_Composition_Data).Load_data.Sdl2_parapets_h;
				}
				return parh > 0;
			}

			/// <summary>
			/// Without circ, dtot is tie height + Hcmean + HfL, and since hp is 0 the parapet
			/// branch gives the same value. With circ, Hsmean is added plus a fixed 2000 for road
			/// or 4000 for rail, with nothing extra for foot. dref equals dtot except when there is
			/// no circ and no parapets, where 600 is added.
			/// </summary>
			private static void _getDTot(CommonComposition_Data cd, SteelProfile prof, bool circ, bool hasparapets, out double dtot, out double dref)
			{
				dtot = 0;
				dref = 0;
				double tie_h = _getTieH(prof);
				double h_efc = cd.Lds_data.Hcmean(cd.Bb);
				double h_efs = cd.Lds_data.Hsmean(cd.Bb);
				double hp = 0;// parh
				double h_fl = cd.Lds_data.HfL;
				if (!circ)
				{
					if (!hasparapets)
						dtot = tie_h + h_efc + h_fl;
					else
						dtot = tie_h + h_efc + h_fl + hp;
				}
				else
				{
					if (_isRoute(cd))
					{
						dtot = tie_h + h_efc + h_efs + 2000;// super tric guide wall
					}
					else if (_isRail(cd))
					{
						dtot = tie_h + h_efc + h_efs + 4000;// super tric guide wall
					}
					else if (_isFoot(cd))
					{
						dtot = tie_h + h_efc + h_efs;
					}

				}
				dref = dtot;
				if (!circ && !hasparapets) dref = tie_h + h_efc + h_fl + 600;
			}
			
			private static double _getTieH(SteelProfile tie_prof)
			{
				//tie
				return tie_prof.GetProfileHeight();
			}
			
			private static bool _isRoute(CommonComposition_Data cd)
			{
				return cd is BPRoad_Composition_Data;
			}
			
			private static bool _isRail(CommonComposition_Data cd)
			{
				return cd is BPRail_Composition_Data;
			}
			
			private static bool _isFoot(CommonComposition_Data cd)
			{
				return cd is BPFoot_Composition_Data;
			}

			/// <summary>
			/// Roughness length per terrain category; any unlisted category returns 0.
			/// </summary>
			private static double _getZ0(TERRAIN_CATEGORY w_t)
			{
				if (w_t == TERRAIN_CATEGORY.O) return 3;
				if (w_t == TERRAIN_CATEGORY.I) return 10;
				if (w_t == TERRAIN_CATEGORY.II) return 50;
				if (w_t == TERRAIN_CATEGORY.III) return 300;
				if (w_t == TERRAIN_CATEGORY.IV) return 1000;
				return 0;
				
			}
			
			/// <summary>
			/// Height that _calculateQPZ raises z up to. Unlisted categories return 0, which leaves
			/// any non-negative z unchanged.
			/// </summary>
			private static double _getZmin(TERRAIN_CATEGORY w_t)
			{

				if (w_t == TERRAIN_CATEGORY.O) return 1000;
				if (w_t == TERRAIN_CATEGORY.I) return 1000;
				if (w_t == TERRAIN_CATEGORY.II) return 2000;
				if (w_t == TERRAIN_CATEGORY.III) return 5000;
				if (w_t == TERRAIN_CATEGORY.IV) return 10000;
				return 0;
			}
		}
	}
}
