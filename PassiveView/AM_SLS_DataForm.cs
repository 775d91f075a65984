/*
 * Declares a form contract that adds no members to AM_SLS_DataVco.
 */
using System;
using PassiveView.Composition;

namespace PassiveView
{
    public interface AM_SLS_DataForm : AM_SLS_DataVco
    {

    }
}
