using Xunit;

// libgdiplus under Mono is not safe for drawing from several threads at once (forms built on two
// test threads together can crash the test host in MeasureString): the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
