// The program keeps its document, directories and configuration in static state, as a desktop
// program does: test classes run one after another, not side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
