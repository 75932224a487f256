// WinForms under Mono is not thread-safe: the tests are one collection, run one after another on the one
// worker thread of xunit's aggressive algorithm (xunit.runner.json), not on changing thread-pool threads.
[assembly: Xunit.CollectionBehavior(Xunit.CollectionBehavior.CollectionPerAssembly, MaxParallelThreads = 1)]
