/*
 * Adds no members, so it is the same contract as AM_Quake_DataVco under another name.
 */
using System;

namespace PassiveView.Composition
{
    public interface AM_Quake_DataForm : AM_Quake_DataVco
    {

    }
}
