namespace ApplicationGUI.Results
{
    /// <summary>
    /// Euler buckling modes: the same view as the eigen modes (the table of modes, the total mass
    /// shares and the criterion of the selected mode), over the Euler run's results.
    /// </summary>
    public class XtraFormEuler : XtraFormEigen
    {
    }
}
