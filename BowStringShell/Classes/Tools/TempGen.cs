/*
 * Computes the axial force from a temperature change at a point on a beam. _GetFx uses _getSection
 * to find the section region and material covering x. It takes the area from a cached profile
 * adapter and multiplies dt, the modulus E, the constant a = 1.2e-4 and the area, with a sign set
 * by the side. Adapters are cached in _list_ad per distinct profile dimensions for the life of the
 * instance.
 */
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
    public class TempGen
    {
        private BowStringApp.Construction m_con;
        private BowStringApp.Struct.AM_Bridge m_bridge;
        List<AM_ProfileAdapter> _list_ad =new List<AM_ProfileAdapter>();

        /// <summary>
        /// Extra length allowed past a region's end when matching x to a section region.
        /// </summary>
        static double _tol = 0.01;

        public TempGen(BowStringApp.Construction con, BowStringApp.Struct.AM_Bridge bridge)
        {
            this.m_con = con;
            this.m_bridge = bridge;
        }



        /// <summary>
        /// _prof and _ms stay null when no region covers x.
        /// </summary>
        public double _GetFx(Beam beam,double x, bool left, double dt)
        {
            SteelProfile _prof = null; MaterialSteel _ms = null;
            _getSection(x, beam, left, ref _prof, ref _ms); // сечение и материал
            double A = _getProfileA(_prof); // площадь
            double a = 1.2e-4;
            double E = _ms.E;
            return _getFx(dt, E, a, A, left);
        }

        private void _getSection(double x, Beam beam,bool left, ref SteelProfile profile, ref MaterialSteel mat)
        {
            // A region matches when pos <= x <= pos + len + _tol. With left false the first match
            // returns at once. With left true the loop keeps going, so the last matching region
            // supplies the profile and material.
            for (int i = 1; i <= beam.SectionRegions.NumberOfChildren; i++)
            {
                SectionRegion sr = (SectionRegion)beam.SectionRegions[i - 1];
                double pos = sr.RegionPosition.X;
                double len = sr.Length;
                if (x >= pos && x <= pos + len + _tol)
                {
                    profile = (m_con.Informer.GetSection(sr.Section_ID) as BowStringApp.Struct.Section.ISteelProfileContainer).ProfileStart;
                    mat = (MaterialSteel)m_con.GetMaterial(sr.Material_ID);
                    if (!left) // справа картина изменяется
                    {
                        // Exactly on a boundary with a following region, the right side takes the
                        // next region's profile but keeps the current region's material.
                        if (x == pos + len && i < beam.SectionRegions.NumberOfChildren) // на границе 
                        {
                            SectionRegion next = (SectionRegion)beam.SectionRegions[i];
                            SteelProfile prof2 = (m_con.Informer.GetSection(next.Section_ID) as ISteelProfileContainer).ProfileStart; // правое сечение

                            profile = prof2;
                            mat = (MaterialSteel)m_con.GetMaterial(sr.Material_ID); // на границе все еще не меняется
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The left side gives +dt*E*a*A and the right side its negative. For example, dt 30, E
        /// 2e5, a 1.2e-4 and A 100 give 72000 on the left and -72000 on the right.
        /// </summary>
        private double _getFx(double dt, double E, double a, double A, bool left)
        {
            // да, в формуле в методичке - есть модуль, поэтому и тут я делаю кунштюк
            int e = -1;
            if (left) e = 1; // слева - производится растяжение, а в конструкции - сжатие
            return e * dt * E * a * A;
        }

        /// <summary>
        /// Возвращает площадь сечения - в квадратных сантиметрах
        /// </summary>
        /// <param name="prof"></param>
        /// <returns></returns>
        private double _getProfileA(SteelProfile prof)
        {
            // Reuses the first cached adapter with equal profile dimensions, or creates and caches
            // a new one.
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

            return _a.GetProfileAttrib(ProfileAttribute_X.Ax);
        }
    }
}
