/*
 * Computes how far hangers and cross beams are offset from the tie when they are not attached at
 * its axis. _GenH2T and _GenCB2T read the eccentricity type and distance from the composition
 * settings. They look up the tie profile at the element's node with _getTieSection and combine
 * profile heights with centre-of-gravity heights from _getProfileYcg. Profile adapters are cached
 * in _list_ad for the life of the instance.
 */
using System;
using System.Collections.Generic;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using BowStringApp.Struct.Material;
using BasicEnums;
using CalveVia;
using DalsaRo;
using FenreRia;
using PelraNex;
using TP_Common;
using BowStringShell.RunAnalysis;

namespace BowStringShell.Classes.Tools
{
    public class EcceGen
    {
        private BowStringApp.Construction m_con;
        private BowStringApp.Struct.AM_Bridge m_bridge;

        /// <summary>
        /// Tolerance for matching a node's Y to a tie's start-node Y.
        /// </summary>
        static double _tol = 0.01;

        /// <summary>
        /// Adapter cache, holding one adapter per distinct set of profile dimensions;
        /// _getProfileYcg fills it lazily.
        /// </summary>
        List<AM_ProfileAdapter> _list_ad = new List<AM_ProfileAdapter>();

        public EcceGen(BowStringApp.Construction con, BowStringApp.Struct.AM_Bridge bridge)
        {
            this.m_con = con;
            this.m_bridge = bridge;
        }

        /// <summary>
        /// The offset comes from the tie profile found at the hanger's start node, and both outputs
        /// are set to the same value; CENTER leaves both at 0.
        /// </summary>
        public void _GenH2T(BowStringApp.Struct.Hanger hanger, out double xs, out double xe)
        {
            xs = 0;
            xe = 0;
            CommonComposition_Data _com = m_bridge.Composition_data as CommonComposition_Data;
            BP_ECCE_TYPE h_type = _com.Constraint_ecce_Data.Hang_to_tie_type;
            if (h_type == BP_ECCE_TYPE.CENTER)
                return;
            double h_d = _com.Constraint_ecce_Data.Hang_to_tie_d;
            double x_s = hanger.Line.SNode.X; double y_s = hanger.Line.SNode.Y;
            SteelProfile prof_tie = null;
            _getTieSection(x_s, y_s, out prof_tie);
            xs = _getEcceH(prof_tie, h_type, h_d);
            xe = xs;
        }

        /// <summary>
        /// Offsets are computed per end because each end may sit on a tie with a different profile;
        /// CENTER leaves both at 0.
        /// </summary>
        public void _GenCB2T(BowStringApp.Struct.CrossBeam beam,out double ys, out double ye)
        {
            ys = 0;
            ye = 0;
            CommonComposition_Data _com = m_bridge.Composition_data as CommonComposition_Data;
            BP_ECCE_TYPE cb_type = _com.Constraint_ecce_Data.Cb_to_tie_type;
            if (cb_type == BP_ECCE_TYPE.CENTER)
                return;
            double d = _com.Constraint_ecce_Data.Cb_to_tie_d;
            double x_s = beam.Line.SNode.X; double y_s = beam.Line.SNode.Y;
            SteelProfile prof_tie = null;
            _getTieSection(x_s, y_s, out prof_tie);
            double x_e = beam.Line.ENode.X; double y_e = beam.Line.ENode.Y;
            SteelProfile prof_tie2 = null;
            _getTieSection(x_e, y_e, out prof_tie2); // доп. профиль
            SteelProfile prof_beam = (m_con.Informer.GetSection(beam.Section_ID) as ISteelProfileContainer).ProfileStart;

            // Both ends use the beam's ProfileStart profile; only the tie profile differs between
            // them.
            ys = _getEcceCB(prof_beam, prof_tie, cb_type, d);
            ye=  _getEcceCB(prof_beam, prof_tie2, cb_type, d);
        }

