using Xunit;

// The database tests share one file, Template/system.prt in the output (copied fresh at every build):
// they run one at a time, and each test removes the rows it adds.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
