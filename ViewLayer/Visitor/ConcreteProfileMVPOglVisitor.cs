/*
 * Turns a concrete profile into arrays of Eyeshot 2D points for display. Visit passes the host to
 * a helper ConcreteProfileVisitor built with the centralized flag and copies the helper's points
 * into the outer array. The inner array is built from a second list, which Visit supplies empty.
 * Callers read the results through the two properties after Visit.
 */
using System.Collections.Generic;
using PelraNex;
using CalveVia.Point2D;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using Grid = GarteMex.Grid;

namespace ViewLayer.Visitor
{
    public class ConcreteProfileMVPOglVisitor : VisitorBase
    {
        devDept.Eyeshot.Point2D[] profileIn;
        devDept.Eyeshot.Point2D[] profileOut;

        BowStringApp.Struct.Section.ConcreteProfileVisitor help_visitor;

        public devDept.Eyeshot.Point2D[] GeneratedDataIn
        {
            get { return profileIn; }
        }
        public devDept.Eyeshot.Point2D[] GeneratedDataOut
        {
            get { return profileOut; }
        }

        public ConcreteProfileMVPOglVisitor(bool centralized)
        {
            help_visitor = new BowStringApp.Struct.Section.ConcreteProfileVisitor(centralized);
        }

        public override void Visit(object host)
        {
            // Hosts of any other type are ignored, so both arrays keep whatever an earlier visit
            // left.
            if (!(host is BowStringApp.Struct.Section.ConcreteProfile)) return;
            ConcreteProfile cp = (ConcreteProfile)host;

            help_visitor.Visit(cp);
            List<Point2D> data = help_visitor.GeneratedData;

            bool res = GenerateProfiles(data, new List<Point2D>());
        }
        private bool GenerateProfiles(List<Point2D> dataOut, List<Point2D> dataIn)
        {
            int count = dataOut.Count;
            // Empty outer data returns false before profileIn is reset, so both arrays keep their
            // previous contents.
            if (!(count > 0)) return false;
            profileOut = new devDept.Eyeshot.Point2D[count];
            for (int i = 0; i < count; ++i) profileOut[i] = new devDept.Eyeshot.Point2D(dataOut[i].X, dataOut[i].Y);

            // Cleared first so that an absent or empty inner list leaves no stale inner profile
            // from a prior call.
            profileIn = null;
            if (dataIn != null)
            {
                count = dataIn.Count;
                if (count > 0)
                {
                    profileIn = new devDept.Eyeshot.Point2D[count];
                    for (int i = 0; i < count; ++i) profileIn[i] = new devDept.Eyeshot.Point2D(dataIn[i].X, dataIn[i].Y);
                }
            }

            return true;
        }
    }
}
