// The data tests share one database file under HOME, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
