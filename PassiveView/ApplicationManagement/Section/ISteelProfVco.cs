/*
 * Shared by the profile views: accepts a dsSectChars data set, set-only.
 */
using System;

namespace PassiveView.ApplicationManagement.Section
{
    public interface ISteelProfVco
    {
        dsSectChars Ds { set; }
    }
}
