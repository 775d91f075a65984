/*
 * Location-tool view whose only member is LocateElement_Requested, a name-based locate request.
 */
using System;

namespace PassiveView.Utilities
{
    public interface ILocationToolVco
    {
        event LocateByNameHandler LocateElement_Requested;
    }
}
