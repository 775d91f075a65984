/*
 * Builds the loading cases for the active bridge of a construction. Each entry point resets the
 * shared load-name counter and the static section-area cache, and deletes the bridge's existing
 * cases. It then adds steel and deck self-weight cases, hands traffic loads to a sub-factory
 * chosen by bridge type, and finishes with load combinations. Generate also adds hanger prestress,
 * a construction-stage case, wind and temperature. The private helpers read that static state, so
 * they are only valid inside one entry-point run. Cross beam indices 0 and 1 are treated as the
 * two end cross beams, and indices from 2 upward as intermediate beams.
 */
using BowStringApp;
using BowStringApp.Struct;
using BowStringApp.Struct.Loadings;
using BowStringApp.Struct.Material;
using BowStringApp.Struct.Section;
using BowStringShell.Classes;
using LoadG = BowStringShell.Classes.LoadG;
using BowStringShell.RunAnalysis;
using CCES.SectionsDBAccess;
using CalveVia;
using DalsaRo;
using PelraNex;
using FenreRia;
using System;
using System.Collections.Generic;
using System.Linq;
using static CalveVia.ConfigurationAdapter;

namespace BuildingApp.Structure.AM {
    /// <summary>
    /// 建立荷载的工厂类，内有子工厂，供不同的桥对象使用
    /// </summary>
    public static class LoadFactory {
        /// <summary>
        /// Counter behind _NextLoadName. Both entry points reset it to 0, and it is incremented
        /// before use, so the first generated name in a run uses 1.
        /// </summary>
        private static int _load_count = 0;
        /// <summary>
        /// Base key for generated load names. The entry points set it to "NAME_LOAD" before any
        /// load is created.
        /// </summary>
        private static string _load_bname = "";

        /// <summary>
        /// Each read increments the counter, so reading this property has a side effect. Names are
        /// unique only within one run.
        /// </summary>
        internal static string _NextLoadName {
            get {
                return Resourcer.GetRESXEncodedName (_load_bname, ++_load_count);
            }
        }
        /// <summary>
        /// Shorter sequence than Generate: only the self-weight cases, the Euler traffic loads for
        /// the bridge type and the Euler combinations. It adds no prestress, construction stage,
        /// wind or temperature cases.
        /// </summary>
        public static void GenerateEuler( BowStringApp.Construction construction ) {
            _load_count = 0;
            _list_ad = new List<AM_ProfileAdapter> ();
            AM_Bridge bridge = construction.ActiveBridge;

            // Existing cases are cleared first so that running the generator again does not add a
            // second copy of every case.
            bridge.LoadingCases.DeleteAll();
            _load_bname = "NAME_LOAD";

            // 020 -1 加载截面数据库
            SectionsDBAccess decks = new SectionsDBAccess(DirectoriesManager.Instance.DirSectionProfiles,DirectoriesManager.Instance.DirAMDB);
            // The resource accessor is used here only to look up the start message.
            Resourcer reser = construction.Mediator.ResourcesAccess;

            MessageBroadcaster.AddMessage(reser.GetResourceString("_MSG_GEN_LOADS"), MESSAGE_TYPE.INFORMATION);

            // Steel self-weight is added before deck self-weight, so the steel case comes first in
            // LoadingCases.
            _addSteelSelf(construction);
            _addConcreteSelf(construction);

            // 030 -3 根据桥梁类型的不同添加荷载 
            if(bridge is AM_RoadBridge) {
                // A bridge that is none of the three types gets no traffic loads, but combinations
                // are still generated.
                RoadLoadFactory.GenEuler(construction, bridge as AM_RoadBridge);
            } else if(bridge is AM_RailBridge) {
                RailLoadFactory.GenEuler(construction, bridge as AM_RailBridge);
            } else if(bridge is AM_FootBridge) {
                FootLoadFactory.GenEuler(construction, bridge as AM_FootBridge);
            }

            // 050 -5 生成组合
            LoadG.CombinFac._GenCombinsEuler(construction);
        }
        /// <summary>
        /// Full generation sequence. Self-weights and prestress come first, then the optional
        /// construction stage and traffic loads by bridge type, then wind, temperature and
        /// combinations, and finally an end message.
        /// </summary>
        public static void Generate(BowStringApp.BowStringApplication app) {
            _load_count = 0;
            _list_ad = new List<AM_ProfileAdapter>();
            // If the document's construction is not a BowStringApp.Construction, the as-cast gives
            // null and the next line fails.
            BowStringApp.Construction construction = app.Document.Construction as BowStringApp.Construction;
            AM_Bridge bridge = construction.ActiveBridge;

            bridge.LoadingCases.DeleteAll();
            _load_bname = "NAME_LOAD";

            // 020 -1 加载截面数据库
            SectionsDBAccess decks = new SectionsDBAccess(DirectoriesManager.Instance.DirSectionProfiles,DirectoriesManager.Instance.DirAMDB);
            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("_MSG_GEN_LOADS"), MESSAGE_TYPE.INFORMATION);

