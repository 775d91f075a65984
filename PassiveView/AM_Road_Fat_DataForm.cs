/*
 * Declares a form contract that adds no members to AM_Road_Fat_DataVco.
 */
using System;
using PassiveView.Composition;

namespace PassiveView
{
    public interface AM_Road_Fat_DataForm : AM_Road_Fat_DataVco
    {

    }
}
