/*
 * Declares a form contract that adds no members to AM_Rail_CombCoeffs_DataVco.
 */
using System;
using PassiveView.Composition;

namespace PassiveView
{
    public interface AM_Rail_CombCoeffs_DataForm : AM_Rail_CombCoeffs_DataVco
    {

    }
}
