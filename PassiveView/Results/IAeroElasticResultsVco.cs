/*
 * Interface for an aero-elastic results view. Callers push in an AeroDataSet, and the view raises
 * Loaded, CalculationRequested and Disposed.
 */
using System;

namespace PassiveView.Results
{
    public interface IAeroElasticResultsVco
    {
        AeroDataSet Results { set; }
        event System.EventHandler CalculationRequested;
        event System.EventHandler Disposed;
        event System.EventHandler Loaded;
    }
}
