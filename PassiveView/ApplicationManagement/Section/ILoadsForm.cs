/*
 * Declares an interface with no members, so implementing it demands nothing.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public interface ILoadsForm
    {

    }
}
