// WinForms under Mono is not thread-safe: the tests that create forms run one after another, all on the
// one thread of xunit's runner (one thread, its default conservative algorithm starts one collection at a time),
// not on changing thread-pool threads.
[assembly: Xunit.CollectionBehavior(MaxParallelThreads = 1)]
