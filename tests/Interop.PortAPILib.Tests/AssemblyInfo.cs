using Xunit;

// The stand-ins' adapters and the creation callbacks are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
