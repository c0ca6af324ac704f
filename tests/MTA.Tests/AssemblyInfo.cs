using Xunit;

// The forms share GlobModl and the default instances: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
