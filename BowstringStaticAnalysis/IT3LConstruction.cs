/*
 * Exposes a construction's ConstructionDataSet through one read-only property.
 */
namespace BowstringStaticAnalysis
{
    public interface IT3LConstruction
    {
        ConstructionDataSet ConstructionDataSet { get; }
    }
}
