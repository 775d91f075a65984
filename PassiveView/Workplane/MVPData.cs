using System;

namespace PassiveView.Workplane
{
    public class MVPData
    {
        public bool containsSnapPoint { get; set; }
        public object snapPoint { get; set; } // type?

        public MVPData(int val, bool val2, string str, FenreRia.Math.Vector3D vector3D, bool val3)
        {
        }
        // TODO method IsMovable() -> bool
        // TODO method IsRemovable() -> bool
    }
}
