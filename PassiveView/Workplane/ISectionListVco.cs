/*
 * An empty interface: implementing it adds a type but no members to satisfy.
 */
using System;

namespace PassiveView.Workplane
{
    public interface ISectionListVco
    {

    }
}
