using Xunit;

// The grids are shown on one display: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
