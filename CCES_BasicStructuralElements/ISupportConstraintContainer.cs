/*
 * Exposes the six degree-of-freedom flags and six spring values of a single constraint as
 * properties, plus a method that sets them from a Constraint; how the flag and spring setters
 * interact is left to implementers.
 */
namespace CCES_BasicStructuralElements
{
    /// <summary>
    /// Generic interface for objects that support having ONLY one Constraint...
    /// </summary>
    public interface ISupportConstraintContainer
    {
        #region Constraint properties
        bool Dx { get; set; }
        bool Dy { get; set; }
        bool Dz { get; set; }
        bool Rx { get; set; }
        bool Ry { get; set; }
        bool Rz { get; set; }
        double KDx { get; set; }
        double KDy { get; set; }
        double KDz { get; set; }
        double KRx { get; set; }
        double KRy { get; set; }
        double KRz { get; set; }
        #endregion

        void SetConstraint(Constraint c);
    }
}
