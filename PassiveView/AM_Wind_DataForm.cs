/*
 * Declares a form contract that adds no members to AM_Wind_DataVco.
 */
using System;
using PassiveView.Composition;

namespace PassiveView
{
    public interface AM_Wind_DataForm : AM_Wind_DataVco
    {

    }
}
