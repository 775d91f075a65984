/*
 * Memberless marker interface; implementing it requires no members.
 */
using System;

namespace PassiveView.Workplane
{
    public interface ILoadSensitiveVisitor
    {

    }
}
