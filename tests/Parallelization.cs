// WinForms under Mono is not thread-safe: the tests that create forms run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
