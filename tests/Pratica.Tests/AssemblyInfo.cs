using Xunit;

// FakeDatabase registers with EF's process-wide interception, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
