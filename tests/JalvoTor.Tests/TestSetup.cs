using Xunit;

// The program's managers are process-wide singletons that save to one data folder, so the test
// classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
