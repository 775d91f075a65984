/*
 * Declares a form contract that adds no members to AM_Road_CombCoeffs_DataVco.
 */
using System;
using PassiveView.Composition;

namespace PassiveView
{
    public interface AM_Road_CombCoeffs_DataForm : AM_Road_CombCoeffs_DataVco
    {

    }
}
