/*
 * Holds an item's movable and removable flags and its snap point. The constructor always sets
 * containsSnapPoint to true. Both flags are private, so they are readable only through IsMovable
 * and IsRemovable.
 */
using System;

namespace PassiveView.Workplane
{
    public class MVPData
    {
        public bool containsSnapPoint;
        public FenreRia.Math.Vector3D snapPoint;
        private bool m_movable;
        private bool m_removable;

        public MVPData(int id, bool movable, string name, FenreRia.Math.Vector3D snapPoint, bool removable)
        {
            m_movable = movable;
            m_removable = removable;
            this.snapPoint = snapPoint;
            containsSnapPoint = true;
        }

        public bool IsMovable()
        {
            return m_movable;
        }

        public bool IsRemovable()
        {
            return m_removable;
        }
    }
}
