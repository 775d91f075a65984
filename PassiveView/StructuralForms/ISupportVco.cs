/*
 * Support editor contract. Six booleans (Dx, Dy, Dz, Rx, Ry, Rz) and six doubles (KDx, KDy, KDz,
 * KRx, KRy, KRz) are read and written, each with its own _Changed event, and the doubles pair with
 * the booleans by name. The X, Y and Z values are only pushed in. ElementName is readable and
 * writable, and Close and Activated come from IStructuralVco.
 */
using System;

namespace PassiveView.StructuralForms
{
    public interface ISupportVco : IStructuralVco
    {
        bool Dz { get; set; }
        bool Rz { get; set; }
        bool Dx { get; set; }
        bool Dy { get; set; }
        string ElementName { get; set; }
        double KDx { get; set; }
        double KDy { get; set; }
        double KDz { get; set; }
        double KRx { get; set; }
        double KRy { get; set; }
        double KRz { get; set; }
        bool Rx { get; set; }
        bool Ry { get; set; }
        event System.EventHandler Dx_Changed;
        event System.EventHandler Dy_Changed;
        event System.EventHandler Dz_Changed;
        event System.EventHandler KDx_Changed;
        event System.EventHandler KDy_Changed;
        event System.EventHandler KDz_Changed;
        event System.EventHandler KRx_Changed;
        event System.EventHandler KRy_Changed;
        event System.EventHandler KRz_Changed;
        event System.EventHandler Rx_Changed;
        event System.EventHandler Ry_Changed;
        event System.EventHandler Rz_Changed;
        double X { set; }
        double Y { set; }
        double Z { set; }
    }
}
