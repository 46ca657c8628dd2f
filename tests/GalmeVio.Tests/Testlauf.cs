using Xunit;

// The program keeps its state in static classes (NcEnvironment), one AppSettings.sdf and shared test servers:
// the test classes run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
