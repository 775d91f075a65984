using Tool_RandomSectionsInertials;
using Xunit;

namespace BowstringPRO.Tests
{
    // 016: the section properties of a shape given by its outline.
    public class SectionInertiaTests
    {
        [Fact]
        public void RectangleGivesAreaCentroidAndSecondMoments()
        {
            var section = new Section();
            Assert.True(section.AddPolygon(new double[] { 0, 0.2, 0.2, 0 }, new double[] { 0, 0, 0.4, 0.4 }, 1));
            SectionResults r = section.Solve();
            Assert.Equal(0.08, r.TArea, 6);
            Assert.Equal(0.1, r.GCenterX, 6);
            Assert.Equal(0.2, r.GCenterY, 6);
            Assert.Equal(0.2 * 0.4 * 0.4 * 0.4 / 12, System.Math.Max(r.MInerX, r.MInerY), 8);
        }

        // A solid circle twists with its polar moment, twice its bending inertia: pi*D^4/32.
        [Fact]
        public void CircularConcreteProfileTwistsWithItsPolarMoment()
        {
            var adapter = new BowStringApp.Struct.Section.ConcreteProfileAdapter(new BowStringApp.Struct.Section.ConcreteProfileCIRC("C60", 60));
            double d = 120;
            Assert.Equal(System.Math.PI * d * d * d * d / 64, adapter.GetProfileAttribute(BowStringApp.Struct.Section.ProfileAttribute.Iz), 3);
            Assert.Equal(System.Math.PI * d * d * d * d / 32, adapter.GetProfileAttribute(BowStringApp.Struct.Section.ProfileAttribute.Ix), 3);
        }

        // An S355 K2 visitor over the shipped section catalogues, with or without the geometry rows.
        static SteelChars.SteelProfilesCharsVisitor_X NewSteelVisitor(bool withGeometry)
        {
            string baseDir = System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar);
            PelraNex.DirectoriesManager.Instance.InitializeDirectories(baseDir);
            var sdb = new CCES.SectionsDBAccess.SectionsDBAccess(System.IO.Path.Combine(baseDir, "SectionsDB.xml"), System.IO.Path.Combine(baseDir, "AMDB"));
            return new SteelChars.SteelProfilesCharsVisitor_X(null, "S355 K2", sdb, false, withGeometry);
        }

        // With the profile's geometry rows added, the section properties read back are the same.
        [Fact]
        public void SteelSectionPropertiesAreReadAlikeWithGeometryRows()
        {
            var plain = NewSteelVisitor(false);
            var withGeometry = NewSteelVisitor(true);
            var profile = new BowStringApp.Struct.Section.SteelProfileIWelded("I500", 460, 10, 200, 200, 20, 20);
            plain.Visit(profile);
            withGeometry.Visit(profile);
            Assert.Equal(12600.0, withGeometry.GetAttrib(BowStringApp.Struct.Section.ProfileAttribute_X.Ax), 1);
            foreach (BowStringApp.Struct.Section.ProfileAttribute_X a in new[] { BowStringApp.Struct.Section.ProfileAttribute_X.Iy, BowStringApp.Struct.Section.ProfileAttribute_X.Wply, BowStringApp.Struct.Section.ProfileAttribute_X.Ycg })
                Assert.Equal(plain.GetAttrib(a), withGeometry.GetAttrib(a));
        }

        // A 200 x 20 flat bar's yield strength is looked up for its 20 mm thickness, as its
        // section values are, not for its 200 mm width.
        [Fact]
        public void FlatBarYieldStrengthIsThatOfItsThickness()
        {
            var vis = NewSteelVisitor(false);
            double thick = 0, fy = 0, weldedThick = 0, weldedFy = 0;
            vis.GetFyThick(new BowStringApp.Struct.Section.SteelProfileBar("BAR", "BAR200x20", 200, 20), "S355 K2", ref thick, ref fy);
            vis.GetFyThick(new BowStringApp.Struct.Section.SteelProfileBarWelded("B200x20", 200, 20), "S355 K2", ref weldedThick, ref weldedFy);
            Assert.Equal(20, thick);
            Assert.Equal(weldedFy, fy);
        }

        [Fact]
        public void PolygonWithUnequalCoordinateArraysIsRefused()
        {
            Assert.False(new Section().AddPolygon(new double[] { 0, 1 }, new double[] { 0 }, 1));
        }
    }
}
