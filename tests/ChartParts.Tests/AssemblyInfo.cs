using Xunit;

// The printing tests resize a control: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
