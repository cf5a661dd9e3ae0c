// The tests share one settings object and one database file per test, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
