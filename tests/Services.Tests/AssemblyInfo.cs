// The stand-in servers and the hooks of the tests are shared: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
