/*
 * Declares IGridVCO with no members, so any class can implement it without code.
 */
using System;

namespace PassiveView.ApplicationManagement.Grid
{
    public interface IGridVCO
    {

    }
}