        /// <summary>
        /// Takes the first tie whose start-node Y is within _tol of y, then the first section
        /// region whose range pos to pos + len contains x. profile stays null when no tie or region
        /// matches.
        /// </summary>
        private void _getTieSection(double x, double y,out SteelProfile profile)
        {
            profile = null;
            foreach (Tie itemTie in m_bridge.Ties.GetChildren())
            {
                if (Math.Abs(itemTie.Line.SNode.Y - y) < _tol)
                {
                    for (int i = 1; i <= itemTie.SectionRegions.NumberOfChildren; i++)
                    {
                        SectionRegion sr = (SectionRegion)itemTie.SectionRegions[i - 1];
                        double pos = sr.RegionPosition.X;
                        double len = sr.Length;
                        if (x >= pos && x <= pos + len)
                        {
                            profile = (m_con.Informer.GetSection(sr.Section_ID) as ISteelProfileContainer).ProfileStart;
                            // A point exactly on the boundary between two regions takes the taller
                            // of the two profiles.
                            if (x == pos + len && i < itemTie.SectionRegions.NumberOfChildren) // на границе на следующее сечение посмотрим
                            {
                                SectionRegion next = (SectionRegion)itemTie.SectionRegions[i];
                                SteelProfile prof2 = (m_con.Informer.GetSection(next.Section_ID) as ISteelProfileContainer).ProfileStart; // правое сечение

                                // сравним !
                                double h1 = profile.GetProfileHeight();
                                double h2 = prof2.GetProfileHeight();
                                if (h2 > h1) profile = prof2;
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only BOTTOM gives a non-zero result: the distance from the tie's centre of gravity to
        /// its bottom, plus h_d. For example, height 500, Ycg 250 and h_d 20 give 270; any other
        /// type returns 0.
        /// </summary>
        private double _getEcceH(SteelProfile prof_tie, BP_ECCE_TYPE h_type, double h_d)
        {
            double y_tie = _getProfileYcg(prof_tie);
            double h = prof_tie.GetProfileHeight();
            double visota = 0;
            if (h_type == BP_ECCE_TYPE.BOTTOM)
                visota = h - y_tie + h_d;
            return visota;
        }

        /// <summary>
        /// Example: a tie 600 high with Ycg 300, a beam 400 high with Ycg 200 and d = 10. TOP gives
        /// -300 - 10 + 200 = -110, BOTTOM gives 600 - 300 + 10 - 400 + 200 = 110, and any other
        /// type gives 0.
        /// </summary>
        private double _getEcceCB(SteelProfile prof_beam, SteelProfile prof_tie, BP_ECCE_TYPE cb_type, double d)
        {
            double y_tie = _getProfileYcg(prof_tie);
            double y_beam = _getProfileYcg(prof_beam);
            double h_tie = prof_tie.GetProfileHeight();
            double h_beam = prof_beam.GetProfileHeight();
            double ecce = 0;
            if (cb_type == BP_ECCE_TYPE.TOP)
                ecce = -y_tie - d + y_beam;
            else
                if (cb_type == BP_ECCE_TYPE.BOTTOM)
                    ecce = h_tie - y_tie + d - h_beam + y_beam;
            return ecce;
        }

        /// <summary>
        /// Возвращает У центра масс профиля - в миллиметрах
        /// </summary>
        /// <param name="prof"></param>
        /// <returns></returns>
        private double _getProfileYcg(SteelProfile prof)
        {
            // Reuses the first cached adapter whose profile has equal dimensions; otherwise it
            // creates one and adds it to the cache.
            AM_ProfileAdapter _a = null;
            bool _by = false;
            foreach (var item in _list_ad)
            {
                if (item.SteelProfile.DimEquals(prof))
                {
                    _a = item; _by = true; break;
                }
            }
            if (!_by)
            {
                _a = new AM_ProfileAdapter(prof, "", m_con.Mediator.ResourcesAccess, true);
                _list_ad.Add(_a);
            }

            return _a.GetProfileAttrib(ProfileAttribute_X.Ycg);
        }
    }
}
