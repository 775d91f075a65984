/*
 * Builds a one-table dataset of steel section characteristics for the steel profile being visited.
 * Visit passes only SteelProfile hosts to a dispatcher, which picks a routine by profile type;
 * that routine returns an ordered list of numbers. GenDs turns each number into a table row,
 * labelled by the name at the same position in a fixed name list. Because GenDs replaces the
 * dataset on every call, Ds holds only the rows from the most recent visited profile, so callers
 * should read Ds after calling Visit.
 */
using System.Collections.Generic;

using PelraNex;


using BowStringApp.Struct.Section;
using BowStringApp.Struct.Material;
using CalveVia;
using CalveVia.Point2D;

using PassiveView.ApplicationManagement.Section;
 

namespace SteelChars
{
    public class SteelProfilesCharsVisitor : VisitorBase
    {
        CalveVia.Resourcer m_res;
        /// <summary>
        /// Holds 13 row labels in a fixed order. Value i from a profile routine is labelled with
        /// entry i, so reordering this list relabels every row.
        /// </summary>
        List<string> m_names = new List<string>();
        /// <summary>
        /// Replaced by GenDs on each visit. A reference taken from Ds earlier keeps pointing at the
        /// older dataset.
        /// </summary>
        dsSectChars m_ds;
        public dsSectChars Ds { get { return m_ds; } }
        public SteelProfilesCharsVisitor(CalveVia.Resourcer res)
        {
            m_res = res;
            // Creating an empty dataset here means Ds is not null before the first Visit call.
            m_ds = new dsSectChars();
            _makeNamesList();
        }
        void _makeNamesList()
        {
            m_names.Add(@"Ax (cm2)");
            m_names.Add(@"Ay (cm2)");
            m_names.Add(@"Az (cm2)");
            m_names.Add(@"Ix (cm4)");
            m_names.Add(@"Iy (cm4)");
            m_names.Add(@"Iz (cm4)");
            m_names.Add(@"Welz (cm3)");
            m_names.Add(@"Wplz (cm3)");

            m_names.Add(@"Wely (cm3)");
            m_names.Add(@"Wply (cm3)");
            m_names.Add(@"Iw");
            m_names.Add(@"M,ult+");
            m_names.Add(@"M,ult-");

        }
        /// <summary>
        /// Hosts that are not SteelProfile return at once, and Ds keeps whatever the previous visit
        /// produced.
        /// </summary>
        public override void Visit(object host)
        {
            if (!(host is SteelProfile)) return;
            SteelProfile((SteelProfile)host);
        }
        /// <summary>
        /// Routes the profile to a per-type routine, then hands that routine's list to GenDs so the
        /// values become table rows.
        /// </summary>
        void SteelProfile(SteelProfile prof)
        {
            List<double> sectionParams = new List<double>();
            if (prof is SteelProfileCross)
            {
                SteelProfileCross par = prof as SteelProfileCross;
                // Uses a fixed length of 1000, and Per is a percentage of it. For example, with
                // Per = 30, xp = 300 and xd = 700.
                double b = 1000;
                double xp = b * par.Per / 100;
                double xd = b - xp;
                // Each polygon repeats its first point at the end to close it and is symmetric
                // about y = 0. This one spans x = 0 to xp, with width B1 at x = 0 and width B1_ at
                // x = xp.
                Point2D[] p = { new Point2D(0, -par.B1 / 2), new Point2D(0, par.B1 / 2), new Point2D(xp, par.B1_ / 2), new Point2D(xp, -par.B1_ / 2), new Point2D(0, -par.B1 / 2) };
                // The second polygon spans x = xd to b, going from width B2_ to width B2.
                p = new Point2D[] { new Point2D(xd, -par.B2_ / 2), new Point2D(xd, par.B2_ / 2), new Point2D(b, par.B2 / 2), new Point2D(b, -par.B2 / 2), new Point2D(xd, -par.B2_ / 2) };

            }
            else if (prof is SteelProfileTVARWelded)
            {
                SteelProfileTVARWelded par = prof as SteelProfileTVARWelded;
                double b = 1000;

                // The first polygon tapers from width B1 to width B2 over the full length. The
                // next two split the length at b/2 and rise from y = 0 to heights H1, H2 and H3.
                Point2D[] p = { new Point2D(0, -par.B1 / 2), new Point2D(0, par.B1 / 2), new Point2D(b, par.B2 / 2), new Point2D(b, -par.B2 / 2), new Point2D(0, -par.B1 / 2) };
                p = new Point2D[] { new Point2D(0, 0), new Point2D(0, par.H1), new Point2D(b / 2, par.H2), new Point2D(b / 2, 0), new Point2D(0, 0) };
                p = new Point2D[] { new Point2D(b / 2, 0), new Point2D(b / 2, par.H2), new Point2D(b, par.H3), new Point2D(b, 0), new Point2D(b / 2, 0) };

            }
            else
            {
                // These are separate if statements, not an else-if chain. If a profile passes more
                // than one test, for example through inheritance, the later assignment wins.
                if (prof is SteelProfileIRolled) sectionParams = SteelProfileIRolled(prof as SteelProfileIRolled);
                if (prof is SteelProfileIWelded) sectionParams = SteelProfileIWelded(prof as SteelProfileIWelded);
                if (prof is SteelProfileHRolled) sectionParams = SteelProfileHRolled(prof as SteelProfileHRolled);
                if (prof is SteelProfileHWelded) sectionParams = SteelProfileHWelded(prof as SteelProfileHWelded);
                if (prof is SteelProfileTWelded) sectionParams = SteelProfileTWelded(prof as SteelProfileTWelded);
                if (prof is SteelProfileIBarRolled) sectionParams = SteelProfileIBarRolled(prof as SteelProfileIBarRolled);
                if (prof is SteelProfileIBarWelded) sectionParams = SteelProfileIBarWelded(prof as SteelProfileIBarWelded);
                if (prof is SteelProfileI2BarRolled) sectionParams = SteelProfileI2BarRolled(prof as SteelProfileI2BarRolled);
                if (prof is SteelProfileI2BarWelded) sectionParams = SteelProfileI2BarWelded(prof as SteelProfileI2BarWelded);
                if (prof is SteelProfileTableWelded) sectionParams = SteelProfileTableWelded(prof as SteelProfileTableWelded);
                if (prof is SteelProfileI2Rolled) sectionParams = SteelProfileI2Rolled(prof as SteelProfileI2Rolled);
                if (prof is SteelProfileH2Rolled) sectionParams = SteelProfileH2Rolled(prof as SteelProfileH2Rolled);
                if (prof is SteelProfileBoxWelded) sectionParams = SteelProfileBoxWelded(prof as SteelProfileBoxWelded);
                if (prof is SteelProfileCHS) sectionParams = SteelProfileCHS(prof as SteelProfileCHS);
                if (prof is SteelProfileCHSWelded) sectionParams = SteelProfileCHSWelded(prof as SteelProfileCHSWelded);
                if (prof is SteelProfileRod) sectionParams = SteelProfileRod(prof as SteelProfileRod);
                if (prof is SteelProfileRodWelded) sectionParams = SteelProfileRodWelded(prof as SteelProfileRodWelded);
                if (prof is SteelProfileBar) sectionParams = SteelProfileBar(prof as SteelProfileBar);
                if (prof is SteelProfileBarWelded) sectionParams = SteelProfileBarWelded(prof as SteelProfileBarWelded);
                if (prof is SteelProfileL2) sectionParams = SteelProfileL2(prof as SteelProfileL2);
                if (prof is SteelProfileL2Welded) sectionParams = SteelProfileL2Welded(prof as SteelProfileL2Welded);
                if (prof is SteelProfileRHS) sectionParams = SteelProfileRHS(prof as SteelProfileRHS);
                if (prof is SteelProfileRHSWelded) sectionParams = SteelProfileRHSWelded(prof as SteelProfileRHSWelded);
            }
            // The cross and TVAR branches leave sectionParams empty, so GenDs yields a table with
            // no rows for them.
            GenDs(sectionParams);

        }
        List<double> SteelProfileBoxWelded(SteelProfileBoxWelded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileTableWelded(SteelProfileTableWelded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileIBarRolled(SteelProfileIBarRolled prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileIBarWelded(SteelProfileIBarWelded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileI2BarRolled(SteelProfileI2BarRolled prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileI2BarWelded(SteelProfileI2BarWelded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileRHS(SteelProfileRHS prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileRHSWelded(SteelProfileRHSWelded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileL2(SteelProfileL2 prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileL2Welded(SteelProfileL2Welded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileCHS(SteelProfileCHS prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileCHSWelded(SteelProfileCHSWelded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileRod(SteelProfileRod prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileRodWelded(SteelProfileRodWelded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileBar(SteelProfileBar prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileBarWelded(SteelProfileBarWelded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileIRolled(SteelProfileIRolled prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileHRolled(SteelProfileHRolled prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileI2Rolled(SteelProfileI2Rolled prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileH2Rolled(SteelProfileH2Rolled prof)
        {
            return new List<double>();
        }
        
        List<double> SteelProfileIWelded(SteelProfileIWelded prof)
        {
            return new List<double>();
        }
        List<double> SteelProfileHWelded(SteelProfileHWelded prof)
        {
            // Traced through GenDs, this list gives row "1" named "Ax (cm2)" with attribute "1200"
            // and row "2" named "Ay (cm2)" with attribute "32".
            List<double> m = new List<double>();
            m.Add(1200);
            m.Add(32);
            return m;
        }
        List<double> SteelProfileTWelded(SteelProfileTWelded prof)
        {
            List<double> m = new List<double>();
            m.Add(1000);
            // This evaluates to 3000, which GenDs writes as attribute "3000" in the row named "Ay
            // (cm2)".
            m.Add(30 * 100);

            return m;
        }
        /// <summary>
        /// Turns the list into rows in list order. The list must not be longer than m_names (13
        /// entries); a longer list makes m_names[i] throw ArgumentOutOfRangeException partway
        /// through, leaving a partly filled table.
        /// </summary>
        void GenDs(List<double> list)
        {
            // Starting a new dataset drops the rows of any earlier profile, so results from
            // separate visits do not pile up.
            m_ds = new dsSectChars();
            for (int i = 0; i < list.Count; i++)
            {
                dsSectChars.tblSteelSecCharsRow ro = m_ds.tblSteelSecChars.NewtblSteelSecCharsRow();
                // Ids are one-based strings, so the first value gets id "1".
                ro.id = (i + 1).ToString();
                ro.name = m_names[i];
                // double.ToString uses the current culture, so the decimal separator in the
                // attribute text can differ between machines.
                ro.attribute = list[i].ToString();
                // The row exists only once it is added here; NewtblSteelSecCharsRow alone does not
                // put it in the table.
                m_ds.tblSteelSecChars.AddtblSteelSecCharsRow(ro);
            }
        }
    }



}
