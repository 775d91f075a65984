/*
 * Declares a form contract that adds no members to AM_Foot_CombCoeffs_DataVco.
 */
using System;
using PassiveView.Composition;

namespace PassiveView
{
    public interface AM_Foot_CombCoeffs_DataForm : AM_Foot_CombCoeffs_DataVco
    {

    }
}