            // 030 -3 自重生成
            _addSteelSelf(construction);
            _addConcreteSelf(construction);

            // 028 -2 通过自重生成预拉力
            SteelProfile sp = (bridge.Composition_data as CommonComposition_Data).Section_data.Hanger_section;
            if(sp is SteelProfileRod || sp is SteelProfileRodWelded) {
                _addHangerPrestress(construction);
            }


            //设置是否计入竖向人群荷载冲击系数
            CommonComposition_Data composition_data = bridge.Composition_data as CommonComposition_Data;
            // This static setting is assigned before the type-specific sub-factories run below, so
            // they see the current LoadData value.
            GeneralAdapter.ConvoyPasCoeff_UD = composition_data.LoadData.ConvoyLoadPas;
            // 038 -3'临时工况一 
            if((bridge.Composition_data as CommonComposition_Data).Cb_data.Cb_kind != BP_CB_KIND.NONE )
                _addConstructionStageLoad(construction);

            // 060 -6 根据桥梁类型的不同添加荷载 
            if(bridge is AM_RoadBridge) {
                RoadLoadFactory.Gen(app, bridge as AM_RoadBridge);
            } else if(bridge is AM_RailBridge) {
                RailLoadFactory.Gen(app, bridge as AM_RailBridge);
            } else if(bridge is AM_FootBridge) {
                FootLoadFactory.Gen(app, bridge as AM_FootBridge);
            }

            // 070 -7 基板本风
            LoadG.LoadFacWind._addWind(construction, false, DIRECTION.Y);
            // Foot bridges get only the basic wind in each direction. Other bridges also get the
            // dead-load stability wind, selected by the true argument.
            if(!(bridge is AM_FootBridge))
                LoadG.LoadFacWind._addWind(construction, true, DIRECTION.Y);         // 恒载稳定风
            LoadG.LoadFacWind._addWind(construction, false, DIRECTION.Z);
            if(!(bridge is AM_FootBridge))
                LoadG.LoadFacWind._addWind(construction, true, DIRECTION.Z);         // 恒载稳定风
            // 080 -8 温度荷载
            _addTemp(construction, true);
            // Positive temperature is added before negative temperature. Either case may be
            // dropped again if it ends up with no loads.
            _addTemp(construction, false);

            // 050 -5 生成组合
            LoadG.CombinFac._GenCombins(construction);

            // Matches the start message sent at the beginning of the run.
            MessageBroadcaster.AddMessage(construction.Mediator.ResourcesAccess.GetResourceString("_MSG_GEN_END"), MESSAGE_TYPE.INFORMATION);
        }

        // 056 -6 添加临时工况一
        private static void _addConstructionStageLoad(Construction construction) {
            // Puts a uniform line load on each intermediate cross beam (index 2 to the last),
            // sized by the beam's tributary length. A fixed counter value of 0 is used for the
            // case name instead of _NextLoadName.
            AM_Bridge bridge = construction.ActiveBridge;
            string name = Resourcer.GetRESXEncodedName("NAME_CONSTRUCTION_PHASE",0);
            UserLinearLoadingCase load_st = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE.INITIAL_CON, construction.Mediator) {
                M_kind = LOAD_KIND_M.Steel
            };
            bridge.LoadingCases.Add(load_st);

