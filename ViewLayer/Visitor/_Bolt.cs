/*
 * Holds the four dimensions of a bolt and gives bolts value equality: two instances match when
 * every dimension is exactly equal, and Equals and != both go through the == operator.
 */
using PelraNex;
using CalveVia.Point2D;
using BowStringApp.Struct;
using BowStringApp.Struct.Section;
using Grid = GarteMex.Grid;

namespace ViewLayer.Visitor
{
    internal class _Bolt
    {
        public double Diameter = 0d;
        public double Head_Diameter = 0d;
        public double Height = 0d;
        public double Head_Height = 0d;

        public _Bolt(double diam, double head_diam, double height, double head_height)
        {
            Diameter = diam;
            Head_Diameter = head_diam;
            Height = height;
            Head_Height = head_height;
        }

        public static bool operator == (_Bolt b1, _Bolt b2)
        {
            // Casting to object makes the null tests compare references instead of calling this
            // operator again.
            object o1 = b1;     // Chceck with null.
            object o2 = b2;
            if ((o1 == null) && (o2 == null)) return true;
            else if (o1 == null) return false;
            else if (o2 == null) return false;

            bool res = true;
            // Doubles are compared exactly, so 10.0 and 10.0000001 count as different bolts.
            res = res && (b1.Diameter == b2.Diameter);
            res = res && (b1.Head_Diameter == b2.Head_Diameter);
            res = res && (b1.Height == b2.Height);
            res = res && (b1.Head_Height == b2.Head_Height);
            return res;
        }

        public override bool Equals(object obj)
        {
            if (obj is _Bolt) return (this == (_Bolt)obj);
            else return false;
        }

        public static bool operator !=(_Bolt b1, _Bolt b2)
        {
            // The swapped operand order has no effect because the comparison is symmetric.
            return !(b2 == b1);
        }
    }
}
