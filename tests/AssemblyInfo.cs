// The tests share one process's engine, data folder and console, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
