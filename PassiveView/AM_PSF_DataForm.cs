/*
 * Declares a form contract that adds no members to AM_PSF_DataVco.
 */
using System;
using PassiveView.Composition;

namespace PassiveView
{
    public interface AM_PSF_DataForm : AM_PSF_DataVco
    {

    }
}
