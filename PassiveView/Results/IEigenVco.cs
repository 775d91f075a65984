/*
 * Eigen mode table view. The table, caption, title, criterion and the X, Y, Z and RZ totals are
 * pushed in, and Mode is the only value read back. ReqCrit and ReqShow carry user requests to the
 * listener.
 */
using System;

namespace PassiveView.Results
{
    public interface IEigenVco
    {
        int Mode { get; }
        string BasicCaption { set; }
        double Criterion { set; }
        event System.EventHandler Disposed;
        event System.EventHandler Loaded;
        event System.EventHandler ReqCrit;
        event System.EventHandler ReqShow;
        DataSetEigen.tblEigenDataTable Table { set; }
        string Title { set; }
        double TotalRZ { set; }
        double TotalX { set; }
        double TotalY { set; }
        double TotalZ { set; }
    }
}
