using Xunit;

// The service classes share static DataContexts, so test classes do not run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
