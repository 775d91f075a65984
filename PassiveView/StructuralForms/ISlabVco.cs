/*
 * Write-only slab view that takes the element name, a material description, SectThic and an
 * XYZdata table from SurfaceDataSet.
 */
using System;
using PassiveView.ApplicationManagement.Structural;

namespace PassiveView.StructuralForms
{
    public interface ISlabVco : IStructuralVco
    {
        string ElementName { set; }
        string MatDesc { set; }
        double SectThic { set; }
        SurfaceDataSet.XYZdataDataTable SlabDataTable { set; }
    }
}