            // 跳过端横梁，吊杆位于端横梁附近
            EndCrossBeam ec0 = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
            // Index 1 holds the other end cross beam, so the list stores both end beams before the
            // intermediate ones.
            EndCrossBeam ec1 = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;

            // 列出所有横梁，横隔板
            for(int i = bridge.CrossBeams.NumberOfChildren, j = 2; j <= i - 1; j++) {             
                // The loop runs from j = 2 to i - 1, where i is the number of cross beams. With
                // fewer than three cross beams it does nothing.
                Beam bc = bridge.CrossBeams[j] as Beam;
                IPoint pm = bc.Line.GetMiddle();
                Beam bc_pre = null;
                Beam bc_nex = null;

                if(j == 2) {
                    bc_pre = ec0;
                } else {
                    bc_pre = bridge.CrossBeams[j - 1] as Beam;
                }

                if(j == i - 1) {
                    bc_nex = ec1;
                } else {
                    bc_nex = bridge.CrossBeams[j + 1] as Beam;
                }
                
                // Each side's tributary length is half the distance from the neighbouring beam's
                // line to this beam's midpoint.
                double len_pre = bc_pre.Line.DistancePoint(pm)/2.0;                 //  横梁左侧长度
                double len_nex = bc_nex.Line.DistancePoint(pm)/2.0;                 //  横梁右侧长度
                // Next to an end cross beam the full distance is counted, because end beams get no
                // load in this case. Example: an end beam 3 m away and the next beam 4 m away give
                // 3 + 2 = 5.
                if(j == 2) {
                    len_pre *= 2;
                }
                if(j == i - 1) {
                    len_nex *= 2;
                }
                _addConstructionStage(construction, load_st, bc, (len_pre + len_nex) );
            }
        }

        /// <summary>
        /// Load intensity is 0.0015 times the tributary length, applied downward (negative Z) and
        /// uniform over the whole beam. For example, len 5 gives 0.0075.
        /// </summary>
        private static void _addConstructionStage(Construction construction,UserLinearLoadingCase lc, Beam beam, double len) {
            double value = 0.0015*len;

            string name = _NextLoadName;
            BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new Vector(0.0D, 0.0D, 0.0D), beam.Length(), -value, -value, DIRECTION.Z, construction.Mediator) {
            };
            lc.Distributed.Add(load);
        }

        // 050 -5 存档 获取截面或构件的截面积
        private static List<AM_ProfileAdapter> _list_ad = new List<AM_ProfileAdapter>();
        /// <summary>
        /// Linear search of the cache by DimEquals, so profiles with equal dimensions share one
        /// adapter. A new adapter is built and cached only on a miss. The cache is reset at the
        /// start of each run.
        /// </summary>
        private static double _getProfileA(SteelProfile prof) {
            AM_ProfileAdapter ad = null;
            bool flag = false;

            foreach(AM_ProfileAdapter ad0 in _list_ad) {
                if(ad0.SteelProfile.DimEquals(prof)) {
                    ad = ad0;
                    flag = true;
                    break;
                }
            }

            if(!flag) {
                ad = new AM_ProfileAdapter(prof, "", null);                         //  截面A计算，不使用画图截面
                _list_ad.Add(ad);
            }

            return ad.GetProfileAttrib(ProfileAttribute_X.Ax);
        }


        /// <summary>
        /// Creates one temperature case. The base value is T_max - Tk for the positive case and
        /// T_min - Tk for the negative case; for example, T_max 40 and Tk 20 give 20. Ties and
        /// cross beams are passed as deck elements, while arches, braces and hangers are not.
        /// </summary>
        private static void _addTemp(Construction construction,bool positive) {
            AM_Bridge bridge = construction.ActiveBridge;
            string name = (positive) ? 
                Resourcer.GetRESXEncodedName("NAME_TEMP_POS",0) : Resourcer.GetRESXEncodedName("NAME_TEMP_NEG",0);
            
            UserLinearLoadingCase lc = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE.TEMP, construction.Mediator);
            bridge.LoadingCases.Add(lc);

            double val = 0;
            CommonComposition_Data data = bridge.Composition_data as CommonComposition_Data;
            if(positive) {
                val = data.LoadData.T_max - data.LoadData.Tk;
            } else {
                val = data.LoadData.T_min - data.LoadData.Tk;
            }

            // 列系梁
            for(int i = 0; i < bridge.Ties.NumberOfChildren; i++) {
                Beam beam = bridge.Ties[i] as Beam;
                _addTemp(construction, val, lc, beam, positive, true);
            }
            // 拱
            for(int i = 0; i < bridge.Arches.NumberOfChildren; i++) {
                Beam beam = bridge.Arches[i] as Beam;
                _addTemp(construction, val, lc, beam, positive, false);
            }
            // 横梁
            for(int i = 0; i < bridge.CrossBeams.NumberOfChildren; i++) {
                Beam beam = bridge.CrossBeams[i] as Beam;
                _addTemp(construction, val, lc, beam, positive, true);
            }
            // 风撑
            for(int i = 0; i < bridge.Braces.NumberOfChildren; i++) {
                Beam beam = bridge.Braces[i] as Beam;
                _addTemp(construction, val, lc, beam, positive, false);
            }
            // 吊杆
            for(int i = 0; i < bridge.Hangers.NumberOfChildren; i++) {
                Beam beam = bridge.Hangers[i] as Beam;
                _addTemp(construction, val, lc, beam, positive, false);
            }

            // 移除无用的工况
            if(lc.Temperature.NumberOfChildren == 0) {
                // A case with no temperature loads is removed. This happens when every member's
                // adjusted value is zero or there are no members at all.
                bridge.LoadingCases.Remove(lc);
            }
        }

        // 028 -2 通过自重生成预拉力
        private static void _addHangerPrestress(Construction construction) {
            // Builds one prestress case from the per-hanger forces in LoadData. The whole case is
            // skipped when every force is zero, which includes an empty list.
            AM_Bridge bridge = construction.ActiveBridge;
            CommonComposition_Data data = bridge.Composition_data as CommonComposition_Data;
            List<double> list_N = data.LoadData.HangersPrestress;
            if(list_N.All(value=>value==0)) return;
            string name = Resourcer.GetRESXEncodedName("NAME_HANGER_PRESTRESS", 0);
            UserLinearLoadingCase load_ic = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE.MODELSELF, construction.Mediator);
            bridge.LoadingCases.Add(load_ic);

            for(int i = 0; i < bridge.Hangers.NumberOfChildren; ++i) {
                double N = 0;
                // Hangers beyond the end of the list get 0 and are skipped, the same as explicitly
                // zero entries.
                if(i < list_N.Count)
                    N = list_N[i];
                if(N == 0)
                    continue;
                Beam hanger = bridge.Hangers[i] as Beam;

                // 左侧
                name = LoadFactory._NextLoadName;
                // Each hanger gets a pair of opposing axial forces: +N at its start and -N at its
                // end, along local X.
                BrConcentratedForce conf = new BrConcentratedForce(name, hanger.NameRESX, new Vector(0, 0, 0), N, DIRECTION.X, construction.Mediator);
                load_ic.Concentrated.Add(conf);


                // 右侧
                name = LoadFactory._NextLoadName;
                conf = new BrConcentratedForce(name, hanger.NameRESX, new Vector(hanger.Length(), 0, 0), -N, DIRECTION.X, construction.Mediator);
                load_ic.Concentrated.Add(conf);
            }
        }

        /// <summary>
        /// Loads one member with a uniform temperature over [x1, x1 + x2]. An arch's span is
        /// recomputed from its angles. The base value is then shifted: deck elements always get +5;
        /// other members get +15 in the positive case and -5 in the negative case. Example: a base
        /// of -20 in the negative case becomes -25 for an arch and -15 for a tie.
        /// </summary>
        private static void _addTemp(Construction construction, double val1, UserLinearLoadingCase lc, Beam beam, bool positive, bool isdeckelement) {
            double x1 = 0;
            double x2 = beam.Length();
            double val2 = val1;

            if(beam is Arch) {
                _calcArchBounds(beam as Arch, ref x1, ref x2);
            }
            // 温度渐变
            if(positive) {
                if(isdeckelement) {
                    val2 += 5;
                } else {
                    val2 += 15;
                }
            } else {
                if(isdeckelement) {
                    val2 += 5;
                } else {
                    val2 -= 5;
                }
            }

            // A zero result adds nothing. For example, a deck element whose base value is -5 ends
            // at 0 and is skipped.
            if(val2 == 0) return;
            BrTemperatureLoad loaded;
            string name = LoadFactory._NextLoadName;
            loaded = new BrTemperatureLoad(name, beam.NameRESX, new Vector(x1, 0, 0), x2, val2, construction.Mediator);
            lc.Temperature.Add(loaded);
        }

        // 026 -0 基板自重
        private static void _addConcreteSelf(Construction construction) {
            // Spreads deck self-weight onto every cross beam by tributary length. End beam 0 takes
            // half the distance to beam 2, and end beam 1 takes half the distance to the last
            // beam. Intermediate beams take half the distance to each neighbour, and nothing is
            // doubled. Example: with an end beam 3 m from the first intermediate beam, each of the
            // two gets 1.5 m from that gap.
            AM_Bridge bridge = construction.ActiveBridge;
            string name = Resourcer.GetRESXEncodedName("NAME_CONCRETE_SELF", 0);
            UserLinearLoadingCase load_c = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE.MODELSELF, construction.Mediator) {
                M_kind = LOAD_KIND_M.Steel
            };
            bridge.LoadingCases.Add(load_c);

            // 跳过端横梁，吊杆位于端横梁附近
            EndCrossBeam ec0 = construction.ActiveBridge.CrossBeams[0] as EndCrossBeam;
            EndCrossBeam ec1 = construction.ActiveBridge.CrossBeams[1] as EndCrossBeam;

            // 列出所有横梁，横隔板
            for(int i = bridge.CrossBeams.NumberOfChildren, j = 0; j <= i - 1; j++) {             // 版自重
                Beam bc = bridge.CrossBeams[j] as Beam;
                IPoint pm = bc.Line.GetMiddle();
                Beam bc_pre = null;
                Beam bc_nex = null;
                double len_pre = 0;
                double len_nex = 0;

                if(j == 0) {                // 左边桥整体补足，不计左横梁，计1/4倍右边
                    bc_nex = bridge.CrossBeams[2] as Beam;
                    len_nex = bc_nex.Line.DistancePoint(pm) / 2.0;
                } else if(j == 1) {         // 右边桥整体补足，不计右横梁，计1/4倍左边
                    bc_pre = bridge.CrossBeams[i - 1] as Beam;
                    len_pre = bc_pre.Line.DistancePoint(pm) / 2.0;
                } else {
                    if(j == 2) {
                        bc_pre = ec0;
                    } else {
                        bc_pre = bridge.CrossBeams[j - 1] as Beam;
                    }

                    if(j == i - 1) {
                        bc_nex = ec1;
                    } else {
                        bc_nex = bridge.CrossBeams[j + 1] as Beam;
                    }
                    len_pre = bc_pre.Line.DistancePoint(pm) / 2.0;                 //  横梁左侧长度
                    len_nex = bc_nex.Line.DistancePoint(pm) / 2.0;                 //  横梁右侧长度
                }
                
                _addConcreteSelfWeight(construction, load_c, bc, (len_pre + len_nex) );
            }
        }

        /// <summary>
        /// Conversion coefficient taken from VELVORIX_UNITS.G2N. It is shared by the steel and deck
        /// self-weight calculations.
        /// </summary>
        private static double _coeff_gr_to_Nt = VELVORIX_UNITS.G2N;
        /// <summary>
        /// Uses the first deck's concrete density and plate thickness. The line load is ro *
        /// thickness * coefficient * tributary length, applied downward over the whole beam and
        /// tagged "CSW".
        /// </summary>
        private static void _addConcreteSelfWeight(Construction construction, UserLinearLoadingCase lc, Beam beam, double len){
            Deck board = construction.ActiveBridge.Decks[0] as Deck;

            double value_r = 0;

            MaterialConcrete mt = construction.GetMaterial(board.Material_ID) as MaterialConcrete;
            PlateSectionType ps = (PlateSectionType)construction.Informer.GetSection(board.Section_ID);
            value_r = mt.ro * ps.Thickness * _coeff_gr_to_Nt * len;
            
            string name = LoadFactory._NextLoadName;
            BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new Vector(0.0D, 0.0D, 0.0D), beam.Length(), -value_r, -value_r, DIRECTION.Z, construction.Mediator,
                "CSW") {
            };
            lc.Distributed.Add(load);
        }

        // 024 -0 钢结构自重
        private static void _addSteelSelf(Construction construction) {
            // All steel members go into one case, in this order: ties, arches, cross beams,
            // braces, hangers.
            AM_Bridge bridge = construction.ActiveBridge;
            string name = Resourcer.GetRESXEncodedName("NAME_STEEL_SELF",0);
            UserLinearLoadingCase load_s = new UserLinearLoadingCase(name, BasicEnums.LOAD_TYPE.MODELSELF, construction.Mediator) {
                M_kind = LOAD_KIND_M.Steel
            };
            bridge.LoadingCases.Add(load_s);
            // 边跨自重
            for(int i = 0; i < bridge.Ties.NumberOfChildren; i++) {             // 系梁加自重
                Beam beam = bridge.Ties[i] as Beam;
                _addSteelSelfWeight(construction, load_s, beam);
            }
            for(int i = 0; i < bridge.Arches.NumberOfChildren; i++) {         // 拱头加自重
                Beam beam = bridge.Arches[i] as Beam;
                _addSteelSelfWeight(construction, load_s, beam);
            }

            // 横梁
            for(int i = 0; i < bridge.CrossBeams.NumberOfChildren; i++) {             // 横梁板加自重
                Beam beam = bridge.CrossBeams[i] as Beam;
                _addSteelSelfWeight(construction, load_s, beam);
            }
            // 风撑
            for(int i = 0; i < bridge.Braces.NumberOfChildren; i++) {
                Beam beam = bridge.Braces[i] as Beam;
                _addSteelSelfWeight(construction, load_s, beam);
            }
            // 吊杆
            for(int i = 0; i < bridge.Hangers.NumberOfChildren; i++) {
                Beam beam = bridge.Hangers[i] as Beam;
                _addSteelSelfWeight(construction, load_s, beam);
            }
        }

        /// <summary>
        /// Uses one of two paths. A hanger or brace whose start profile is a cross or TVAR welded
        /// profile gets trapezoidal loads per polyline segment. All other beams get one uniform
        /// load per section region. Loads point downward and are tagged "SSW".
        /// </summary>
        private static void _addSteelSelfWeight(Construction construction, UserLinearLoadingCase lc,Beam beam) {
            string name = "";

            /************************************************/
            // 只有一个截面2*2的，实腹吊杆和风撑的特殊计算 //
            /************************************************/
            if(beam is Hanger || beam is Brace) {
                // In the special path, only the first section region supplies the material and
                // section.
                SectionRegion sr = beam.SectionRegions[0] as SectionRegion;
                MaterialSteel mt = construction.GetMaterial(sr.Material_ID) as MaterialSteel;
                double g_dens = mt.ro;
                ISteelProfileContainer sp = construction.Informer.GetSection(sr.Section_ID) as ISteelProfileContainer;
                if(sp.ProfileStart is SteelProfileCross || sp.ProfileStart is SteelProfileTVARWelded) {
                    double len_b = beam.Length();
                    // One load per segment between consecutive line nodes, using profiles
                    // interpolated at both segment ends. The start and end intensities can
                    // therefore differ.
                    for(int j = 0; j <= beam.Line.Count - 2; j++) {
                        IPoint p1 = beam.Line[j];
                        IPoint p2 = beam.Line[j + 1];
                        double pos1 = beam.Line.DistanceToStartNode(p1);
                        double pos2 = beam.Line.DistanceToStartNode(p2);
                        SteelProfile sp1 = sp.ProfileStart.GetProfileInterpol(len_b,pos1);
                        SteelProfile sp2 = sp.ProfileStart.GetProfileInterpol(len_b,pos2);
                        double profA1 = _getProfileA(sp1);
                        double profA2 = _getProfileA(sp2);
                        // Intensity is area times density times the conversion coefficient,
                        // computed separately at each end of the segment.
                        double value_1 = profA1 * g_dens * _coeff_gr_to_Nt;
                        double value_2 = profA2 * g_dens * _coeff_gr_to_Nt;
                        name = LoadFactory._NextLoadName;
                        BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new Vector(pos1, 0.0D, 0.0D), pos2-pos1, -value_1, -value_2, DIRECTION.Z, construction.Mediator,
                            "SSW") {
                        };
                        lc.Distributed.Add(load);
                    }
                    // Returning here keeps the region loop below from loading the same member a
                    // second time.
                    return;
                }                
            }

            /************************************************/
            // 其他构件按照截面区域加载 //
            /************************************************/
            for(int j = 0; j < beam.SectionRegions.NumberOfChildren; j++) {
                SectionRegion region = beam.SectionRegions[j] as SectionRegion;
                MaterialSteel mt = construction.GetMaterial(region.Material_ID) as MaterialSteel;
                double g_dens = mt.ro;
                ISteelProfileContainer sp = construction.Informer.GetSection(region.Section_ID) as ISteelProfileContainer;
                // Only the region's start profile gives the area, so the load is constant across
                // the whole region.
                double profA = _getProfileA(sp.ProfileStart);

                double value_u = profA * g_dens * _coeff_gr_to_Nt;
                double start = region.RegionPosition.X;
                double length = region.Length;

                if(beam is Arch) {
                    // For arches, the region start and length are replaced with arc lengths from
                    // _calcArchBounds, which receives j + 1 as the region number.
                    _calcArchBounds(beam as Arch, j + 1, ref start, ref length);
                }
                name = LoadFactory._NextLoadName;
                BrDistributedLoad load = new BrDistributedLoad(name, beam.NameRESX, new Vector(start, 0.0D, 0.0D), length, -value_u, -value_u, DIRECTION.Z, construction.Mediator,
                    "SSW") {
                };
                lc.Distributed.Add(load);
            }
        }

        /// <summary>
        /// Converts angles in degrees to arc lengths on radius R. The start is (angle at 0 - region
        /// start angle) * R, and the length is (region start angle - region end angle) * R.
        /// Example: R 50 with angles 90, 80 and 70 gives x1 ≈ 8.73 and x2 ≈ 8.73.
        /// </summary>
        internal static void _calcArchBounds(Arch arch, int v, ref double x1, ref double x2) {
            double ans = arch.GetAngle(0);
            double ans_start = arch.GetStartAngle(v);
            double ans_end = arch.GetEndAngle(v);
            double dangle_1 = 0;
            double dangle_2 = 0;

            dangle_1 = ans - ans_start;
            dangle_2 = ans_start - ans_end;
            dangle_1 *= (Math.PI / 180);
            dangle_2 *= (Math.PI / 180);
            x1 = dangle_1 * arch.R;
            x2 = dangle_2 * arch.R;
        }

        /// <summary>
        /// Span of the whole arch: x1 is 0 and x2 is (angle at 0 - angle at full length) converted
        /// to radians and multiplied by R. Example: 90 to 30 on R 40 gives about 41.9.
        /// </summary>
        private static void _calcArchBounds(Arch arch, ref double x1, ref double x2) {
            double ans = arch.GetAngle(0);
            double ans_start = arch.GetAngle(arch.Length());
            double dangle_1 = 0;
            double dangle_2 = 0;

            dangle_1 = 0;
            dangle_2 = ans - ans_start;
            dangle_1 *= (Math.PI / 180);
            dangle_2 *= (Math.PI / 180);
            x1 = dangle_1 * arch.R;
            x2 = dangle_2 * arch.R;
        }
    }
}
